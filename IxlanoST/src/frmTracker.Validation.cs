/*
 * Checks the tracker form's filter fields before they are used. The duration, distance, swell
 * height and wind speed fields each come as a from/to pair of text boxes: each box must parse as a
 * number, and then the pair is passed to tdb.CheckRangeInput. The session comment is checked last,
 * and only when its check box is ticked. Checking stops at the first failure, which shows one
 * warning box and returns false. The rest of the file releases the form's designer components.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    public partial class frmTracker: FormHelper
    {
        private bool ValidateControls()
        {
            // Both out variables only receive the parse results, which are thrown away; only
            // whether parsing worked matters here.
            int ir;
            decimal decValue;

            // int.TryParse uses the current culture and rejects empty text, decimals and values
            // outside the Int32 range, so "" or "12.5" stops validation here.
            if (!int.TryParse(tbxDurationMinsFrom.Text, out ir))
            {
                MessageBox.Show(Resources.Str_Err_CheckIntInput999.Replace("@TB", Resources.Str_DurationMins),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (!int.TryParse(tbxDurationMinsTo.Text, out ir))
            {
                MessageBox.Show(Resources.Str_Err_CheckIntInput999.Replace("@TB", Resources.Str_DurationMins),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            // Range checking comes after both sides parse, so tdb.CheckRangeInput is only reached
            // with text that is a valid number.
            if (!tdb.CheckRangeInput(tbxDurationMinsFrom.Text, tbxDurationMinsTo.Text))
            {
                MessageBox.Show(Resources.Str_Err_CheckIntRangeInput.Replace("@TB", Resources.Str_DurationMins),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            // Distance takes decimals, so "12.5" passes here where the duration check would reject
            // it. The decimal separator follows the current culture.
            if (!decimal.TryParse(tbxDistanceFrom.Text, out decValue))
            {
                MessageBox.Show(Resources.Str_Err_CheckDec2Input.Replace("@TB", Resources.Str_Distance),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (!decimal.TryParse(tbxDistanceTo.Text, out decValue))
            {
                MessageBox.Show(Resources.Str_Err_CheckDec2Input.Replace("@TB", Resources.Str_Distance),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (!tdb.CheckRangeInput(tbxDistanceFrom.Text, tbxDistanceTo.Text))
            {
                MessageBox.Show(Resources.Str_Err_CheckIntRangeInput.Replace("@TB", Resources.Str_Distance),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            // Swell height is also parsed as a decimal, but it gets its own resource message,
            // which differs from the distance message.
            if (!decimal.TryParse(tbxSwellHeightFrom.Text, out decValue))
            {
                MessageBox.Show(Resources.Str_Err_CheckDec1Input.Replace("@TB", Resources.Str_SwellHeight),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (!decimal.TryParse(tbxSwellHeightTo.Text, out decValue))
            {
                MessageBox.Show(Resources.Str_Err_CheckDec1Input.Replace("@TB", Resources.Str_SwellHeight),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (!tdb.CheckRangeInput(tbxSwellHeightFrom.Text, tbxSwellHeightTo.Text))
            {
                MessageBox.Show(Resources.Str_Err_CheckIntRangeInput.Replace("@TB", Resources.Str_SwellHeight),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            // Wind speed goes back to whole numbers, just like duration.
            if (!int.TryParse(tbxWindSpeedFrom.Text, out ir))
            {
                MessageBox.Show(Resources.Str_Err_CheckIntInput999.Replace("@TB", Resources.Str_WindSpeed),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (!int.TryParse(tbxWindSpeedTo.Text, out ir))
            {
                MessageBox.Show(Resources.Str_Err_CheckIntInput999.Replace("@TB", Resources.Str_WindSpeed),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (!tdb.CheckRangeInput(tbxWindSpeedFrom.Text, tbxWindSpeedTo.Text))
            {
                MessageBox.Show(Resources.Str_Err_CheckIntRangeInput.Replace("@TB", Resources.Str_WindSpeed),
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            // Length counts every character, spaces included. With the box ticked, "ok" fails and
            // "   " passes. With the box unticked, the text is not checked at all.
            if (cbtnSessionComments.Checked && tbxSessionComments.Text.Length < 3)
            {
                MessageBox.Show(Resources.Str_Err_SessionComments,
                    Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            // Reaching this line means that no check returned early.
            return true;
        }

        /// <summary>
        /// This is the usual WinForms dispose pattern.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose; on the finalizer path,
            // disposing is false and they are left alone. The null check covers a form whose
            // designer created no component container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both paths, so the form's own window resources are released
            // either way.
            base.Dispose(disposing);
        }
    }
}
