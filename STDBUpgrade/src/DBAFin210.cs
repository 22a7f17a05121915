/*
 * Describes the fin table in the SQLite database. The constructor stores the table's CREATE,
 * SELECT, INSERT, UPDATE and DELETE text, its name and its key in fields inherited from DBA.
 * InitAdapter binds the @ placeholders of an adapter's commands to DataRow columns, and
 * SetInitialValues turns the seed rows into literal INSERT statements. Both paths reuse
 * InsertString, so its placeholder names must match InitAdapter's parameter names and the Replace
 * calls. The static getters return column names spelled as in CreateString.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Ixlano.ST
{    
    public class DBAFin210 : DBA
    {
        protected string[,] initialValues =
        {
            { "'1'",   "'---'",   "'---'",   "'---'",   "'0'",   "'0'",    "'0'",    "'1'",  "'0'", "''", "'1'",  "'0'", "'0'" }
        };

        public DBAFin210(string ConnectionString)
        {
            // SQLite accepts the two FOREIGN KEY clauses even if tblFinBoxType or tblImage does
            // not exist yet. It checks them on writes only while foreign key enforcement is on for
            // the connection.
            this.CreateString = 
                "CREATE TABLE tblFin " + 
                    "(" +
                        "FinID INT NOT NULL PRIMARY KEY, " +
                        "Name VARCHAR(255) NOT NULL, " +
                        "Make VARCHAR(255) NOT NULL, " +
                        "Model VARCHAR(255) NOT NULL, " +
                        "Year INT NOT NULL, " +
                        "Area VARCHAR(255) NOT NULL, " +
                        "Length VARCHAR(255) NOT NULL, " +
                        "FinBoxTypeID INT NOT NULL, " +
                        "Status INT NOT NULL, " +
                        "Comment VARCHAR(255) NOT NULL, " +
                        "ImageID INT NOT NULL, " +
                        "AreaUnit INT NOT NULL, " +
                        "LengthUnit INT NOT NULL, " +
                        "FOREIGN KEY (FinBoxTypeID) REFERENCES tblFinBoxType(FinBoxTypeID), " +
                        "FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID)" +
                    ");";
            this.SelectString =
                "SELECT FinID, Name, Make, Model, Year, Area, Length, FinBoxTypeID, Status, Comment, ImageID, AreaUnit, LengthUnit " +
                "FROM tblFin;";

            // The thirteen placeholders follow the column list one to one. The unit columns use
            // the short names @AUnit and @LUnit, which InitAdapter and SetInitialValues also use,
            // so renaming a placeholder means changing all three places.
            this.InsertString = "INSERT INTO tblFin (FinID, Name, Make, Model, Year, Area, Length, FinBoxTypeID, Status, Comment, ImageID, AreaUnit, LengthUnit) " +
                "VALUES (" +
                 "@FinID" + ", " +
                 "@Name" + ", " +
                 "@Make" + ", " +
                 "@Model" + ", " +
                 "@Year" + ", " +
                 "@Area" + ", " +
                 "@Length" + ", " +
                 "@FinBoxTypeID" + ", " +
                 "@Status" + ", " +
                 "@Comment" + ", " +
                 "@ImageID" + ", " +
                 "@AUnit" + ", " +
                 "@LUnit" +
                ");";

            // FinID is both assigned and matched through the one @FinID parameter, so the row is
            // found and rewritten with the same key value.
            this.UpdateString = "UPDATE tblFin " +
                "SET " +
                   "FinID = @FinID" + ", " +
                   "Name = @Name" + ", " +
                   "Make = @Make" + ", " +
                   "Model = @Model" + ", " +
                   "Year = @Year" + ", " +
                   "Area = @Area" + ", " +
                   "Length = @Length" + ", " +
                   "FinBoxTypeID = @FinBoxTypeID" + ", " +
                   "Status = @Status" + ", " +
                   "Comment = @Comment" + ", " +
                   "ImageID = @ImageID" + ", " +
                   "AreaUnit = @AUnit" + ", " + 
                   "LengthUnit = @LUnit" + " " +
                "WHERE FinID = @FinID;";

            this.DeleteString = "DELETE FROM tblFin WHERE FinID = @FinID;";

            this.ConnectionString = ConnectionString;
            this.PrimaryKey = "FinID";
            this.TableName = "tblFin";
        }



        /// <summary>
        /// Only the adapter itself is null-checked. Its SelectCommand, InsertCommand, DeleteCommand
        /// and UpdateCommand must already exist, or the first Add on a missing one throws
        /// NullReferenceException. Each Add gives a name, DbType, size and source column, so the
        /// adapter fills the parameter from that column of each DataRow it saves.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter){
            // A null adapter is rejected with a bare SystemException before any command is
            // touched.
            if (Adapter == null){
                throw new SystemException();
            }

            Adapter.SelectCommand.Parameters.Add("@FinID", DbType.Int32, 4, "FinID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.SelectCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.SelectCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.SelectCommand.Parameters.Add("@Area", DbType.String, MAX_CHAR_STRING, "Area");
            Adapter.SelectCommand.Parameters.Add("@Length", DbType.String, MAX_CHAR_STRING, "Length");
            Adapter.SelectCommand.Parameters.Add("@FinBoxTypeID", DbType.Int32, 4, "FinBoxTypeID");
            Adapter.SelectCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");            
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.SelectCommand.Parameters.Add("@AUnit", DbType.String, MAX_CHAR_STRING, "AreaUnit");
            Adapter.SelectCommand.Parameters.Add("@LUnit", DbType.String, MAX_CHAR_STRING, "LengthUnit");

            // All thirteen InsertString placeholders are bound here, each to the same-named
            // column, except @AUnit, which is bound to AreaUnit, and @LUnit, which is bound to
            // LengthUnit.
            Adapter.InsertCommand.Parameters.Add("@FinID", DbType.Int32, 4, "FinID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.InsertCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.InsertCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.InsertCommand.Parameters.Add("@Area", DbType.String, MAX_CHAR_STRING, "Area");
            Adapter.InsertCommand.Parameters.Add("@Length", DbType.String, MAX_CHAR_STRING, "Length");
            Adapter.InsertCommand.Parameters.Add("@FinBoxTypeID", DbType.Int32, 4, "FinBoxTypeID");
            Adapter.InsertCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.InsertCommand.Parameters.Add("@AUnit", DbType.String, MAX_CHAR_STRING, "AreaUnit");
            Adapter.InsertCommand.Parameters.Add("@LUnit", DbType.String, MAX_CHAR_STRING, "LengthUnit");

            Adapter.DeleteCommand.Parameters.Add("@FinID", DbType.Int32, 4, "FinID");

            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.UpdateCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.UpdateCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.UpdateCommand.Parameters.Add("@Area", DbType.String, MAX_CHAR_STRING, "Area");
            Adapter.UpdateCommand.Parameters.Add("@Length", DbType.String, MAX_CHAR_STRING, "Length");
            Adapter.UpdateCommand.Parameters.Add("@FinBoxTypeID", DbType.Int32, 4, "FinBoxTypeID");
            Adapter.UpdateCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@AUnit", DbType.String, MAX_CHAR_STRING, "AreaUnit");
            Adapter.UpdateCommand.Parameters.Add("@LUnit", DbType.String, MAX_CHAR_STRING, "LengthUnit");

            // This single parameter serves both the SET assignment and the WHERE clause of
            // UpdateString.
            Adapter.UpdateCommand.Parameters.Add("@FinID", DbType.Int32, 4, "FinID");
        }

        /// <summary>
        /// Builds one literal INSERT statement per seed row by replacing each placeholder with that
        /// row's value; nothing is bound or executed here. The row above yields VALUES ('1', '---',
        /// '---', '---', '0', '0', '0', '1', '0', '', '1', '0', '0').
        /// </summary>
        public override string[] SetInitialValues()
        {
            // GetLength(0) is the number of seed rows, one here. With zero rows an empty array is
            // returned.
            String[] commands = new String[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {

                // Replace swaps every occurrence, so the replacements stay correct only while no
                // placeholder contains an earlier one as its start. @FinID and @FinBoxTypeID part
                // after "@Fin". A placeholder named @AreaUnit, however, would be broken by the
                // @Area pass, which runs first.
                commands[i] = InsertString
                    .Replace("@FinID", initialValues[i,0])
                    .Replace("@Name", initialValues[i,1])
                    .Replace("@Make", initialValues[i,2])
                    .Replace("@Model", initialValues[i,3])
                    .Replace("@Year", initialValues[i,4])
                    .Replace("@Area", initialValues[i,5])
                    .Replace("@Length", initialValues[i,6])
                    .Replace("@FinBoxTypeID", initialValues[i,7])
                    .Replace("@Status", initialValues[i,8])
                    .Replace("@Comment", initialValues[i,9])
                    .Replace("@ImageID", initialValues[i,10])
                    .Replace("@AUnit", initialValues[i,11])
                    .Replace("@LUnit", initialValues[i,12]);
            }
            return commands;
        }

        /// <summary>
        /// Each getter returns the literal column name from CreateString, so renaming a column
        /// means changing its getter too.
        /// </summary>
        public static String getFinID(){
            return "FinID";
        }
        public static String getName(){
            return "Name";
        }
        public static String getMake(){
            return "Make";
        }
        public static String getModel(){
            return "Model";
        }
        public static String getYear(){
            return "Year";
        }
        public static String getArea(){
            return "Area";
        }
        public static String getLength(){
            return "Length";
        }
        public static String getFinBoxTypeID(){
            return "FinBoxTypeID";
        }
        public static String getStatus(){
            return "Status";
        }
        public static String getComment(){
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
