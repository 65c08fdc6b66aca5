/*
 * Builds a stock report where each item's stock in hand is its opening stock plus purchases minus
 * sales, counted from the financial-year start to the end of the chosen day. GenerateReport picks
 * one of two generators by server type. Each generator loads items from tblItems, runs two
 * aggregate queries per item against tblVouchT, writes the results into the row as formatted text,
 * can drop rows with zero opening and zero stock, and binds the table to the grid. Print, export
 * and the ledger drill-down all read the grid's bound DataTable or its hidden ItemID column, so
 * they show the last report generated. The function keys handled in ProcessCmdKey do the same jobs
 * as the buttons.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CASE.tools;

namespace CASE.reports
{
    public partial class frmCurrentStockRep : Form
    {
        /// <summary>
        /// Keeps only the date part of TELRIBEX.mvpCurrDate, with the time of day cut off.
        /// </summary>
        private DateTime Currdt = TELRIBEX.mvpCurrDate.Date;
        public frmCurrentStockRep()
        {
            InitializeComponent();
            // The Load handler runs after this constructor and sets index 0, so the form opens on
            // "Both", not on "Product".
            cbostockType.SelectedIndex = 1;
            // Limits the picker to the financial-year bounds, so a report can't run past the year
            // end or before its start.
            dtpDate.MaxDate = TELRIBEX.mvpFYEDate;
            dtpDate.MinDate = TELRIBEX.mvpFYSDate;
        }
        /// <summary>
        /// Matches the key by comparing msg.WParam with each key code. Returning true consumes the
        /// key; returning false leaves it to normal handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool retVal = false;
            // Enter moves focus as Tab does. On the three buttons it passes through, so Enter
            // presses the focused button.
            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return))
            {
                if (btnGenerateRep.Focused || button2.Focused || btnPrint.Focused)
                {
                    //do nothing
                }
                else
                {
                    SendKeys.Send("{Tab}");
                    retVal = true;
                }

            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1))
            {
                new tools.frmHelpWIndow() { URL = TELRIBEX.mvpHelpURL + "CurrentStockReport", Heading = "Current Stock Report", MdiParent = this.MdiParent }.Show();
                retVal = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F4)) //Print
            {
                // Each function key here calls the same method as its button, so the shortcut and
                // the button act the same.
                PrintReport();
                retVal = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5)) //Export xls
            {
                ShowExportWindow();
                retVal = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8)) //Generate
            {
                GenerateReport();
                retVal = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F11)) //Mail settings
            {
                ShowMailSettings();
                retVal = true;
            }
            return retVal;


        }
        private void ShowMailSettings()
        {
            // CloseAfterEdit is passed with the form's title as the report name, so the mail
            // settings are stored for this report.
            tools.frmReportEmailSettings frmMail = new tools.frmReportEmailSettings() { ReportName = this.Text, OpenMode = tools.frmReportEmailSettings.EnumOpenMode.CloseAfterEdit };
            frmMail.ShowDialog();
        }
        private void btnGenerateRep_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }
        private void GenerateReport()
        {
            // The test ignores case, so "SQL" or "Sql" also takes the SQL Server path. Any other
            // server type takes the compact path.
            if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
            {
                GenerateReportSQL();
            }
            else
            {
                GenerateReportCompact();
            }
        }
        /// <summary>
        /// The compact path numbers rows itself and sums quantities by invoice type as well as by
        /// debit or credit side, so returns are subtracted instead of counted as sales or
        /// purchases.
        /// </summary>
        private void GenerateReportCompact()
        {
            //Set wait msg
            grpbxWait.Visible = true;
            btnGenerateRep.Enabled = false;

            // Lets the wait box paint before the queries below block the UI thread.
            Application.DoEvents();
            string strQry = "";
            // SNo starts as a constant 1 and is renumbered in the loop. A null opening stock
            // becomes '0' so that decimal.Parse below gets a number.
            strQry += "Select 1 as SNo, ItemID, ItemName, Case when OpenStock is null then '0' else openstock end as [Opening Stock],TotalPurchase as [Total Purchase],TotalSale as [Total Sale],";
            // Stock in Hand starts as a blank text column. It stays blank when computed stock is
            // exactly zero, because only positive and negative results are written.
            strQry += " '           ' as [Stock in Hand] from tblItems ";

            if (!cbostockType.Text.ToLower().Equals("both"))
            {
                // Doubles single quotes and matches by prefix, so "Product" matches any ItemType
                // that starts with Product.
                strQry += "WHERE ItemType LIKE '" + cbostockType.Text.Replace("'", "''") + "%'";
            }
            strQry += " ORDER BY ItemName ";
            DataTable tblStock = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strQry, "", "tblItems", "ItemName", TELRIBEX.ConnStrLOC, "", "", "");
            if (tblStock != null)
            {
                //Add updatable columns
                tblStock.Columns["SNo"].ReadOnly = false;
                tblStock.Columns["Total Purchase"].ReadOnly = false;
                tblStock.Columns["Total Sale"].ReadOnly = false;
                tblStock.Columns["Stock in Hand"].ReadOnly = false;
                tblStock.Columns["Opening Stock"].ReadOnly = false;
                if (tblStock.Rows.Count > 0)
                {

                    for (int i = 0; i < tblStock.Rows.Count; i++)
                    {
                        decimal decStock = 0;
                        // Numbering by loop position keeps S.No gapless when rows are removed.
                        // Rows A, B, C with B dropped give A=1, C=2, because C moves into index 1
                        // after i-- and gets 2.
                        tblStock.Rows[i]["Sno"] = i + 1;

                        decimal decOpenStk = 0;
                        decimal decSale = 0;
                        decimal decPur = 0;
                        // Throws a FormatException if OpenStock holds text that isn't a number.
                        decOpenStk = decimal.Parse(tblStock.Rows[i]["Opening Stock"].ToString());

                        string queryForSale = "";
                        tblStock.Rows[i]["Opening Stock"] = decOpenStk.ToString();

                        //From TOTAL OF VOUCHER TABLES

                        queryForSale = " Select SUM(CASE when InvoiceType in ('SRE') and T.DrCr = 'D' THEN (-1)*T.Qty when InvoiceType = 'SAL' and T.DrCr = 'C' then T.Qty END) as Sale from  tblVouchT as T Where ";
                        // Sales net out returns: SAL credit lines add and SRE debit lines
                        // subtract. For example, SAL 10 and SRE 3 give a Sale of 7.
                        queryForSale = queryForSale + " T.ItemID = " + tblStock.Rows[i]["ItemID"].ToString() + " AND AcctStockAffected ='BOTH'";
                        // The upper bound is the chosen day plus one day minus one second, so the
                        // selected day is included through 23:59:59.
                        queryForSale += " AND T.InvoiceDate Between '" + TELRIBEX.mvpFYSDate.ToString("yyyyMMdd") + "' and DATEADD(second , -1, DateAdd(Day,1, '" + dtpDate.Value.ToString("yyyyMMdd") + "'))";
                        DataTable tblItem = Datas.GetDataTable(TELRIBEX.SERVERTYPE, queryForSale, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");

                        // SUM returns NULL when no lines match, which shows as an empty string,
                        // and the sale total then stays 0.
                        if (tblItem.Rows.Count > 0 && !string.IsNullOrEmpty(tblItem.Rows[0]["Sale"].ToString()))
                        {
                            decSale = decimal.Parse(tblItem.Rows[0]["Sale"].ToString());
                        } 
                        // "N" formats with group separators and two decimals, so the computed
                        // columns hold display text, not numbers.
                        tblStock.Rows[i]["Total Sale"] = decSale.ToString("N");

                        // Purchases net out returns: PUR debit lines add and PRE credit lines
                        // subtract.
                        queryForSale = " Select SUM(CASE when InvoiceType in ('PRE') and T.DrCr = 'C' THEN (-1)*T.Qty when InvoiceType = 'PUR' and T.DrCr = 'D' then T.Qty END) as Purchase from  tblVouchT as T Where ";
                        queryForSale = queryForSale + " T.ItemID = " + tblStock.Rows[i]["ItemID"].ToString() + " AND AcctStockAffected ='BOTH' ";
                        queryForSale += " AND T.InvoiceDate Between '" + TELRIBEX.mvpFYSDate.ToString("yyyyMMdd") + "' and DATEADD(second , -1, DateAdd(Day,1, '" + dtpDate.Value.ToString("yyyyMMdd") + "'))";
                        DataTable tblItemPur = Datas.GetDataTable(TELRIBEX.SERVERTYPE, queryForSale, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                        if (tblItem.Rows.Count > 0 && !string.IsNullOrEmpty(tblItemPur.Rows[0]["Purchase"].ToString()))
                        {
                            decPur = decimal.Parse(tblItemPur.Rows[0]["Purchase"].ToString());
                        }
                        tblStock.Rows[i]["Total Purchase"] = decPur.ToString("N");

                        // For example, opening 5, purchases 20 and sales 7 give a stock in hand of
                        // 18.00.
                        decStock = decOpenStk + decPur - decSale;
                        if (decStock > 0)
                        {
                            tblStock.Rows[i]["Stock in Hand"] = decStock.ToString("N");
                        }
                        if (decStock < 0)
                        {
                            tblStock.Rows[i]["Stock in Hand"] = decStock.ToString("N");
                        }
                        if (chbxIgnoreNullVal.Checked)
                        {
                            // Opening stock is checked as well, so an item with stock that has
                            // fully moved out still shows when its opening stock was not zero.
                            if (decStock == 0 && decOpenStk == 0)
                            {
                                tblStock.Rows.Remove(tblStock.Rows[i]);
                                // Steps back one position so that the loop's increment comes back
                                // to the row that moved into this index after the removal.
                                i--;
                            }
                        }
                    }
                    // The grid is bound only when the item query returned rows, so an empty result
                    // leaves the last report on screen.
                    dgvStockReport.DataSource = tblStock;
                    dgvStockReport.Columns["ItemID"].Visible = false;
                    // The grid builds its columns from the table when it is bound, so headers and
                    // widths can only be set after this.
                    SetHeaderWidth();
                }
            }

            //Finish
            btnGenerateRep.Enabled = true;
            grpbxWait.Visible = false;
        }
        /// <summary>
        /// Unlike the compact path, this one takes S.No from ROW_NUMBER and sums quantities only by
        /// side: credits count as sales and debits as purchases, whatever the invoice type.
        /// </summary>
        private void GenerateReportSQL()
        {
            //Set wait msg
            grpbxWait.Visible = true;
            btnGenerateRep.Enabled = false;

            Application.DoEvents();
            string strQry = "";
            // S.No is fixed by the query and not renumbered, so dropping rows leaves gaps. Items
            // 1, 2 and 3 with item 2 dropped show 1 and 3.
            strQry += "Select ROW_NUMBER() OVER (ORDER BY ItemName) as SNo, ItemID, ItemName, Case when OpenStock is null then '0' else openstock end as [Opening Stock],TotalPurchase as [Total Purchase],TotalSale as [Total Sale],";
            strQry += " '           ' as [Stock in Hand] from tblItems ";

            if (!cbostockType.Text.ToLower().Equals("both"))
            {
                strQry += "where ItemType like '" + cbostockType.Text.Replace("'", "''") + "%'";
            }
            strQry += " order by ItemName";
            DataTable tblStock = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strQry, "", "tblItems", "ItemName", TELRIBEX.ConnStrLOC, "", "", "");
            if (tblStock != null)
            {
                //Add updatable columns
                tblStock.Columns["Total Sale"].ReadOnly = false;
                tblStock.Columns["Total Purchase"].ReadOnly = false;
                tblStock.Columns["Stock in Hand"].ReadOnly = false;
                tblStock.Columns["Opening Stock"].ReadOnly = false;
                if (tblStock.Rows.Count > 0)
                {

                    for (int i = 0; i < tblStock.Rows.Count; i++)
                    {
                        decimal decStock = 0;
                        decimal decOpenStk = 0;
                        decimal decSale = 0;
                        decimal decPur = 0;
                        decOpenStk = decimal.Parse(tblStock.Rows[i]["Opening Stock"].ToString());

                        string queryForSale = "";
                        tblStock.Rows[i]["Opening Stock"] = decOpenStk.ToString();

                        //From TOTAL OF VOUCHER TABLES

                        queryForSale = " Select SUM(T.Qty) as Sale from  tblVouchT as T Where ";
                        // Every credit line for the item counts toward Sale, returns included.
                        queryForSale = queryForSale + " T.DrCr = 'C' AND T.ItemID = " + tblStock.Rows[i]["ItemID"].ToString() + " AND AcctStockAffected ='BOTH'";
                        queryForSale += " AND T.InvoiceDate Between '" + TELRIBEX.mvpFYSDate.ToString("yyyyMMdd") + "' and DATEADD(second , -1, DateAdd(Day,1, '" + dtpDate.Value.ToString("yyyyMMdd") + "'))";
                        DataTable tblItem = Datas.GetDataTable(TELRIBEX.SERVERTYPE, queryForSale, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");

                        if (tblItem.Rows.Count > 0 && !string.IsNullOrEmpty(tblItem.Rows[0]["Sale"].ToString()))
                        {
                            decSale = decimal.Parse(tblItem.Rows[0]["Sale"].ToString());
                        }
                        tblStock.Rows[i]["Total Sale"] = decSale.ToString("N");

                        queryForSale = " Select SUM(T.Qty) as Purchase from  tblVouchT as T Where ";
                        // Every debit line for the item counts toward Purchase.
                        queryForSale = queryForSale + " T.DrCr = 'D' AND T.ItemID = " + tblStock.Rows[i]["ItemID"].ToString() + " AND AcctStockAffected ='BOTH' ";
                        queryForSale += " AND T.InvoiceDate Between '" + TELRIBEX.mvpFYSDate.ToString("yyyyMMdd") + "' and DATEADD(second , -1, DateAdd(Day,1, '" + dtpDate.Value.ToString("yyyyMMdd") + "'))";
                        DataTable tblItemPur = Datas.GetDataTable(TELRIBEX.SERVERTYPE, queryForSale, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                        if (tblItem.Rows.Count > 0 && !string.IsNullOrEmpty(tblItemPur.Rows[0]["Purchase"].ToString()))
                        {
                            decPur = decimal.Parse(tblItemPur.Rows[0]["Purchase"].ToString());
                        }
                        tblStock.Rows[i]["Total Purchase"] = decPur.ToString("N");

                        decStock = decOpenStk + decPur - decSale;
                        if (decStock > 0)
                        {
                            tblStock.Rows[i]["Stock in Hand"] = decStock.ToString("N");
                        }
                        if (decStock < 0)
                        {
                            tblStock.Rows[i]["Stock in Hand"] = decStock.ToString("N");
                        }
                        if (chbxIgnoreNullVal.Checked)
                        {
                            if (decStock == 0 && decOpenStk == 0)
                            {
                                tblStock.Rows.Remove(tblStock.Rows[i]);
                                // Keeps the loop from skipping the row that moves into this index
                                // after the removal.
                                i--;
                            }
                        }
                    }
                    dgvStockReport.DataSource = tblStock;
                    dgvStockReport.Columns["ItemID"].Visible = false;
                    SetHeaderWidth();
                }
            }

            //Finish
            btnGenerateRep.Enabled = true;
            grpbxWait.Visible = false;
        }
        /// <summary>
        /// Looks up columns by the names given in the generators' SELECT aliases. Renaming an alias
        /// there makes these lookups fail.
        /// </summary>
        private void SetHeaderWidth()
        {
            dgvStockReport.Columns["SNo"].HeaderText = "S.No";
            dgvStockReport.Columns["SNo"].Width = 50;
            dgvStockReport.Columns["ItemName"].HeaderText = "Item Name";
            dgvStockReport.Columns["ItemName"].Width = 340;
            // The quantity columns are right-aligned so their formatted values line up.
            dgvStockReport.Columns["Opening Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvStockReport.Columns["Opening Stock"].Width = 130;
            dgvStockReport.Columns["Total Sale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvStockReport.Columns["Total Sale"].Width = 130;
            dgvStockReport.Columns["Total Purchase"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvStockReport.Columns["Total Purchase"].Width = 130;
            dgvStockReport.Columns["Stock in Hand"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvStockReport.Columns["Stock in Hand"].Width = 130;

        }

        private void dgvStockReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int rIndex = e.RowIndex;
            // A negative row index means the header was double-clicked, which has no item.
            if (rIndex < 0)
            {
                return;
            }
            // Opens the stock ledger for the item in the hidden ItemID column, up to the report
            // date, and AutoLoad is set.
            new frmStockLedger() { ItemID = dgvStockReport.Rows[rIndex].Cells["ItemID"].Value.ToString(), ToDate = dtpDate.Value, AutoLoad = true }.Show();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }
        private void PrintReport()
        {
            try
            {
                string path = "";
                // Expects the report file under Data\rpts beside the executable.
                path = Application.StartupPath + @"\Data\rpts\crCurrentStockReport.rpt";
                // Hands the grid's bound table to the viewer. FromDate is DateTime.MinValue, and
                // the dataset and table names are passed as dsCurrentstockRep and dtblCSR.
                new crv.crvAcctLedger() { tblAcctLedger = dgvStockReport.DataSource as DataTable, DataPath = path, FromDate = DateTime.MinValue, ToDate = dtpDate.Value, AccountName = "", ReportName = this.Text + " Print", ReportNameForMailing = this.Text, DataTableName = "dtblCSR", DataSetName = "dsCurrentstockRep" }.Show();
            }
            catch (Exception Ex)
            {
                // Any error from building the viewer is shown to the user and not thrown on.
                MessageBox.Show(Ex.Message);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            ShowExportWindow();
        }
        private void ShowExportWindow()
        {
            // Null until a report has been generated and bound.
            DataTable tblReport = dgvStockReport.DataSource as DataTable;
            List<string> ColList = new List<string>();
            // Export uses this column order, with Total Sale before Total Purchase, which differs
            // from the grid. ItemID is left out.
            ColList.Add("SNo");
            ColList.Add("ItemName");
            ColList.Add("Opening Stock");
            ColList.Add("Total Sale");
            ColList.Add("Total Purchase");
            ColList.Add("Stock in Hand");
            tools.frmExportxlsReport exprt = new tools.frmExportxlsReport()
            {
                ReportDataTable = tblReport,
                ColumnNames = ColList,
                SheetName = "Current Stock Report"
            };

            exprt.ShowDialog();
        }
        private void frmCurrentStockRep_Load(object sender, EventArgs e)
        {
            // Resets the stock type to "Both" each time the form loads, replacing the
            // constructor's choice.
            cbostockType.SelectedIndex = 0;
        }
    }
}
