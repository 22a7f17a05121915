/*
 * Builds a lookup of measurement units to their display names, uses it to fill the settings combo
 * boxes, and saves the chosen values into the first row of the configuration table. The
 * constructor fills MeasureUnitDS once per instance, and every FillDefault...CB method reads its
 * entries from it by key. FindKey turns a selected display name back into the integer unit value
 * that UpdateRow stores. UpdateRow and UpdateRegKey both edit row 0 of the table named by
 * Program.dbh.dbaSTC in the shared DataSet. UpdateRow only changes that in-memory row, so
 * CommitTableChanges must follow it, while UpdateRegKey saves through UpdateDBSTC itself.
 */
using System;
using Ixlano;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;


namespace Ixlano.ST
{
    public class STCDB : STHelper
    {
        /// <summary>
        /// Maps each unit enum value to the name from MeasureUnit.GetMeasureName. The combo boxes
        /// hold these name strings rather than enum values, so FindKey can map a selection back
        /// only if the names are distinct.
        /// </summary>
        public Dictionary<MeasureUnit.UnitType, string> MeasureUnitDS = new Dictionary<MeasureUnit.UnitType, string>();

        /// <summary>
        /// Thirteen units are registered. Dictionary.Add throws on a repeated key, so each unit can
        /// appear only once.
        /// </summary>
        public STCDB()
        {
            MeasureUnitDS.Add(MeasureUnit.UnitType.cent , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.cent));
            MeasureUnitDS.Add(MeasureUnit.UnitType.foot , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.foot));
            MeasureUnitDS.Add(MeasureUnit.UnitType.inchD , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.inchD));
            MeasureUnitDS.Add(MeasureUnit.UnitType.inchF , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.inchF));
            MeasureUnitDS.Add(MeasureUnit.UnitType.kilom , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.kilom));
            MeasureUnitDS.Add(MeasureUnit.UnitType.knt , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.knt));
            MeasureUnitDS.Add(MeasureUnit.UnitType.kph , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.kph));
            MeasureUnitDS.Add(MeasureUnit.UnitType.mile , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.mile));
            MeasureUnitDS.Add(MeasureUnit.UnitType.mph , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.mph));
            MeasureUnitDS.Add(MeasureUnit.UnitType.mtr , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.mtr));
            MeasureUnitDS.Add(MeasureUnit.UnitType.centSq , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.centSq));
            MeasureUnitDS.Add(MeasureUnit.UnitType.millm,MeasureUnit.GetMeasureName(MeasureUnit.UnitType.millm));
            MeasureUnitDS.Add(MeasureUnit.UnitType.inchDSq , MeasureUnit.GetMeasureName(MeasureUnit.UnitType.inchDSq));
        }

        /// <summary>
        /// Does a linear search by display name and returns the enum's integer value. For example,
        /// passing the name stored for knt returns (int)UnitType.knt. Text with no match, such as
        /// an empty selection, returns -1, and UpdateRow rejects -1 for some of its parameters.
        /// </summary>
        public int FindKey(string Value)
        {
            foreach (KeyValuePair<MeasureUnit.UnitType,string> m in MeasureUnitDS)
            {
                if (m.Value == Value)
                {
                    return (int)m.Key;
                }
            }
            return -1;
        }

        public void FillStartupRiderCB(ref ComboBox cbx)
        {
            // Reloads the data first, so the rider table fetched next from GetDS holds current
            // rows.
            Program.dbh.ReadDB(false);
            DataTable dtb = Program.dbh.GetDS.Tables[Program.dbh.dbaR.TableName];
            // The value and display columns are set before DataSource, so the list binds to those
            // columns when the data arrives.
            cbx.ValueMember = DBARider.getRiderID();
            cbx.DisplayMember =DBARider.getName();
            // Binds to the table's shared DefaultView, so any sort or filter set on that view
            // elsewhere also shows in this list.
            cbx.DataSource = dtb.DefaultView; 
        }
        
        /// <summary>
        /// Items.Add appends, so calling a fill method twice on the same box duplicates its
        /// entries. Board length is the only size field that also offers foot.
        /// </summary>
        public void FillDefaultBoardLengthCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.cent]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchD]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchF]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.foot]);
        }

        public void FillDefaultBoardThickCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.cent]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchD]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchF]);
        }

        public void FillDefaultBoardWidthCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.cent]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchD]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchF]);
        }

        /// <summary>
        /// Area fields offer only the two squared units.
        /// </summary>
        public void FillDefaultFinAreaCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.centSq]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchDSq]);
        }

        public void FillDefaultFinLengthCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.cent]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchD]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchF]);
        }

        /// <summary>
        /// The mast, fuselage and wing span lists offer millm where the board lists offer inchF.
        /// </summary>
        public void FillDefaultMastLengthCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.cent]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchD]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.millm]);
        }

        public void FillDefaultFuselageLengthCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.cent]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchD]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.millm]);
        }

        public void FillDefaultWingAreaCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.centSq]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchDSq]);
        }

        public void FillDefaultWingSpanCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.cent]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.inchD]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.millm]);
        }

        /// <summary>
        /// The session distance, swell height and wind speed lists draw on distance, height and
        /// speed units rather than the size units above.
        /// </summary>
        public void FillDefaultSessionDistanceCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.kilom]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.mile]);
          
        }

        public void FillDefaultSessionSwellHeightCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.foot]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.mtr]);
        }

        public void FillDefaultSessionWindSpeedCB(ref ComboBox cbx)
        {
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.knt]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.kph]);
            cbx.Items.Add(MeasureUnitDS[MeasureUnit.UnitType.mph]);
        }

      
        /// <summary>
        /// Writes the configuration table to the database, which persists edits that UpdateRow made
        /// only in memory.
        /// </summary>
        public void CommitTableChanges()
        {
            Program.dbh.UpdateDBSTC();
        }

        /// <summary>
        /// Reads a key from the file and decrypts it. Only if DecodeString accepts the result does
        /// it store the undecrypted text in the registration column and ss.RNum in the tracker
        /// column-config column. ss.RNum is read after DecodeString, so it reflects the decoded
        /// key. A rejected key leaves the row unchanged.
        /// </summary>
        public void UpdateRegKey(string Filename)
        {
            STKeyGen.STSerialNum ss = new STKeyGen.STSerialNum();
            cipherTDES.TDES tdes = new cipherTDES.TDES();
            string read = ss.ReadKey(Filename);
            if (ss.DecodeString(tdes.Decrypt(read)))
            {
                //set the reg-number
                Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0][GetSTRColumn()] = read;
                //set the tracker-column-config
                Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0][GetSTTrackerColCfgColumn()] = ss.RNum;

                // Saves at once, unlike UpdateRow, which leaves saving to CommitTableChanges.
                Program.dbh.UpdateDBSTC();
            }
        }
        public void UpdateRow(int StartupRider, int DefaultBoardLengthUnit,
            int DefaultBoardThickUnit, int DefaultBoardWidthUnit, int DefaultFinAreaUnit,
            int DefaultFinLengthUnit, int DefaultMastLengthUnit, int DefaultFuselageLengthUnit,
            int DefaultWingAreaUnit, int DefaultWingSpanUnit, int DefaultSessionDistanceUnit,
            int DefaultSessionSwellHeightUnit, int DefaultSessionWindSpeedUnit)
        {
            // Row 0 is fetched before validation, so an empty configuration table throws here
            // before any check runs.
            DataRow dr = Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0];

            // Only these five units are checked, so a -1 from FindKey for any of them aborts the
            // update with the resource message and the row stays as it was. The other parameters
            // are written whatever their value.
            if (DefaultBoardLengthUnit < 0 
                || DefaultBoardWidthUnit < 0 || DefaultSessionDistanceUnit < 0
                || DefaultSessionSwellHeightUnit < 0 || DefaultSessionWindSpeedUnit < 0)
            {
                throw new Exception(Ixlano.ST.Properties.Resources.Str_Err_DefUInvalid);
            }
            try
            {
                // The columns are written one by one. If a write fails partway, the earlier
                // columns keep their new values and the exception is raised to the caller.
                dr[DBASessionTrackerCfg.getStartupRiderID()] = StartupRider;
                dr[DBASessionTrackerCfg.getDefaultBoardLengthUnit()] = DefaultBoardLengthUnit;
                dr[DBASessionTrackerCfg.getDefaultBoardThickUnit()] = DefaultBoardThickUnit;
                dr[DBASessionTrackerCfg.getDefaultBoardWidthUnit()] = DefaultBoardWidthUnit;
                dr[DBASessionTrackerCfg.getDefaultFinAreaUnit()] = DefaultFinAreaUnit;
                dr[DBASessionTrackerCfg.getDefaultFinLengthUnit()] = DefaultFinLengthUnit;
                dr[DBASessionTrackerCfg.getDefaultMastLengthUnit()] = DefaultMastLengthUnit;
                dr[DBASessionTrackerCfg.getDefaultFuselageLengthUnit()] = DefaultFuselageLengthUnit;
                dr[DBASessionTrackerCfg.getDefaultWingAreaUnit()] = DefaultWingAreaUnit;
                dr[DBASessionTrackerCfg.getDefaultWingSpanUnit()] = DefaultWingSpanUnit;
                dr[DBASessionTrackerCfg.getDefaultSessionDistanceUnit()] = DefaultSessionDistanceUnit;
                dr[DBASessionTrackerCfg.getDefaultSessionSwellHeightUnit()] = DefaultSessionSwellHeightUnit;
                dr[DBASessionTrackerCfg.getDefaultSessionWindSpeedUnit()] = DefaultSessionWindSpeedUnit;
            }
            catch (Exception e)
            {
                throw e;
            }
          
            
        }
    }

    /// <summary>
    /// Fills a combo box with fin-foil names from the shared DataSet, sorted by name.
    /// </summary>
    public class FinFoilSelector : STHelper
    {
        public void FillFinFoilNameCB(ref ComboBox cbx)
        {

            DataTable dtb=Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName];
            // A separate DataView gives this combo box its own sort and position, independent of
            // other controls bound to the table.
            DataView dv = new DataView(dtb);
            // This also sorts the table's shared DefaultView, which changes the order for any
            // other control bound to that view.
            dtb.DefaultView.Sort = DBAFinFoil.getName();
            dv.Sort = DBAFinFoil.getName();
            cbx.DisplayMember = DBAFinFoil.getName();
            cbx.ValueMember = DBAFinFoil.getFinFoilID();
            // DataSource is set last, after the members and sort are in place, so the list binds
            // once to the sorted name column.
            cbx.DataSource = dv;
        }
      
    }
}
