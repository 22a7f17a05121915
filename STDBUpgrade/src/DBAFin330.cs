/*
 * Describes the SQLite table tblFin to a DBA base. The constructor fills inherited fields with the
 * table's CREATE, SELECT, INSERT, UPDATE and DELETE text, its column list, key column, table name
 * and connection string. InitAdapter binds named parameters on an adapter's four commands to
 * DataTable source columns; the names match the placeholders in InsertString, UpdateString and
 * DeleteString. SetInitialValues builds literal INSERT statements for the seed row by swapping
 * each @ placeholder in InsertString for a pre-quoted string from initialValues. The static
 * getters return column names as plain strings.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
	public class DBAFin330 : DBA
    {
        /// <summary>
        /// One seed row per first index. The second index follows ColumnHeaders order, so entry 7
        /// is FinBoxTypeID and entry 10 is ImageID. Each entry is already a quoted SQL literal
        /// because SetInitialValues pastes it unchanged into the statement text. The row uses
        /// FinBoxTypeID 1, which is the '---' row seeded by the DBAFinBoxType classes.
        /// </summary>
        protected string[,] initialValues = {{"'1'", "'---'", "'---'", "'---'", "'0'",
                                            "'0'", "'0'", "'1'", "'0'", "''", "'1'", "'0'", "'0'"}}; // There should always be one "unkonwn" element!

        public DBAFin330(string ConnectionString)
        {
            // This order matches SelectString and the INSERT column list, and the Replace chain in
            // SetInitialValues indexes initialValues by the same position. A new column has to go
            // in at the same place in all of them.
            ColumnHeaders = new string[] {"FinID", "Name", "Make", "Model", "Year",
                                        "Area", "Length", "FinBoxTypeID", "Status",
                                        "Comment", "ImageID", "AreaUnit", "LengthUnit" };

            // Area and Length are stored as VARCHAR text of BYTE_CHAR_STRING characters rather
            // than as numbers, and Comment gets the larger MAX_CHAR_STRING size. FinBoxTypeID and
            // ImageID are declared as foreign keys into tblFinBoxType and tblImage.
            CreateString = "CREATE TABLE tblFin (FinID INT NOT NULL PRIMARY KEY, Name VARCHAR("
						+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, Make VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, Model VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, Year INT NOT NULL, Area VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, Length VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, FinBoxTypeID INT NOT NULL, Status INT NOT NULL, Comment VARCHAR("
                       	+ MAX_CHAR_STRING.ToString() + ") NOT NULL, ImageID INT NOT NULL, AreaUnit INT NOT NULL, LengthUnit INT NOT NULL, FOREIGN KEY (FinBoxTypeID) REFERENCES tblFinBoxType(FinBoxTypeID), FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";


            SelectString = "SELECT FinID, Name, Make, Model, Year, Area, Length, FinBoxTypeID, Status, Comment, ImageID, AreaUnit, LengthUnit FROM tblFin;";

            InsertString = "INSERT INTO tblFin (FinID, Name, Make, Model, Year, Area, Length, FinBoxTypeID, Status, Comment, ImageID, AreaUnit, LengthUnit) " +
						     "VALUES (@FinID, @Name, @Make, @Model, @Year, @Area, @Length, @FinBoxTypeID, @Status, @Comment, @ImageID, @AUnit, @LUnit);";

			// FinID appears in both SET and WHERE and is bound from one parameter, so the row is
			// located by the key value the DataRow holds when the update runs.
			UpdateString = "UPDATE tblFin SET FinID = @FinID, Name = @Name, Make = @Make, Model = @Model, Year = @Year, Area = @Area, Length = @Length, FinBoxTypeID = @FinBoxTypeID, Status = @Status, Comment = @Comment, ImageID = @ImageID, AreaUnit = @AUnit, LengthUnit = @LUnit WHERE FinID = @FinID;";
						     
			DeleteString = "DELETE FROM tblFin WHERE FinID = @FinID;";

			this.ConnectionString = ConnectionString;
			PrimaryKey = "FinID";
			TableName = "tblFin";
		}
		
		/// <summary>
		/// Expects an adapter whose SelectCommand, InsertCommand, DeleteCommand and UpdateCommand
		/// already exist, since each is dereferenced without a check. A null adapter is rejected
		/// with a bare SystemException before any command is touched. Each Add call ties a
		/// parameter name to a source column, and the adapter reads that column's DataRow value
		/// when it runs the command.
		/// </summary>
		public void InitAdapter(SQLiteDataAdapter Adapter)
		{
			if(Adapter == null)
			{
				throw new SystemException();
			}
			// Adapters share parameters
			Adapter.SelectCommand.Parameters.Add("@FinID", DbType.Int32, 4, "FinID");
			Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.SelectCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, "Make");
			Adapter.SelectCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, "Model");
			Adapter.SelectCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
			Adapter.SelectCommand.Parameters.Add("@Area", DbType.String, BYTE_CHAR_STRING, "Area");
			Adapter.SelectCommand.Parameters.Add("@Length", DbType.String, BYTE_CHAR_STRING, "Length");
            Adapter.SelectCommand.Parameters.Add("@FinBoxTypeID", DbType.Int32, 4, "FinBoxTypeID");
            Adapter.SelectCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
			Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.SelectCommand.Parameters.Add("@AUnit", DbType.String, 255, "AreaUnit");
            Adapter.SelectCommand.Parameters.Add("@LUnit", DbType.String, 255, "LengthUnit");

			Adapter.InsertCommand.Parameters.Add("@FinID", DbType.Int32, 4, "FinID");
			Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.InsertCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, "Make");
			Adapter.InsertCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, "Model");
			Adapter.InsertCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
			Adapter.InsertCommand.Parameters.Add("@Area", DbType.String, BYTE_CHAR_STRING, "Area");
			Adapter.InsertCommand.Parameters.Add("@Length", DbType.String, BYTE_CHAR_STRING, "Length");
            Adapter.InsertCommand.Parameters.Add("@FinBoxTypeID", DbType.Int32, 4, "FinBoxTypeID");
            Adapter.InsertCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
			Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.InsertCommand.Parameters.Add("@AUnit", DbType.String, 255, "AreaUnit");
            Adapter.InsertCommand.Parameters.Add("@LUnit", DbType.String, 255, "LengthUnit");

			// Deletes need only the key, matching the single @FinID in DeleteString.
			Adapter.DeleteCommand.Parameters.Add("@FinID", DbType.Int32, 4, "FinID");

			Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, "Make");
			Adapter.UpdateCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, "Model");
			Adapter.UpdateCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
			Adapter.UpdateCommand.Parameters.Add("@Area", DbType.String, BYTE_CHAR_STRING, "Area");
			Adapter.UpdateCommand.Parameters.Add("@Length", DbType.String, BYTE_CHAR_STRING, "Length");
            Adapter.UpdateCommand.Parameters.Add("@FinBoxTypeID", DbType.Int32, 4, "FinBoxTypeID");
			Adapter.UpdateCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
			Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@AUnit", DbType.String, 255, "AreaUnit");
            Adapter.UpdateCommand.Parameters.Add("@LUnit", DbType.String, 255, "LengthUnit");
			Adapter.UpdateCommand.Parameters.Add("@FinID", DbType.Int32, 4, "FinID");
		}

		/// <summary>
		/// Returns one INSERT string per row of initialValues, built by plain text replacement
		/// rather than bound parameters. For the single row the result ends VALUES ('1', '---',
		/// '---', '---', '0', '0', '0', '1', '0', '', '1', '0', '0');. SQLite's INTEGER affinity
		/// stores a quoted '1' in an INT column as the integer 1.
		/// </summary>
		public override string[] SetInitialValues()
		{
			string[] initialInserts = new string[this.initialValues.GetLength(0)];
			
			for(int j = 0; j < this.initialValues.GetLength(0); j++)
			{
				// Replacement order only matters when one placeholder is the start of another, and
				// none here are. No seed value contains an @ name that a later Replace could
				// match.
				initialInserts[j] = InsertString.Replace("@FinID", this.initialValues[j, 0])
					 .Replace("@Name", this.initialValues[j, 1])
				     .Replace("@Make", this.initialValues[j, 2])
				     .Replace("@Model", this.initialValues[j, 3])
                     .Replace("@Year", this.initialValues[j, 4])
				     .Replace("@Area", this.initialValues[j, 5])
				     .Replace("@Length", this.initialValues[j, 6])
                     .Replace("@FinBoxTypeID", this.initialValues[j, 7])
                     .Replace("@Status", this.initialValues[j, 8])
                     .Replace("@Comment", this.initialValues[j, 9])
				     .Replace("@ImageID", this.initialValues[j, 10])
				     .Replace("@AUnit", this.initialValues[j, 11])
				     .Replace("@LUnit", this.initialValues[j, 12]);
			}

			return initialInserts;
		}
				
		/// <summary>
		/// These getters return the same literal column names used in ColumnHeaders and the SQL
		/// text, so callers can address DataRow columns without retyping the strings.
		/// </summary>
		public static String getFinID()
		{
			return "FinID";
		}

		public static String getName()
		{
			return "Name";
		}

		public static String getMake()
		{
			return "Make";
		}

		public static String getModel()
		{
			return "Model";
		}

		public static String getYear()
		{
			return "Year";
		}

		public static String getArea()
		{
			return "Area";
		}

		public static String getLength()
		{
			return "Length";
		}

		public static String getStatus()
		{
			return "Status";
		}

		public static String getComment()
		{
			return "Comment";
		}

		public static String getAreaUnit()
		{
			return "AreaUnit";
		}

		public static String getLengthUnit()
		{
			return "LengthUnit";
		}
				
    }
}
