/*
 * Defines two table-access classes for tblKiteSail, derived from DBA, whose constructors fill the
 * inherited CREATE, SELECT, INSERT, UPDATE and DELETE strings together with the connection string,
 * primary key and table name. The table has thirteen columns, two of them foreign keys to
 * tblKiteSailType and tblImage. SetInitialValues expands the single seed row of pre-quoted
 * literals into one literal INSERT. InitAdapter adds typed parameters, named after the SQL
 * placeholders and mapped to same-named source columns, to the select, insert, delete and update
 * commands of an SQLite data adapter. Both classes contain identical text.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Ixlano.ST {
    /// <summary>
    /// Access class for tblKiteSail. initialValues holds one row of 13 cells in column order: ID,
    /// Name, Make, Model, Year, Area, Clew, Luff, Battens, Status, Comment, KiteSailTypeID and
    /// ImageID. The row sets ID 1, '---' for Name, Make and Model, '0' for Year through Status, an
    /// empty Comment, and 1 for both foreign keys. Every cell is already a quoted SQL literal,
    /// ready to be pasted into the INSERT text.
    /// </summary>
    public class DBAKiteSail100 : DBA {

// attributes

        //                            1                              2                              3                              4           5                6             7                  8                 9               10            11             12
        protected string[ , ] initialValues = { { "'1'", "'---'", "'---'", "'---'", "'0'", "'0'", "'0'", "'0'", "'0'", "'0'", "''", "'1'", "'1'" } };

// constructors

        public DBAKiteSail100 ( string ConnectionString ) {

            // Area, Clew and Luff are text columns, while Year, Battens and Status are integers.
            // Every column is NOT NULL, so an insert must supply all 13 values; the empty string
            // '' satisfies NOT NULL for Comment. Where SQLite enforces foreign keys,
            // tblKiteSailType and tblImage must exist and contain ID 1 before the seed row goes
            // in.
            CreateString = 
                "CREATE TABLE tblKiteSail (" +
                    "KiteSailID INT NOT NULL PRIMARY KEY, " +
                    "Name VARCHAR(255) NOT NULL, " +
                    "Make VARCHAR(255) NOT NULL, " +
                    "Model VARCHAR(255) NOT NULL, " +
                    "Year INT NOT NULL, " +
                    "Area VARCHAR(255) NOT NULL, " +
                    "Clew VARCHAR(255) NOT NULL, " +
                    "Luff VARCHAR(255) NOT NULL, " +
                    "Battens INT NOT NULL, " +
                    "Status INT NOT NULL, " +
                    "Comment VARCHAR(255) NOT NULL, " +
                    "KiteSailTypeID INT NOT NULL, " +
                    "ImageID INT NOT NULL, " +
                    "FOREIGN KEY (KiteSailTypeID) REFERENCES tblKiteSailType(KiteSailTypeID), " +
                    "FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID)" +
                ");";
            
            // The column order here matches both initialValues and the INSERT list, so index i of
            // a seed row refers to the same column everywhere.
            SelectString = 
                "SELECT " +
                    "KiteSailID, " +
                    "Name, " +
                    "Make, " +
                    "Model, " +
                    "Year, " +
                    "Area, " +
                    "Clew, " +
                    "Luff, " +
                    "Battens, " +
                    "Status, " +
                    "Comment, " +
                    "KiteSailTypeID, " +
                    "ImageID " +
                "FROM tblKiteSail;";
            
            // Each placeholder is @ followed by the column name. SetInitialValues replaces them as
            // plain text in a fixed order, so no placeholder may begin with the full text of one
            // replaced earlier. @KiteSailID is harmless before @KiteSailTypeID because the two
            // differ right after @KiteSail.
            InsertString = 
                "INSERT INTO tblKiteSail (" +
                    "KiteSailID, " +
                    "Name, " +
                    "Make, " +
                    "Model, " +
                    "Year, " +
                    "Area, " +
                    "Clew, " +
                    "Luff, " +
                    "Battens, " +
                    "Status, " +
                    "Comment, " +
                    "KiteSailTypeID, " +
                    "ImageID" +
                ") VALUES (" +
                    "@KiteSailID, " +
                    "@Name, " +
                    "@Make, " +
                    "@Model, " +
                    "@Year, " +
                    "@Area, " +
                    "@Clew, " +
                    "@Luff, " +
                    "@Battens, " +
                    "@Status, " +
                    "@Comment, " +
                    "@KiteSailTypeID, " +
                    "@ImageID" +
                ");";
            
            // @KiteSailID appears in both SET and WHERE. As one named parameter, it carries the
            // same value to both, so the SET of the key writes the key back onto the row it
            // selects.
            UpdateString =
                "UPDATE tblKiteSail SET " +
                    "KiteSailID = @KiteSailID, " +
                    "Name = @Name, " +
                    "Make = @Make, " +
                    "Model = @Model, " +
                    "Year = @Year, " +
                    "Area = @Area, " +
                    "Clew = @Clew, " +
                    "Luff = @Luff, " +
                    "Battens = @Battens, " +
                    "Status = @Status, " +
                    "Comment = @Comment, " +
                    "KiteSailTypeID = @KiteSailTypeID, " +
                    "ImageID = @ImageID " +
                "WHERE KiteSailID = @KiteSailID;";
            
            // Removes one row, chosen only by its primary key; InitAdapter gives the adapter's
            // DeleteCommand its single @KiteSailID parameter.
            DeleteString = "DELETE FROM tblKiteSail WHERE KiteSailID = @KiteSailID;";

            // The constructor only stores the caller's string in the inherited field; nothing here
            // opens a connection or checks the text.
            this.ConnectionString = ConnectionString;
            // The primary key is given as the column name text, matching the PRIMARY KEY in
            // CreateString and the WHERE clauses of the update and delete statements.
            PrimaryKey = "KiteSailID";

            // TableName repeats the name spelled out inside all five SQL strings; renaming the
            // table means editing each of them.
            TableName = "tblKiteSail"; }

// methods

        public void InitAdapter ( System.Data.SQLite.SQLiteDataAdapter Adapter ) {
            // A null adapter raises a bare SystemException. The adapter's SelectCommand,
            // InsertCommand, DeleteCommand and UpdateCommand must all exist before this call,
            // since each is dereferenced without a check. This method sets only their parameters,
            // never their command text.
            if ( Adapter == null ) { throw new System.SystemException(); }

            // SelectCommand
            Adapter.SelectCommand.Parameters.Add( "@KiteSailID", System.Data.DbType.Int32, 4, "KiteSailID" );
            Adapter.SelectCommand.Parameters.Add( "@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name" );
            Adapter.SelectCommand.Parameters.Add( "@Make", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Make" );
            Adapter.SelectCommand.Parameters.Add( "@Model", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Model" );
            // Int32 parameters get size 4, the byte width of a 32-bit integer. Text parameters use
            // the DBA constant MAX_CHAR_STRING as their size hint.
            Adapter.SelectCommand.Parameters.Add( "@Year", System.Data.DbType.Int32, 4, "Year" );
            Adapter.SelectCommand.Parameters.Add( "@Area", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Area" );
            Adapter.SelectCommand.Parameters.Add( "@Clew", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Clew" );
            Adapter.SelectCommand.Parameters.Add( "@Luff", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Luff" );
            Adapter.SelectCommand.Parameters.Add( "@Battens", System.Data.DbType.Int32, 4, "Battens" );
            Adapter.SelectCommand.Parameters.Add( "@Status", System.Data.DbType.Int32, 4, "Status" );
            Adapter.SelectCommand.Parameters.Add( "@Comment", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Comment" );
            Adapter.SelectCommand.Parameters.Add( "@KiteSailTypeID", System.Data.DbType.Int32, 4, "KiteSailTypeID" );
            Adapter.SelectCommand.Parameters.Add( "@ImageID", System.Data.DbType.Int32, 4, "ImageID" );

            // InsertCommand
            Adapter.InsertCommand.Parameters.Add( "@KiteSailID", System.Data.DbType.Int32, 4, "KiteSailID" );
            // The 13 insert parameters follow the same order as the INSERT column list. Each one
            // reads its value from the DataRow column of the same name.
            Adapter.InsertCommand.Parameters.Add( "@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name" );
            Adapter.InsertCommand.Parameters.Add( "@Make", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Make" );
            Adapter.InsertCommand.Parameters.Add( "@Model", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Model" );
            Adapter.InsertCommand.Parameters.Add( "@Year", System.Data.DbType.Int32, 4, "Year" );
            Adapter.InsertCommand.Parameters.Add( "@Area", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Area" );
            Adapter.InsertCommand.Parameters.Add( "@Clew", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Clew" );
            Adapter.InsertCommand.Parameters.Add( "@Luff", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Luff" );
            Adapter.InsertCommand.Parameters.Add( "@Battens", System.Data.DbType.Int32, 4, "Battens" );
            Adapter.InsertCommand.Parameters.Add( "@Status", System.Data.DbType.Int32, 4, "Status" );
            Adapter.InsertCommand.Parameters.Add( "@Comment", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Comment" );
            Adapter.InsertCommand.Parameters.Add( "@KiteSailTypeID", System.Data.DbType.Int32, 4, "KiteSailTypeID" );
            Adapter.InsertCommand.Parameters.Add( "@ImageID", System.Data.DbType.Int32, 4, "ImageID" );

            // DeleteCommand
            Adapter.DeleteCommand.Parameters.Add( "@KiteSailID", System.Data.DbType.Int32, 4, "KiteSailID" );

            // UpdateCommand
            Adapter.UpdateCommand.Parameters.Add( "@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name" );
            // The update parameters cover all 13 columns, with the data columns first and the key
            // last.
            Adapter.UpdateCommand.Parameters.Add( "@Make", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Make" );
            Adapter.UpdateCommand.Parameters.Add( "@Model", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Model" );
            Adapter.UpdateCommand.Parameters.Add( "@Year", System.Data.DbType.Int32, 4, "Year" );
            Adapter.UpdateCommand.Parameters.Add( "@Area", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Area" );
            Adapter.UpdateCommand.Parameters.Add( "@Clew", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Clew" );
            Adapter.UpdateCommand.Parameters.Add( "@Luff", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Luff" );
            Adapter.UpdateCommand.Parameters.Add( "@Battens", System.Data.DbType.Int32, 4, "Battens" );
            Adapter.UpdateCommand.Parameters.Add( "@Status", System.Data.DbType.Int32, 4, "Status" );
            Adapter.UpdateCommand.Parameters.Add( "@Comment", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Comment" );
            Adapter.UpdateCommand.Parameters.Add( "@KiteSailTypeID", System.Data.DbType.Int32, 4, "KiteSailTypeID" );
            Adapter.UpdateCommand.Parameters.Add( "@ImageID", System.Data.DbType.Int32, 4, "ImageID" );
            // Only one @KiteSailID parameter is added for the update, even though the statement
            // uses that name twice, once to set the column and once to find the row.
            Adapter.UpdateCommand.Parameters.Add( "@KiteSailID", System.Data.DbType.Int32, 4, "KiteSailID" ); }

        /// <summary>
        /// Returns one literal INSERT for each row of initialValues. There is only one row, so the
        /// array has length 1.
        /// </summary>
        public override string[] SetInitialValues() {
            string[] Commands = new string[initialValues.GetLength( 0 )];
            // Traced for row 0, the result ends in VALUES ('1', '---', '---', '---', '0', '0',
            // '0', '0', '0', '0', '', '1', '1'); the empty Comment cell becomes two adjacent
            // quotes, an empty SQL string, and SQLite's INT affinity stores '0' and '1' as
            // integers.
            for ( int i = 0; i < initialValues.GetLength( 0 ); ++i ) { Commands[i] = InsertString.Replace( "@KiteSailID", initialValues[i, 0] ).
                                                                                                   Replace( "@Name", initialValues[i, 1] ).
                                                                                                   Replace( "@Make", initialValues[i, 2] ).
                                                                                                   Replace( "@Model", initialValues[i, 3] ).
                                                                                                   Replace( "@Year", initialValues[i, 4] ).
                                                                                                   Replace( "@Area", initialValues[i, 5] ).
                                                                                                   Replace( "@Clew", initialValues[i, 6] ).
                                                                                                   Replace( "@Luff", initialValues[i, 7] ).
                                                                                                   Replace( "@Battens", initialValues[i, 8] ).
                                                                                                   Replace( "@Status", initialValues[i, 9] ).
                                                                                                   Replace( "@Comment", initialValues[i, 10] ).
                                                                                                   Replace( "@KiteSailTypeID", initialValues[i, 11] ).
                                                                                                   Replace( "@ImageID", initialValues[i, 12] ); }
            // A new array is built on every call, so a caller may change it without affecting
            // initialValues.
            return Commands; }

// static

        public static string getKiteSailID() { return "KiteSailID"; }
        /// <summary>
        /// Each getter returns its column name as plain text. The literal SQL in this class does
        /// not call them, so they must be kept in step with it by hand.
        /// </summary>
        public static string getKiteSailTypeID() { return "KiteSailTypeID"; }
        public static string getName() { return "Name"; }
        public static string getMake() { return "Make"; }
        public static string getModel() { return "Model"; }
        public static string getYear() { return "Year"; }
        public static string getArea() { return "Area"; }
        public static string getClew() { return "Clew"; }
        public static string getLuff() { return "Luff"; }
        public static string getBattens() { return "Battens"; }
        public static string getStatus() { return "Status"; }
        /// <summary>
        /// As with the other getters, the returned text must equal the column name in CreateString
        /// for any caller that looks the column up by name.
        /// </summary>
        public static string getComment() { return "Comment"; }
    }

    /// <summary>
    /// Holds the same columns, seed row, SQL strings and adapter setup as DBAKiteSail100 as a
    /// separate copy, so a column change has to be made in both classes.
    /// </summary>
    public class DBAKiteSail210 : DBA {

// attributes

        //                            1                              2                              3                              4           5                6             7                  8                 9               10            11             12
        protected string[ , ] initialValues = { { "'1'", "'---'", "'---'", "'---'", "'0'", "'0'", "'0'", "'0'", "'0'", "'0'", "''", "'1'", "'1'" } };

// constructors

        public DBAKiteSail210 ( string ConnectionString ) {

            // Every column is NOT NULL, and the two foreign keys point at tblKiteSailType and
            // tblImage. The create statement therefore depends on those table names and their ID
            // columns.
            CreateString = 
                "CREATE TABLE tblKiteSail (" +
                    "KiteSailID INT NOT NULL PRIMARY KEY, " +
                    "Name VARCHAR(255) NOT NULL, " +
                    "Make VARCHAR(255) NOT NULL, " +
                    "Model VARCHAR(255) NOT NULL, " +
                    "Year INT NOT NULL, " +
                    "Area VARCHAR(255) NOT NULL, " +
                    "Clew VARCHAR(255) NOT NULL, " +
                    "Luff VARCHAR(255) NOT NULL, " +
                    "Battens INT NOT NULL, " +
                    "Status INT NOT NULL, " +
                    "Comment VARCHAR(255) NOT NULL, " +
                    "KiteSailTypeID INT NOT NULL, " +
                    "ImageID INT NOT NULL, " +
                    "FOREIGN KEY (KiteSailTypeID) REFERENCES tblKiteSailType(KiteSailTypeID), " +
                    "FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID)" +
                ");";
            
            // Reads all rows unfiltered, in the same 13-column order as initialValues and the
            // INSERT list.
            SelectString = 
                "SELECT " +
                    "KiteSailID, " +
                    "Name, " +
                    "Make, " +
                    "Model, " +
                    "Year, " +
                    "Area, " +
                    "Clew, " +
                    "Luff, " +
                    "Battens, " +
                    "Status, " +
                    "Comment, " +
                    "KiteSailTypeID, " +
                    "ImageID " +
                "FROM tblKiteSail;";
            
            // SetInitialValues fills these placeholders by text replacement. The adapter's
            // InsertCommand binds the same names as parameters once InitAdapter has run.
            InsertString = 
                "INSERT INTO tblKiteSail (" +
                    "KiteSailID, " +
                    "Name, " +
                    "Make, " +
                    "Model, " +
                    "Year, " +
                    "Area, " +
                    "Clew, " +
                    "Luff, " +
                    "Battens, " +
                    "Status, " +
                    "Comment, " +
                    "KiteSailTypeID, " +
                    "ImageID" +
                ") VALUES (" +
                    "@KiteSailID, " +
                    "@Name, " +
                    "@Make, " +
                    "@Model, " +
                    "@Year, " +
                    "@Area, " +
                    "@Clew, " +
                    "@Luff, " +
                    "@Battens, " +
                    "@Status, " +
                    "@Comment, " +
                    "@KiteSailTypeID, " +
                    "@ImageID" +
                ");";
            
            // SQLite binds the named parameter @KiteSailID in both positions, so the row is found
            // and rewritten with the same key value.
            UpdateString =
                "UPDATE tblKiteSail SET " +
                    "KiteSailID = @KiteSailID, " +
                    "Name = @Name, " +
                    "Make = @Make, " +
                    "Model = @Model, " +
                    "Year = @Year, " +
                    "Area = @Area, " +
                    "Clew = @Clew, " +
                    "Luff = @Luff, " +
                    "Battens = @Battens, " +
                    "Status = @Status, " +
                    "Comment = @Comment, " +
                    "KiteSailTypeID = @KiteSailTypeID, " +
                    "ImageID = @ImageID " +
                "WHERE KiteSailID = @KiteSailID;";
            
            // Deletes by primary key only; a key that matches no row leaves the table unchanged.
            DeleteString = "DELETE FROM tblKiteSail WHERE KiteSailID = @KiteSailID;";

            this.ConnectionString = ConnectionString;
            PrimaryKey = "KiteSailID";

            TableName = "tblKiteSail"; }

// methods

        public void InitAdapter ( System.Data.SQLite.SQLiteDataAdapter Adapter ) {
            // Guards against a null adapter with SystemException. The four commands used below
            // must already exist on the adapter.
            if ( Adapter == null ) { throw new System.SystemException(); }

            // SelectCommand
            Adapter.SelectCommand.Parameters.Add( "@KiteSailID", System.Data.DbType.Int32, 4, "KiteSailID" );
            // Text parameters pass MAX_CHAR_STRING as their size hint, while the column is
            // declared VARCHAR(255).
            Adapter.SelectCommand.Parameters.Add( "@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name" );
            Adapter.SelectCommand.Parameters.Add( "@Make", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Make" );
            Adapter.SelectCommand.Parameters.Add( "@Model", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Model" );
            Adapter.SelectCommand.Parameters.Add( "@Year", System.Data.DbType.Int32, 4, "Year" );
            Adapter.SelectCommand.Parameters.Add( "@Area", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Area" );
            Adapter.SelectCommand.Parameters.Add( "@Clew", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Clew" );
            Adapter.SelectCommand.Parameters.Add( "@Luff", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Luff" );
            Adapter.SelectCommand.Parameters.Add( "@Battens", System.Data.DbType.Int32, 4, "Battens" );
            Adapter.SelectCommand.Parameters.Add( "@Status", System.Data.DbType.Int32, 4, "Status" );
            Adapter.SelectCommand.Parameters.Add( "@Comment", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Comment" );
            Adapter.SelectCommand.Parameters.Add( "@KiteSailTypeID", System.Data.DbType.Int32, 4, "KiteSailTypeID" );
            Adapter.SelectCommand.Parameters.Add( "@ImageID", System.Data.DbType.Int32, 4, "ImageID" );

            // InsertCommand
            Adapter.InsertCommand.Parameters.Add( "@KiteSailID", System.Data.DbType.Int32, 4, "KiteSailID" );
            // The insert parameters are added in the same order as the INSERT columns and are
            // named after them.
            Adapter.InsertCommand.Parameters.Add( "@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name" );
            Adapter.InsertCommand.Parameters.Add( "@Make", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Make" );
            Adapter.InsertCommand.Parameters.Add( "@Model", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Model" );
            Adapter.InsertCommand.Parameters.Add( "@Year", System.Data.DbType.Int32, 4, "Year" );
            Adapter.InsertCommand.Parameters.Add( "@Area", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Area" );
            Adapter.InsertCommand.Parameters.Add( "@Clew", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Clew" );
            Adapter.InsertCommand.Parameters.Add( "@Luff", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Luff" );
            Adapter.InsertCommand.Parameters.Add( "@Battens", System.Data.DbType.Int32, 4, "Battens" );
            Adapter.InsertCommand.Parameters.Add( "@Status", System.Data.DbType.Int32, 4, "Status" );
            Adapter.InsertCommand.Parameters.Add( "@Comment", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Comment" );
            Adapter.InsertCommand.Parameters.Add( "@KiteSailTypeID", System.Data.DbType.Int32, 4, "KiteSailTypeID" );
            Adapter.InsertCommand.Parameters.Add( "@ImageID", System.Data.DbType.Int32, 4, "ImageID" );

            // DeleteCommand
            Adapter.DeleteCommand.Parameters.Add( "@KiteSailID", System.Data.DbType.Int32, 4, "KiteSailID" );

            // UpdateCommand
            Adapter.UpdateCommand.Parameters.Add( "@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name" );
            // The update parameter list repeats the insert list, except that the key is added
            // last.
            Adapter.UpdateCommand.Parameters.Add( "@Make", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Make" );
            Adapter.UpdateCommand.Parameters.Add( "@Model", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Model" );
            Adapter.UpdateCommand.Parameters.Add( "@Year", System.Data.DbType.Int32, 4, "Year" );
            Adapter.UpdateCommand.Parameters.Add( "@Area", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Area" );
            Adapter.UpdateCommand.Parameters.Add( "@Clew", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Clew" );
            Adapter.UpdateCommand.Parameters.Add( "@Luff", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Luff" );
            Adapter.UpdateCommand.Parameters.Add( "@Battens", System.Data.DbType.Int32, 4, "Battens" );
            Adapter.UpdateCommand.Parameters.Add( "@Status", System.Data.DbType.Int32, 4, "Status" );
            Adapter.UpdateCommand.Parameters.Add( "@Comment", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Comment" );
            Adapter.UpdateCommand.Parameters.Add( "@KiteSailTypeID", System.Data.DbType.Int32, 4, "KiteSailTypeID" );
            Adapter.UpdateCommand.Parameters.Add( "@ImageID", System.Data.DbType.Int32, 4, "ImageID" );
            // This single @KiteSailID parameter serves both the SET and the WHERE occurrence in
            // UpdateString.
            Adapter.UpdateCommand.Parameters.Add( "@KiteSailID", System.Data.DbType.Int32, 4, "KiteSailID" ); }

        /// <summary>
        /// Turns the one seed row into one INSERT statement without executing it, returned in a
        /// one-element array.
        /// </summary>
        public override string[] SetInitialValues() {
            string[] Commands = new string[initialValues.GetLength( 0 )];
            // Replaces the 13 placeholders in column order, each with its pre-quoted cell. For
            // example, @Comment becomes '' and @ImageID becomes '1'.
            for ( int i = 0; i < initialValues.GetLength( 0 ); ++i ) { Commands[i] = InsertString.Replace( "@KiteSailID", initialValues[i, 0] ).
                                                                                                   Replace( "@Name", initialValues[i, 1] ).
                                                                                                   Replace( "@Make", initialValues[i, 2] ).
                                                                                                   Replace( "@Model", initialValues[i, 3] ).
                                                                                                   Replace( "@Year", initialValues[i, 4] ).
                                                                                                   Replace( "@Area", initialValues[i, 5] ).
                                                                                                   Replace( "@Clew", initialValues[i, 6] ).
                                                                                                   Replace( "@Luff", initialValues[i, 7] ).
                                                                                                   Replace( "@Battens", initialValues[i, 8] ).
                                                                                                   Replace( "@Status", initialValues[i, 9] ).
                                                                                                   Replace( "@Comment", initialValues[i, 10] ).
                                                                                                   Replace( "@KiteSailTypeID", initialValues[i, 11] ).
                                                                                                   Replace( "@ImageID", initialValues[i, 12] ); }
            // The result holds as many statements as initialValues has rows.
            return Commands; }

// static

        public static string getKiteSailID() { return "KiteSailID"; }
        /// <summary>
        /// Returns the foreign-key column name, which must match the KiteSailTypeID spelled in the
        /// literal SQL above.
        /// </summary>
        public static string getKiteSailTypeID() { return "KiteSailTypeID"; }
        public static string getName() { return "Name"; }
        public static string getMake() { return "Make"; }
        public static string getModel() { return "Model"; }
        public static string getYear() { return "Year"; }
        public static string getArea() { return "Area"; }
        public static string getClew() { return "Clew"; }
        public static string getLuff() { return "Luff"; }
        public static string getBattens() { return "Battens"; }
        public static string getStatus() { return "Status"; }
        /// <summary>
        /// Returns the column name for the one free-text field, which the seed row fills with an
        /// empty string.
        /// </summary>
        public static string getComment() { return "Comment"; }
    }
}
