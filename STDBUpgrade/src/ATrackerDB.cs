/*
 * Declares, without implementation, the contract a tracker database backend must fulfil: creating
 * a database file or a database from a connection string, filling and clearing a DataSet, setting
 * primary keys, writing changes back, and reading the stored version into a caller-supplied
 * DataTable.
 */
using System.Data;

namespace Ixlano.ST
{
    /// <summary>
    /// Base class to access the database
    /// </summary>
    public abstract class ATrackerDB : ITrackerDB
    {
        public abstract void ClearDataSet();

        public abstract void CreateNewDBFile(string NewFilePath);

        public abstract void CreateNewDB(string ConnectionString);

        public abstract void FillDataSet();

        public abstract DataSet GetDS
        {
            get;
        }

        public abstract string[] GetColumnNames(string TableName);

        public abstract void ReadDB(bool ForceReload = true);

        protected abstract void SetPrimaryKeys();

        protected abstract void SetTablePrimaryKey(string TableName, string ColumnName);

        public abstract void UpdateDB();

        public abstract void UpdateSTC();

        public abstract void GetDBVersion(ref DataTable DT);
    }
}
