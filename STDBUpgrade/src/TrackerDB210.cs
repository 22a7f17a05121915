using Ixlano.ST.Properties;
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Ixlano.ST
{
    /// <summary>
    /// Class TrackerDB210. Created on January 6, 2017.
    /// </summary>
    public class TrackerDB210 : ATrackerDB
    {
        /// <summary>
        /// Holds one table per adapter below, filled by FillDataSet; it stays null until the first
        /// fill and again after ClearDataSet.
        /// </summary>
        DataSet JDS;
        public DBASessionTrackerCfg210 dbaSTC;
        public DBAImageCategory210 dbaIC;
        public DBAImage210 dbaI;
        public DBARider210 dbaR;
        public DBALocation210 dbaL;
        public DBAFin210 dbaF;
        public DBAFinBoxType210 dbaFBT;
        public DBABoardType210 dbaBT;
        public DBABoard210 dbaB;
        public DBAKiteSailType210 dbaKST;
        public DBAKiteSail210 dbaKS;
        public DBASessionCategory210 dbaSC;
        public DBASessionRating210 dbaSR;
        public DBAWindDirection210 dbaWD;
        public DBASession210 dbaSesh;

        /// <summary>
        /// These flags belong to each TrackerDB210 instance and track the state of its own data set.
        /// </summary>
        private Boolean IsDBLoaded;
        private Boolean IsPrimaryKeysSet;

        /// <summary>
        /// Initializing a new instance of the <see cref="TrackerDB210"/> class.
        /// </summary>
        public TrackerDB210(string ConnectionString)
        {
            dbaSTC = new DBASessionTrackerCfg210(ConnectionString);
            dbaIC = new DBAImageCategory210(ConnectionString);
            dbaI = new DBAImage210(ConnectionString);
            dbaR = new DBARider210(ConnectionString);
            dbaL = new DBALocation210(ConnectionString);
            dbaF = new DBAFin210(ConnectionString);
            dbaFBT = new DBAFinBoxType210(ConnectionString);
            dbaBT = new DBABoardType210(ConnectionString);
            dbaB = new DBABoard210(ConnectionString);
            dbaKST = new DBAKiteSailType210(ConnectionString);
            dbaKS = new DBAKiteSail210(ConnectionString);
            dbaSC = new DBASessionCategory210(ConnectionString);
            dbaSR = new DBASessionRating210(ConnectionString);
            dbaWD = new DBAWindDirection210(ConnectionString);
            dbaSesh = new DBASession210(ConnectionString);

            // A new instance starts unloaded, so the first ReadDB fills the set even when
            // ForceReload is false.
            IsDBLoaded = false;
            IsPrimaryKeysSet = false;
        }

        /// <summary>
        /// Clears the data set.
        /// </summary>
        public override void ClearDataSet()
        {
            // Clearing twice, or before any fill, does nothing.
            if (JDS == null) return;

            JDS.Clear();
            JDS = null;

            // Both flags are reset so the next ReadDB refills the set and sets the keys again.
            IsDBLoaded = false;
            IsPrimaryKeysSet = false;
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
            // The flag passed to CreateTable differs per table: the fin box, board and kite/sail
            // type tables get false, all others true.
            dbaSTC.CreateTable(true);
            dbaIC.CreateTable(true);
            dbaI.CreateTable(true);
            dbaR.CreateTable(true);
            dbaL.CreateTable(true);
            dbaF.CreateTable(true);
            dbaFBT.CreateTable(false);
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
            if (JDS == null) JDS = new DataSet(Program.DBPath);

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

            IsDBLoaded = true;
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
                ClearDataSet();
                FillDataSet();
                SetPrimaryKeys();
            }

            // Fills the dataset if it is not already loaded.
            if (!IsDBLoaded)
                FillDataSet();

            // Sets the primary keys if they have not already been set.
            if (!IsPrimaryKeysSet)
                SetPrimaryKeys();
        }

        /// <summary>
        /// Sets the primary keys.
        /// </summary>
        protected override void SetPrimaryKeys()
        {
            // The data set must be filled first; every call reads a table from JDS.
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

        /// <summary>
        /// Sets the table primary key.
        /// </summary>
        /// <param name="TableName">Name of the table.</param>
        /// <param name="ColumnName">Name of the column.</param>
        protected override void SetTablePrimaryKey(String TableName, String ColumnName)
        {
            // A one-column key; setting it throws if the column holds duplicate or null values, or
            // if the column name is not found.
            DataColumn[] Key = new DataColumn[1];
            Key[0] = JDS.Tables[TableName].Columns[ColumnName];
            JDS.Tables[TableName].PrimaryKey = Key;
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
            DT   =   dbaSTC.SelectTableVersion(dbaSTC.InitAdapterVersion);
        }
    }
}
