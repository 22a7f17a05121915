/*
 * Defines five table-access classes for tblImageCategory, each derived from DBA, whose
 * constructors fill the inherited SQL text fields, connection string, primary key and table name.
 * Each class keeps its category rows in a two-column table of pre-quoted SQL literals.
 * SetInitialValues turns each row into a literal INSERT by replacing the @-placeholders of
 * InsertString, and InitAdapter attaches typed parameters, mapped to same-named source columns, to
 * an adapter's SelectCommand. The classes suffixed 100, 200 and 210 carry identical literal SQL
 * and twelve rows, while 330 and 340 build their SQL from the static column-name getters, set
 * ColumnHeaders and hold fourteen and fifteen rows.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Ixlano.ST {
    /// <summary>
    /// Access class for tblImageCategory with 12 fixed categories. Each cell of initialValues is
    /// already a quoted SQL literal, such as '2' or 'Rider Image', so it can be pasted straight
    /// into the INSERT text; a Name containing an apostrophe would need it doubled to stay a valid
    /// literal. All SQL here is spelled out as literal text rather than built from the static
    /// getters.
    /// </summary>
    public class DBAImageCategory100 : DBA {

// attributes

        //                            1
        protected string[ , ] initialValues = { { "'1'", "'---'" },
                                                { "'2'", "'Rider Image'" },
                                                { "'3'", "'Location Image'" },
                                                { "'4'", "'Session Image'" },
                                                { "'5'", "'Windsurf Board Image'" },
                                                { "'6'", "'Windsurf Sail Image'" },
                                                { "'7'", "'SUP Board Image'" },
                                                { "'8'", "'SUP Sail Image'" },
                                                { "'9'", "'Surf Board Image'" },
                                                { "'10'", "'Fin Image'" },
                                                { "'11'", "'Kite Board Image'" },
                                                { "'12'", "'Kite Image'" } };

// constructors

        public DBAImageCategory100 ( string ConnectionString ) {

            // Declares ID as an INT primary key and Name as text up to 255 characters, both NOT
            // NULL, so every seed row must supply a value for both columns.
            CreateString = 
                "CREATE TABLE tblImageCategory (" +
                    "ImageCategoryID INT NOT NULL PRIMARY KEY, " +
                    "Name VARCHAR(255) NOT NULL" +
                ");";
            
            // Reads every row, with no WHERE clause and no parameters, returning the columns in
            // the order ID, Name.
            SelectString = 
                "SELECT " +
                    "ImageCategoryID, " +
                    "Name " +
                "FROM tblImageCategory;";
            
            // SetInitialValues replaces these placeholders as plain text. Neither placeholder name
            // is a prefix of the other, so replacing one cannot damage the other.
            InsertString = 
                "INSERT INTO tblImageCategory (" +
                    "ImageCategoryID, " +
                    "Name" +
                ") VALUES (" +
                    "@ImageCategoryID, " +
                    "@Name" +
                ");";

            // The constructor only stores the caller's string in the inherited field; it neither
            // checks it nor opens a connection.
            this.ConnectionString = ConnectionString;
            // The key is given as the column name in text form and matches the PRIMARY KEY
            // declared in CreateString.
            PrimaryKey = "ImageCategoryID";

            // TableName repeats the name already written inside each SQL string, so renaming the
            // table means editing all of them together.
            TableName = "tblImageCategory"; }

// methods

        public void InitAdapter ( System.Data.SQLite.SQLiteDataAdapter Adapter ) {
            // A null adapter raises a bare SystemException before any parameter is added. A
            // non-null adapter must already have a SelectCommand, because it is dereferenced
            // without a check.
            if ( Adapter == null ) { throw new System.SystemException(); }

            // SelectCommand
            Adapter.SelectCommand.Parameters.Add( "@ImageCategoryID", System.Data.DbType.Int32, 4, "ImageCategoryID" );
            // The size is DBA.MAX_CHAR_STRING here, while the column is declared VARCHAR(255). The
            // 3.3 and 3.4 classes pass BYTE_CHAR_STRING (255).
            Adapter.SelectCommand.Parameters.Add( "@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name" ); }

        /// <summary>
        /// Builds one ready-to-run INSERT per row of initialValues by text substitution rather than
        /// by bound parameters, and returns them in row order without executing anything. With 12
        /// rows the result has 12 entries, and an empty table would give an empty array.
        /// </summary>
        public override string[] SetInitialValues() {
            // GetLength(0) is the row count of the rectangular array (12 here); the second
            // dimension always has the 2 cells ID and Name.
            string[] Commands = new string[initialValues.GetLength( 0 )];
            // Worked for row 2: replacing @ImageCategoryID with '2' and @Name with 'Rider Image'
            // gives INSERT INTO tblImageCategory (ImageCategoryID, Name) VALUES ('2', 'Rider
            // Image'); SQLite's INT column affinity stores the quoted '2' as integer 2.
            for ( int i = 0; i < initialValues.GetLength( 0 ); ++i ) { Commands[i] = InsertString.Replace( "@ImageCategoryID", initialValues[i, 0] ).
                                                                                                   Replace( "@Name", initialValues[i, 1] ); }
            // A new array is built on every call, so a caller can alter it without touching
            // initialValues.
            return Commands; }

// static

        public static string getImageCategoryID() { return "ImageCategoryID"; }
        /// <summary>
        /// Returns the column name as plain text. This class's own SQL does not call the getters,
        /// so they stay correct only while they match the literals above.
        /// </summary>
        public static string getName() { return "Name"; }

    }

    /// <summary>
    /// Holds the same 12 rows, the same literal SQL and the same adapter setup as
    /// DBAImageCategory100. It is a separate copy, so a change to the category list or the columns
    /// must be made in each class on its own.
    /// </summary>
    public class DBAImageCategory210 : DBA {

// attributes

        //                            1
        protected string[ , ] initialValues = { { "'1'", "'---'" },
                                                { "'2'", "'Rider Image'" },
                                                { "'3'", "'Location Image'" },
                                                { "'4'", "'Session Image'" },
                                                { "'5'", "'Windsurf Board Image'" },
                                                { "'6'", "'Windsurf Sail Image'" },
                                                { "'7'", "'SUP Board Image'" },
                                                { "'8'", "'SUP Sail Image'" },
                                                { "'9'", "'Surf Board Image'" },
                                                { "'10'", "'Fin Image'" },
                                                { "'11'", "'Kite Board Image'" },
                                                { "'12'", "'Kite Image'" } };

// constructors

        public DBAImageCategory210 ( string ConnectionString ) {

            CreateString = 
                "CREATE TABLE tblImageCategory (" +
                    "ImageCategoryID INT NOT NULL PRIMARY KEY, " +
                    "Name VARCHAR(255) NOT NULL" +
                ");";
            
            SelectString = 
                "SELECT " +
                    "ImageCategoryID, " +
                    "Name " +
                "FROM tblImageCategory;";
            
            InsertString = 
                "INSERT INTO tblImageCategory (" +
                    "ImageCategoryID, " +
                    "Name" +
                ") VALUES (" +
                    "@ImageCategoryID, " +
                    "@Name" +
                ");";

            this.ConnectionString = ConnectionString;
            PrimaryKey = "ImageCategoryID";

            TableName = "tblImageCategory"; }

// methods

        public void InitAdapter ( System.Data.SQLite.SQLiteDataAdapter Adapter ) {
            // Throws SystemException for a null adapter; the SelectCommand it then uses must
            // already exist.
            if ( Adapter == null ) { throw new System.SystemException(); }

            // SelectCommand
            Adapter.SelectCommand.Parameters.Add( "@ImageCategoryID", System.Data.DbType.Int32, 4, "ImageCategoryID" );
            // The size passed here is the DBA constant MAX_CHAR_STRING, used only as the size hint
            // of this string parameter; "Name" is the DataRow column the parameter reads from.
            Adapter.SelectCommand.Parameters.Add( "@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name" ); }

        public override string[] SetInitialValues() {
            string[] Commands = new string[initialValues.GetLength( 0 )];
            // Worked for row 10: the result is INSERT INTO tblImageCategory (ImageCategoryID,
            // Name) VALUES ('10', 'Fin Image'). The ID placeholder is replaced first, then the
            // name.
            for ( int i = 0; i < initialValues.GetLength( 0 ); ++i ) { Commands[i] = InsertString.Replace( "@ImageCategoryID", initialValues[i, 0] ).
                                                                                                   Replace( "@Name", initialValues[i, 1] ); }
            return Commands; }

// static

        public static string getImageCategoryID() { return "ImageCategoryID"; }
        public static string getName() { return "Name"; }

    }

    /// <summary>
    /// Matches DBAImageCategory100 and DBAImageCategory210 in content: the same 12 rows and the
    /// same literal SQL. It assigns no UpdateString, DeleteString or ColumnHeaders.
    /// </summary>
    public class DBAImageCategory200 : DBA {

// attributes

        //                            1
        protected string[ , ] initialValues = { { "'1'", "'---'" },
                                                { "'2'", "'Rider Image'" },
                                                { "'3'", "'Location Image'" },
                                                { "'4'", "'Session Image'" },
                                                { "'5'", "'Windsurf Board Image'" },
                                                { "'6'", "'Windsurf Sail Image'" },
                                                { "'7'", "'SUP Board Image'" },
                                                { "'8'", "'SUP Sail Image'" },
                                                { "'9'", "'Surf Board Image'" },
                                                { "'10'", "'Fin Image'" },
                                                { "'11'", "'Kite Board Image'" },
                                                { "'12'", "'Kite Image'" } };

// constructors

        public DBAImageCategory200 ( string ConnectionString ) {

            CreateString = 
                "CREATE TABLE tblImageCategory (" +
                    "ImageCategoryID INT NOT NULL PRIMARY KEY, " +
                    "Name VARCHAR(255) NOT NULL" +
                ");";
            
            SelectString = 
                "SELECT " +
                    "ImageCategoryID, " +
                    "Name " +
                "FROM tblImageCategory;";
            
            InsertString = 
                "INSERT INTO tblImageCategory (" +
                    "ImageCategoryID, " +
                    "Name" +
                ") VALUES (" +
                    "@ImageCategoryID, " +
                    "@Name" +
                ");";

            this.ConnectionString = ConnectionString;
            PrimaryKey = "ImageCategoryID";

            TableName = "tblImageCategory"; }

// methods

        public void InitAdapter ( System.Data.SQLite.SQLiteDataAdapter Adapter ) {
            // The null guard fires before the SelectCommand property is touched. A null
            // SelectCommand on a real adapter would instead end in a NullReferenceException on the
            // next statement.
            if ( Adapter == null ) { throw new System.SystemException(); }

            // SelectCommand
            Adapter.SelectCommand.Parameters.Add( "@ImageCategoryID", System.Data.DbType.Int32, 4, "ImageCategoryID" );
            Adapter.SelectCommand.Parameters.Add( "@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name" ); }

        public override string[] SetInitialValues() {
            string[] Commands = new string[initialValues.GetLength( 0 )];
            // The loop runs once per row of initialValues, so adding a row to the field is enough
            // to add one more INSERT to the result.
            for ( int i = 0; i < initialValues.GetLength( 0 ); ++i ) { Commands[i] = InsertString.Replace( "@ImageCategoryID", initialValues[i, 0] ).
                                                                                                   Replace( "@Name", initialValues[i, 1] ); }
            return Commands; }

// static

        public static string getImageCategoryID() { return "ImageCategoryID"; }
        public static string getName() { return "Name"; }

    }

    /// <summary>
    /// Access class with 15 categories, adding Wingsurf Board, Wing and Foil images as rows 13 to
    /// 15. Every column name in its SQL comes from getImageCategoryID and getName, so changing a
    /// getter's return value renames that column in the DDL, the SELECT, the INSERT column list and
    /// the @-placeholders all at once.
    /// </summary>
    public class DBAImageCategory340 : DBA {

// attributes

        //                            1
        protected string[ , ] initialValues = { { "'1'", "'---'" },
                                                { "'2'", "'Rider Image'" },
                                                { "'3'", "'Location Image'" },
                                                { "'4'", "'Session Image'" },
                                                { "'5'", "'Windsurf Board Image'" },
                                                { "'6'", "'Windsurf Sail Image'" },
                                                { "'7'", "'SUP Board Image'" },
                                                { "'8'", "'SUP Sail Image'" },
                                                { "'9'", "'Surf Board Image'" },
                                                { "'10'", "'Fin Image'" },
                                                { "'11'", "'Kite Board Image'" },
                                                { "'12'", "'Kite Image'" },
                                                { "'13'", "'Wingsurf Board Image'" },
                                                { "'14'", "'Wing Image'" },
                                                { "'15'", "'Foil Image'" } };

// constructors

        public DBAImageCategory340 ( string ConnectionString ) {

            // Lists the column names in the same order as the SELECT: ID first, then Name.
            ColumnHeaders = new string[] { getImageCategoryID(),
                                           getName() };

            // BYTE_CHAR_STRING (255) is joined into the text, which produces VARCHAR(255). That is
            // the same DDL the earlier versions write literally.
            CreateString = 
                "CREATE TABLE tblImageCategory (" +
                    getImageCategoryID() + " INT NOT NULL PRIMARY KEY, " +
                    getName() + " VARCHAR(" + BYTE_CHAR_STRING + ") NOT NULL" +
                ");";
            
            SelectString = 
                "SELECT " +
                    getImageCategoryID() + ", " +
                    getName() + " " +
                "FROM tblImageCategory;";
            
            // Each placeholder is formed as "@" plus the getter's value, which is the same
            // expression SetInitialValues searches for, so the two cannot drift apart.
            InsertString = 
                "INSERT INTO tblImageCategory (" +
                    getImageCategoryID() + ", " +
                    getName() +
                ") VALUES (" +
                    "@" + getImageCategoryID() + ", " +
                    "@" + getName() +
                ");";

            // @ImageCategoryID occurs in both the SET list and the WHERE clause; as one named
            // SQLite parameter, it supplies the same value to both places.
            UpdateString = 
                "UPDATE tblImageCategory SET " +
                    getImageCategoryID() + " = @" + getImageCategoryID() + ", " +
                    getName() + " = @" + getName() + " " +
                "WHERE " + getImageCategoryID() + " = @" + getImageCategoryID();

            this.ConnectionString = ConnectionString;
            // The primary key is taken from the getter, so it follows any rename of the ID column.
            PrimaryKey = getImageCategoryID();
            TableName = "tblImageCategory"; }

// methods

        public void InitAdapter ( System.Data.SQLite.SQLiteDataAdapter Adapter ) {
            // A null adapter throws SystemException, so no parameters are added in that case.
            if ( Adapter == null ) { throw new System.SystemException(); }

            // SelectCommand
            Adapter.SelectCommand.Parameters.Add( "@" + getImageCategoryID(), System.Data.DbType.Int32, 4, getImageCategoryID() );
            // The size hint is BYTE_CHAR_STRING, the same constant CreateString writes into
            // VARCHAR(...), so the parameter width matches the declared column width.
            Adapter.SelectCommand.Parameters.Add( "@" + getName(), System.Data.DbType.String, BYTE_CHAR_STRING, getName() ); }

        public override string[] SetInitialValues() {
            string[] Commands = new string[initialValues.GetLength( 0 )];
            // Worked for row 15: this yields INSERT INTO tblImageCategory (ImageCategoryID, Name)
            // VALUES ('15', 'Foil Image'). The search strings are rebuilt from the getters, so
            // they match the placeholders in InsertString.
            for ( int i = 0; i < initialValues.GetLength( 0 ); ++i ) { Commands[i] = InsertString.Replace( "@" + getImageCategoryID(), initialValues[i, 0] ).
                                                                                                   Replace( "@" + getName(), initialValues[i, 1] ); }
            return Commands; }

// static

        public static string getImageCategoryID() { return "ImageCategoryID"; }
        public static string getName() { return "Name"; }

    }

    /// <summary>
    /// Access class with 14 categories: the twelve shared with the classes above, plus 'Wingsurf
    /// Board Image' and 'Wind Wing Image'. Like DBAImageCategory340, it builds its SQL from the
    /// getters and sets ColumnHeaders, but it assigns no UpdateString.
    /// </summary>
    public class DBAImageCategory330 : DBA {

// attributes

        //                         1
        protected string[ , ] initialValues = { { "'1'", "'---'" },
                                                { "'2'", "'Rider Image'" },
                                                { "'3'", "'Location Image'" },
                                                { "'4'", "'Session Image'" },
                                                { "'5'", "'Windsurf Board Image'" },
                                                { "'6'", "'Windsurf Sail Image'" },
                                                { "'7'", "'SUP Board Image'" },
                                                { "'8'", "'SUP Sail Image'" },
                                                { "'9'", "'Surf Board Image'" },
                                                { "'10'", "'Fin Image'" },
                                                { "'11'", "'Kite Board Image'" },
                                                { "'12'", "'Kite Image'" },
                                                { "'13'", "'Wingsurf Board Image'" },
                                                { "'14'", "'Wind Wing Image'" } };

// constructors

        public DBAImageCategory330 ( string ConnectionString ) {

            ColumnHeaders = new string[] { getImageCategoryID(),
                                           getName() };

            // Concatenates the getter values with BYTE_CHAR_STRING to produce the same two-column
            // DDL as the literal classes.
            CreateString = 
                "CREATE TABLE tblImageCategory (" +
                    getImageCategoryID() + " INT NOT NULL PRIMARY KEY, " +
                    getName() + " VARCHAR(" + BYTE_CHAR_STRING + ") NOT NULL" +
                ");";
            
            SelectString = 
                "SELECT " +
                    getImageCategoryID() + ", " +
                    getName() + " " +
                "FROM tblImageCategory;";
            
            // After concatenation, the text reads INSERT INTO tblImageCategory (ImageCategoryID,
            // Name) VALUES (@ImageCategoryID, @Name);, which is the same statement the literal
            // classes write out.
            InsertString = 
                "INSERT INTO tblImageCategory (" +
                    getImageCategoryID() + ", " +
                    getName() +
                ") VALUES (" +
                    "@" + getImageCategoryID() + ", " +
                    "@" + getName() +
                ");";

            this.ConnectionString = ConnectionString;
            PrimaryKey = getImageCategoryID();

            TableName = "tblImageCategory"; }

// methods

        public void InitAdapter ( System.Data.SQLite.SQLiteDataAdapter Adapter ) {
            if ( Adapter == null ) { throw new System.SystemException(); }

            // SelectCommand
            Adapter.SelectCommand.Parameters.Add( "@" + getImageCategoryID(), System.Data.DbType.Int32, 4, getImageCategoryID() );
            // The Name parameter reads from the DataRow column named by getName, with
            // BYTE_CHAR_STRING as its size hint.
            Adapter.SelectCommand.Parameters.Add( "@" + getName(), System.Data.DbType.String, BYTE_CHAR_STRING, getName() ); }

        public override string[] SetInitialValues() {
            string[] Commands = new string[initialValues.GetLength( 0 )];
            // For 14 rows, the returned array holds 14 INSERT strings, the last ending in VALUES
            // ('14', 'Wind Wing Image').
            for ( int i = 0; i < initialValues.GetLength( 0 ); ++i ) { Commands[i] = InsertString.Replace( "@" + getImageCategoryID(), initialValues[i, 0] ).
                                                                                                   Replace( "@" + getName(), initialValues[i, 1] ); }
            return Commands; }

// static

        public static string getImageCategoryID() { return "ImageCategoryID"; }
        /// <summary>
        /// This getter is the single source of the Name column text for this class's SQL, its
        /// ColumnHeaders and its placeholders.
        /// </summary>
        public static string getName() { return "Name"; }

    }
}
