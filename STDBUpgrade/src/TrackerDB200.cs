using Ixlano.ST.Properties;
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Ixlano.ST
{
    /// <summary>
    /// Class TrackerDB200. Created on January 6, 2017.
    /// </summary>
    public class TrackerDB200 : ATrackerDB
    {
        /// <summary>
        /// Holds one table per adapter below, filled by FillDataSet; it stays null until the first
        /// fill and again after ClearDataSet.
        /// </summary>
        DataSet JDS;
        public DBASessionTrackerCfg200 dbaSTC;
        public DBAImageCategory200 dbaIC;
        public DBAImage200 dbaI;
        public DBARider200 dbaR;
        public DBALocation200 dbaL;
        public DBAFin200 dbaF;
        public DBAFinBoxType200 dbaFBT;
        public DBABoardType200 dbaBT;
        public DBABoard200 dbaB;
        public DBAKiteSailType200 dbaKST;
        public DBAKiteSail200 dbaKS;
        public DBASessionCategory200 dbaSC;
        public DBASessionRating200 dbaSR;
        public DBAWindDirection200 dbaWD;
        public DBASession200 dbaSesh;

        /// <summary>
        /// These flags belong to each TrackerDB200 instance and track the state of its own data set.
        /// </summary>
        private Boolean IsDBLoaded;
        private Boolean IsPrimaryKeysSet;

        /// <summary>
        /// Initializing a new instance of the <see cref="TrackerDB200"/> class.
        /// </summary>
        public TrackerDB200(string ConnectionString)
        {
            dbaSTC  =   new DBASessionTrackerCfg200(ConnectionString);
            dbaIC   =   new DBAImageCategory200(ConnectionString);
            dbaI    =   new DBAImage200(ConnectionString);
            dbaR    =   new DBARider200(ConnectionString);
            dbaL    =   new DBALocation200(ConnectionString);
            dbaF    =   new DBAFin200(ConnectionString);
            dbaFBT  =   new DBAFinBoxType200(ConnectionString);
            dbaBT   =   new DBABoardType200(ConnectionString);
            dbaB    =   new DBABoard200(ConnectionString);
            dbaKST  =   new DBAKiteSailType200(ConnectionString);
            dbaKS   =   new DBAKiteSail200(ConnectionString);
            dbaSC   =   new DBASessionCategory200(ConnectionString);
            dbaSR   =   new DBASessionRating200(ConnectionString);
            dbaWD   =   new DBAWindDirection200(ConnectionString);
            dbaSesh =   new DBASession200(ConnectionString);
            
            // A new instance starts unloaded, so the first ReadDB fills the set even when
            // ForceReload is false.
            IsDBLoaded  =   false;
            IsPrimaryKeysSet    =   false;
        }

        /// <summary>
        /// Clears the data set.
        /// </summary>
        public override void ClearDataSet()
        {
            // Clearing twice, or before any fill, does nothing.
            if (JDS == null)    return;

            JDS.Clear();
            JDS =   null;

            // Both flags are reset here, so the next ReadDB refills the set and sets the keys again.
            IsDBLoaded  =   false;
            IsPrimaryKeysSet    =   false;
        }

        /// <summary>
        /// Creates the new database file.
        /// </summary>
        /// <param name="NewFilePath">The new file path.</param>
        public override void CreateNewDBFile(string NewFilePath)
        {
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(NewFilePath)))  // Check if directory exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(NewFilePath));  // Create new directories.
                // The directory is created first because the new file cannot be placed in a folder
                // that does not exist yet.
                SQLiteConnection.CreateFile(NewFilePath);             // Create new database file.
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Creates the new database.
        /// </summary>
        public override void CreateNewDB(string ConnectionString)
        {
            // Unlike the later versions, the fin box type table here gets true; only the board and
            // kite/sail type tables get false.
            dbaSTC.CreateTable(true);
            dbaIC.CreateTable(true);
            dbaI.CreateTable(true);
            dbaR.CreateTable(true);
            dbaL.CreateTable(true);
            dbaF.CreateTable(true);
            dbaFBT.CreateTable(true);
            dbaBT.CreateTable(false);
            dbaB.CreateTable(true);
            dbaKST.CreateTable(false);
            dbaKS.CreateTable(true);
            dbaSC.CreateTable(true);
            dbaSR.CreateTable(true);
            dbaWD.CreateTable(true);
            dbaSesh.CreateTable(true);
        }

        /// <summary>
        /// Fills the data set.
        /// </summary>
        public override void FillDataSet()
        {
            // The data set takes Program.DBPath as its name, so that path must be set before the
            // first fill.
            if (JDS == null) JDS =    new DataSet(Program.DBPath);

            // Adding a table whose name is already in the set throws, so this must only run on an
            // empty or newly created set, as ReadDB ensures.
            JDS.Tables.Add(this.dbaSTC.SelectTable(dbaSTC.InitAdapter));
            JDS.Tables.Add(this.dbaIC.SelectTable(dbaIC.InitAdapter));
            JDS.Tables.Add(this.dbaI.SelectTable(dbaI.InitAdapter));
            JDS.Tables.Add(this.dbaR.SelectTable(dbaR.InitAdapter));
            JDS.Tables.Add(this.dbaL.SelectTable(dbaL.InitAdapter));
            JDS.Tables.Add(this.dbaF.SelectTable(dbaF.InitAdapter));
            JDS.Tables.Add(this.dbaFBT.SelectTable(dbaFBT.InitAdapter));
            JDS.Tables.Add(this.dbaBT.SelectTable(dbaBT.InitAdapter));
            JDS.Tables.Add(this.dbaB.SelectTable(dbaB.InitAdapter));
            JDS.Tables.Add(this.dbaKST.SelectTable(dbaKST.InitAdapter));
            JDS.Tables.Add(this.dbaKS.SelectTable(dbaKS.InitAdapter));
            JDS.Tables.Add(this.dbaSC.SelectTable(dbaSC.InitAdapter));
            JDS.Tables.Add(this.dbaSR.SelectTable(dbaSR.InitAdapter));
            JDS.Tables.Add(this.dbaWD.SelectTable(dbaWD.InitAdapter));
            JDS.Tables.Add(this.dbaSesh.SelectTable(dbaSesh.InitAdapter));
            
            IsDBLoaded  =   true;
        }

        /// <summary>
        /// Gets the DataSet.
        /// </summary>
        public override DataSet GetDS { get { return JDS; } }

        /// <summary>
        /// Gets the column names.
        /// </summary>
        /// <param name="TableName">Name of the table.</param>
        /// <returns>System.String[].</returns>
        public override String[] GetColumnNames(String TableName)
        {
            // An unknown table name makes Tables[TableName] null and this line throws; the names
            // come back in the table's column order.
            String[] ColumnNames = new String[JDS.Tables[TableName].Columns.Count];

            for (int i = 0; i < JDS.Tables[TableName].Columns.Count; i++)
                ColumnNames[i] = JDS.Tables[TableName].Columns[i].ColumnName;

            return ColumnNames;
        }

        /// <summary>
        /// Reads the database.
        /// </summary>
        public override void ReadDB(Boolean ForceReload = true)
        {
            // Clears the dataset if needing to reload.
            if (ForceReload)
            {
                // The keys are set straight after the fill, so the later checks in this method
                // find both flags true and do nothing more.
                this.ClearDataSet();
                this.FillDataSet();
                this.SetPrimaryKeys();
            }

            // Fills the dataset if it is not already loaded.
            if (!IsDBLoaded)
                this.FillDataSet();

            // Sets the primary keys if they have not already been set.
            if (!IsPrimaryKeysSet)
                this.SetPrimaryKeys();
        }

        /// <summary>
        /// Sets the primary keys.
        /// </summary>
        protected override void SetPrimaryKeys()
        {
            // The data set must be filled first; every call reads a table from JDS.
            this.SetTablePrimaryKey(dbaSTC.TableName, dbaSTC.PrimaryKey);
            this.SetTablePrimaryKey(dbaIC.TableName, dbaIC.PrimaryKey);
            this.SetTablePrimaryKey(dbaI.TableName, dbaI.PrimaryKey);
            this.SetTablePrimaryKey(dbaR.TableName, dbaR.PrimaryKey);
            this.SetTablePrimaryKey(dbaL.TableName, dbaL.PrimaryKey);
            this.SetTablePrimaryKey(dbaF.TableName, dbaF.PrimaryKey);
            this.SetTablePrimaryKey(dbaFBT.TableName, dbaFBT.PrimaryKey);
            this.SetTablePrimaryKey(dbaBT.TableName, dbaBT.PrimaryKey);
            this.SetTablePrimaryKey(dbaB.TableName, dbaB.PrimaryKey);
            this.SetTablePrimaryKey(dbaKST.TableName, dbaKST.PrimaryKey);
            this.SetTablePrimaryKey(dbaKS.TableName, dbaKS.PrimaryKey);
            this.SetTablePrimaryKey(dbaSC.TableName, dbaSC.PrimaryKey);
            this.SetTablePrimaryKey(dbaSR.TableName, dbaSR.PrimaryKey);
            this.SetTablePrimaryKey(dbaWD.TableName, dbaWD.PrimaryKey);
            this.SetTablePrimaryKey(dbaSesh.TableName, dbaSesh.PrimaryKey);
            
            IsPrimaryKeysSet    =   true;
        }

        /// <summary>
        /// Sets the table primary key.
        /// </summary>
        /// <param name="TableName">Name of the table.</param>
        /// <param name="ColumnName">Name of the column.</param>
        protected override void SetTablePrimaryKey(String TableName, String ColumnName)
        {
            // A one-column key; setting it throws if the column holds duplicate or null values, or
            // if the column name is not found.
            DataColumn[]    Key =   new DataColumn[1];
            Key[0]  =   JDS.Tables[TableName].Columns[ColumnName];
            JDS.Tables[TableName].PrimaryKey    =   Key;
        }

        /// <summary>
        /// Updates the database table.
        /// </summary>
        public override void UpdateDB()
        {
            // Only these tables are written back; image category, session category, wind direction
            // and the config table are not saved here. Fin box types are saved before fins, board
            // types before boards and kite/sail types before kites and sails.
            dbaI.UpdateTable(dbaI.InitAdapter, JDS.Tables[dbaI.TableName]);
            dbaR.UpdateTable(dbaR.InitAdapter, JDS.Tables[dbaR.TableName]);
            dbaL.UpdateTable(dbaL.InitAdapter, JDS.Tables[dbaL.TableName]);
            dbaFBT.UpdateTable(dbaFBT.InitAdapter, JDS.Tables[dbaFBT.TableName]);
            dbaF.UpdateTable(dbaF.InitAdapter, JDS.Tables[dbaF.TableName]);
            dbaBT.UpdateTable(dbaBT.InitAdapter, JDS.Tables[dbaBT.TableName]);
            dbaB.UpdateTable(dbaB.InitAdapter, JDS.Tables[dbaB.TableName]);
            dbaKST.UpdateTable(dbaKST.InitAdapter, JDS.Tables[dbaKST.TableName]);
            dbaKS.UpdateTable(dbaKS.InitAdapter, JDS.Tables[dbaKS.TableName]);
            dbaSR.UpdateTable(dbaSR.InitAdapter, JDS.Tables[dbaSR.TableName]);
            dbaSesh.UpdateTable(dbaSesh.InitAdapter, JDS.Tables[dbaSesh.TableName]);

        }

        /// <summary>
        /// Updates the sessiontrackercfg table.
        /// </summary>
        public override void UpdateSTC()
        {
            // The config table is saved apart from UpdateDB, so callers choose when it is written.
            dbaSTC.UpdateTable(dbaSTC.InitAdapter, JDS.Tables[dbaSTC.TableName]);
        }

        /// <summary>
        /// Gets the database version information from the table.
        /// </summary>
        /// <param name="DT"></param>
        public override void GetDBVersion(ref DataTable DT)
        {
            // This reads through its own version adapter and does not use JDS, so it works before
            // any fill.
            DT  =   dbaSTC.SelectTableVersion(dbaSTC.InitAdapterVersion);
        }
    }
}
