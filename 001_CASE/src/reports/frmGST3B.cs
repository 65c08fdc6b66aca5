/*
 * Builds a GST 3B summary for the chosen date range and shows it in the grid, with F1, F5 and F8
 * shortcuts for help, export and generate. GeneRateReport first lays out a fixed 13-row table. It
 * then runs two grouped queries over tblvouchM: a purchase-side query fills the input-credit rows,
 * and a sales-side query fills the liability rows. From the two it derives the net payable or
 * receivable amount. On load the form takes its date range from the shared TELRIBEX report dates,
 * or defaults to the previous calendar month. Export hands whatever table is currently bound to
 * the grid to the export dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CASE.reports
{
    public partial class frmGST3B : Form
    {
        public frmGST3B()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Compares the raw virtual-key code in WParam rather than keyData, so a modifier held with
        /// F1, F5 or F8 does not change which action runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool blnHandled = false;
            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1))
            {
                getHelp();
                blnHandled = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
            {
                ShowExportWIndow();
                blnHandled = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
            {
                GeneRateReport();
                blnHandled = true;
            }
            // Returning false for every other key leaves it to normal processing, because the base
            // ProcessCmdKey is never called.
            return blnHandled;
        }
        /// <summary>
        /// Opens the help window without blocking, as a child of the same MDI parent as this form.
        /// </summary>
        private void getHelp()
        {
            CASE.tools.frmHelpWIndow fHP = new CASE.tools.frmHelpWIndow();
            fHP.Heading = "GST 3B";
            fHP.URL = TELRIBEX.mvpHelpURL + "ItemsHSNMaster";
            fHP.MdiParent = this.MdiParent;
            fHP.Show();
        }
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GeneRateReport();

        }

        /// <summary>
        /// Every value is written into a fixed row index, so reordering or inserting rows in the
        /// layout below means changing every index used later in this method.
        /// </summary>
        private void GeneRateReport()
        {
            decimal IGSts = 0;
            decimal SGSts = 0;
            decimal CGSts = 0;

            

            // Row layout: 0 Gross Tax Liablity, 1 Reverse Charges, 2 Total Liablity, 4 and 5 the
            // two input-credit rows, 6 Total Input, 8 Group Payable, 9 Adj., 10 Net GST, 11
            // Deposited, 12 Diff.; rows 3 and 7 are spacers.
            System.Data.DataTable dtb = new System.Data.DataTable();
            dtb.Columns.Add("Output Tax Liability", typeof(System.String));
            dtb.Columns.Add("IGST", typeof(System.Decimal));
            dtb.Columns.Add("CGST", typeof(System.Decimal));
            dtb.Columns.Add("SGST", typeof(System.Decimal));
            dtb.Columns.Add("Total", typeof(System.Decimal));
            // The "0.00" string is converted by the DataTable to the column's Decimal type.
            dtb.Rows.Add("Gross Tax Liablity", "0.00", 0.00, 0.00, 0.00);
            dtb.Rows.Add("Reverse Charges" , 0.00, 0.00, 0.00, 0.00);
            dtb.Rows.Add("Total Liablity", 0.00, 0.00, 0.00, 0.00);
            // Only the label is given, so the four amount columns stay DBNull and show blank.
            dtb.Rows.Add("");
            dtb.Rows.Add("Input Tax Credit on Purchases", 0.00, 0.00, 0.00, 0.00);
            dtb.Rows.Add("Input Tax Credit on Reverse Charge", 0.00, 0.00, 0.00, 0.00);
            dtb.Rows.Add("Total Input", 0.00, 0.00, 0.00, 0.00);
            dtb.Rows.Add("");
            // Values not supplied are left DBNull, which is why rows 9 to 12 show only an IGST
            // figure.
            dtb.Rows.Add("Group Payable", 0.00, 0.00, 0.00);
            dtb.Rows.Add("Adj. of excess input available", 0.00);
            dtb.Rows.Add("Net GST ", 0.00);
            dtb.Rows.Add("Deposited", 0.00);
            dtb.Rows.Add("Diff.", 0.00);

            // Purchase-side query over PUR, PRE and SRE vouchers with PRE amounts negated, grouped
            // and ordered by ReverseCharges so each reverse-charge value yields one row in a fixed
            // order.
            string strSQLComm = "Select ";
            strSQLComm += " SUM(CASE WHEN InvoiceType = 'PRE' then (-1)* (CGSTAMOUNT) else CGSTAMOUNT END ) as CGST, ";
            strSQLComm += " SUM(CASE WHEN InvoiceType = 'PRE' then (-1)* (SGSTAMOUNT) else SGSTAMOUNT END ) as SGST, ";
            strSQLComm += " SUM(CASE WHEN InvoiceType = 'PRE' then (-1)* (IGSTAMOUNT) else IGSTAMOUNT END ) as IGST, ";
            strSQLComm += " (SUM(CGSTAmount) +Sum(SGSTAMOUNT) +Sum(IGSTAMOUNT)) as Total, ";
            strSQLComm += " ReverseCharges from tblvouchM where invoicetype in ('PUR','PRE','SRE') AND AcctStockAffected ='BOTH' AND InvoiceDate between ";

            // The upper bound is one second before the day after the To date, so a To date of day
            // D includes vouchers timed up to 23:59:59 on D.
            strSQLComm += " '" + dtpFrom.Value.Date.ToString("yyyyMMdd") + "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "')) group by Reversecharges order by ReverseCharges";


            DataTable DT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strSQLComm, "", "tblVouchM", "", TELRIBEX.ConnStrLOC);
            // These grand accumulators run across both queries: purchase figures are added here
            // and sales figures subtracted later, so each ends as input minus output.
            decimal gIGSts = 0;
            decimal gSGSts = 0;
            decimal gCGSts = 0;
            decimal gTotSts = 0;

            if (DT.Rows.Count > 0)
            {
                // The grouped rows land in slots 4 and 5 in ReverseCharges order; the loop relies
                // on at most two groups, because row 6 is then overwritten with the running sums.
                int i = 4;
                foreach (System.Data.DataRow dr in DT.Rows)
                {
                    // Each cell goes through decimal.Parse of its text, so the sums must come back
                    // as non-null numbers formatted for the current culture.
                    dtb.Rows[i]["IGST"] = System.Math.Round(decimal.Parse(dr["IGST"].ToString()), 2);
                    dtb.Rows[i]["CGST"] = System.Math.Round(decimal.Parse(dr["CGST"].ToString()), 2);
                    dtb.Rows[i]["SGST"] = System.Math.Round(decimal.Parse(dr["SGST"].ToString()), 2);
                    dtb.Rows[i]["Total"] = System.Math.Round(decimal.Parse(dr["Total"].ToString()), 2);
                    SGSts += decimal.Parse(dr["SGST"].ToString());
                    CGSts += decimal.Parse(dr["CGST"].ToString());
                    IGSts += decimal.Parse(dr["IGST"].ToString());
                    gTotSts += decimal.Parse(dr["Total"].ToString());
                    gIGSts += decimal.Parse(dr["IGST"].ToString());
                    gCGSts += decimal.Parse(dr["CGST"].ToString());
                    gSGSts += decimal.Parse(dr["SGST"].ToString());
                    i++;
                }
                dtb.Rows[6]["IGST"] = System.Math.Round(IGSts, 2);
                dtb.Rows[6]["CGST"] = System.Math.Round(CGSts, 2);
                dtb.Rows[6]["SGST"] = System.Math.Round(SGSts, 2);
                dtb.Rows[6]["Total"] = System.Math.Round(gTotSts,2);
            }

            // Sales-side query over SAL, SRE and PRE vouchers, with SRE negated this time, filling
            // the liability rows 0 and 1 and their total in row 2.
            strSQLComm = "Select ";
            strSQLComm += " SUM(CASE WHEN InvoiceType = 'SRE' then (-1)* (CGSTAMOUNT) else CGSTAMOUNT END ) as CGST, ";
            strSQLComm += " SUM(CASE WHEN InvoiceType = 'SRE' then (-1)* (SGSTAMOUNT) else SGSTAMOUNT END ) as SGST, ";
            strSQLComm += " SUM(CASE WHEN InvoiceType = 'SRE' then (-1)* (IGSTAMOUNT) else IGSTAMOUNT END ) as IGST, ";
            strSQLComm += " (SUm(CGSTAmount) +Sum(SGSTAMOUNT) +Sum(IGSTAMOUNT)) as Total,  ";
            strSQLComm += " ReverseCharges from tblvouchM where invoicetype in ('SAL','SRE','PRE') AND AcctStockAffected ='BOTH' AND";

            strSQLComm += " InvoiceDate between '" + dtpFrom.Value.Date.ToString("yyyyMMdd") + "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "')) group by Reversecharges order by ReverseCharges";


            DT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strSQLComm, "", "tblVouchM", "", TELRIBEX.ConnStrLOC);
            if (DT.Rows.Count > 0)
            {
                // The per-query sums are reset only when rows come back, because row 2 is written
                // only inside this block.
                SGSts = 0;
                CGSts = 0;
                IGSts = 0;
                gTotSts = 0;
                int i = 0;
                foreach (System.Data.DataRow dr in DT.Rows)
                {
                    dtb.Rows[i]["IGST"] = System.Math.Round(decimal.Parse(dr["IGST"].ToString()), 2);
                    dtb.Rows[i]["CGST"] = System.Math.Round(decimal.Parse(dr["CGST"].ToString()), 2);
                    dtb.Rows[i]["SGST"] = System.Math.Round(decimal.Parse(dr["SGST"].ToString()), 2);
                    dtb.Rows[i]["Total"] = System.Math.Round(decimal.Parse(dr["Total"].ToString()), 2);
                    SGSts += decimal.Parse(dr["SGST"].ToString());
                    CGSts += decimal.Parse(dr["CGST"].ToString());
                    IGSts += decimal.Parse(dr["IGST"].ToString());
                    gTotSts += decimal.Parse(dr["Total"].ToString());
                    // The grand accumulators are subtracted here, so liability reduces the credit
                    // carried over from the first loop.
                    gIGSts -= decimal.Parse(dr["IGST"].ToString());
                    gCGSts -= decimal.Parse(dr["CGST"].ToString());
                    gSGSts -= decimal.Parse(dr["SGST"].ToString());
                    i++;
                }
                dtb.Rows[2]["IGST"] = System.Math.Round(IGSts, 2);
                dtb.Rows[2]["CGST"] = System.Math.Round(CGSts, 2);
                dtb.Rows[2]["SGST"] = System.Math.Round(SGSts, 2);
                dtb.Rows[2]["Total"] = System.Math.Round(gTotSts, 2);
            }

            // Group Payable shows input minus output for each tax head, using the unrounded grand
            // accumulators.
            dtb.Rows[8]["IGST"] = System.Math.Round(gIGSts, 2);
            dtb.Rows[8]["CGST"] = System.Math.Round(gCGSts, 2);
            dtb.Rows[8]["SGST"] = System.Math.Round(gSGSts, 2);
            // The adjustment row shows CGST plus SGST combined in its only filled cell.
            dtb.Rows[9]["IGST"] = System.Math.Round((gCGSts + gSGSts), 2);
            // Example: a net input of 100 against an output of 150 gives -50, which takes the else
            // branch, so the label becomes "Net GST (Payable)" and rows 10 and 12 show 50.
            if ((gCGSts + gSGSts + gIGSts) > 0)
            {
                dtb.Rows[10]["Output Tax Liability"] = dtb.Rows[10]["Output Tax Liability"].ToString() + "(Receivable)";
                dtb.Rows[12]["IGST"] = System.Math.Round((gCGSts + gSGSts + gIGSts), 2);
                dtb.Rows[10]["IGST"] = System.Math.Round((gCGSts + gSGSts + gIGSts), 2);
            }
            else
            {
                dtb.Rows[10]["Output Tax Liability"] = dtb.Rows[10]["Output Tax Liability"].ToString() + "(Payable)";
                dtb.Rows[12]["IGST"] = System.Math.Round((-1) * (gCGSts + gSGSts + gIGSts), 2);
                dtb.Rows[10]["IGST"] = System.Math.Round((-1) * (gCGSts + gSGSts + gIGSts), 2);
            }

            // The columns exist only after binding because they are generated from the DataTable,
            // so the widths and styles must be set after DataSource.
            dgvReport.DataSource = dtb;
            dgvReport.Columns["Output Tax Liability"].Width = 320;
            dgvReport.Columns["IGST"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport.Columns["SGST"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport.Columns["CGST"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            dgvReport.Columns["Output Tax Liability"].DefaultCellStyle = style;

        }

        private void frmGST3B_Load(object sender, EventArgs e)
        {
            dtpFrom.CustomFormat = "dd/MM/yyyy";
            dtpFrom.Format = DateTimePickerFormat.Custom;
            dtpTo.CustomFormat = "dd/MM/yyyy";
            dtpTo.Format = DateTimePickerFormat.Custom;

            // Both shared report dates still at DateTime.MinValue are taken to mean no range has
            // been chosen yet.
            DateTime dt = DateTime.MinValue;
            if (TELRIBEX.mvpRepToDate == dt && TELRIBEX.mvpRepFromDate == dt)
            {
                // With a current date on day 15, AddDays(-14) reaches the 1st and AddMonths(-1)
                // the 1st of the prior month; the To date is then the last day of that month.
                dtpFrom.Value = TELRIBEX.mvpCurrDate.Date.AddDays((TELRIBEX.mvpCurrDate.Day - 1) * -1).AddMonths(-1);
                dtpTo.Value = dtpFrom.Value.AddMonths(1).AddDays(-1);
            }
            else
            {
                dtpFrom.Value = TELRIBEX.mvpRepFromDate;
                dtpTo.Value = TELRIBEX.mvpRepToDate;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
                ShowExportWIndow();
        }
        private void ShowExportWIndow()
        {
            // The as-cast yields null when no table is bound, which is the case before the first
            // Generate.
            System.Data.DataTable RepTable = dgvReport.DataSource as System.Data.DataTable;

            List<string> ColNames = new List<string>();
            CASE.tools.frmExportxlsReport frm = new CASE.tools.frmExportxlsReport();
            frm.ReportDataTable = RepTable;
            // The empty list is passed as given and is not filled in before ShowDialog.
            frm.ColumnNames = ColNames;
            frm.SheetName = "GST 3B";
            frm.ShowDialog();
        }
    }
}
