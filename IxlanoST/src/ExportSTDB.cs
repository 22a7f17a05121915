/*
 * Exports each flagged table to its own delimited text file in one folder. DoExport first reloads
 * the database with Program.dbh.ReadDB(false), then uses one CSVHelper for every table, set to the
 * session date format. Each adapter's ColumnHeaders decide which columns are written and in what
 * order. A failed read stops the export before any file is written. A failed table only sets the
 * result flag, and the remaining tables are still written.
 */
using System;
using Ixlano.ST;

namespace Ixlano.ST
{
    public class ExportSTDB : STHelper
    {
        public ExportSTDB()
        {
        }

        public bool DoExport(string ExportPath, bool Session, bool Board, bool FinFoil, bool Image, bool Location, bool KiteSailWing, bool Rider, bool BoardType, bool FinFoilBoxType, bool KiteSailWingType)
        {
            bool Error = false;
            CSVHelper Helper;
            
            // The tables are reloaded first so that the export reflects the database as it is now
            // stored.
            try
            {
                Program.dbh.ReadDB(false);
            }
            catch (Exception ex)
            {
                Error = true;
                // The cause is wrapped under the message "read", so a caller can tell a failed
                // load, which throws, from a failed file write, which is reported through the
                // return value.
                throw new Exception("read", ex);
            }
            
            Helper = new CSVHelper();
            // This must be set before any Exporter call, because FormatDate applies it to every
            // DateTime field.
            Helper.DateFormat = DBASession.getDateFormat();
            if (Session)
            {
                try
                {
                    // The file path is ExportPath, a backslash, then the resource file name. A
                    // trailing backslash on ExportPath would be doubled. A failure here is
                    // swallowed and only flags Error, so the export goes on to the other tables.
                    Helper.Exporter(Program.dbh.dbaSesh, Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName], ExportPath + @"\" + Properties.Resources.DB_SessionExport);
                }
                catch { Error = true; }
            }
            if (Board)
            {
                try
                {
                    Helper.Exporter(Program.dbh.dbaB, Program.dbh.GetDS.Tables[Program.dbh.dbaB.TableName], ExportPath + @"\" + Properties.Resources.DB_BoardExport);
                }
                catch { Error = true; }
            }
            if (BoardType)
            {
                try
                {
                    Helper.Exporter(Program.dbh.dbaBT, Program.dbh.GetDS.Tables[Program.dbh.dbaBT.TableName], ExportPath + @"\" + Properties.Resources.DB_BoardTypeExport);
                }
                catch { Error = true; }
            }
            if (FinFoil)
            {
                try
                {
                    Helper.Exporter(Program.dbh.dbaFF, Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName], ExportPath + @"\" + Properties.Resources.DB_FinFoilExport);
                }
                catch { Error = true; }
            }
            if (FinFoilBoxType)
            {
                try
                {
                    Helper.Exporter(Program.dbh.dbaFFBT, Program.dbh.GetDS.Tables[Program.dbh.dbaFFBT.TableName], ExportPath + @"\" + Properties.Resources.DB_FinFoilBoxTypeExport);
                }
                catch { Error = true; }
            }
            if (Image)
            {
                try
                {
                    Helper.Exporter(Program.dbh.dbaI, Program.dbh.GetDS.Tables[Program.dbh.dbaI.TableName], ExportPath + @"\" + Properties.Resources.DB_ImageExport);
                }
                catch { Error = true; }
            }
            if (Location)
            {
                try
                {
                    Helper.Exporter(Program.dbh.dbaL, Program.dbh.GetDS.Tables[Program.dbh.dbaL.TableName], ExportPath + @"\" + Properties.Resources.DB_LocationExport);
                }
                catch { Error = true; }
            }
            if (KiteSailWing)
            {
                try
                {
                    Helper.Exporter(Program.dbh.dbaKSW, Program.dbh.GetDS.Tables[Program.dbh.dbaKSW.TableName], ExportPath + @"\" + Properties.Resources.DB_KiteSailWingExport);
                }
                catch { Error = true; }
            }
            if (KiteSailWingType)
            {
                try
                {
                    Helper.Exporter(Program.dbh.dbaKSWT, Program.dbh.GetDS.Tables[Program.dbh.dbaKSWT.TableName], ExportPath + @"\" + Properties.Resources.DB_KiteSailWingTypeExport);
                }
                catch { Error = true; }
            }
            if (Rider)
            {
                try
                {
                    Helper.Exporter(Program.dbh.dbaR, Program.dbh.GetDS.Tables[Program.dbh.dbaR.TableName], ExportPath + @"\" + Properties.Resources.DB_RiderExport);
                }
                catch { Error = true; }
            }
            // True means at least one selected table failed to export. False means every selected
            // table was written.
            return Error;
        }   
    }
}
