/*
 * Defines the SQLite lookup table of fin box types, an ID/name pair table that tblFinFoil
 * references by FinFoilBoxTypeID. The constructor sets the SQL strings, InitAdapter binds their
 * placeholders to DataRow columns, and SetInitialValues expands the thirteen seed rows into
 * literal INSERT statements.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /// <summary>
    /// Uses the DBA fields and size limits the same way as the other table classes; the seed array
    /// is its only state of its own.
    /// </summary>
    public class DBAFinFoilBoxType : DBA
    {
        #region attributes

        /// <summary>
        /// Thirteen seed rows with IDs 1 to 13, each a pair of quoted SQL literals in ColumnHeaders
        /// order. IDs must stay unique because they become primary keys. Row 1 ('---') is the one
        /// the tblFinFoil seed row references.
        /// </summary>
        protected string[,] initialValues = new string[,] {
            {
                "'1'",          // FinFoilBoxTypeID
                "'---'"         // Name
            },
            {
                "'2'",          // FinFoilBoxTypeID
                "'US'"          // Name
            },
            {
                "'3'",          // FinFoilBoxTypeID
                "'Power'"          // Name
            },
            {
                "'4'",          // FinFoilBoxTypeID
                "'Tuttle'"          // Name
            },
            {
                "'5'",          // FinFoilBoxTypeID
                "'Mini Tuttle'"          // Name
            },
            {
                "'6'",          // FinFoilBoxTypeID
                "'Deep Tuttle'"          // Name
            },
            {
                "'7'",          // FinFoilBoxTypeID
                "'Slot'"          // Name
            },
            {
                "'8'",          // FinFoilBoxTypeID
                "'FCS'"          // Name
            },
            {
                "'9'",          // FinFoilBoxTypeID
                "'Futures'"          // Name
            },
            {
                "'10'",         // FinFoilBoxTypeID
                "'Other'"          // Name
            },
            {
                "'11'",          // FinFoilBoxTypeID
                "'FCS II'"          // Name
            },
            {
                "'12'",          // FinFoilBoxTypeID
                "'Star'"          // Name
            },
            {
                "'13'",          // FinFoilBoxTypeID
                "'Track'"          // Name
            }
        };

        #endregion

        #region constructor

        public DBAFinFoilBoxType(string ConnectionString)
        {
            this.ColumnHeaders = new string[] {
                "FinFoilBoxTypeID",
                "Name" };

            // Has no foreign keys, so its rows can be inserted before the tblFinFoil rows that
            // reference them.
            this.CreateString =
                "CREATE TABLE tblFinFoilBoxType " +
                "(FinFoilBoxTypeID INT NOT NULL PRIMARY KEY, " +
                "Name VARCHAR(" + MAX_STRING + ") NOT NULL);";

            this.SelectString =
                "SELECT FinFoilBoxTypeID, Name FROM tblFinFoilBoxType;";

            this.InsertString =
                    "INSERT INTO tblFinFoilBoxType (FinFoilBoxTypeID, Name) " +
                    "VALUES (@FinFoilBoxTypeID, @Name);";

            // The key is both set and matched through one @FinFoilBoxTypeID, so an update writes
            // it back with the value it matched on.
            this.UpdateString =
                    "UPDATE tblFinFoilBoxType " +
                    "SET FinFoilBoxTypeID = @FinFoilBoxTypeID, Name = @Name " +
                    "WHERE FinFoilBoxTypeID = @FinFoilBoxTypeID;";

            this.DeleteString =
                    "DELETE FROM tblFinFoilBoxType WHERE FinFoilBoxTypeID = @FinFoilBoxTypeID;";

            this.ConnectionString = ConnectionString;
            this.PrimaryKey = "FinFoilBoxTypeID";
            this.TableName = "tblFinFoilBoxType";
        }

        #endregion

        #region methods

        /// <summary>
        /// Binds the two placeholders on the adapter's select, insert, update and delete commands,
        /// which must all be non-null. Each call appends another set of parameters.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null) { throw new SystemException(); }

            Adapter.SelectCommand.Parameters.Add("@FinFoilBoxTypeID", DbType.Int32, 4, "FinFoilBoxTypeID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");

            Adapter.InsertCommand.Parameters.Add("@FinFoilBoxTypeID", DbType.Int32, 4, "FinFoilBoxTypeID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");

            Adapter.DeleteCommand.Parameters.Add("@FinFoilBoxTypeID", DbType.Int32, 4, "FinFoilBoxTypeID");

            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            // Bound last, this one parameter fills both the SET and WHERE uses of
            // @FinFoilBoxTypeID.
            Adapter.UpdateCommand.Parameters.Add("@FinFoilBoxTypeID", DbType.Int32, 4, "FinFoilBoxTypeID");
        }

        public override string[] SetInitialValues()
        {
            string[] output = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Gives one statement per row, thirteen in all; e.g. row index 1 yields VALUES
                // ('2', 'US'). Neither placeholder begins the other, so the order of the two
                // Replace calls does not matter.
                output[i] = InsertString.Replace("@FinFoilBoxTypeID", initialValues[i, 0])
                                .Replace("@Name", initialValues[i, 1]);
            }
            return output;
        }

        #endregion

        #region static methods                                   // simply returning the columns or attributes of the corresponding table

        /**
         * Returns the property name of the FinFoil Box Type ID attribuit.
         */
        public static string getFinFoilBoxTypeID()
        {
            // The returned strings must match the column names in CreateString and ColumnHeaders.
            return "FinFoilBoxTypeID";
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
