// A plain stand-in for the report renderer (namespaces CrystalDecisions.*), which is not to be had
// here. It renders nothing: ReportDocument keeps the report path, data source, parameters and
// formula fields it is given and needs no report file; Export writes all of that as plain text to
// the destination file; CrystalReportViewer shows the data source's tables in a grid; printing does
// nothing. Only the members the project calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports
{
}

namespace CrystalDecisions.Windows
{
}

namespace CrystalDecisions.Shared
{
    public enum ExportDestinationType
    {
        DiskFile
    }

    public enum ExportFormatType
    {
        PortableDocFormat
    }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }

        public ExportFormatType ExportFormatType { get; set; }

        public object DestinationOptions { get; set; }

        public object FormatOptions { get; set; }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class PdfRtfWordFormatOptions
    {
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : List<ParameterDiscreteValue>
    {
    }

    /// <summary>
    /// Page margins in twips, as the callers set them.
    /// </summary>
    public struct PageMargins
    {
        public int leftMargin;
        public int topMargin;
        public int rightMargin;
        public int bottomMargin;
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class FormulaFieldDefinition
    {
        internal FormulaFieldDefinition(string formulaName)
        {
            FormulaName = formulaName;
            Text = "";
        }

        public string FormulaName { get; private set; }

        public string Text { get; set; }
    }

    /// <summary>
    /// The formula fields a report file defines. No report file is read, so the list stays
    /// empty: the callers look fields up by name and set only those they find.
    /// </summary>
    public class FormulaFieldDefinitions : IEnumerable
    {
        private readonly List<FormulaFieldDefinition> mItems = new List<FormulaFieldDefinition>();

        public int Count
        {
            get { return mItems.Count; }
        }

        public FormulaFieldDefinition this[int index]
        {
            get { return mItems[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return mItems.GetEnumerator();
        }
    }

    public class DataDefinition
    {
        private readonly FormulaFieldDefinitions mFormulaFields = new FormulaFieldDefinitions();

        public FormulaFieldDefinitions FormulaFields
        {
            get { return mFormulaFields; }
        }
    }

    public class PrintOptions
    {
        private PageMargins mPageMargins;

        public PageMargins PageMargins
        {
            get { return mPageMargins; }
        }

        public string PrinterName { get; set; }

        public void ApplyPageMargins(PageMargins margins)
        {
            mPageMargins = margins;
        }
    }

    public class ReportDocument
    {
        private string mFileName;
        private DataSet mDataSource;
        private OrderedDictionary mParameters = new OrderedDictionary();
        private DataDefinition mDataDefinition = new DataDefinition();
        private readonly PrintOptions mPrintOptions = new PrintOptions();
        private readonly ExportOptions mExportOptions = new ExportOptions();

        public DataDefinition DataDefinition
        {
            get { return mDataDefinition; }
        }

        public PrintOptions PrintOptions
        {
            get { return mPrintOptions; }
        }

        public ExportOptions ExportOptions
        {
            get { return mExportOptions; }
        }

        /// <summary>
        /// The data source last given, for the viewer.
        /// </summary>
        internal DataSet DataSource
        {
            get { return mDataSource; }
        }

        /// <summary>
        /// Takes the report path. The file is not read. Loading a report starts it afresh, so an
        /// earlier data source, parameters and formula fields are dropped.
        /// </summary>
        public void Load(string filename)
        {
            mFileName = filename;
            mDataSource = null;
            mParameters = new OrderedDictionary();
            mDataDefinition = new DataDefinition();
        }

        public void SetDataSource(DataSet dataSet)
        {
            mDataSource = dataSet;
        }

        public void SetParameterValue(string name, object val)
        {
            mParameters[name] = val;
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Writes the report path, parameters, formula fields and each table of the data source
        /// as plain text (tab-separated columns) to the disk file named in ExportOptions, whatever
        /// format is asked for.
        /// </summary>
        public void Export()
        {
            DiskFileDestinationOptions destination = mExportOptions.DestinationOptions as DiskFileDestinationOptions;
            if (destination == null || string.IsNullOrEmpty(destination.DiskFileName))
            {
                throw new InvalidOperationException("Export needs a disk file destination.");
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Report: " + mFileName);
            sb.AppendLine("Format: " + mExportOptions.ExportFormatType);
            sb.AppendLine();
            sb.AppendLine("Parameters:");
            foreach (DictionaryEntry entry in mParameters)
            {
                sb.AppendLine(entry.Key + " = " + ParameterText(entry.Value));
            }
            sb.AppendLine();
            sb.AppendLine("Formula fields:");
            foreach (FormulaFieldDefinition field in mDataDefinition.FormulaFields)
            {
                sb.AppendLine(field.FormulaName + " = " + field.Text);
            }
            if (mDataSource != null)
            {
                foreach (DataTable table in mDataSource.Tables)
                {
                    sb.AppendLine();
                    sb.AppendLine("Table " + table.TableName + ":");
                    List<string> fields = new List<string>();
                    foreach (DataColumn column in table.Columns)
                    {
                        fields.Add(column.ColumnName);
                    }
                    sb.AppendLine(string.Join("\t", fields));
                    foreach (DataRow row in table.Rows)
                    {
                        fields.Clear();
                        foreach (object item in row.ItemArray)
                        {
                            fields.Add(Convert.ToString(item));
                        }
                        sb.AppendLine(string.Join("\t", fields));
                    }
                }
            }
            File.WriteAllText(destination.DiskFileName, sb.ToString());
        }

        private static string ParameterText(object val)
        {
            ParameterValues values = val as ParameterValues;
            if (values == null)
            {
                return Convert.ToString(val);
            }
            List<string> parts = new List<string>();
            foreach (ParameterDiscreteValue value in values)
            {
                parts.Add(Convert.ToString(value.Value));
            }
            return string.Join(", ", parts);
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// Shows the tables of the report source's data source in a grid, with a chooser for the
    /// table. The selection formulas and view settings are only kept.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly ComboBox mTableChooser = new ComboBox();
        private readonly DataGridView mGrid = new DataGridView();
        private object mReportSource;

        public CrystalReportViewer()
        {
            mGrid.Dock = DockStyle.Fill;
            mGrid.ReadOnly = true;
            mGrid.AllowUserToAddRows = false;
            mGrid.AllowUserToDeleteRows = false;
            mTableChooser.Dock = DockStyle.Top;
            mTableChooser.DropDownStyle = ComboBoxStyle.DropDownList;
            mTableChooser.SelectedIndexChanged += new EventHandler(TableChooser_SelectedIndexChanged);
            Controls.Add(mGrid);
            Controls.Add(mTableChooser);
        }

        public int ActiveViewIndex { get; set; }

        public string SelectionFormula { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        public bool DisplayGroupTree { get; set; }

        public object ReportSource
        {
            get { return mReportSource; }
            set
            {
                mReportSource = value;
                ShowTables();
            }
        }

        private void ShowTables()
        {
            mTableChooser.Items.Clear();
            mGrid.DataSource = null;
            ReportDocument document = mReportSource as ReportDocument;
            if (document == null || document.DataSource == null)
            {
                return;
            }
            foreach (DataTable table in document.DataSource.Tables)
            {
                mTableChooser.Items.Add(table.TableName);
            }
            if (mTableChooser.Items.Count > 0)
            {
                mTableChooser.SelectedIndex = 0;
            }
        }

        private void TableChooser_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReportDocument document = mReportSource as ReportDocument;
            if (document == null || document.DataSource == null || mTableChooser.SelectedIndex < 0)
            {
                return;
            }
            mGrid.DataSource = document.DataSource.Tables[mTableChooser.SelectedIndex];
        }
    }
}
