// A plain stand-in for the spreadsheet host program's interop types
// (Microsoft.Office.Interop.Excel), which is not to be had here. A workbook is a set of sheets of
// cells; Workbook.SaveAs writes the first sheet as CSV text at the path given and
// Workbooks.Open reads CSV text from a path into a sheet. Cells read from a file hold their text.
// Formatting is kept nowhere. Only the members the project calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlExclusive
    }

    public enum XlPlatform
    {
        xlWindows
    }

    public class Application
    {
        private readonly Workbooks mWorkbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return mWorkbooks; }
        }

        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        /// <summary>
        /// A new workbook with one empty sheet. The template is not used.
        /// </summary>
        public Workbook Add(object Template)
        {
            return new Workbook(null, false);
        }

        /// <summary>
        /// Reads the file as CSV text into the first sheet of a new workbook. Of the other
        /// arguments only ReadOnly is used.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Workbook book = new Workbook(Filename, true.Equals(ReadOnly));
            Worksheet sheet = book.FirstSheet;
            List<List<string>> rows = Csv.Read(File.ReadAllText(Filename));
            for (int r = 0; r < rows.Count; r++)
            {
                for (int c = 0; c < rows[r].Count; c++)
                {
                    sheet.SetValue(r + 1, c + 1, rows[r][c]);
                }
            }
            return book;
        }
    }

    public class Workbook
    {
        private readonly Sheets mWorksheets = new Sheets();
        private readonly string mPath;
        private readonly bool mReadOnly;

        internal Workbook(string path, bool readOnly)
        {
            mPath = path;
            mReadOnly = readOnly;
            mWorksheets.Add(new Worksheet("Sheet1"));
        }

        internal Worksheet FirstSheet
        {
            get { return (Worksheet)mWorksheets.get_Item(1); }
        }

        public object ActiveSheet
        {
            get { return FirstSheet; }
        }

        public Sheets Worksheets
        {
            get { return mWorksheets; }
        }

        /// <summary>
        /// Writes the first sheet as CSV text at Filename. Of the other arguments none is used.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            Write((string)Filename);
        }

        /// <summary>
        /// Saves changes to the file the workbook was opened from when asked to and the workbook
        /// is not read-only; a workbook never saved has no file and is not written.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (true.Equals(SaveChanges) && !mReadOnly && mPath != null)
            {
                Write(mPath);
            }
        }

        private void Write(string path)
        {
            Worksheet sheet = FirstSheet;
            List<List<string>> rows = new List<List<string>>();
            for (int r = 1; r <= sheet.MaxRow; r++)
            {
                List<string> fields = new List<string>();
                for (int c = 1; c <= sheet.MaxColumn; c++)
                {
                    fields.Add(Convert.ToString(sheet.GetValue(r, c)));
                }
                rows.Add(fields);
            }
            File.WriteAllText(path, Csv.Write(rows));
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> mItems = new List<Worksheet>();

        internal void Add(Worksheet sheet)
        {
            mItems.Add(sheet);
        }

        /// <summary>
        /// The sheet at a 1-based position.
        /// </summary>
        public object get_Item(object Index)
        {
            return mItems[Convert.ToInt32(Index) - 1];
        }
    }

    public class Worksheet
    {
        private readonly Dictionary<long, object> mCells = new Dictionary<long, object>();

        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>
        /// All cells of the sheet; index it with [row, column] to reach one.
        /// </summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); }
        }

        /// <summary>
        /// The block from the first cell to the last row and column that hold a value.
        /// </summary>
        public Range UsedRange
        {
            get { return new Range(this, 1, 1, Math.Max(MaxRow, 1), Math.Max(MaxColumn, 1)); }
        }

        internal int MaxRow
        {
            get
            {
                int max = 0;
                foreach (long key in mCells.Keys)
                {
                    max = Math.Max(max, (int)(key >> 32));
                }
                return max;
            }
        }

        internal int MaxColumn
        {
            get
            {
                int max = 0;
                foreach (long key in mCells.Keys)
                {
                    max = Math.Max(max, (int)(key & 0xFFFFFFFF));
                }
                return max;
            }
        }

        /// <summary>
        /// The block between two cells, each given as a Range.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range first = (Range)Cell1;
            Range last = Cell2 is Range ? (Range)Cell2 : first;
            return new Range(this, Math.Min(first.Row, last.Row), Math.Min(first.Column, last.Column), Math.Max(first.LastRow, last.LastRow), Math.Max(first.LastColumn, last.LastColumn));
        }

        internal object GetValue(int row, int column)
        {
            object value;
            mCells.TryGetValue(Key(row, column), out value);
            return value;
        }

        /// <summary>
        /// Stores a value; null or empty text empties the cell.
        /// </summary>
        internal void SetValue(int row, int column, object value)
        {
            if (value == null || "".Equals(value))
            {
                mCells.Remove(Key(row, column));
            }
            else
            {
                mCells[Key(row, column)] = value;
            }
        }

        private static long Key(int row, int column)
        {
            return ((long)row << 32) | (uint)column;
        }
    }

    public class Font
    {
        public object Bold { get; set; }
    }

    /// <summary>
    /// A block of cells of one sheet, from (Row, Column) to (LastRow, LastColumn), 1-based.
    /// Rows and Columns give the same block counted by rows or by columns.
    /// </summary>
    public class Range
    {
        private enum CountBy
        {
            Cells,
            Rows,
            Columns
        }

        private readonly Worksheet mSheet;
        private readonly CountBy mCountBy;
        private readonly Font mFont = new Font();

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
            : this(sheet, row, column, lastRow, lastColumn, CountBy.Cells)
        {
        }

        private Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn, CountBy countBy)
        {
            mSheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
            mCountBy = countBy;
        }

        internal int Row { get; private set; }

        internal int Column { get; private set; }

        internal int LastRow { get; private set; }

        internal int LastColumn { get; private set; }

        /// <summary>
        /// The cell at a 1-based position within this block. Setting it sets that cell's value.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Row + Convert.ToInt32(RowIndex) - 1;
                int column = Column + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(mSheet, row, column, row, column);
            }
            set
            {
                mSheet.SetValue(Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1, value);
            }
        }

        public Range Rows
        {
            get { return new Range(mSheet, Row, Column, LastRow, LastColumn, CountBy.Rows); }
        }

        public Range Columns
        {
            get { return new Range(mSheet, Row, Column, LastRow, LastColumn, CountBy.Columns); }
        }

        public int Count
        {
            get
            {
                int rows = LastRow - Row + 1;
                int columns = LastColumn - Column + 1;
                if (mCountBy == CountBy.Rows)
                {
                    return rows;
                }
                if (mCountBy == CountBy.Columns)
                {
                    return columns;
                }
                return rows * columns;
            }
        }

        public Range EntireColumn
        {
            get { return new Range(mSheet, 1, Column, int.MaxValue, LastColumn); }
        }

        public Range EntireRow
        {
            get { return new Range(mSheet, Row, 1, LastRow, int.MaxValue); }
        }

        public Font Font
        {
            get { return mFont; }
        }

        /// <summary>
        /// The value of a single cell, or for a larger block a 1-based object[rows, columns].
        /// </summary>
        public object Value2
        {
            get
            {
                if (Row == LastRow && Column == LastColumn)
                {
                    return mSheet.GetValue(Row, Column);
                }
                int rows = LastRow - Row + 1;
                int columns = LastColumn - Column + 1;
                object[,] values = (object[,])Array.CreateInstance(typeof(object), new int[] { rows, columns }, new int[] { 1, 1 });
                for (int r = 1; r <= rows; r++)
                {
                    for (int c = 1; c <= columns; c++)
                    {
                        values[r, c] = mSheet.GetValue(Row + r - 1, Column + c - 1);
                    }
                }
                return values;
            }
        }

        /// <summary>
        /// Column widths are not kept, so there is nothing to fit.
        /// </summary>
        public object AutoFit()
        {
            return true;
        }
    }

    /// <summary>
    /// CSV text: fields separated by commas, a field with a comma, quote or line break quoted,
    /// quotes inside doubled.
    /// </summary>
    internal static class Csv
    {
        internal static List<List<string>> Read(string text)
        {
            List<List<string>> rows = new List<List<string>>();
            List<string> row = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            bool lineStarted = false;
            int i = 0;
            while (i < text.Length)
            {
                char ch = text[i];
                if (!quoted && (ch == '\r' || ch == '\n'))
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                    {
                        i++;
                    }
                    row.Add(field.ToString());
                    field.Clear();
                    rows.Add(row);
                    row = new List<string>();
                    lineStarted = false;
                }
                else
                {
                    lineStarted = true;
                    if (quoted)
                    {
                        if (ch == '"' && i + 1 < text.Length && text[i + 1] == '"')
                        {
                            field.Append('"');
                            i++;
                        }
                        else if (ch == '"')
                        {
                            quoted = false;
                        }
                        else
                        {
                            field.Append(ch);
                        }
                    }
                    else if (ch == '"')
                    {
                        quoted = true;
                    }
                    else if (ch == ',')
                    {
                        row.Add(field.ToString());
                        field.Clear();
                    }
                    else
                    {
                        field.Append(ch);
                    }
                }
                i++;
            }
            // The last line counts as a row unless the text ended with a line break.
            if (lineStarted)
            {
                row.Add(field.ToString());
                rows.Add(row);
            }
            return rows;
        }

        internal static string Write(List<List<string>> rows)
        {
            StringBuilder sb = new StringBuilder();
            foreach (List<string> fields in rows)
            {
                for (int c = 0; c < fields.Count; c++)
                {
                    if (c > 0)
                    {
                        sb.Append(',');
                    }
                    string field = fields[c];
                    if (field.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                    {
                        field = "\"" + field.Replace("\"", "\"\"") + "\"";
                    }
                    sb.Append(field);
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }
    }
}
