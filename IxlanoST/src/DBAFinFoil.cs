/*
 * Maps one SQLite table of fin and foil records to the program's data layer. The constructor fills
 * the SQL strings and column list inherited from DBA. InitAdapter binds the named placeholders in
 * those strings to DataRow columns on a SQLiteDataAdapter, and SetInitialValues turns the seed row
 * into a literal INSERT statement. The column list, the placeholders, the seed array, the
 * replacement indexes and the adapter parameters all follow one column order, so a new column has
 * to be added to each of them. The static getters return the stored column names as plain strings.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /// <summary>
    /// Sets the fields inherited from DBA (ColumnHeaders, CreateString, SelectString, InsertString,
    /// UpdateString, DeleteString, ConnectionString, PrimaryKey, TableName) and uses its MAX_STRING
    /// and MAX_CHAR_STRING size limits. The only state of its own is the seed array.
    /// </summary>
    public class DBAFinFoil : DBA
    {
        #region attributes

        /// <summary>
        /// Each outer entry is one seed row of 23 values, indexed 0 to 22 in ColumnHeaders order.
        /// Each value is already a quoted SQL literal because SetInitialValues pastes it into the
        /// INSERT text unchanged, so a value holding a single quote would need it doubled.
        /// FinFoilBoxTypeID '1' and ImageID '1' match the first seed rows of tblFinFoilBoxType and
        /// tblImage, which the foreign keys point to.
        /// </summary>
        protected string[,] initialValues = new string[,] {
            {
                "'1'",              // FinFoilID
                "'---'",            // Name
                "'---'",            // Make
                "'---'",            // Model
                "'0'",              // Year
                "'0'",              // FinArea
                "'0'",              // FinLength
                "'0'",              // MastLength
                "'0'",              // FuselageLength
                "'0'",              // FrontWingArea
                "'0'",              // FrontWingSpan
                "'0'",              // TailWingArea
                "'0'",              // TailWingSpan
                "'1'",              // FinFoilBoxTypeID
                "'0'",              // Status
                "''",               // Comment
                "'1'",              // ImageID
                "'11'",             // FinAreaUnit
                "'0'",              // FinLengthUnit
                "'13'",             // MastLengthUnit
                "'13'",             // FuselageLengthUnit
                "'11'",             // WingAreaUnit
                "'13'"              // WingSpanUnit
            }
        };
        #endregion

        #region constructor

        /// <summary>
        /// The body assigns strings and stores the connection string; it runs no SQL, so the
        /// statements built here take effect only when other code executes them.
        /// </summary>
        public DBAFinFoil(string ConnectionString)
        {
            // Index k here is index k of each initialValues row and of the Replace chain in
            // SetInitialValues, e.g. 0 is FinFoilID and 22 is WingSpanUnit.
            this.ColumnHeaders = new string[] {
                "FinFoilID",
                "Name",
                "Make",
                "Model",
                "Year",
                "FinArea",
                "FinLength",
                "MastLength",
                "FuselageLength",
                "FrontWingArea",
                "FrontWingSpan",
                "TailWingArea",
                "TailWingSpan",
                "FinFoilBoxTypeID",
                "Status",
                "Comment",
                "ImageID",
                "FinAreaUnit",
                "FinLengthUnit",
                "MastLengthUnit",
                "FuselageLengthUnit",
                "WingAreaUnit",
                "WingSpanUnit" };

            // Measurements such as FinArea and MastLength are stored as VARCHAR text, while the
            // IDs, Year, Status and the six unit columns are INT. When SQLite foreign-key
            // enforcement is on, every row's FinFoilBoxTypeID and ImageID must already exist in
            // tblFinFoilBoxType and tblImage, so those tables' seed rows have to go in first.
            this.CreateString =
                "CREATE TABLE tblFinFoil " +
                "(FinFoilID INT NOT NULL PRIMARY KEY, " +
                "Name VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "Make VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "Model VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "Year INT NOT NULL, " +
                "FinArea VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "FinLength VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "MastLength VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "FuselageLength VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "FrontWingArea VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "FrontWingSpan VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "TailWingArea VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "TailWingSpan VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "FinFoilBoxTypeID INT NOT NULL, " +
                "Status INT NOT NULL, " +
                "Comment VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL, " +
                "ImageID INT NOT NULL, " +
                "FinAreaUnit INT NOT NULL, " +
                "FinLengthUnit INT NOT NULL, " +
                "MastLengthUnit INT NOT NULL, " +
                "FuselageLengthUnit INT NOT NULL, " +
                "WingAreaUnit INT NOT NULL, " +
                "WingSpanUnit INT NOT NULL, " +
                "FOREIGN KEY (FinFoilBoxTypeID) REFERENCES tblFinFoilBoxType(FinFoilBoxTypeID), " +
                "FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";

            // Reads every row with no filter or ordering, listing the columns in the same order as
            // ColumnHeaders.
            this.SelectString =
                "SELECT " +
                "FinFoilID, Name, Make, Model, Year, " +
                "FinArea, FinLength, MastLength, FuselageLength, " +
                "FrontWingArea, FrontWingSpan, TailWingArea, TailWingSpan, " +
                "FinFoilBoxTypeID, " +
                "Status, " +
                "Comment, " +
                "ImageID, " +
                "FinAreaUnit, FinLengthUnit, MastLengthUnit, FuselageLengthUnit, WingAreaUnit, WingSpanUnit " +
                "FROM tblFinFoil;";

            // The six unit columns take shortened placeholders (@FinAUnit, @FinLUnit, @MastLUnit,
            // @FuselageLUnit, @WingAUnit, @WingSUnit) instead of their column names. InitAdapter
            // and SetInitialValues must use exactly these spellings, or the values are never
            // substituted.
            this.InsertString =
                    "INSERT INTO tblFinFoil (FinFoilID, Name, Make, Model, Year, " +
                    "FinArea, FinLength, MastLength, FuselageLength, FrontWingArea, FrontWingSpan, TailWingArea, TailWingSpan, " +
                    "FinFoilBoxTypeID, Status, Comment, ImageID, " +
                    "FinAreaUnit, FinLengthUnit, MastLengthUnit, FuselageLengthUnit, WingAreaUnit, WingSpanUnit) " +
                    "VALUES (" +
                    "@FinFoilID, @Name, @Make, @Model, @Year, " +
                    "@FinArea, @FinLength, @MastLength, @FuselageLength, @FrontWingArea, @FrontWingSpan, @TailWingArea, @TailWingSpan, " +
                    "@FinFoilBoxTypeID, @Status, @Comment, @ImageID, " +
                    "@FinAUnit, @FinLUnit, @MastLUnit, @FuselageLUnit, @WingAUnit, @WingSUnit);";

            // FinFoilID appears in both SET and WHERE through the one @FinFoilID placeholder, so
            // the key is written back with the same value it is matched on.
            this.UpdateString =
                    "UPDATE tblFinFoil " +
                    "SET FinFoilID = @FinFoilID, Name = @Name, Make = @Make, Model = @Model, Year = @Year, " +
                    "FinArea = @FinArea, FinLength = @FinLength, MastLength = @MastLength, FuselageLength = @FuselageLength, " +
                    "FrontWingArea = @FrontWingArea, FrontWingSpan = @FrontWingSpan, TailWingArea = @TailWingArea, TailWingSpan = @TailWingSpan, " +
                    "FinFoilBoxTypeID = @FinFoilBoxTypeID, Status = @Status, Comment = @Comment, ImageID = @ImageID, " +
                    "FinAreaUnit = @FinAUnit, FinLengthUnit = @FinLUnit, MastLengthUnit = @MastLUnit, FuselageLengthUnit = @FuselageLUnit, WingAreaUnit = @WingAUnit, WingSpanUnit = @WingSUnit " +
                    "WHERE FinFoilID = @FinFoilID;";

            // Deletes by primary key only; InitAdapter binds @FinFoilID to the FinFoilID column of
            // the row being deleted.
            this.DeleteString =
                    "DELETE FROM tblFinFoil WHERE FinFoilID = @FinFoilID;";

            this.ConnectionString = ConnectionString;
            // PrimaryKey and TableName must match the key and table names written in the SQL
            // strings above.
            this.PrimaryKey = "FinFoilID";
            this.TableName = "tblFinFoil";
        }

        #endregion

        #region methods

        /// <summary>
        /// Adds parameters to the adapter's four existing commands, each mapping a placeholder to a
        /// DataRow source column with a DbType and size. The commands must already be set on the
        /// adapter, or the first access to a null one throws. Each call appends a new set, so
        /// calling it twice on one adapter leaves duplicate names in each collection.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // A null adapter raises a plain SystemException carrying no message.
            if (Adapter == null) { throw new SystemException(); }

            Adapter.SelectCommand.Parameters.Add("@FinFoilID", DbType.Int32, 4, "FinFoilID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@Make", DbType.String, MAX_STRING, "Make");
            Adapter.SelectCommand.Parameters.Add("@Model", DbType.String, MAX_STRING, "Model");
            // Year, Status and the IDs are bound as Int32 with size 4, like their INT columns.
            // Text columns take the MAX_STRING limit and Comment the MAX_CHAR_STRING limit, as in
            // CreateString.
            Adapter.SelectCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.SelectCommand.Parameters.Add("@FinArea", DbType.String, MAX_STRING, "FinArea");
            Adapter.SelectCommand.Parameters.Add("@FinLength", DbType.String, MAX_STRING, "FinLength");
            Adapter.SelectCommand.Parameters.Add("@MastLength", DbType.String, MAX_STRING, "MastLength");
            Adapter.SelectCommand.Parameters.Add("@FuselageLength", DbType.String, MAX_STRING, "FuselageLength");
            Adapter.SelectCommand.Parameters.Add("@FrontWingArea", DbType.String, MAX_STRING, "FrontWingArea");
            Adapter.SelectCommand.Parameters.Add("@FrontWingSpan", DbType.String, MAX_STRING, "FrontWingSpan");
            Adapter.SelectCommand.Parameters.Add("@TailWingArea", DbType.String, MAX_STRING, "TailWingArea");
            Adapter.SelectCommand.Parameters.Add("@TailWingSpan", DbType.String, MAX_STRING, "TailWingSpan");
            Adapter.SelectCommand.Parameters.Add("@FinFoilBoxTypeID", DbType.Int32, 4, "FinFoilBoxTypeID");
            Adapter.SelectCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Each unit placeholder maps to the full column name as its source column, e.g.
            // @FinAUnit reads FinAreaUnit from the row.
            Adapter.SelectCommand.Parameters.Add("@FinAUnit", DbType.String, MAX_STRING, "FinAreaUnit");
            Adapter.SelectCommand.Parameters.Add("@FinLUnit", DbType.String, MAX_STRING, "FinLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@MastLUnit", DbType.String, MAX_STRING, "MastLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@FuselageLUnit", DbType.String, MAX_STRING, "FuselageLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@WingAUnit", DbType.String, MAX_STRING, "WingAreaUnit");
            Adapter.SelectCommand.Parameters.Add("@WingSUnit", DbType.String, MAX_STRING, "WingSpanUnit");

            // All 23 columns are bound, so during a DataAdapter update each added DataRow supplies
            // every value of the INSERT through these source column names.
            Adapter.InsertCommand.Parameters.Add("@FinFoilID", DbType.Int32, 4, "FinFoilID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@Make", DbType.String, MAX_STRING, "Make");
            Adapter.InsertCommand.Parameters.Add("@Model", DbType.String, MAX_STRING, "Model");
            Adapter.InsertCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.InsertCommand.Parameters.Add("@FinArea", DbType.String, MAX_STRING, "FinArea");
            Adapter.InsertCommand.Parameters.Add("@FinLength", DbType.String, MAX_STRING, "FinLength");
            Adapter.InsertCommand.Parameters.Add("@MastLength", DbType.String, MAX_STRING, "MastLength");
            Adapter.InsertCommand.Parameters.Add("@FuselageLength", DbType.String, MAX_STRING, "FuselageLength");
            Adapter.InsertCommand.Parameters.Add("@FrontWingArea", DbType.String, MAX_STRING, "FrontWingArea");
            Adapter.InsertCommand.Parameters.Add("@FrontWingSpan", DbType.String, MAX_STRING, "FrontWingSpan");
            Adapter.InsertCommand.Parameters.Add("@TailWingArea", DbType.String, MAX_STRING, "TailWingArea");
            Adapter.InsertCommand.Parameters.Add("@TailWingSpan", DbType.String, MAX_STRING, "TailWingSpan");
            Adapter.InsertCommand.Parameters.Add("@FinFoilBoxTypeID", DbType.Int32, 4, "FinFoilBoxTypeID");
            Adapter.InsertCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.InsertCommand.Parameters.Add("@FinAUnit", DbType.String, MAX_STRING, "FinAreaUnit");
            Adapter.InsertCommand.Parameters.Add("@FinLUnit", DbType.String, MAX_STRING, "FinLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@MastLUnit", DbType.String, MAX_STRING, "MastLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@FuselageLUnit", DbType.String, MAX_STRING, "FuselageLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@WingAUnit", DbType.String, MAX_STRING, "WingAreaUnit");
            Adapter.InsertCommand.Parameters.Add("@WingSUnit", DbType.String, MAX_STRING, "WingSpanUnit");

            // Only the key is needed to remove a row.
            Adapter.DeleteCommand.Parameters.Add("@FinFoilID", DbType.Int32, 4, "FinFoilID");

            // The update gets the same bindings as the insert, with the key added last.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@Make", DbType.String, MAX_STRING, "Make");
            Adapter.UpdateCommand.Parameters.Add("@Model", DbType.String, MAX_STRING, "Model");
            Adapter.UpdateCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.UpdateCommand.Parameters.Add("@FinArea", DbType.String, MAX_STRING, "FinArea");
            Adapter.UpdateCommand.Parameters.Add("@FinLength", DbType.String, MAX_STRING, "FinLength");
            Adapter.UpdateCommand.Parameters.Add("@MastLength", DbType.String, MAX_STRING, "MastLength");
            Adapter.UpdateCommand.Parameters.Add("@FuselageLength", DbType.String, MAX_STRING, "FuselageLength");
            Adapter.UpdateCommand.Parameters.Add("@FrontWingArea", DbType.String, MAX_STRING, "FrontWingArea");
            Adapter.UpdateCommand.Parameters.Add("@FrontWingSpan", DbType.String, MAX_STRING, "FrontWingSpan");
            Adapter.UpdateCommand.Parameters.Add("@TailWingArea", DbType.String, MAX_STRING, "TailWingArea");
            Adapter.UpdateCommand.Parameters.Add("@TailWingSpan", DbType.String, MAX_STRING, "TailWingSpan");
            Adapter.UpdateCommand.Parameters.Add("@FinFoilBoxTypeID", DbType.Int32, 4, "FinFoilBoxTypeID");
            Adapter.UpdateCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@FinAUnit", DbType.String, MAX_STRING, "FinAreaUnit");
            Adapter.UpdateCommand.Parameters.Add("@FinLUnit", DbType.String, MAX_STRING, "FinLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@MastLUnit", DbType.String, MAX_STRING, "MastLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@FuselageLUnit", DbType.String, MAX_STRING, "FuselageLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@WingAUnit", DbType.String, MAX_STRING, "WingAreaUnit");
            Adapter.UpdateCommand.Parameters.Add("@WingSUnit", DbType.String, MAX_STRING, "WingSpanUnit");
            // This single binding fills both the SET and the WHERE uses of @FinFoilID in
            // UpdateString.
            Adapter.UpdateCommand.Parameters.Add("@FinFoilID", DbType.Int32, 4, "FinFoilID");
        }

        /// <summary>
        /// Builds one literal INSERT statement per seed row by replacing each placeholder in
        /// InsertString with the matching seed literal. For the one row here, the VALUES list
        /// starts ('1', '---', '---', '---', '0', '0', ... and ends with '11', '13'). Nothing is
        /// executed; the caller receives the strings.
        /// </summary>
        public override string[] SetInitialValues()
        {
            // GetLength(0) counts seed rows, which is 1 here, so output has one element.
            string[] output = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Replace matches plain substrings. A placeholder that began a longer one would
                // also hit the longer one's text, and the current names avoid this (@FinFoilID
                // does not begin @FinFoilBoxTypeID, @FinArea does not begin @FinAUnit). A new
                // placeholder must keep that or be replaced after the longer name. Replacements
                // run in this order, so placeholder-like text inside an earlier seed value would
                // be replaced again.
                output[i] = InsertString.Replace("@FinFoilID", initialValues[i, 0])
                                .Replace("@Name", initialValues[i, 1])
                                .Replace("@Make", initialValues[i, 2])
                                .Replace("@Model", initialValues[i, 3])
                                .Replace("@Year", initialValues[i, 4])
                                .Replace("@FinArea", initialValues[i, 5])
                                .Replace("@FinLength", initialValues[i, 6])
                                .Replace("@MastLength", initialValues[i, 7])
                                .Replace("@FuselageLength", initialValues[i, 8])
                                .Replace("@FrontWingArea", initialValues[i, 9])
                                .Replace("@FrontWingSpan", initialValues[i, 10])
                                .Replace("@TailWingArea", initialValues[i, 11])
                                .Replace("@TailWingSpan", initialValues[i, 12])
                                .Replace("@FinFoilBoxTypeID", initialValues[i,13])
                                .Replace("@Status", initialValues[i, 14])
                                .Replace("@Comment", initialValues[i, 15])
                                .Replace("@ImageID", initialValues[i, 16])
                                .Replace("@FinAUnit", initialValues[i, 17])
                                .Replace("@FinLUnit", initialValues[i, 18])
                                .Replace("@MastLUnit", initialValues[i, 19])
                                .Replace("@FuselageLUnit", initialValues[i, 20])
                                .Replace("@WingAUnit", initialValues[i, 21])
                                .Replace("@WingSUnit", initialValues[i, 22]);
            }
            // An empty seed array would give an empty array and no statements.
            return output;
        }

        #endregion

        #region static methods                                   // simply returning the columns or attributes of the corresponding table

        /**
         * Returns the property name of the FinFoil ID attribuit.
         */
        public static string getFinFoilID()
        {
            // Each getter's literal must stay equal to the matching ColumnHeaders entry and the
            // SQL column name, so renaming a column means changing both.
            return "FinFoilID";
        }

        /**
         * Returns the property name of the Name attribuit.
         */
        public static string getName()
        {
            return "Name";
        }

        /**
         * Returns the property name of the Make attribuit.
         */
        public static string getMake()
        {
            return "Make";
        }

        /**
         * Returns the property name of the Model attribuit.
         */
        public static string getModel()
        {
            return "Model";
        }

        /**
         * Returns the property name of the Year attribuit.
         */
        public static string getYear()
        {
            return "Year";
        }

        /**
         * Returns the property name of the Fin Area attribuit.
         */
        public static string getFinArea()
        {
            return "FinArea";
        }

        /**
         * Returns the property name of the Fin Length attribuit.
         */
        public static string getFinLength()
        {
            return "FinLength";
        }

        /**
         * Returns the property name of the Mast Length attribuit.
         */
        public static string getMastLength()
        {
            return "MastLength";
        }

        /**
         * Returns the property name of the Fuselage Length attribuit.
         */
        public static string getFuselageLength()
        {
            return "FuselageLength";
        }

        /**
         * Returns the property name of the Front Wing Area attribuit.
         */
        public static string getFrontWingArea()
        {
            return "FrontWingArea";
        }

        /**
         * Returns the property name of the Front Wing Area Unit attribuit.
         */
        public static string getFrontWingAreaUnit()
        {
            // Front and tail wings share the single WingAreaUnit column, so this returns the same
            // name as getTailWingAreaUnit and getWingAreaUnit.
            return "WingAreaUnit";
        }

        /**
         * Returns the property name of the Front Wing Span attribuit.
         */
        public static string getFrontWingSpan()
        {
            return "FrontWingSpan";
        }

        /**
         * Returns the property name of the Front Wing Span Unit attribuit.
         */
        public static string getFrontWingSpanUnit()
        {
            // The span unit is shared as well: this, getTailWingSpanUnit and getWingSpanUnit all
            // return WingSpanUnit.
            return "WingSpanUnit";
        }

        /**
         * Returns the property name of the Tail Wing Area attribuit.
         */
        public static string getTailWingArea()
        {
            return "TailWingArea";
        }

        /**
         * Returns the property name of the Tail Wing Area Unit attribuit.
         */
        public static string getTailWingAreaUnit()
        {
            // Same column as getFrontWingAreaUnit; setting the tail wing's area unit also changes
            // the front wing's.
            return "WingAreaUnit";
        }

        /**
         * Returns the property name of the Tail Wing Span attribuit.
         */
        public static string getTailWingSpan()
        {
            return "TailWingSpan";
        }

        /**
         * Returns the property name of the Tail Wing Span Unit attribuit.
         */
        public static string getTailWingSpanUnit()
        {
            // Same column as getFrontWingSpanUnit, so the tail and front wing spans always carry
            // one unit.
            return "WingSpanUnit";
        }

        /**
         * Returns the property name of the Fin Foil Box Type ID attribuit.
         */
        public static string getFinFoilBoxTypeID()
        {
            return "FinFoilBoxTypeID";
        }

        /**
         * Returns the property name of the Status attribuit.
         */
        public static string getStatus()
        {
            return "Status";
        }

        /**
         * Returns the property name of the Comment attribuit.
         */
        public static string getComment()
        {
            return "Comment";
        }

        /**
         * Returns the property name of the Fin Area Unit attribuit.
         */
        public static string getFinAreaUnit()
        {
            // Unlike the wing units, the fin has its own area and length unit columns.
            return "FinAreaUnit";
        }

        /**
         * Returns the property name of the Fin Length Unit attribuit.
         */
        public static string getFinLengthUnit()
        {
            return "FinLengthUnit";
        }

        /**
         * Returns the property name of the Mast Length Unit attribuit.
         */
        public static string getMastLengthUnit()
        {
            return "MastLengthUnit";
        }

        /**
         * Returns the property name of the Fuselage Length Unit attribuit.
         */
        public static string getFuselageLengthUnit()
        {
            return "FuselageLengthUnit";
        }

        /**
         * Returns the property name of the Wing Area Unit attribuit.
         */
        public static string getWingAreaUnit()
        {
            return "WingAreaUnit";
        }

        /**
         * Returns the property name of the Wing Span Unit attribuit.
         */
        public static string getWingSpanUnit()
        {
            return "WingSpanUnit";
        }
        #endregion
    }
}
