/*
 * Loads a SQLite database through fifteen table accessors that share one connection string, caches
 * their tables in one DataSet, keys each cached table by its accessor's primary-key column, and
 * writes edits back. ReadDB runs ClearDataSet, FillDataSet and SetPrimaryKeys in sequence and uses
 * two flags to skip steps already done. CreateNewDB and UpdateDB handle each type table just
 * before the table that follows it, while FillDataSet and SetPrimaryKeys read the fin/foil table
 * ahead of its box-type table. UpdateSTC saves the configuration table apart from UpdateDB.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Ixlano.ST
{
    public class TrackerDB340 : ATrackerDB
    {
        /// <summary>
        /// Null until FillDataSet creates it and set back to null by ClearDataSet. Every member
        /// that indexes it needs a load first.
        /// </summary>
        private DataSet JDS;

        /// <summary>
        /// Each public accessor supplies the TableName and PrimaryKey used to find its table inside
        /// JDS.
        /// </summary>
        public DBASessionTrackerCfg dbaSTC;
        public DBAImageCategory340 dbaIC;
        public DBAImage340 dbaI;
        public DBARider340 dbaR;
        public DBALocation340 dbaL;
        public DBAFinFoil340 dbaFF;
        public DBAFinFoilBoxType340 dbaFFBT;
        public DBABoardType340 dbaBT;
        public DBABoard340 dbaB;
        public DBAKiteSailWingType340 dbaKSWT;
        public DBAKiteSailWing340 dbaKSW;
        public DBASessionCategory340 dbaSC;
        public DBASessionRating340 dbaSR;
        public DBAWindDirection340 dbaWD;
        public DBASession dbaSesh;
        
        /// <summary>
        /// Per instance, so each tracks its own JDS; constructing an instance resets both
        /// to false.
        /// </summary>
        private bool IsDBLoaded;
        private bool IsPrimaryKeysSet;

        public TrackerDB340(string ConnectionString)
        {
            dbaSTC = new DBASessionTrackerCfg(ConnectionString);
            dbaIC = new DBAImageCategory340(ConnectionString);
            dbaI = new DBAImage340(ConnectionString);
            dbaR = new DBARider340(ConnectionString);
            dbaL = new DBALocation340(ConnectionString);
            dbaFF = new DBAFinFoil340(ConnectionString);
            dbaFFBT = new DBAFinFoilBoxType340(ConnectionString);
            dbaBT = new DBABoardType340(ConnectionString);
            dbaB = new DBABoard340(ConnectionString);
            dbaKSWT = new DBAKiteSailWingType340(ConnectionString);
            dbaKSW = new DBAKiteSailWing340(ConnectionString);
            dbaSC = new DBASessionCategory340(ConnectionString);
            dbaSR = new DBASessionRating340(ConnectionString);
            dbaWD = new DBAWindDirection340(ConnectionString);
            dbaSesh = new DBASession(ConnectionString);

            IsDBLoaded = false;
            IsPrimaryKeysSet = false;
        }

        /// <summary>
        /// Does nothing when no DataSet exists. Otherwise the next FillDataSet builds a fresh one.
        /// IsPrimaryKeysSet is reset as well.
        /// </summary>
        public override void ClearDataSet()
        {
            if (JDS != null)
            {
                JDS.Clear();
                JDS = null;
                IsDBLoaded = false;
                IsPrimaryKeysSet = false;
            }
        }

        /// <summary>
        /// A missing parent folder is created before the file; exceptions are rethrown to the
        /// caller.
        /// </summary>
        public override void CreateNewDBFile(string NewFilePath)
        {
            try
            {
                if (Directory.Exists(Path.GetDirectoryName(NewFilePath)) == false)
                {
                   Directory.CreateDirectory(Path.GetDirectoryName(NewFilePath));
                }

                SQLiteConnection.CreateFile(NewFilePath);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        public override void CreateNewDB(string ConnectionString)
        {

            // Fifteen CreateTable calls, one per accessor.
            dbaSTC.CreateTable();
            dbaIC.CreateTable();
            dbaI.CreateTable();
            dbaR.CreateTable();
            dbaL.CreateTable();
            // The three type tables get CreateTable(false), and each is created just before the
            // table listed after it: box type before fin/foil, board type before board, and
            // kite/sail/wing type before kite/sail/wing.
            dbaFFBT.CreateTable(false);
            dbaFF.CreateTable();
            dbaBT.CreateTable(false);
            dbaB.CreateTable();
            dbaKSWT.CreateTable(false);
            dbaKSW.CreateTable();
            dbaSC.CreateTable();
            dbaSR.CreateTable();
            dbaWD.CreateTable();
            dbaSesh.CreateTable();
        }

        public override void FillDataSet()
        {
            // Keeps an existing DataSet, so calling this again without ClearDataSet adds tables to
            // the same cache; ReadDB relies on IsDBLoaded to avoid that. The DataSet is named
            // after Program.DBPath.
            if (JDS == null) JDS = new DataSet(Program.DBPath);

            this.JDS.Tables.Add(dbaSTC.SelectTable(dbaSTC.InitAdapter));
            this.JDS.Tables.Add(dbaIC.SelectTable(dbaIC.InitAdapter));
            this.JDS.Tables.Add(dbaI.SelectTable(dbaI.InitAdapter));
            this.JDS.Tables.Add(dbaR.SelectTable(dbaR.InitAdapter));
            this.JDS.Tables.Add(dbaL.SelectTable(dbaL.InitAdapter));
            // Unlike CreateNewDB and UpdateDB, the read order here puts fin/foil ahead of its
            // box-type table.
            this.JDS.Tables.Add(dbaFF.SelectTable(dbaFF.InitAdapter));
            this.JDS.Tables.Add(dbaFFBT.SelectTable(dbaFFBT.InitAdapter));
            this.JDS.Tables.Add(dbaBT.SelectTable(dbaBT.InitAdapter));
            this.JDS.Tables.Add(dbaB.SelectTable(dbaB.InitAdapter));
            this.JDS.Tables.Add(dbaKSWT.SelectTable(dbaKSWT.InitAdapter));
            this.JDS.Tables.Add(dbaKSW.SelectTable(dbaKSW.InitAdapter));
            this.JDS.Tables.Add(dbaSC.SelectTable(dbaSC.InitAdapter));
            this.JDS.Tables.Add(dbaSR.SelectTable(dbaSR.InitAdapter));
            this.JDS.Tables.Add(dbaWD.SelectTable(dbaWD.InitAdapter));
            this.JDS.Tables.Add(dbaSesh.SelectTable(dbaSesh.InitAdapter));

            // Reached only once all fifteen Tables.Add calls have succeeded.
            IsDBLoaded = true;
        }

        public override DataSet GetDS
        {
            get { return JDS; }
        }

        public override string[] GetColumnNames(string TableName)
        {
            // Throws NullReferenceException before a load, or for a table name not in JDS, because
            // the string indexer returns null for unknown names. For example, a table with columns
            // A and B yields {"A", "B"}.
            string[] strColName = new string[JDS.Tables[TableName].Columns.Count];
            for (int i = 0; i < JDS.Tables[TableName].Columns.Count; i++)
            {
                strColName[i] = JDS.Tables[TableName].Columns[i].ColumnName;
            }
            return (strColName);
        }
        
        /// <summary>
        /// With ForceReload, the cache and keys are always rebuilt. Without it, loading and keying
        /// happen only when this instance's flags say they have not.
        /// </summary>
        public override void ReadDB(bool ForceReload = true)
        {
            // ForceReload true runs all three steps and leaves both flags true, so the checks
            // below are skipped. ForceReload false after an earlier load does nothing; on a fresh
            // instance it fills, then keys.
            if (ForceReload == true)
            {
                ClearDataSet();
                FillDataSet();
                SetPrimaryKeys();
            }
            if (IsDBLoaded == false)
            {
                FillDataSet();
            }
            if (IsPrimaryKeysSet == false) SetPrimaryKeys();
        }

        /// <summary>
        /// Requires FillDataSet to have run, because each call looks up a table already in JDS.
        /// </summary>
        protected override void SetPrimaryKeys()
        {
            SetTablePrimaryKey(dbaSTC.TableName, dbaSTC.PrimaryKey);
            SetTablePrimaryKey(dbaIC.TableName, dbaIC.PrimaryKey);
            SetTablePrimaryKey(dbaI.TableName, dbaI.PrimaryKey);
            SetTablePrimaryKey(dbaR.TableName, dbaR.PrimaryKey);
            SetTablePrimaryKey(dbaL.TableName, dbaL.PrimaryKey);
            SetTablePrimaryKey(dbaFF.TableName, dbaFF.PrimaryKey);
            SetTablePrimaryKey(dbaFFBT.TableName, dbaFFBT.PrimaryKey);
            SetTablePrimaryKey(dbaBT.TableName, dbaBT.PrimaryKey);
            SetTablePrimaryKey(dbaB.TableName, dbaB.PrimaryKey);
            SetTablePrimaryKey(dbaKSWT.TableName, dbaKSWT.PrimaryKey);
            SetTablePrimaryKey(dbaKSW.TableName, dbaKSW.PrimaryKey);
            SetTablePrimaryKey(dbaSC.TableName, dbaSC.PrimaryKey);
            SetTablePrimaryKey(dbaSR.TableName, dbaSR.PrimaryKey);
            SetTablePrimaryKey(dbaWD.TableName, dbaWD.PrimaryKey);
            SetTablePrimaryKey(dbaSesh.TableName, dbaSesh.PrimaryKey);
            IsPrimaryKeysSet = true;
        }

        protected override void SetTablePrimaryKey(string TableName, string ColumnName)
        {
            // Makes a one-column key. The assignment makes the column unique and enables
            // Rows.Find, and it throws if the loaded rows already repeat a key value.
            DataColumn[] pk = new DataColumn[1];
            pk[0] = JDS.Tables[TableName].Columns[ColumnName];
            JDS.Tables[TableName].PrimaryKey = pk;
        }

        public override void UpdateDB()
        {
            // Saves eleven of the fifteen tables. Image category, session category, wind direction
            // and configuration are not written here; the configuration table is written by
            // UpdateSTC.
            dbaI.UpdateTable(dbaI.InitAdapter, JDS.Tables[dbaI.TableName]);
            dbaR.UpdateTable(dbaR.InitAdapter, JDS.Tables[dbaR.TableName]);
            dbaL.UpdateTable(dbaL.InitAdapter, JDS.Tables[dbaL.TableName]);
            // Each type table is written right before the table after it, the same pairing
            // CreateNewDB uses for creation.
            dbaFFBT.UpdateTable(dbaFFBT.InitAdapter, JDS.Tables[dbaFFBT.TableName]);
            dbaFF.UpdateTable(dbaFF.InitAdapter, JDS.Tables[dbaFF.TableName]);
            dbaBT.UpdateTable(dbaBT.InitAdapter, JDS.Tables[dbaBT.TableName]);
            dbaB.UpdateTable(dbaB.InitAdapter, JDS.Tables[dbaB.TableName]);
            dbaKSWT.UpdateTable(dbaKSWT.InitAdapter, JDS.Tables[dbaKSWT.TableName]);
            dbaKSW.UpdateTable(dbaKSW.InitAdapter, JDS.Tables[dbaKSW.TableName]);
            dbaSR.UpdateTable(dbaSR.InitAdapter, JDS.Tables[dbaSR.TableName]);
            dbaSesh.UpdateTable(dbaSesh.InitAdapter, JDS.Tables[dbaSesh.TableName]);
        }

        public override void UpdateSTC()
        {
            // Writes only the configuration table held in JDS, so JDS must already be loaded.
            dbaSTC.UpdateTable(dbaSTC.InitAdapter, JDS.Tables[dbaSTC.TableName]);
        }

        public override void GetDBVersion(ref DataTable DT)
        {
            // Reads through a separate version adapter straight into the caller's variable,
            // replacing whatever DataTable it referenced; JDS is not involved.
            DT = dbaSTC.SelectTableVersion(dbaSTC.InitAdapterVersion);
        }

    }
}
