using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Converts DataTables to delimited text and back. Export quotes a field whose text holds a
    /// quote, a comma or a line break; import is a character-by-character state machine that
    /// builds one DataRow per record.
    /// </summary>
    public class CSVHelper
    {
        /// <summary>
        /// Format string passed to DateTime.ToString for every DateTime field on export. If null,
        /// the current culture's default format is used.
        /// </summary>
        public string DateFormat { get; set; }

        #region "Writer"

        /// <summary>
        /// CSVHelper Exporter
        /// Writes a CSV file from a DataTable given a DBA
        /// </summary>
        /// <param name="DBAdapter">DBA used to write CSV file</param>
        /// <param name="DT">DataTable to write to CSV file</param>
        /// <param name="ExportFilename">The FULL filename to export to, including extension</param>
        /// <param name="Delim">Delimiter. Default = comma</param>
        /// <param name="ExportHeaderRow">Write a header row? Default = true</param>
        public void Exporter(DBA DBAdapter, DataTable DT, string ExportFilename, char Delim = ',', bool ExportHeaderRow = true)
        {
            try
            {
                using (StreamWriter SW = new StreamWriter(ExportFilename))
                {
                    StringBuilder SB = new StringBuilder();
                    bool FirstLoop = true;
                    if (ExportHeaderRow)
                    {
                        // The header row and every data row follow DBAdapter.ColumnHeaders, not
                        // DT.Columns, so each name must exist in DT or the row indexer throws.
                        foreach (string Field in DBAdapter.ColumnHeaders)
                        {
                            if (!FirstLoop) { SB.Append(Delim); }
                            SB.Append(Field);
                            FirstLoop = false;
                        }
                        SB.AppendLine();
                    }
                    foreach (DataRow IndividualDataRow in DT.Rows)
                    {
                        FirstLoop = true;
                        foreach (string Field in DBAdapter.ColumnHeaders)
                        {
                            if (!FirstLoop) { SB.Append(Delim); }
                            // A database NULL arrives as DBNull.Value, which falls through to the
                            // last branch and writes an empty field.
                            object V = IndividualDataRow[Field];
                            if (V.GetType() == typeof(DateTime))
                            {
                                SB.Append(FormatDate((DateTime)V));
                            }
                            else if (V.GetType() == typeof(string))
                            {
                                SB.Append(FormatString(V.ToString()));
                            }
                            else
                            {
                                // Numbers and other types are written with their culture-dependent
                                // ToString, quoted when that text holds a comma, e.g. "1,5".
                                SB.Append(FormatString(V.ToString()));
                            }
                            FirstLoop = false;
                        }
                        SB.AppendLine();
                    }
                    // The whole file is built in memory first, so nothing is written if a row
                    // throws partway through, although the file has already been created or
                    // truncated.
                    SW.Write(SB.ToString());
                    SW.Flush();
                    SW.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles embedded quotes, then wraps the field in quotes when it holds a quote, a comma
        /// or a line break, e.g. a"b becomes "a""b".
        /// </summary>
        private string FormatString(string field)
        {
            if (field.Contains('"'))
            {
                field = field.Replace("\"", "\"\"");
            }
            // The check looks for a literal comma, not the Delim passed to Exporter, so with
            // another delimiter a field holding that delimiter goes out unquoted.
            if (field.Contains('"') || field.Contains(",") || field.Contains("\n") || field.Contains("\r"))
            {
                field = field.Insert(0, "\""); //Prepend '"'
                field = field + "\""; //Append '"'
            }
            return field;
        }

        private string FormatDate(DateTime d)
        {
            string date = d.ToString(this.DateFormat);
            return date;
        }
        #endregion
        #region "Importer"
        /// <summary>
        /// CSVHelper Importer
        /// Reads a CSV file and returns a datatable with the given column headers
        /// </summary>
        /// <param name="ImportFilename">Filename (full path) and CSV file to read (.CSV extension will not be automatically added)</param>
        /// <param name="ColumnHeaders">Column headers (or column count) of the DataTable</param>
        /// <param name="Delim">Delimiter (ie: comma). Default is comma</param>
        /// <param name="CheckHeaderRow">Checks field names in the first row against expected header</param>
        public DataTable Importer(string ImportFilename, CSVColumnHeaders ColumnHeaders, char Delim = ',', bool CheckHeaderRow = true)
        {
            //Generate the headers for the DataTable
            DataTable DT = new DataTable();
            string CSVHeaders = String.Empty; //Used to verify first row of data, if it exists, is the same as the column headers. Only used if CheckHeaderRow is True
            // Named headers take priority. HeaderCount is used only when Header is empty, and
            // Header must not be null because Length is read first.
            if (ColumnHeaders.Header.Length > 0)
            {
                foreach (string Header in ColumnHeaders.Header)
                {
                    CSVHeaders += Header + Delim;
                    DT.Columns.Add(Header);
                }
                CSVHeaders = CSVHeaders.TrimEnd(new char[] { Delim });
            }
            else
            {
                for (int i = 0; i < ColumnHeaders.HeaderCount; i++)
                {
                    DT.Columns.Add();
                }
            }

            using (StreamReader SR = new StreamReader(ImportFilename))
            {
                string W = string.Empty; //word currently being processed
                // The first line is consumed only when checking is on and names were supplied.
                // Otherwise the header line, if present, is read in as a data row.
                if (CheckHeaderRow && CSVHeaders != String.Empty) //Read the first line to check for the header record
                {
                    W = SR.ReadLine();
                    // Comparison is exact and ordinal: extra spaces, different case or a trailing
                    // delimiter raise MissingFieldException.
                    if (W != CSVHeaders)
                    {
                        throw new System.MissingFieldException(); //The CSV header doesn't match the DataBase header
                    }
                }
                W = String.Empty;
                // Capacity only. The list grows past HeaderCount, and DataRowFromList then fails
                // on the extra index.
                List<string> ListString = new List<string>(ColumnHeaders.HeaderCount); //Set initial capacity of the list to match number of columns
                bool InField = false;
                bool InQuote = false;
                int nextChar = 0;
                char c = new char();
                do
                {
                    nextChar = SR.Read();
                    if (nextChar == -1) //We are at the End of the File (EOF)
                    {
                        // Handles a last record with no trailing newline. A last field that was
                        // quoted and closed, or empty after a delimiter, is already in ListString.
                        if (W.Length > 0 || ListString.Count > 0) //Check if we have any overflow
                        {
                            if (InField) { ListString.Add(W); } //Add what's left
                            W = string.Empty;
                            InField = false;
                            DataRow DR = DT.NewRow();
                            DT.Rows.Add(DataRowFromList(DR, ListString));
                            ListString.Clear();
                        }
                        break;
                    }
                    c = Convert.ToChar(nextChar);
                    if (!InField) //We are not in the middle of a field
                    {
                        if (c == '"')
                        {//Do nothing but record that we are IN a quote
                            InQuote = true;
                        }
                        else if (c == Delim)
                        {
                            // Delim read between fields. At the start of a record it closes an empty
                            // first field; otherwise it closes the field before it. A delim or the
                            // end of the record right behind it marks an empty field.
                            if (ListString.Count == 0) { ListString.Add(W); }
                            if (SR.Peek() == Delim || SR.Peek() == '\r' || SR.Peek() == '\n' || SR.Peek() == -1) //NextChar is a delim or the end of the record, so this is a 0-length field
                            {
                                ListString.Add(W);
                                continue;
                            }
                            else
                            {
                                //We don't have a value to add here
                                continue;
                            }
                        }
                        else if (c == '\r' || c == '\n') //EOL after a closed quote or a trailing delim ends the record; a blank line is skipped
                        {
                            if (ListString.Count > 0)
                            {
                                DT.Rows.Add(DataRowFromList(DT.NewRow(), ListString));
                                ListString.Clear();
                            }
                            continue;
                        }
                        else
                        {
                            W += c;
                        }
                        InField = true;
                    }
                    else //We ARE In a field right now...
                    {
                        if (InQuote)
                        {
                            // A doubled quote is read as one quote. Otherwise a quote counts as
                            // closing only if followed by a delimiter or EOF; any other quote
                            // stays in the value.
                            if (c == '"' && SR.Peek() == '"')
                            {
                                SR.Read();
                                W += c;
                            }
                            else if (c == '"' && (SR.Peek() == Delim || SR.Peek() == -1)) //We will always be using a Delim character and, thus, not have to wait a cycle...
                            {//This quote is located at the end of the field, so disregard, add the field value to the list, and move on...
                                InQuote = false;
                                // With InField false, the delimiter that follows is consumed by
                                // the not-in-field branch.
                                InField = false;
                                ListString.Add(W);
                                W = string.Empty;
                            }
                            else if (c == '"' && (SR.Peek() == '\r' || SR.Peek() == '\n'))
                            {
                                //if the next character is end-of-record... we are also at the end of the field
                                //This quote is located at the end of the field, so disregard, add the field value to the list, and move on...
                                InQuote = false;
                                InField = false;
                                ListString.Add(W);
                                W = string.Empty;
                            }
                            else
                            {
                                W += c;
                            }
                        }
                        else
                        {
                            if (c == Delim)
                            {
                                InField = false;
                                ListString.Add(W);
                                W = string.Empty; //Reset W for next field
                                if (SR.Peek() == Delim || SR.Peek() == '\r' || SR.Peek() == '\n' || SR.Peek() == -1) //This is the end of a 0-length field, before a delim or the end of the record. We need to catch this now so we continue processing...
                                {
                                    ListString.Add(W);
                                }
                            }
                            else if (c == '\r' || c == '\n')
                            {
                                // The record ends on the first of CR or LF; the following LF is
                                // skipped as a blank line.
                                ListString.Add(W);
                                W = string.Empty; //Reset W for next record
                                InField = false;
                                DataRow DR = DT.NewRow();
                                DT.Rows.Add(DataRowFromList(DR, ListString));

                                ListString.Clear(); //clear the data from our List, for the next field
                            }
                            else
                            {
                                W += c;
                            }
                        }
                    }
                } while (nextChar >= 0);
            }
            return DT;
        }

        /// <summary>
        /// Copies values by position. Fewer values than columns leaves the rest as DBNull; more
        /// values throws IndexOutOfRangeException.
        /// </summary>
        private DataRow DataRowFromList(DataRow dr, List<string> L)
        {
            for (int i = 0; i < L.Count; i++)
            {
                dr[i] = L[i];
            }
            return dr;
        }

        public class CSVColumnHeaders
        {
            public int HeaderCount { get; set; }
            public string[] Header { get; set; }
        }
        #endregion
    }
}
