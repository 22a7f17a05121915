using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

using Ixlano.ST;

namespace Ixlano.ST
{
    public class ImageSelector : STHelper
    {
        /// <summary>
        /// Sets the sort on the table's shared DefaultView, so any other control bound to that view
        /// also shows categories ordered by name.
        /// </summary>
        public void FillImageCategoryCB(ref ComboBox cbx)
        {
            DataTable dt = Program.dbh.GetDS.Tables[Program.dbh.dbaIC.TableName];
            // Order by set to 'Name'
            dt.DefaultView.Sort = DBAImageCategory.getName();

            // Setup value/display members and data source
            cbx.DisplayMember = DBAImageCategory.getName();
            cbx.ValueMember = DBAImageCategory.getImageCategoryID();
            cbx.DataSource = dt.DefaultView; // Use a data view for sorting, etc

        }   // FillImageCategoryCB

        public int FillImageNameCB(ref ComboBox cbx, int ImageCategoryID)
        {
            DataView dv = new DataView(Program.dbh.GetDS.Tables[Program.dbh.dbaI.TableName]);
            // Order by set to 'Name'
            dv.Sort = DBAImage.getName();

            // Category ID 1 is the 'All' entry and lists every image. Any other ID keeps only the
            // images in that category.
            if (ImageCategoryID != 1)  // only 'All' doesn't need a filter
                dv.RowFilter = DBAImageCategory.getImageCategoryID() + " = '" +
                    ImageCategoryID.ToString() + "'";

            // Counted after the sort and filter, so this is the number of items the combo will
            // list. It is 0 for a category with no images.
            int countRV = dv.Count;
            // Setup value/display members and data source
            cbx.DisplayMember = DBAImage.getName();
            cbx.ValueMember = DBAImage.getImageID();
            cbx.DataSource = dv; // Use a data view for sorting, etc

            return countRV;
        }   // FillImageNameCB
               
    } // EOC
} // eons
