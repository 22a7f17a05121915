/*
 * Reaches a SQLite database through fifteen table accessor objects, all built from one connection
 * string, and caches their contents in a single in-memory DataSet. ReadDB drives the load:
 * ClearDataSet drops the cache, FillDataSet pulls each table through its accessor into the
 * DataSet, and SetPrimaryKeys keys each loaded table by the column its accessor names. Edits go
 * back through UpdateDB for a subset of tables and through UpdateSTC for the configuration table
 * alone. Two flags record which load steps have run, so ReadDB(false) repeats neither.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Ixlano.ST
{
    public class TrackerDB100 : ATrackerDB
    {
        /// <summary>
        /// Shared cache for every read and write. It is null until the first FillDataSet and again
        /// after ClearDataSet, so members that index it need a prior load.
        /// </summary>
        private DataSet JDS;

        /// <summary>
        /// Public so callers can reach each accessor's TableName and PrimaryKey, which find the
        /// matching table in JDS.
        /// </summary>
        public DBASessionTrackerCfg100 dbaSTC;
        public DBAImageCategory100 dbaIC;
        public DBAImage100 dbaI;
        public DBARider100 dbaR;
        public DBALocation100 dbaL;
        public DBAFin100 dbaF;
        public DBAFinBoxType100 dbaFBT;
        public DBABoardType100 dbaBT;
        public DBABoard100 dbaB;
        public DBAKiteSailType100 dbaKST;
        public DBAKiteSail100 dbaKS;
        public DBASessionCategory100 dbaSC;
        public DBASessionRating100 dbaSR;
        public DBAWindDirection100 dbaWD;
        public DBASession100 dbaSesh;
        
        /// <summary>
        /// Per instance, so each tracks its own JDS; constructing an instance resets both
        /// to false.
        /// </summary>
        private bool IsDBLoaded;
        private bool IsPrimaryKeysSet;

        public TrackerDB100(string ConnectionString)
        {
            // Each accessor receives the same connection string, so all fifteen work on one
            // database.
            dbaSTC = new DBASessionTrackerCfg100(ConnectionString);
            dbaIC = new DBAImageCategory100(ConnectionString);
            dbaI = new DBAImage100(ConnectionString);
            dbaR = new DBARider100(ConnectionString);
            dbaL = new DBALocation100(ConnectionString);
            dbaF = new DBAFin100(ConnectionString);
            dbaFBT = new DBAFinBoxType100(ConnectionString);
            dbaBT = new DBABoardType100(ConnectionString);
            dbaB = new DBABoard100(ConnectionString);
            dbaKST = new DBAKiteSailType100(ConnectionString);
            dbaKS = new DBAKiteSail100(ConnectionString);
            dbaSC = new DBASessionCategory100(ConnectionString);
            dbaSR = new DBASessionRating100(ConnectionString);
            dbaWD = new DBAWindDirection100(ConnectionString);
            dbaSesh = new DBASession100(ConnectionString);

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
        /// Creates the containing folder first when it is missing, so a path into a new folder
        /// still yields a file; any failure is passed back to the caller.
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

            // One CreateTable per accessor, in the same order FillDataSet reads the tables.
            dbaSTC.CreateTable();
            dbaIC.CreateTable();
            dbaI.CreateTable();
            dbaR.CreateTable();
            dbaL.CreateTable();
            dbaF.CreateTable();
            dbaFBT.CreateTable();
            dbaBT.CreateTable();
            dbaB.CreateTable();
            dbaKST.CreateTable();
            dbaKS.CreateTable();
            dbaSC.CreateTable();
            dbaSR.CreateTable();
            dbaWD.CreateTable();
            dbaSesh.CreateTable();
        }

        public override void FillDataSet()
        {
            // Reuses an existing DataSet, so this should follow ClearDataSet or run on a fresh
            // instance; ReadDB's IsDBLoaded check keeps it from running twice on one cache. The
            // DataSet is named after Program.DBPath.
            if (JDS == null) JDS = new DataSet(Program.DBPath);

            this.JDS.Tables.Add(dbaSTC.SelectTable(dbaSTC.InitAdapter));
            this.JDS.Tables.Add(dbaIC.SelectTable(dbaIC.InitAdapter));
            this.JDS.Tables.Add(dbaI.SelectTable(dbaI.InitAdapter));
            this.JDS.Tables.Add(dbaR.SelectTable(dbaR.InitAdapter));
            this.JDS.Tables.Add(dbaL.SelectTable(dbaL.InitAdapter));
            this.JDS.Tables.Add(dbaF.SelectTable(dbaF.InitAdapter));
            this.JDS.Tables.Add(dbaFBT.SelectTable(dbaFBT.InitAdapter));
            this.JDS.Tables.Add(dbaBT.SelectTable(dbaBT.InitAdapter));
            this.JDS.Tables.Add(dbaB.SelectTable(dbaB.InitAdapter));
            this.JDS.Tables.Add(dbaKST.SelectTable(dbaKST.InitAdapter));
            this.JDS.Tables.Add(dbaKS.SelectTable(dbaKS.InitAdapter));
            this.JDS.Tables.Add(dbaSC.SelectTable(dbaSC.InitAdapter));
            this.JDS.Tables.Add(dbaSR.SelectTable(dbaSR.InitAdapter));
            this.JDS.Tables.Add(dbaWD.SelectTable(dbaWD.InitAdapter));
            this.JDS.Tables.Add(dbaSesh.SelectTable(dbaSesh.InitAdapter));

            // Reached only after all fifteen tables were added, so a failing SelectTable leaves
            // the flag false.
            IsDBLoaded = true;
        }

        public override DataSet GetDS
        {
            get { return JDS; }
        }

        public override string[] GetColumnNames(string TableName)
        {
            // Needs a loaded cache: with JDS null, or a name that matches no table (the string
            // indexer returns null), this throws NullReferenceException. Names come back in column
            // order, so a three-column table yields a three-element array.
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
            // With ForceReload true, the method clears, fills and keys, and afterwards both flags
            // are true, so the two checks below do nothing. With false on a fresh instance, only
            // those checks run: first fill, then key.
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
            // Keying must come after filling because SetTablePrimaryKey looks up tables and
            // columns already in JDS.
            if (IsPrimaryKeysSet == false) SetPrimaryKeys();
        }

        protected override void SetPrimaryKeys()
        {
            SetTablePrimaryKey(dbaSTC.TableName, dbaSTC.PrimaryKey);
            SetTablePrimaryKey(dbaIC.TableName, dbaIC.PrimaryKey);
            SetTablePrimaryKey(dbaI.TableName, dbaI.PrimaryKey);
            SetTablePrimaryKey(dbaR.TableName, dbaR.PrimaryKey);
            SetTablePrimaryKey(dbaL.TableName, dbaL.PrimaryKey);
            SetTablePrimaryKey(dbaF.TableName, dbaF.PrimaryKey);
            SetTablePrimaryKey(dbaFBT.TableName, dbaFBT.PrimaryKey);
            SetTablePrimaryKey(dbaBT.TableName, dbaBT.PrimaryKey);
            SetTablePrimaryKey(dbaB.TableName, dbaB.PrimaryKey);
            SetTablePrimaryKey(dbaKST.TableName, dbaKST.PrimaryKey);
            SetTablePrimaryKey(dbaKS.TableName, dbaKS.PrimaryKey);
            SetTablePrimaryKey(dbaSC.TableName, dbaSC.PrimaryKey);
            SetTablePrimaryKey(dbaSR.TableName, dbaSR.PrimaryKey);
            SetTablePrimaryKey(dbaWD.TableName, dbaWD.PrimaryKey);
            SetTablePrimaryKey(dbaSesh.TableName, dbaSesh.PrimaryKey);
            IsPrimaryKeysSet = true;
        }

        protected override void SetTablePrimaryKey(string TableName, string ColumnName)
        {
            // A one-element array makes a single-column key. Assigning it makes the table enforce
            // uniqueness on that column and lets Rows.Find look rows up by it. It throws if the
            // loaded rows already repeat a value.
            DataColumn[] pk = new DataColumn[1];
            pk[0] = JDS.Tables[TableName].Columns[ColumnName];
            JDS.Tables[TableName].PrimaryKey = pk;
        }

        public override void UpdateDB()
        {
            // Writes back seven of the fifteen tables; the other cached tables are read but not
            // saved here, and the configuration table is saved only through UpdateSTC.
            dbaI.UpdateTable(dbaI.InitAdapter, JDS.Tables[dbaI.TableName]);
            dbaR.UpdateTable(dbaR.InitAdapter, JDS.Tables[dbaR.TableName]);
            dbaL.UpdateTable(dbaL.InitAdapter, JDS.Tables[dbaL.TableName]);
            dbaB.UpdateTable(dbaB.InitAdapter, JDS.Tables[dbaB.TableName]);
            dbaF.UpdateTable(dbaF.InitAdapter, JDS.Tables[dbaF.TableName]);
            dbaKS.UpdateTable(dbaKS.InitAdapter, JDS.Tables[dbaKS.TableName]);
            dbaSesh.UpdateTable(dbaSesh.InitAdapter, JDS.Tables[dbaSesh.TableName]);
        }

        public override void UpdateSTC()
        {
            // Kept apart from UpdateDB, so the configuration table is written only when a caller
            // asks for it.
            dbaSTC.UpdateTable(dbaSTC.InitAdapter, JDS.Tables[dbaSTC.TableName]);
        }

        public override void GetDBVersion(ref DataTable DT)
        {
            // Replaces the caller's DataTable reference with a fresh result from the accessor's
            // version adapter; JDS is not touched, so no prior load is needed.
            DT = dbaSTC.SelectTableVersion(dbaSTC.InitAdapterVersion);
        }

    }
}
