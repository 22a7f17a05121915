/*
 * Describes the SQLite table tblFinFoil, with 23 columns, to a DBA base. The constructor fills
 * inherited fields with CREATE, SELECT, INSERT, UPDATE and DELETE text, the column list, key
 * column, table name and connection string. InitAdapter binds named parameters on an adapter's
 * four commands to DataTable source columns, using the placeholder names found in the SQL.
 * SetInitialValues turns each seed row into a literal INSERT by text substitution. The static
 * getters return column names as strings. Column order is shared by ColumnHeaders, the SQL lists,
 * initialValues and the Replace chain, so a change to one has to be made in all of them.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    public class DBAFinFoil340 : DBA
    {
        /// <summary>
        /// The single seed row holds 23 pre-quoted literals in ColumnHeaders order. Entry 13 is
        /// FinFoilBoxTypeID '1', entry 16 is ImageID '1', and entries 17 to 22 are the six unit
        /// columns with '11', '0', '13', '13', '11' and '13'. All seven measurements, from entry 5
        /// to entry 12, start at '0'.
        /// </summary>
        protected string[,] initialValues = {{"'1'", "'---'", "'---'", "'---'", "'0'", "'0'", "'0'",
                                            "'0'", "'0'", "'0'", "'0'", "'0'", "'0'", "'1'", "'0'", "''",
                                            "'1'", "'11'", "'0'", "'13'", "'13'", "'11'", "'13'"}}; // There should always be one "unkonwn" element!

        public DBAFinFoil340(string ConnectionString)
        {
            // There are 23 names, in the same order as SelectString, the INSERT column list and
            // initialValues.
            ColumnHeaders = new string[] {"FinFoilID", "Name", "Make", "Model", "Year",
                                        "FinArea", "FinLength", "MastLength", "FuselageLength", "FrontWingArea",
                                        "FrontWingSpan", "TailWingArea", "TailWingSpan", "FinFoilBoxTypeID", "Status",
                                        "Comment", "ImageID", "FinAreaUnit", "FinLengthUnit", "MastLengthUnit",
                                        "FuselageLengthUnit", "WingAreaUnit", "WingSpanUnit"};

            // The seven measurements are stored as VARCHAR text of BYTE_CHAR_STRING characters,
            // and Comment uses MAX_CHAR_STRING. There are six INT unit columns, with one
            // WingAreaUnit and one WingSpanUnit column beside both the front and the tail wing
            // values. FinFoilBoxTypeID and ImageID are declared as foreign keys into
            // tblFinFoilBoxType and tblImage.
            CreateString = "CREATE TABLE tblFinFoil (FinFoilID INT NOT NULL PRIMARY KEY, Name VARCHAR("
						+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, Make VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, Model VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, Year INT NOT NULL, FinArea VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, FinLength VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, MastLength VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, FuselageLength VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, FrontWingArea VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, FrontWingSpan VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, TailWingArea VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, TailWingSpan VARCHAR("
                       	+ BYTE_CHAR_STRING.ToString() + ") NOT NULL, FinFoilBoxTypeID INT NOT NULL, Status INT NOT NULL, Comment VARCHAR("
                       	+ MAX_CHAR_STRING.ToString() + ") NOT NULL, ImageID INT NOT NULL, FinAreaUnit INT NOT NULL, FinLengthUnit INT NOT NULL, MastLengthUnit INT NOT NULL, FuselageLengthUnit INT NOT NULL, WingAreaUnit INT NOT NULL, WingSpanUnit INT NOT NULL, FOREIGN KEY (FinFoilBoxTypeID) REFERENCES tblFinFoilBoxType(FinFoilBoxTypeID), FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";


            SelectString = "SELECT FinFoilID, Name, Make, Model, Year, FinArea, FinLength, MastLength, FuselageLength, FrontWingArea, FrontWingSpan, TailWingArea, TailWingSpan, FinFoilBoxTypeID, Status, Comment, ImageID, FinAreaUnit, FinLengthUnit, MastLengthUnit, FuselageLengthUnit, WingAreaUnit, WingSpanUnit FROM tblFinFoil;";
            
            // The column list and the VALUES list pair up by position. Unit columns take shortened
            // placeholders, so the eighteenth column, FinAreaUnit, receives @FinAUnit, and the
            // last column, WingSpanUnit, receives @WingSUnit.
            InsertString = "INSERT INTO tblFinFoil (FinFoilID, Name, Make, Model, Year, FinArea, FinLength, MastLength, FuselageLength, FrontWingArea, FrontWingSpan, TailWingArea, TailWingSpan, FinFoilBoxTypeID, Status, Comment, ImageID, FinAreaUnit, FinLengthUnit, MastLengthUnit, FuselageLengthUnit, WingAreaUnit, WingSpanUnit) " +
						     "VALUES (@FinFoilID, @Name, @Make, @Model, @Year, @FinArea, @FinLength, @MastLength, @FuselageLength, @FrontWingArea, @FrontWingSpan, @TailWingArea, @TailWingSpan, @FinFoilBoxTypeID, @Status, @Comment, @ImageID, @FinAUnit, @FinLUnit, @MastLUnit, @FuselageLUnit, @WingAUnit, @WingSUnit);";

			// This uses the same placeholder names as InsertString, so one naming scheme in
			// InitAdapter serves both. FinFoilID is bound once and used in both SET and WHERE.
			UpdateString = "UPDATE tblFinFoil SET FinFoilID = @FinFoilID, Name = @Name, Make = @Make, Model = @Model, Year = @Year, FinArea = @FinArea, FinLength = @FinLength, MastLength = @MastLength, FuselageLength = @FuselageLength, FrontWingArea = @FrontWingArea, FrontWingSpan = @FrontWingSpan, TailWingArea = @TailWingArea, TailWingSpan = @TailWingSpan, FinFoilBoxTypeID = @FinFoilBoxTypeID, Status = @Status, Comment = @Comment, ImageID = @ImageID, FinAreaUnit = @FinAUnit, FinLengthUnit = @FinLUnit, MastLengthUnit = @MastLUnit, FuselageLengthUnit = @FuselageLUnit, WingAreaUnit = @WingAUnit, WingSpanUnit = @WingSUnit WHERE FinFoilID = @FinFoilID;";
						     
			DeleteString = "DELETE FROM tblFinFoil WHERE FinFoilID = @FinFoilID;";

			this.ConnectionString = ConnectionString;
			PrimaryKey = "FinFoilID";
			TableName = "tblFinFoil";
		}
		
		/// <summary>
		/// A null adapter is rejected with a bare SystemException before anything is touched.
		/// Otherwise the Select, Insert, Delete and Update commands must already exist, because
		/// each is dereferenced directly. Each Add call maps a placeholder to the DataTable column
		/// whose row value the adapter reads when the command runs.
		/// </summary>
		public void InitAdapter(SQLiteDataAdapter Adapter)
		{
			if(Adapter == null)
			{
				throw new SystemException();
			}
			// Adapters share parameters
			Adapter.SelectCommand.Parameters.Add("@FinFoilID", DbType.Int32, 4, "FinFoilID");
			Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.SelectCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, "Make");
			Adapter.SelectCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, "Model");
			Adapter.SelectCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
			Adapter.SelectCommand.Parameters.Add("@FinArea", DbType.String, BYTE_CHAR_STRING, "FinArea");
			Adapter.SelectCommand.Parameters.Add("@FinLength", DbType.String, BYTE_CHAR_STRING, "FinLength");
			Adapter.SelectCommand.Parameters.Add("@MastLength", DbType.String, BYTE_CHAR_STRING, "MastLength");
			Adapter.SelectCommand.Parameters.Add("@FuselageLength", DbType.String, BYTE_CHAR_STRING, "FuselageLength");
			Adapter.SelectCommand.Parameters.Add("@FrontWingArea", DbType.String, BYTE_CHAR_STRING, "FrontWingArea");
			Adapter.SelectCommand.Parameters.Add("@FrontWingSpan", DbType.String, BYTE_CHAR_STRING, "FrontWingSpan");
			Adapter.SelectCommand.Parameters.Add("@TailWingArea", DbType.String, BYTE_CHAR_STRING, "TailWingArea");
			Adapter.SelectCommand.Parameters.Add("@TailWingSpan", DbType.String, BYTE_CHAR_STRING, "TailWingSpan");
            Adapter.SelectCommand.Parameters.Add("@FinFoilBoxTypeID", DbType.Int32, 4, "FinFoilBoxTypeID");
			Adapter.SelectCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
			Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // The sourceColumn argument maps each short unit placeholder back to its full column
            // name, such as @FinAUnit to FinAreaUnit. These pairs must match the pairing in
            // InsertString and UpdateString.
            Adapter.SelectCommand.Parameters.Add("@FinAUnit", DbType.String, 255, "FinAreaUnit");
            Adapter.SelectCommand.Parameters.Add("@FinLUnit", DbType.String, 255, "FinLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@MastLUnit", DbType.String, 255, "MastLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@FuselageLUnit", DbType.String, 255, "FuselageLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@WingAUnit", DbType.String, 255, "WingAreaUnit");
            Adapter.SelectCommand.Parameters.Add("@WingSUnit", DbType.String, 255, "WingSpanUnit");

			Adapter.InsertCommand.Parameters.Add("@FinFoilID", DbType.Int32, 4, "FinFoilID");
			Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.InsertCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, "Make");
			Adapter.InsertCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, "Model");
			Adapter.InsertCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
			Adapter.InsertCommand.Parameters.Add("@FinArea", DbType.String, BYTE_CHAR_STRING, "FinArea");
			Adapter.InsertCommand.Parameters.Add("@FinLength", DbType.String, BYTE_CHAR_STRING, "FinLength");
			Adapter.InsertCommand.Parameters.Add("@MastLength", DbType.String, BYTE_CHAR_STRING, "MastLength");
			Adapter.InsertCommand.Parameters.Add("@FuselageLength", DbType.String, BYTE_CHAR_STRING, "FuselageLength");
			Adapter.InsertCommand.Parameters.Add("@FrontWingArea", DbType.String, BYTE_CHAR_STRING, "FrontWingArea");
			Adapter.InsertCommand.Parameters.Add("@FrontWingSpan", DbType.String, BYTE_CHAR_STRING, "FrontWingSpan");
			Adapter.InsertCommand.Parameters.Add("@TailWingArea", DbType.String, BYTE_CHAR_STRING, "TailWingArea");
			Adapter.InsertCommand.Parameters.Add("@TailWingSpan", DbType.String, BYTE_CHAR_STRING, "TailWingSpan");
            Adapter.InsertCommand.Parameters.Add("@FinFoilBoxTypeID", DbType.Int32, 4, "FinFoilBoxTypeID");
			Adapter.InsertCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
			Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.InsertCommand.Parameters.Add("@FinAUnit", DbType.String, 255, "FinAreaUnit");
            Adapter.InsertCommand.Parameters.Add("@FinLUnit", DbType.String, 255, "FinLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@MastLUnit", DbType.String, 255, "MastLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@FuselageLUnit", DbType.String, 255, "FuselageLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@WingAUnit", DbType.String, 255, "WingAreaUnit");
            Adapter.InsertCommand.Parameters.Add("@WingSUnit", DbType.String, 255, "WingSpanUnit");

			// Deletes need only the key, matching the single @FinFoilID in DeleteString.
			Adapter.DeleteCommand.Parameters.Add("@FinFoilID", DbType.Int32, 4, "FinFoilID");

			Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, "Make");
			Adapter.UpdateCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, "Model");
			Adapter.UpdateCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
			Adapter.UpdateCommand.Parameters.Add("@FinArea", DbType.String, BYTE_CHAR_STRING, "FinArea");
			Adapter.UpdateCommand.Parameters.Add("@FinLength", DbType.String, BYTE_CHAR_STRING, "FinLength");
			Adapter.UpdateCommand.Parameters.Add("@MastLength", DbType.String, BYTE_CHAR_STRING, "MastLength");
			Adapter.UpdateCommand.Parameters.Add("@FuselageLength", DbType.String, BYTE_CHAR_STRING, "FuselageLength");
			Adapter.UpdateCommand.Parameters.Add("@FrontWingArea", DbType.String, BYTE_CHAR_STRING, "FrontWingArea");
			Adapter.UpdateCommand.Parameters.Add("@FrontWingSpan", DbType.String, BYTE_CHAR_STRING, "FrontWingSpan");
			Adapter.UpdateCommand.Parameters.Add("@TailWingArea", DbType.String, BYTE_CHAR_STRING, "TailWingArea");
			Adapter.UpdateCommand.Parameters.Add("@TailWingSpan", DbType.String, BYTE_CHAR_STRING, "TailWingSpan");
            Adapter.UpdateCommand.Parameters.Add("@FinFoilBoxTypeID", DbType.Int32, 4, "FinFoilBoxTypeID");
			Adapter.UpdateCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
			Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@FinAUnit", DbType.String, 255, "FinAreaUnit");
            Adapter.UpdateCommand.Parameters.Add("@FinLUnit", DbType.String, 255, "FinLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@MastLUnit", DbType.String, 255, "MastLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@FuselageLUnit", DbType.String, 255, "FuselageLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@WingAUnit", DbType.String, 255, "WingAreaUnit");
            Adapter.UpdateCommand.Parameters.Add("@WingSUnit", DbType.String, 255, "WingSpanUnit");
			// The key is added last here, while the insert and select lists start with it. It
			// feeds both the SET and the WHERE clause of UpdateString.
			Adapter.UpdateCommand.Parameters.Add("@FinFoilID", DbType.Int32, 4, "FinFoilID");
		}

		/// <summary>
		/// Returns one INSERT string per row of initialValues, built by text replacement with no
		/// bound parameters. The single row yields VALUES ('1', '---', '---', '---', '0', '0', '0',
		/// '0', '0', '0', '0', '0', '0', '1', '0', '', '1', '11', '0', '13', '13', '11', '13');.
		/// SQLite's INTEGER affinity stores the quoted numbers in INT columns as integers.
		/// </summary>
		public override string[] SetInitialValues()
		{
			string[] initialInserts = new string[this.initialValues.GetLength(0)];
			
			for(int j = 0; j < this.initialValues.GetLength(0); j++)
			{
				// The order of Replace calls would matter only if one placeholder began another.
				// For example, @FinFoilID and @FinFoilBoxTypeID part after @FinFoil, and @FinArea
				// and @FinAUnit part after @FinA, so the current order gives the same result as
				// any other. A new placeholder that is a prefix of an existing one would have to
				// be replaced after the longer name.
				initialInserts[j] = InsertString.Replace("@FinFoilID", this.initialValues[j, 0])
                     .Replace("@Name", this.initialValues[j, 1])
				     .Replace("@Make", this.initialValues[j, 2])
				     .Replace("@Model", this.initialValues[j, 3])
                     .Replace("@Year", this.initialValues[j, 4])
                     .Replace("@FinArea", this.initialValues[j, 5])
                     .Replace("@FinLength", this.initialValues[j, 6])
                     .Replace("@MastLength", this.initialValues[j, 7])
                     .Replace("@FuselageLength", this.initialValues[j, 8])
                     .Replace("@FrontWingArea", this.initialValues[j, 9])
                     .Replace("@FrontWingSpan", this.initialValues[j, 10])
                     .Replace("@TailWingArea", this.initialValues[j, 11])
                     .Replace("@TailWingSpan", this.initialValues[j, 12])
                     .Replace("@FinFoilBoxTypeID", this.initialValues[j, 13])
                     .Replace("@Status", this.initialValues[j, 14])
                     .Replace("@Comment", this.initialValues[j, 15])
				     .Replace("@ImageID", this.initialValues[j, 16])
				     .Replace("@FinAUnit", this.initialValues[j, 17])
				     .Replace("@FinLUnit", this.initialValues[j, 18])
                     .Replace("@MastLUnit", this.initialValues[j, 19])
				     .Replace("@FuselageLUnit", this.initialValues[j, 20])
				     .Replace("@WingAUnit", this.initialValues[j, 21])
				     .Replace("@WingSUnit", this.initialValues[j, 22]);
            }

			return initialInserts;
		}
				
		/// <summary>
		/// These getters return literal column names, so callers can address DataRow columns
		/// without retyping the strings.
		/// </summary>
		public static String getFinFoilID()
		{
			return "FinFoilID";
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

		public static String getFinArea()
		{
			return "FinArea";
		}

		public static String getFinLength()
		{
			return "FinLength";
		}

		public static String getMastLength()
		{
			return "MastLength";
		}

		public static String getFuselageLength()
		{
			return "FuselageLength";
		}

		public static String getFrontWingArea()
		{
			return "FrontWingArea";
		}

        public static String getFrontWingAreaUnit()
        {
            return "FrontWingAreaUnit";
        }

		public static String getFrontWingSpan()
		{
				return "FrontWingSpan";
		}
        
		public static String getFrontWingSpanUnit()
		{
			return "FrontWingSpanUnit";
		}

		public static String getTailWingArea()
		{
			return "TailWingArea";
		}

        public static String getTailWingAreaUnit()
        {
            return "TailWingAreaUnit";
        }

        public static String getTailWingSpan()
        {
            return "TailWingSpan";
        }
		
		public static String getTailWingSpanUnit()
		{
			return "TailWingSpanUnit";
		}

		public static String getFinFoilBoxTypeID()
		{
			return "FinFoilBoxTypeID";
		}

		public static String getStatus()
		{
			return "Status";
		}

		public static String getComment()
		{
			return "Comment";
		}

		/// <summary>
		/// The getters from here down return the names of the six INT unit columns in CreateString,
		/// which the seed row fills with 11, 0, 13, 13, 11 and 13 in this same order.
		/// </summary>
		public static String getFinAreaUnit()
		{
			return "FinAreaUnit";
		}

		public static String getFinLengthUnit()
		{
			return "FinLengthUnit";
		}

		public static String getMastLengthUnit()
		{
			return "MastLengthUnit";
		}

		public static String getFuselageLengthUnit()
		{
			return "FuselageLengthUnit";
		}

		public static String getWingAreaUnit()
		{
			return "WingAreaUnit";
		}

        public static String getWingSpanUnit()
        {
            return "WingSpanUnit";
        } 
    }
}
