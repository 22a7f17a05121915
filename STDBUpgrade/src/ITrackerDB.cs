using System.Data;

namespace Ixlano.ST
{
    /// <summary>
    /// What every versioned TrackerDB offers its callers: creating, reading and writing one
    /// database file of its schema version.
    /// </summary>
    public interface ITrackerDB
    {
        void ClearDataSet();

        void CreateNewDBFile(string NewFilePath);

        void CreateNewDB(string ConnectionString);

        void FillDataSet();

        DataSet GetDS
        {
            get;
        }

        string[] GetColumnNames(string TableName);

        void ReadDB(bool ForceReload = true);

        void UpdateDB();

        void UpdateSTC();

        void GetDBVersion(ref DataTable DT);
    }
}
