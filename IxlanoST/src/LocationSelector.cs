/*
 * Fills combo boxes from the location table in Program.dbh's dataset, one with distinct country
 * values and one bound by name to location IDs.
 */
using System.Data;
using System.Windows.Forms;

namespace Ixlano.ST
{

    public class LocationSelector : STHelper
    {

        public LocationSelector() : base()
        {
        }

        public void FillCountryCB(ref ComboBox cbx)
        {
            // place distinct countryname from database in one country only list
            foreach (DataRow dr in Program.dbh.GetDS.Tables[Program.dbh.dbaL.TableName].Rows)
            {
                // Items.Contains compares by Equals, so a country met in several rows is added
                // once, in the table's row order rather than sorted.
                if (!cbx.Items.Contains(dr[DBALocation.getCountry()]))
                {
                    cbx.Items.Add(dr[DBALocation.getCountry()]);
                }
            }
        }

        public void FillLocationNameCB(ref ComboBox cbx)
        {
            DataTable dataTable = Program.dbh.GetDS.Tables[Program.dbh.dbaL.TableName];
            // The box binds to the table itself, so the list follows this default view's name
            // sort.
            dataTable.DefaultView.Sort = DBALocation.getName();
            cbx.DisplayMember = DBALocation.getName();
            cbx.ValueMember = DBALocation.getLocationID();
            cbx.DataSource = dataTable;
        }
    }
}
