/*
 * Reads job lines from one or more CSV files, turns each line into a ComColorData by reflection in
 * property declaration order, and sums the counts per OwnerName and into one header that also
 * keeps the earliest start and latest end. OnLineUpdate is raised once per job line while the
 * lines are summed. ToDataSet then turns the per-owner list into a one-table DataSet, and
 * exportToExcel writes that DataSet as an .xls workbook with headers from a ResourceManager. The
 * calls are meant to run in that order, and the only shared state is the two static arrays. Each
 * bad line ends in a FormatException that names the file and line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Microsoft.VisualBasic.FileIO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ComColorTool.Core
{
    /// <summary>
    /// CSV ファイルを読み込み、OwnerName 毎に集計する。
    /// </summary>
    public class ComColorEngine
    {
        /// <summary>
        /// CSV の列順（ComColorData のプロパティの宣言順）。
        /// </summary>
        private static readonly PropertyInfo[] _csvFields = typeof(ComColorData).GetProperties().OrderBy(p => p.MetadataToken).ToArray();

        /// <summary>
        /// Excel の見出しのリソースキー。FillGridview と同じ順。
        /// </summary>
        private static readonly string[] _headerKeys = { "col0", "col1", "col2", "col3", "col4", "col5", "col6", "col7", "col8", "col9", "col10", "col11", "col12", "col16", "col17", "col13", "col14", "col15" };

        /// <summary>
        /// 行を読む毎に通知する。
        /// </summary>
        public event LineUpdated OnLineUpdate;

        /// <summary>
        /// Reads every job line of the files (the first line of each file names the columns) and
        /// returns one entry per OwnerName; header receives the totals and the date range.
        /// </summary>
        public List<ComColorDataToShown> GetListToShown(string[] filenames, out ComColorDataHeader header)
        {
            // All lines are read first, so that the progress notices know the total.
            List<KeyValuePair<string, string[]>> lines = new List<KeyValuePair<string, string[]>>();
            // Each record is stored with a "file, line N" label so that later errors raised in
            // ToData and ToDate can still name where the line came from.
            foreach (string filename in filenames)
            {
                using (TextFieldParser parser = new TextFieldParser(filename))
                {
                    parser.SetDelimiters(",");
                    // With quotes honoured, a quoted field may hold commas and still count as one
                    // field, and the quotes are removed from the value.
                    parser.HasFieldsEnclosedInQuotes = true;
                    if (!parser.EndOfData)
                    {
                        // Skips each file's first line, the column names; an empty file gives no
                        // lines at all.
                        parser.ReadLine();
                    }
                    while (!parser.EndOfData)
                    {
                        string where = String.Format("{0}, line {1}", Path.GetFileName(filename), parser.LineNumber);
                        try
                        {
                            lines.Add(new KeyValuePair<string, string[]>(where, parser.ReadFields()));
                        }
                        catch (MalformedLineException ex)
                        {
                            // The parser's error is wrapped so that every bad input reaches the
                            // caller as a FormatException with its position, keeping the original
                            // as the inner exception.
                            throw new FormatException(where + ": " + ex.Message, ex);
                        }
                    }
                }
            }

            // The header goes through the same Add as each owner, so its figures are the sums over
            // all owners.
            header = new ComColorDataHeader();
            Dictionary<string, ComColorDataToShown> owners = new Dictionary<string, ComColorDataToShown>();
            for (int i = 0; i < lines.Count; i++)
            {
                ComColorData data = ToData(lines[i].Key, lines[i].Value);
                ComColorDataToShown shown;
                // Owners are keyed by OwnerName exactly as read, with the default case-sensitive
                // comparer, so "Bob" and "bob" get separate entries.
                if (!owners.TryGetValue(data.OwnerName, out shown))
                {
                    shown = new ComColorDataToShown { Name = data.OwnerName };
                    owners.Add(data.OwnerName, shown);
                }
                Add(shown, data);
                Add(header, data);

                DateTime? start = ToDate(lines[i].Key, "StartJob", data.StartJob);
                // A StartDate still equal to DateTime.MinValue counts as unset, so the first
                // parsed start is taken as it is; after that only an earlier start replaces it,
                // whichever file it comes from.
                if (start.HasValue && (header.StartDate == DateTime.MinValue || start.Value < header.StartDate))
                {
                    header.StartDate = start.Value;
                }
                DateTime? end = ToDate(lines[i].Key, "EndJob", data.EndJob);
                // Empty EndJob values come back as null and do not move the end of the range.
                if (end.HasValue && end.Value > header.EndDate)
                {
                    header.EndDate = end.Value;
                }

                if (OnLineUpdate != null)
                {
                    // Raised after the line has been summed, on the caller's thread, counting from
                    // 1 to lines.Count; with no job lines it is never raised.
                    OnLineUpdate(this, new LineUpdatedArgs(i + 1, lines.Count));
                }
            }
            // The order follows the dictionary's enumeration, not the order of the files.
            return new List<ComColorDataToShown>(owners.Values);
        }

        private static ComColorData ToData(string where, string[] fields)
        {
            // Checked before any value is set, so a line with one extra field fails here with the
            // count message and not later with a parse error.
            if (fields.Length != _csvFields.Length)
            {
                throw new FormatException(String.Format("{0}: {1} fields, {2} expected.", where, fields.Length, _csvFields.Length));
            }
            // ComColorData is a struct: it is boxed once so that every SetValue fills the same copy.
            object data = new ComColorData();
            for (int i = 0; i < fields.Length; i++)
            {
                // String properties take the field text unchanged; for the others an empty field
                // is skipped and stays 0, and any other text must parse as an int.
                if (_csvFields[i].PropertyType == typeof(string))
                {
                    _csvFields[i].SetValue(data, fields[i]);
                }
                else if (fields[i].Length > 0)
                {
                    int count;
                    // NumberStyles.Integer accepts surrounding whitespace and a leading sign, so "
                    // 12" and "-3" parse, while "1,000", decimals and values beyond the int range
                    // fail.
                    if (!int.TryParse(fields[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out count))
                    {
                        throw new FormatException(String.Format("{0}: {1} \"{2}\" is not a number.", where, _csvFields[i].Name, fields[i]));
                    }
                    _csvFields[i].SetValue(data, count);
                }
            }
            return (ComColorData)data;
        }

        /// <summary>
        /// An empty date is left out of the date range.
        /// </summary>
        private static DateTime? ToDate(string where, string name, string value)
        {
            if (value.Length == 0)
            {
                return null;
            }
            DateTime date;
            // Parsed with the invariant culture whatever the machine's settings are; text such as
            // "yesterday" fails and is reported with its column name.
            if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                throw new FormatException(String.Format("{0}: {1} \"{2}\" is not a date.", where, name, value));
            }
            return date;
        }

        /// <summary>
        /// S counts go to InfA4, L counts to SupA4; colour is FC and MT, mono is MB and MC. The totals
        /// are plain stored values, so they are set again from their parts here.
        /// </summary>
        private static void Add(ComColorDataToShown shown, ComColorData data)
        {
            // Each figure adds two counts of the line: a line with FCSPrint 2 and MTSPrint 4 adds
            // 6 to ColorPrintInfA4.
            shown.ColorPrintInfA4 += data.FCSPrint + data.MTSPrint;
            shown.ColorPrintSupA4 += data.FCLPrint + data.MTLPrint;
            shown.MonoPrintInfA4 += data.MBSPrint + data.MCSPrint;
            shown.MonoPrintSupA4 += data.MBLPrint + data.MCLPrint;
            shown.ColorCopyInfA4 += data.FCSCopy + data.MTSCopy;
            shown.ColorCopySupA4 += data.FCLCopy + data.MTLCopy;
            shown.MonoCopyInfA4 += data.MBSCopy + data.MCSCopy;
            shown.MonoCopySupA4 += data.MBLCopy + data.MCLCopy;
            shown.ScanA4 += data.ScanA4;
            shown.ScanA3 += data.ScanA3;
            shown.Scan += data.Scan;

            // Recomputed after every line from the running sums, so each total always equals its
            // parts; for example 26 + 23 gives 49.
            shown.ColorPrintTotal = shown.ColorPrintInfA4 + shown.ColorPrintSupA4;
            shown.MonoPrintTotal = shown.MonoPrintInfA4 + shown.MonoPrintSupA4;
            shown.ColorCopyTotal = shown.ColorCopyInfA4 + shown.ColorCopySupA4;
            shown.MonoCopyTotal = shown.MonoCopyInfA4 + shown.MonoCopySupA4;
            // ColorTotal joins print and copy: 49 colour prints and 82 colour copies give 131.
            shown.ColorTotal = shown.ColorPrintTotal + shown.ColorCopyTotal;
            shown.MonoTotal = shown.MonoPrintTotal + shown.MonoCopyTotal;
        }

        /// <summary>
        /// One table, a column per ComColorDataToShown property and a row per item, in the list's order.
        /// </summary>
        public static DataSet ToDataSet(List<ComColorDataToShown> list)
        {
            // Declaration order again, so column 0 is the first declared property; the positions
            // of exportToExcel's header texts depend on this order.
            PropertyInfo[] properties = typeof(ComColorDataToShown).GetProperties().OrderBy(p => p.MetadataToken).ToArray();
            DataTable table = new DataTable(typeof(ComColorDataToShown).Name);
            foreach (PropertyInfo property in properties)
            {
                // Each column takes its property's type, so int figures stay int in the table and
                // later become numeric cells.
                table.Columns.Add(property.Name, property.PropertyType);
            }
            foreach (ComColorDataToShown item in list)
            {
                // Values are taken in column order, so each one lands under its own property's
                // column.
                table.Rows.Add(properties.Select(p => p.GetValue(item)).ToArray());
            }
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return dataSet;
        }

        /// <summary>
        /// Writes an Excel 97-2003 workbook: a sheet per table, the grid's column headers, then the rows.
        /// </summary>
        public static void exportToExcel(DataSet dataSet, string fileName, ResourceManager resourceManager)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            foreach (DataTable table in dataSet.Tables)
            {
                // The sheet is named after the table, which ToDataSet names after
                // ComColorDataToShown.
                ISheet sheet = workbook.CreateSheet(table.TableName);
                IRow row = sheet.CreateRow(0);
                // Headers are placed by position alone, so cell 13 gets col16 and cell 15 gets
                // col13; _headerKeys must stay in step with the property order of the data
                // columns.
                for (int c = 0; c < _headerKeys.Length; c++)
                {
                    row.CreateCell(c).SetCellValue(resourceManager.GetString(_headerKeys[c]));
                }
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        object value = table.Rows[r][c];
                        // Ints become numeric cells, which hold doubles; any other value is
                        // written as text, and DBNull gives an empty string.
                        if (value is int)
                        {
                            row.CreateCell(c).SetCellValue((int)value);
                        }
                        else
                        {
                            row.CreateCell(c).SetCellValue(Convert.ToString(value));
                        }
                    }
                }
            }
            // The whole workbook is built in memory before the file is opened, and FileMode.Create
            // replaces any existing file.
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }
    }
}
