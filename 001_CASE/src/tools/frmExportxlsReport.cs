/*
 * Export dialog for a report table: the caller sets ReportDataTable, and optionally ColumnNames
 * and SheetName, before showing it. The user picks a format with the two radio buttons and a file
 * name, typed or through Browse, and Export hands the table, columns and path to MyLocal's XLS or
 * CSV writer. The dialog closes with DialogResult OK only when the writer reports success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CASE.tools
{
    /// <summary>
    /// Exports a report's table to a spreadsheet (MyLocal.CreateNSaveXLS) or a CSV file
    /// (MyLocal.CreateNSaveCSV): the columns named in ColumnNames, or all when it is empty.
    /// </summary>
    public partial class frmExportxlsReport : Form
    {
        public DataTable ReportDataTable { get; set; }
        /// <summary>
        /// A caller may set this to null; export then passes an empty list instead.
        /// </summary>
        public List<string> ColumnNames { get; set; } = new List<string>();
        /// <summary>
        /// Serves as the default file name in Browse and as the sheet name for XLS.
        /// </summary>
        public string SheetName { get; set; } = "Report";

        public frmExportxlsReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired only to rbtnXLS, but it fires whenever that button gains or loses its check, so
        /// either choice updates the extension: report.xls becomes report.csv when CSV is picked;
        /// an empty box is left alone.
        /// </summary>
        private void rbtnFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (tbxFileName.Text.Trim().Length > 0)
            {
                tbxFileName.Text = System.IO.Path.ChangeExtension(tbxFileName.Text.Trim(), rbtnXLS.Checked ? ".xls" : ".csv");
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = SheetName + (rbtnXLS.Checked ? ".xls" : ".csv");
                sfd.Filter = rbtnXLS.Checked ? "Excel Files (*.xls)|*.xls" : "CSV Files (*.csv)|*.csv";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    tbxFileName.Text = sfd.FileName;
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // A missing table or a blank name stops here, before any writer runs.
            if (ReportDataTable == null || tbxFileName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Nothing to export or no file chosen.");
                return;
            }
            string lsError = "";
            // The writer fills lsError on failure, and the message below shows it.
            bool lbDone = rbtnXLS.Checked
                ? MyLocal.CreateNSaveXLS(ReportDataTable, ColumnNames ?? new List<string>(), tbxFileName.Text.Trim(), SheetName, ref lsError)
                : MyLocal.CreateNSaveCSV(ReportDataTable, ColumnNames ?? new List<string>(), tbxFileName.Text.Trim(), ref lsError);
            if (lbDone)
            {
                MessageBox.Show("Report exported to " + tbxFileName.Text.Trim());
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("Export failed: " + lsError);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
