/*
 * Defines the SQLite lookup table of image categories, fifteen fixed ID/name rows that tblImage
 * references by ImageCategoryID. The constructor sets the create, select, insert and update
 * statements, InitAdapter binds only the select command's parameters, and SetInitialValues expands
 * the seed rows into literal INSERT statements.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /// <summary>
    /// Like the other table classes, it relies on the fields and size limits inherited from DBA and
    /// keeps only its seed array.
    /// </summary>
    public class DBAImageCategory : DBA
    {
        #region attributes

        /// <summary>
        /// Fifteen seed rows with IDs 1 to 15, written as quoted literals in ColumnHeaders order.
        /// Row 1 ('---') is the one the tblImage seed row references, so it must be present before
        /// that image row is inserted under enforced foreign keys.
        /// </summary>
        protected string[,] initialValues = new string[,] {
            {
                "'1'",          // ImageCategoryID
                "'---'"         // Name
            },
            {
                "'2'",          // ImageCategoryID
                "'Rider Image'"        // Name
            },
            {
                "'3'",          // ImageCategoryID
                "'Location Image'"        // Name
            },
            {
                "'4'",          // ImageCategoryID
                "'Session Image'"        // Name
            },
            {
                "'5'",          // ImageCategoryID
                "'Windsurf Board Image'"        // Name
            },
            {
                "'6'",          // ImageCategoryID
                "'Windsurf Sail Image'"        // Name
            },
            {
                "'7'",          // ImageCategoryID
                "'SUP Board Image'"        // Name
            },
            {
                "'8'",          // ImageCategoryID
                "'SUP Sail Image'"        // Name
            },
            {
                "'9'",          // ImageCategoryID
                "'Surf Board Image'"        // Name
            },
            {
                "'10'",          // ImageCategoryID
                "'Fin Image'"        // Name
            },
            {
                "'11'",          // ImageCategoryID
                "'Kite Board Image'"        // Name
            },
            {
                "'12'",          // ImageCategoryID
                "'Kite Image'"        // Name
            },
            {
                "'13'",          // ImageCategoryID
                "'Wingsurf Board Image'"        // Name
            },
            {
                "'14'",          // ImageCategoryID
                "'Wing Image'"        // Name
            },
            {
                "'15'",          // ImageCategoryID
                "'Foil Image'"        // Name
            }
        };

        #endregion

        #region constructor

        public DBAImageCategory(string ConnectionString)
        {
            this.ColumnHeaders = new string[] {
                "ImageCategoryID",
                "Name"};

            // Has no foreign keys, so this table's seed rows can go in before tblImage's.
            this.CreateString =
                "CREATE TABLE tblImageCategory " +
                "(ImageCategoryID INT NOT NULL PRIMARY KEY, " +
                "Name VARCHAR(" + MAX_STRING + ") NOT NULL);";

            this.SelectString =
                    "SELECT ImageCategoryID, Name FROM tblImageCategory;";

            this.InsertString =
                    "INSERT INTO tblImageCategory (ImageCategoryID, Name) " +
                    "VALUES (@ImageCategoryID, @Name);";

            // The key is set and matched through the same @ImageCategoryID, so it is written back
            // with the value it matched on.
            this.UpdateString =
                    "UPDATE tblImageCategory " +
                    "SET ImageCategoryID = @ImageCategoryID, Name = @Name " +
                    "WHERE ImageCategoryID = @ImageCategoryID";


            // The remaining fields are set as in the other table classes; no DeleteString is
            // assigned here.
            this.ConnectionString = ConnectionString;
            this.PrimaryKey = "ImageCategoryID";
            this.TableName = "tblImageCategory";
        }

        #endregion

        #region methods

        /// <summary>
        /// Adds only the two select-command parameters, so it needs SelectCommand set. The
        /// adapter's other commands get no bindings from this method.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null) { throw new SystemException(); }

            Adapter.SelectCommand.Parameters.Add("@ImageCategoryID", DbType.Int32, 4, "ImageCategoryID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
        }

        public override string[] SetInitialValues()
        {
            string[] output = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Gives one statement per row, fifteen in all; e.g. row index 1 yields VALUES
                // ('2', 'Rider Image'). Names are pasted into the SQL unchanged, so a name
                // containing a single quote would need it doubled.
                output[i] = InsertString.Replace("@ImageCategoryID", initialValues[i, 0])
                                .Replace("@Name", initialValues[i, 1]);
            }
            return output;
        }

        #endregion

        #region statoc methods                                   // simply returning the columns or attributes of the corresponding table

        /**
         * Returns the property name of the Image Category ID atribuit.
         */
        public static string getImageCategoryID()
        {
            // Both getter strings must match the column names in CreateString and ColumnHeaders.
            return "ImageCategoryID";
        }

        /**
         * Returns the property name of the Name attribuit.
         */
        public static string getName()
        {
            return "Name";
        }

        #endregion

    }
}
