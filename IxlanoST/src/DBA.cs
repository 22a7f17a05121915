using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /// <summary>
    /// Base for one database table. Subclasses set the SQL strings, table name, key and connection
    /// string. The constructor calls Clear, so each of these starts empty.
    /// </summary>
    public abstract class DBA
    {
        #region Variables & Declarations

        /// <summary>
        /// Called after the adapter's four commands are attached and before Fill or Update, so a
        /// subclass can add parameters or other settings to them.
        /// </summary>
        public delegate void InitAdapterDelegate(SQLiteDataAdapter Adapter);

        public string CreateString { get; set; }
        public string SelectString { get; set; }
        public string InsertString { get; set; }
        public string UpdateString { get; set; }
        public string DeleteString { get; set; }
        public string TableName { get; set; }
        public string[] ColumnHeaders;

        public const int MAX_CHAR_STRING = 1024;
        public const int BYTE_CHAR_STRING = 255;
        public const int MAX_STRING = 255;

        protected string ConnectionString;
        public string PrimaryKey { get; set; }

        // Used for updating/deleting records
        public int RowsUpdated;

        #endregion

        /// <summary>
        /// Database Table Constructor
        /// </summary>
        public DBA()
        {
            // Init all strings
            Clear();

        } // constructor


        /// <summary>
        /// Implement a method to return string array of insert statements to 
        /// populate a new table
        /// </summary>
        /// <returns></returns>
        public abstract string[] SetInitialValues();

        /// <summary>
        /// Clear all strings for the Table settings
        /// </summary>
        public void Clear()
        {
            SelectString = string.Empty;
            InsertString = string.Empty;
            DeleteString = string.Empty;
            UpdateString = string.Empty;
            CreateString = string.Empty;
            TableName = string.Empty;
            PrimaryKey = string.Empty;
            ConnectionString = string.Empty;
        } // Clear


        public string ToString()
        {
            return (TableName);
        }   // ToString

        /// <summary>
        /// Create this table using the CreateString
        /// </summary>
        public void CreateTable(bool PopulateWithDefaults = true)
        {
            // Reset first so that, if the create fails, RowsUpdated does not keep a count from an
            // earlier call.
            RowsUpdated = 0;
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
            {
                // Create the DB connection and run the create table command
                conn.Open();

                // Create table
                SQLiteCommand cmdCreate = new SQLiteCommand(CreateString, conn);
                RowsUpdated = cmdCreate.ExecuteNonQuery();   // creates table

                // Each default statement goes through ExecCmd, which opens its own connection
                // while this one is still open. It also overwrites RowsUpdated, so afterwards it
                // holds the count from the last insert.
                if (PopulateWithDefaults)
                {
                    // Set the initial values
                    string[] strCmd = SetInitialValues();
                    // A null array means the table gets no default rows.
                    if (strCmd != null)
                    {
                        foreach (string sqlString in strCmd)
                            ExecCmd(sqlString);
                    }
                }

                // Tear Down
                cmdCreate.Dispose();
                conn.Close();
                conn.Dispose();
            } // using
        } // CreateTable


        /// <summary>
        /// Generic method to select a whole DB table
        /// </summary>
        /// <param name="InitAdapterD"></param>
        /// <returns></returns>
        public DataTable SelectTable(InitAdapterDelegate InitAdapterD)
        {
            DataTable dt = new DataTable(TableName);

            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
            {   // Open DB connect
                conn.Open();
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter())
                {
                    // Set all commands and complete any additional config options required
                    adapter.SelectCommand = new SQLiteCommand(SelectString, conn);
                    adapter.InsertCommand = new SQLiteCommand(InsertString, conn);
                    adapter.DeleteCommand = new SQLiteCommand(DeleteString, conn);
                    adapter.UpdateCommand = new SQLiteCommand(UpdateString, conn);
                    // The delegate is called without a null check, so callers must always pass
                    // one.
                    InitAdapterD(adapter);

                    // Retrieve data from DB and Tear Down
                    adapter.Fill(dt);
                    // Disposes the commands and the adapter. The filled DataTable keeps its rows
                    // after that.
                    ResetAdapter(adapter);
                } // eon: adapter

                conn.Close();
                conn.Dispose();
            } // eon: conn

            return dt;
        } // SelectTable


        /// <summary>
        /// Generic method to update a whole DB table
        /// </summary>
        /// <param name="InitAdapterD"></param>
        /// <param name="dt"></param>
        public void UpdateTable(InitAdapterDelegate InitAdapterD, DataTable dt)
        {
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
            {   // Open DB connection
                conn.Open();
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter())
                {   // create adapter - add commands - update table
                    try
                    {   // Set all commands and complete any additional config
                        // options required
                        adapter.SelectCommand = new SQLiteCommand(SelectString, conn);
                        adapter.InsertCommand = new SQLiteCommand(InsertString, conn);
                        adapter.DeleteCommand = new SQLiteCommand(DeleteString, conn);
                        adapter.UpdateCommand = new SQLiteCommand(UpdateString, conn);
                        InitAdapterD(adapter);

                        // Use transaction to allow any failure to roll back any updates
                        using (SQLiteTransaction tx = conn.BeginTransaction())
                        {
                            // Update the DB - on failure roll back transaction
                            try
                            {
                                // The adapter sends inserts, updates and deletes according to each
                                // row's RowState. All of them commit together, or on any failure
                                // they roll back and the exception is rethrown.
                                adapter.Update(dt);
                                tx.Commit();
                            }
                            catch (Exception e)
                            {
                                tx.Rollback();
                                throw e;
                            }
                        }
                        // Reached only after a successful commit.
                        ResetAdapter(adapter);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                } // adapter

                conn.Close();
                conn.Dispose();
            } // conn
        } // UpdateTable


        /// <summary>
        /// Send a generic Command to the database - DELETE/UPDATE/INSERT
        /// </summary>
        /// <param name="SqlCmd"></param>
        public void ExecCmd(string SqlCmd)
        {
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
            {
                // Create the DB connection and run the command
                conn.Open();

                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter())
                {
                    // DELETE/INSERT/UPDATE command
                    SQLiteCommand cmd = new SQLiteCommand(SqlCmd, conn);
                    // Holds the affected-row count of this single statement only.
                    RowsUpdated = cmd.ExecuteNonQuery();   // executes command

                    // Tear Down
                    cmd.Dispose();
                    adapter.Dispose();
                } // using: adapter

                conn.Close();
                conn.Dispose();
            } // using: conn
        } // ExecCmd


        /// <summary>
        /// Clean up adapter and all its commands
        /// </summary>
        /// <param name="Adapter"></param>
        public void ResetAdapter(SQLiteDataAdapter Adapter)
        {
            // Each command is checked for null because an adapter passed in by a caller may not
            // have all four.
            if (Adapter.SelectCommand != null)
                Adapter.SelectCommand.Dispose();
            if (Adapter.InsertCommand != null)
                Adapter.InsertCommand.Dispose();
            if (Adapter.UpdateCommand != null)
                Adapter.UpdateCommand.Dispose();
            if (Adapter.DeleteCommand != null)
                Adapter.DeleteCommand.Dispose();
            if (Adapter != null)
                Adapter.Dispose();
        } // ResetAdapter

    } // EOC
} // eons
