/*
 * Describes the lookup table tblFinBoxType to the DBA base, with the same table text and the same
 * eleven seed rows as DBAFinBoxType100, entry for entry. The constructor sets the create, select
 * and insert SQL, key, name and connection string. InitAdapter binds parameters to the two
 * columns, and SetInitialValues produces one literal INSERT per seed row.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
	public class DBAFinBoxType210 : DBA
	{
		/// <summary>
		/// Row 1, '---', is the row that the DBAFin330 seed row refers to through FinBoxTypeID 1.
		/// The IDs run from 1 to 11, and each value is pre-quoted for direct pasting into SQL.
		/// </summary>
		protected string[,] initialValues = {{"'1'", "'---'"}, {"'2'", "'US'"}, {"'3'", "'Power'"},
                                            {"'4'", "'Tuttle'"}, {"'5'", "'Mini Tuttle'"}, {"'6'", "'Deep Tuttle'"},
                                            {"'7'", "'Slot'"}, {"'8'", "'FCS'"}, {"'9'", "'Futures'"}, {"'10'", "'Other'"},
                                            {"'11'", "'FCS II'"}};  // There should always be one "unkonwn" element!

		public DBAFinBoxType210(string ConnectionString)
		{
			CreateString = "CREATE TABLE tblFinBoxType (FinBoxTypeID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL);";

			SelectString = "SELECT FinBoxTypeID, Name FROM tblFinBoxType;";
	
			InsertString = "INSERT INTO tblFinBoxType (FinBoxTypeID, Name) VALUES (@FinBoxTypeID, @Name);";

			this.ConnectionString = ConnectionString;
			PrimaryKey = "FinBoxTypeID";
			TableName = "tblFinBoxType";
		}
		
		/// <summary>
		/// Needs all four adapter commands to exist. Update binds Name first and the key last, and
		/// delete binds only the key.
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
		/// Row {'11', 'FCS II'} gives INSERT INTO tblFinBoxType (FinBoxTypeID, Name) VALUES ('11',
		/// 'FCS II');. The space inside the name survives because the value stays inside its
		/// quotes.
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
