/*
 * Describes the lookup table tblFinBoxType, an integer key plus a name, to the DBA base. The
 * constructor sets its create, select and insert SQL, key, table name and connection string.
 * InitAdapter binds adapter parameters to the two columns. SetInitialValues turns the eleven seed
 * rows into literal INSERT statements.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
	public class DBAFinBoxType100 : DBA
	{
		/// <summary>
		/// Row 1, '---', is the row that the DBAFin330 seed row points to through FinBoxTypeID 1.
		/// The IDs run from 1 to 11 without gaps, and each value is a quoted SQL literal.
		/// </summary>
		protected string[,] initialValues = {{"'1'", "'---'"}, {"'2'", "'US'"}, {"'3'", "'Power'"},
                                            {"'4'", "'Tuttle'"}, {"'5'", "'Mini Tuttle'"}, {"'6'", "'Deep Tuttle'"},
                                            {"'7'", "'Slot'"}, {"'8'", "'FCS'"}, {"'9'", "'Futures'"}, {"'10'", "'Other'"},
                                            {"'11'", "'FCS II'"}}; // There should always be one "unkonwn" element!

        public DBAFinBoxType100(string ConnectionString)
		{
			CreateString = "CREATE TABLE tblFinBoxType (FinBoxTypeID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL);";

			SelectString = "SELECT FinBoxTypeID, Name FROM tblFinBoxType;";
	
			InsertString = "INSERT INTO tblFinBoxType (FinBoxTypeID, Name) VALUES (@FinBoxTypeID, @Name);";

			this.ConnectionString = ConnectionString;
			PrimaryKey = "FinBoxTypeID";
			TableName = "tblFinBoxType";
		}
		
		/// <summary>
		/// A null adapter is rejected before any command is touched. Its four commands must already
		/// exist, because each one is dereferenced directly.
		/// </summary>
		public void InitAdapter(SQLiteDataAdapter Adapter)
		{
			if(Adapter == null)
			{
				throw new SystemException();
			}
			// Adapters share parameters
			Adapter.SelectCommand.Parameters.Add("@FinBoxTypeID", DbType.Int32, 4, "FinBoxTypeID");
			Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

			Adapter.InsertCommand.Parameters.Add("@FinBoxTypeID", DbType.Int32, 4, "FinBoxTypeID");
			Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

			Adapter.DeleteCommand.Parameters.Add("@FinBoxTypeID", DbType.Int32, 4, "FinBoxTypeID");

			Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@FinBoxTypeID", DbType.Int32, 4, "FinBoxTypeID");
		}

		/// <summary>
		/// Each seed row becomes one statement, so eleven come back. For example, row {'8', 'FCS'}
		/// gives INSERT INTO tblFinBoxType (FinBoxTypeID, Name) VALUES ('8', 'FCS');.
		/// </summary>
		public override string[] SetInitialValues()
		{
			string[] initialInserts = new string[this.initialValues.GetLength(0)];
			
			for(int j = 0; j < this.initialValues.GetLength(0); j++)
			{
				initialInserts[j] = InsertString.Replace("@FinBoxTypeID", this.initialValues[j, 0])
				                                .Replace("@Name", this.initialValues[j, 1]);
			}
	
			return initialInserts;
		}
				
		public static String getFinBoxTypeID()
		{
			return "FinBoxTypeID";
		}

		public static String getName()
		{
			return "Name";
		}
    }
}
