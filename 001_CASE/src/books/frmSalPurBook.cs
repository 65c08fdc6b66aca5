/*
 * Shows a sale or purchase book report in a grid. On load the form fills the book combo with
 * vouchers of the given book type, plus a "-- Select --" row with value -1. It also fills the
 * account combo and limits both date pickers to the financial year. Choosing a book reads two
 * settings, reference vouchers and tax layout, into flags. GenerateReport uses those flags to
 * decide which columns its SQL returns and which columns setGridColoumns formats, so the flags
 * must be loaded before a report is built. Print, export and double-click all work from the
 * DataTable bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

namespace CASE.books
{
    public partial class frmSalPurBook : Form
    {
        /// <summary>
        /// When true, the report query adds RefCount and References columns and joins the
        /// against-voucher table. It is set from the book's ReportShowRefVoucher setting and also
        /// by the checkbox, so whichever of the two changes it last wins.
        /// </summary>
        private bool mbShowAgainstBills = false;
        /// <summary>
        /// True unless the book's VoucherTaxes is exactly "gst", ignoring case. When true the
        /// VAT/CST column set is used; when false the CGST/SGST/IGST/Cess set is used. The query,
        /// grid formatting and export list all branch on it.
        /// </summary>
        private bool mbIsVoucherVATType = false;
        /// <summary>
        /// Voucher type that filters both the book list on load and the InvoiceType of every report
        /// query. The caller sets it before the form loads.
        /// </summary>
        private string msBookType = "";
        private string msBookName = "";
        /// <summary>
        /// Kept as a string and parsed with int.Parse on load to preselect a book, so any value set
        /// here must be numeric.
        /// </summary>
        private string msBookID = "0";

        public string BookType
        {
            get { return msBookType; }
            set { msBookType = value; }
        }
        public string BookName
        {
            get { return msBookName; }
            set { msBookName = value; }
        }
        /// <summary>
        /// Write-only: the value is only read back during load.
        /// </summary>
        public string BookID
        {
            set { msBookID = value; }
        }

        public frmSalPurBook()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keys are matched on WParam, which carries only the virtual-key code, so holding a
        /// modifier does not change the match. Returning true stops further handling; returning
        /// false lets the key continue along the normal path.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool lbProcessed = false;

            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return))
            {
                // While one of the three buttons has focus, Return is left unprocessed so the
                // button's own handling clicks it. Anywhere else, Return acts as Tab.
                if (btnGenerate.Focused == true || button2.Focused == true || btnPrint.Focused == true)
                {

                }
                else
                {
                    SendKeys.Send("{Tab}");
                    lbProcessed = true;
                }
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1))
            {
                CASE.tools.frmHelpWIndow lObj = new tools.frmHelpWIndow();
                // The help address is the shared base URL with the book name appended.
                lObj.URL = TELRIBEX.mvpHelpURL + msBookName;
                lObj.Heading = msBookName;
                lObj.MdiParent = this.MdiParent;
                lObj.Show();
                lbProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
            {
                // Uses the same -1 sentinel check as the Generate button, so F8 and the button
                // behave the same.
                if (cboBookName.SelectedValue.ToString() != "-1")
                {
                    GenerateReport();
                }
                else
                {
                    MessageBox.Show("Please select any book name");
                }
                lbProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F4))
            {
                PrintReport();
                lbProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
            {
                SHowExportWindow();
                lbProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F11))
            {
                ShowMailSettings();
                lbProcessed = true;
            }
            return lbProcessed;
        }
        /// <summary>
        /// Reloads the two report flags for the book currently selected in the combo. It resets
        /// them first, so a book with no master row gets no reference columns and the GST layout.
        /// </summary>
        private void InitializeReportVariables()
        {
            ResetMemoryVariables();
            string lsSQLString = "Select * FROM tblVoucherMaster Where VoucherID = " + cboBookName.SelectedValue;
            DataTable ltbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, lsSQLString, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (ltbl.Rows.Count > 0)
            {
                mbShowAgainstBills = ltbl.Rows[0]["ReportShowRefVoucher"].ToString().ToLower().Equals("yes");
                // Only an exact "gst" picks the GST layout. For example, "GST" gives false and
                // "VAT" gives true, but an empty value also gives true, which is the VAT layout.
                mbIsVoucherVATType = ltbl.Rows[0]["VoucherTaxes"].ToString().ToLower().Equals("gst") ? false : true;
            }
        }

        private void ResetMemoryVariables()
        {
            mbShowAgainstBills = false;
            mbIsVoucherVATType = false;
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlLiteralText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// Opens the e-mail settings modally for this report name and waits for it to close.
        /// </summary>
        private void ShowMailSettings()
        {
            CASE.tools.frmReportEmailSettings lObj = new tools.frmReportEmailSettings();
            lObj.ReportName = msBookName;
            lObj.OpenMode = tools.frmReportEmailSettings.EnumOpenMode.CloseAfterEdit;
            lObj.ShowDialog();
        }
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            if (cboBookName.SelectedValue.ToString() != "-1")
            {
                GenerateReport();
            }
            else
            {
                MessageBox.Show("Please select any book name");
            }

        }
        /// <summary>
        /// Builds the report in four steps. First it looks up the book's voucher code prefix. Then
        /// it queries the invoice rows, adds icon columns and fills per-row values. It then queries
        /// a single totals row and merges it in, and finally binds the result and formats the grid.
        /// </summary>
        private void GenerateReport()
        {
            string lsPrefix = "";
            string lsSQlString = "";

            lsSQlString = "Select VoucherCode from tblVoucherMaster where VoucherID = " + cboBookName.SelectedValue;
            DataTable ltb = Datas.GetDataTable(TELRIBEX.SERVERTYPE, lsSQlString, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
            // If the book has no master row, the prefix stays empty and the queries filter on an
            // empty InvoiceCode.
            if (ltb.Rows.Count > 0)
            {
                lsPrefix = ltb.Rows[0]["VoucherCode"].ToString();
            }

            // Both icons are loaded from files in the startup folder and scaled to 20x20. ibmEmpty
            // is a blank 20x20 bitmap, used so that every Lock and Email cell holds an image.
            Image lImage1 = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "lock.case"));
            Bitmap ibmLock = new Bitmap(lImage1, 20, 20); //Resizing
            lImage1 = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "mail.case"));
            Bitmap ibmMail = new Bitmap(lImage1, 20, 20); //Resizing
            Bitmap ibmEmpty = new Bitmap(20, 20);
            ibmEmpty.SetPixel(0, 0, Color.White);

            // SNo is selected as a seven-space string literal only to create a text column, which
            // the loop below overwrites with the running number.
            lsSQlString = " Select M.InvoiceType,'       ' as SNo,Convert(Nvarchar,M.InvoiceDate,103) as [Invoice Date],M.InvoiceNo as [Invoice No],";
            if (mbShowAgainstBills)
            {
                // RefCount is an aggregate, so this option needs the Group by added further down.
                // References starts empty and is filled per row after the query.
                lsSQlString += " Convert(Nvarchar,Count(VD.InvoiceID)) as [RefCount],Convert(Nvarchar(100),'') as [References], ";
            }
            // A GSTIN containing "no input credit" is shown as blank.
            lsSQlString += " Convert(Nvarchar,M.InvID) as InvID, M.PartyID,A.AcctName ,CASE WHEN D.GSTIN LIKE '%no input credit%' THEN '' ELSE D.GSTIN END AS [GST No.],M.IsLocked,";
            // When the remarks are empty, Particalars falls back to "by bill no : " followed by
            // the invoice number.
            lsSQlString += " CASE when Len(Remarks) = 0 then 'by bill no : '+Convert(Nvarchar,M.InvoiceNo) else R.Remarks end as [Particalars],M.Amount,";
            if (mbIsVoucherVATType)
            {
                lsSQlString += " M.VATAmount ,M.CSTAmount as [CSTAmount],Round((M.NetAmount - (M.Amount + M.CSTAmount + M.VATAmount)), 2) as [Disc/SAE],";
            }
            else
            {
                // Disc/SAE is whatever remains of NetAmount after the amount and all taxes,
                // rounded to 2 places. For example, Net 1175 with Amount 1000, CGST 90, SGST 90,
                // IGST 0 and Cess 0 gives -5.
                lsSQlString += " M.CGSTAmount ,M.SGSTAmount as [SGSTAmount],M.IGSTAmount,M.CessAmount,Round((M.NetAmount - (M.Amount + M.CGSTAmount + M.SGSTAmount + M.IGSTAmount + M.CessAmount)), 2) as [Disc/SAE],";
            }
            lsSQlString += " M.NetAmount ,M.EmailCount as [EmailCount] ";

            lsSQlString += " from tblVouchM as M ";
            lsSQlString += " Left Outer join tblAccounts as A on A.AcctID = M.PartyID ";
            lsSQlString += " Left Outer join tblAccountDet as D on A.AcctID = D.AcctID ";
            lsSQlString += " Left Outer Join tblVouchRem as R on R.InvID = M.InvID ";
            if (mbShowAgainstBills)
            {
                lsSQlString += " Left Outer Join tblAgainstVoucherDet as VD On M.InvID = VD.InvoiceID and M.InvoiceType = VD.InvoiceType ";
            }
            lsSQlString += " where M.Invoicetype = '" + SqlLiteralText(msBookType) + "' ";
            // A selected account value of 0 or less adds no party filter, so every party is
            // included.
            if (int.Parse(cboAccount.SelectedValue.ToString()) > 0)
            {
                lsSQlString += " and M.PartyID = " + cboAccount.SelectedValue.ToString();
            }
            // The upper bound is the To day plus one day minus one second, so invoices stamped at
            // any time on the To day still fall inside the range.
            lsSQlString += " and M.InvoiceCode = '" + SqlLiteralText(lsPrefix) + "' and M.InvoiceDate between '" + dtpFromDate.Value.ToString("yyyyMMdd") + "' AND DATEADD(second , -1, DateAdd(Day,1, '" + dtpToDate.Value.ToString("yyyyMMdd") + "')) ";
            if (mbShowAgainstBills)
            {
                lsSQlString += " Group by M.InvoiceType,M.InvoiceDate,M.InvoiceNo,M.InvID,M.PartyID,A.AcctName,D.GSTIN,M.IsLocked,R.Remarks,M.Amount,NetAmount,M.EmailCount,VD.InvoiceID,";
                if (mbIsVoucherVATType)
                {
                    lsSQlString += " M.CSTAmount,M.VATAmount ";
                }
                else
                {
                    lsSQlString += " M.CGSTAmount ,M.SGSTAmount,M.IGSTAmount,M.CessAmount";
                }
            }

            // Sorts by type, then calendar date, then invoice number, which makes the serial
            // numbers follow date order.
            lsSQlString += " order by M.InvoiceType,DATEPART(year, M.InvoiceDate),DATEPART(month, M.InvoiceDate),DATEPART(day, M.InvoiceDate),M.InvoiceNo ";
            ltb = Datas.GetDataTable(TELRIBEX.SERVERTYPE, lsSQlString, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
            // Each column is moved to position 0. Lock is moved last, so the grid starts with
            // Lock, then Email, then the queried columns.
            DataColumn ldc = ltb.Columns.Add("Email", typeof(System.Drawing.Bitmap));
            ldc.SetOrdinal(0);
            ldc = ltb.Columns.Add("Lock", typeof(System.Drawing.Bitmap));
            ldc.SetOrdinal(0);
            if (ltb.Rows.Count > 0)
            {
                int liCnt = 1;
                // These columns are made writable before the loop assigns SNo and References on
                // every row.
                ltb.Columns["SNo"].ReadOnly = false;
                if (mbShowAgainstBills)
                {
                    ltb.Columns["References"].ReadOnly = false;
                }
                foreach (DataRow ldr in ltb.Rows)
                {

                    ldr["SNo"] = liCnt;
                    // IsLocked is compared through its text, so a bit value of True shows the lock
                    // icon.
                    if (ldr["IsLocked"].ToString().ToLower().Equals("true"))
                    {
                        ldr["Lock"] = ibmLock;
                    }
                    else
                    {
                        ldr["Lock"] = ibmEmpty;
                    }
                    decimal ldValue = 0;
                    // A missing or unparsable EmailCount leaves ldValue at 0, which shows the
                    // blank icon.
                    decimal.TryParse(ldr["EmailCount"].ToString(), out ldValue);
                    if (ldValue > 0)
                    {
                        ldr["Email"] = ibmMail;
                    }
                    else
                    {
                        ldr["Email"] = ibmEmpty;
                    }
                    if (mbShowAgainstBills)
                    {
                        lsSQlString = "";
                        ldValue = 0;
                        // Rows with at least one reference run one extra query each. The
                        // references are joined with a trailing separator; for example, two
                        // references give "SA-12, SA-15, ".
                        if (decimal.TryParse(ldr["RefCount"].ToString(), out ldValue))
                        {
                            if (ldValue > 0)
                            {
                                lsSQlString = "Select (M.InvoiceCode +'-'+Convert(Nvarchar,M.InvoiceNo)) as AgainstRef ";
                                lsSQlString += " from tblAgainstVoucherDet as VD ";
                                lsSQlString += " LEFT OUTER JOIN TBLVOUCHM AS M ON M.InvID = VD.AgnstInvoiceID and M.InvoiceType = vd.AgnstInvoiceType ";
                                // Matches the row's InvID with the book type, then joins back to
                                // the referenced invoices to read their code and number.
                                lsSQlString += " where VD.InvoiceID = " + ldr["InvID"] + " and VD.InvoiceType = '" + SqlLiteralText(msBookType) + "'";
                                DataTable ltblRefs = Datas.GetDataTable(TELRIBEX.SERVERTYPE, lsSQlString, "", "tblAgainstVoucherDet", "", TELRIBEX.ConnStrLOC, "", "", "");
                                string lsref = "";
                                if (ltblRefs != null)
                                {
                                    foreach (DataRow ldr1 in ltblRefs.Rows)
                                    {
                                        lsref += ldr1["AgainstRef"].ToString() + ", ";
                                    }
                                }
                                ldr["References"] = lsref;
                            }
                        }
                    }
                    liCnt++;
                }
            }
            // The totals query uses the same filters with no Group by, so it returns exactly one
            // row. Literal placeholders keep the column names aligned with the detail table for
            // Merge. With no matching invoices the sums come back null, but the row still exists.
            lsSQlString = " Select '' as [InvoiceType],'' as SNo,'--' as [Invoice Date],null as [Invoice No],";
            if (mbShowAgainstBills)
            {
                lsSQlString += " '0' as [RefCount],'' as [References],";
            }
            lsSQlString += " '0' as InvID, 0 as PartyID,'TOTALS' as AcctName ,'--' as [GST No.],'--' as [Particalars],SUM(M.Amount) as Amount,";
            if (mbIsVoucherVATType)
            {
                lsSQlString += "  SUM(M.VATAmount) as VATAmount , SUM(M.CSTAmount) as CSTAmount,";
                lsSQlString += " SUM(ROund((M.NetAmount - (M.Amount + M.CSTAmount +M.VATAmount)),2)) as [Disc/SAE],";
            }
            else
            {
                lsSQlString += "  SUM(M.CGSTAmount) as CGSTAmount , SUM(M.SGSTAmount) as SGSTAmount,SUM(M.IGSTAmount) as IGSTAmount,";
                lsSQlString += " SUM(M.CessAmount) as CessAmount,SUM(ROund((M.NetAmount - (M.Amount+M.CGSTAmount +M.SGSTAmount+M.IGSTAmount+M.CessAmount)),2)) as [Disc/SAE],";
            }
            lsSQlString += " SUM(M.NetAmount) as NetAmount,0 as EmailCount  from tblVouchM as M ";
            lsSQlString += " Left Outer join tblAccounts as A on A.AcctID = M.PartyID ";
            lsSQlString += " Left Outer Join tblVouchRem as R on R.InvID = M.InvID where M.Invoicetype = '" + SqlLiteralText(msBookType) + "' and M.InvoiceCode = '" + SqlLiteralText(lsPrefix) + "'";
            if (int.Parse(cboAccount.SelectedValue.ToString()) > 0)
            {
                lsSQlString += " and M.PartyID = " + cboAccount.SelectedValue.ToString();
            }
            lsSQlString += " and M.InvoiceCode = '" + SqlLiteralText(lsPrefix) + "' and M.InvoiceDate between '" + dtpFromDate.Value.ToString("yyyyMMdd") + "' AND DATEADD(second , -1, DateAdd(Day,1, '" + dtpToDate.Value.ToString("yyyyMMdd") + "')) ";
            DataTable ltbl1 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, lsSQlString, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
            // The icon columns are added to the totals table as well, so Merge maps them onto the
            // existing Lock and Email columns.
            DataColumn ldc1 = ltbl1.Columns.Add("Email", typeof(System.Drawing.Bitmap));
            ldc1.SetOrdinal(0);
            ldc1 = ltbl1.Columns.Add("Lock", typeof(System.Drawing.Bitmap));
            ldc1.SetOrdinal(0);
            if (ltbl1 != null)
            {
                // Rows[0] relies on the aggregate query always returning one row. Because neither
                // table has a primary key, Merge appends this row at the end.
                ltbl1.Rows[0]["Lock"] = ibmEmpty;
                ltbl1.Rows[0]["Email"] = ibmEmpty;
                ltb.Merge(ltbl1);
            }
            dgvReport.DataSource = ltb;
            // The count includes the totals row; for example, 10 invoices show "Records : 11".
            this.Text = msBookName + " (Records : " + ltb.Rows.Count + ")";
            // Must run after binding, because the grid columns are generated from the DataTable
            // and looked up here by alias.
            setGridColoumns();
        }
        /// <summary>
        /// Hides the ID and helper columns, then sets widths, formats and headers for the columns
        /// of the current tax layout. Every name used here must match an alias from GenerateReport
        /// for the same flag values, otherwise the column lookup returns nothing.
        /// </summary>
        private void setGridColoumns()
        {
            dgvReport.Columns["PartyID"].Visible = false;
            dgvReport.Columns["InvID"].Visible = false;
            dgvReport.Columns["IsLocked"].Visible = false;
            dgvReport.Columns["IsLocked"].Visible = false;
            dgvReport.Columns["EmailCount"].Visible = false;
            dgvReport.Columns["InvoiceType"].Visible = false;
            if (mbShowAgainstBills)
            {
                dgvReport.Columns["RefCount"].Visible = false;
            }
            if (mbIsVoucherVATType)
            {
                dgvReport.Columns["CSTAmount"].Width = 120;
                dgvReport.Columns["VATAmount"].Width = 120;
                dgvReport.Columns["CSTAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvReport.Columns["VATAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvReport.Columns["CSTAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["VATAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["CSTAmount"].HeaderText = "CST Amount";
                dgvReport.Columns["VATAmount"].HeaderText = "VAT Amount";
            }
            else
            {
                dgvReport.Columns["CGSTAmount"].Width = 80;
                dgvReport.Columns["SGSTAmount"].Width = 80;
                dgvReport.Columns["IGSTAmount"].Width = 80;
                dgvReport.Columns["CessAmount"].Width = 80;
                dgvReport.Columns["CGSTAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvReport.Columns["SGSTAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvReport.Columns["IGSTAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvReport.Columns["CGSTAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["SGSTAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["IGSTAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["CGSTAmount"].HeaderText = "CGST Amount";
                dgvReport.Columns["SGSTAmount"].HeaderText = "SGST Amount";
                dgvReport.Columns["IGSTAmount"].HeaderText = "IGST Amount";
                dgvReport.Columns["CessAmount"].HeaderText = "Cess Amount";
            }
            dgvReport.Columns["Particalars"].Width = 270;
            dgvReport.Columns["SNo"].Width = 40;
            dgvReport.Columns["Amount"].Width = 90;
            dgvReport.Columns["NetAmount"].Width = 100;
            dgvReport.Columns["Disc/SAE"].Width = 80;
            dgvReport.Columns["Invoice Date"].Width = 80;
            dgvReport.Columns["Invoice No"].Width = 50;
            dgvReport.Columns["AcctName"].Width = 130;
            dgvReport.Columns["Lock"].Width = 40;
            dgvReport.Columns["Email"].Width = 40;
            dgvReport.Columns["Amount"].DefaultCellStyle.Format = "0.00\\";
            dgvReport.Columns["NetAmount"].DefaultCellStyle.Format = "0.00\\";
            dgvReport.Columns["Disc/SAE"].DefaultCellStyle.Format = "0.00\\";
            dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport.Columns["NetAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport.Columns["Disc/SAE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport.Columns["AcctName"].HeaderText = "Account Name";
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }
        /// <summary>
        /// Passes the grid's DataTable, totals row included, to the report viewer. Along with it go
        /// the dates, the account, a .rpt path under Data\rpts and the dataset and table names the
        /// report expects. Any exception raised while doing this is shown as a message.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                string lsPath = System.Windows.Forms.Application.StartupPath + "\\Data\\rpts\\crPurchaseBook.rpt";

                CASE.crv.crvAcctLedger dialog = new CASE.crv.crvAcctLedger
                {
                    tblAcctLedger = dgvReport.DataSource as DataTable,
                    DataPath = lsPath,
                    FromDate = dtpFromDate.Value,
                    ToDate = dtpToDate.Value,
                    AccountName = cboAccount.Text,
                    AccountID = cboAccount.SelectedValue.ToString(),
                    ReportName = msBookName + " - (" + cboBookName.Text + ")",
                    ReportNameForMailing = msBookName,
                    DataTableName = "dtblSalePur",
                    DataSetName = "dsSalePur"
                };
                dialog.Show();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmSaleBook_Load(object sender, EventArgs e)
        {
            this.Text = msBookName;
            // Setting DataSource, and later SelectedValue, raises SelectedIndexChanged, which runs
            // InitializeReportVariables. This is how the flags get loaded for the preselected
            // book.
            DataTable ltbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherName,VoucherID from tblVoucherMaster Where VoucherType = '" + SqlLiteralText(msBookType) + "' order by sno", "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");

            cboBookName.DisplayMember = "VoucherName";
            cboBookName.ValueMember = "VoucherID";
            cboBookName.DataSource = ltbl;
            DataRow ldr = ltbl.NewRow();
            ldr["VoucherName"] = "-- Select --";
            ldr["VoucherID"] = "-1";

            // The sentinel row is inserted into the bound table after binding, so it appears at
            // the top of the combo. Its value of -1 is what the Generate guards check for.
            ltbl.Rows.InsertAt(ldr, 0);
            if (ltbl.Rows.Count > 0)
            {
                // Preselects the book whose VoucherID equals BookID.
                cboBookName.SelectedValue = int.Parse(msBookID);
            }
            else
                cboBookName.SelectedIndex = 0;
            ltbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A left outer join tblGroups as G on G.GrCode = A.AcctType where G.GrType like 'Sundry%' or G.GrType like 'cash%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(ltbl, "AcctName", "AcctID", ref cboAccount);
            // Selects the first account entry, which requires the fill to produce at least one
            // item.
            cboAccount.SelectedIndex = 0;
            dtpFromDate.CustomFormat = "dd/MM/yyyy";
            dtpFromDate.Format = DateTimePickerFormat.Custom;
            dtpToDate.CustomFormat = "dd/MM/yyyy";
            dtpToDate.Format = DateTimePickerFormat.Custom;
            // Both pickers are limited to the financial year range held in the shared TELRIBEX
            // settings.
            dtpFromDate.MaxDate = TELRIBEX.mvpFYEDate;
            dtpFromDate.MinDate = TELRIBEX.mvpFYSDate;
            dtpToDate.MaxDate = TELRIBEX.mvpFYEDate;
            dtpToDate.MinDate = TELRIBEX.mvpFYSDate;
            DateTime ldt = DateTime.MinValue;
            // When both saved report dates are still DateTime.MinValue, only From is set, to the
            // year start. Otherwise the saved report range is restored into both pickers.
            if (TELRIBEX.mvpRepToDate == ldt && TELRIBEX.mvpRepFromDate == ldt)
            {
                dtpFromDate.Value = TELRIBEX.mvpFYSDate;
            }
            else
            {
                dtpFromDate.Value = TELRIBEX.mvpRepFromDate;
                dtpToDate.Value = TELRIBEX.mvpRepToDate;
            }

        }

        /// <summary>
        /// A double-click on the header row, index -1, is treated as row 0. The book row is found
        /// by matching the row's InvoiceType and the selected book ID. Any exception while building
        /// or showing the editor is discarded.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int liRow = e.RowIndex;
            if (liRow < 0)
            {
                liRow = 0;
            }
            string lsBookType = "Select VoucherName,VoucherID,VoucherType,VoucherCode,VoucherTaxes FROM tblVoucherMaster Where VoucherType Like '%" + SqlLiteralText(dgvReport.Rows[liRow].Cells["InvoiceType"].Value.ToString()) + "%' AND VoucherID = " + cboBookName.SelectedValue;
            DataTable ldtBookDetails = Datas.GetDataTable(TELRIBEX.SERVERTYPE, lsBookType, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (ldtBookDetails.Rows.Count > 0)
            {
                try
                {
                    // Here the GST editor is chosen when VoucherTaxes merely contains "gst". Any
                    // other value opens the standard editor, which also receives the tax type.
                    if (ldtBookDetails.Rows[0]["VoucherTaxes"].ToString().ToLower().Contains("gst"))
                    {
                        CASE.Transections.frmInvoiceGST dialog = new CASE.Transections.frmInvoiceGST
                        {
                            InvoiceProcessMode = "CloseAfterEdit",
                            VouchID = decimal.Parse(ldtBookDetails.Rows[0]["VoucherID"].ToString()),
                            InvoiceType = ldtBookDetails.Rows[0]["VoucherType"].ToString(),
                            InvoiceName = ldtBookDetails.Rows[0]["VoucherName"].ToString(),
                            InvoiceID = int.Parse(dgvReport.Rows[liRow].Cells["InvID"].Value.ToString()),
                            MdiParent = this.MdiParent
                        };
                        dialog.Show();
                    }
                    else
                    {
                        CASE.Transections.frmInvoiceSTD dialog = new CASE.Transections.frmInvoiceSTD
                        {
                            InvoiceProcessMode = "CloseAfterEdit",
                            VouchID = decimal.Parse(ldtBookDetails.Rows[0]["VoucherID"].ToString()),
                            InvoiceType = ldtBookDetails.Rows[0]["VoucherType"].ToString(),
                            InvoiceName = ldtBookDetails.Rows[0]["VoucherName"].ToString(),
                            InvoiceTaxType = ldtBookDetails.Rows[0]["VoucherTaxes"].ToString(),
                            InvoiceID = int.Parse(dgvReport.Rows[liRow].Cells["InvID"].Value.ToString()),
                            MdiParent = this.MdiParent
                        };
                        dialog.Show();
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            SHowExportWindow();
        }
        /// <summary>
        /// Exports the grid's DataTable, limited to the listed columns in this order, so the Lock,
        /// Email, ID and helper columns are left out. The column set follows the current tax flag,
        /// so it only matches the grid while the book has not changed since the last generate.
        /// </summary>
        private void SHowExportWindow()
        {
            System.Data.DataTable ltbl = dgvReport.DataSource as DataTable;
            List<string> lstrCols = new List<string>();
            lstrCols.Add("SNo");
            lstrCols.Add("Invoice Date");
            lstrCols.Add("Invoice No");
            lstrCols.Add("InvoiceType");
            lstrCols.Add("AcctName");
            lstrCols.Add("GST No.");
            lstrCols.Add("Particalars");
            lstrCols.Add("Amount");
            if (mbIsVoucherVATType)
            {
                lstrCols.Add("CSTAmount");
                lstrCols.Add("VATAmount");
            }
            else
            {
                lstrCols.Add("CGSTAmount");
                lstrCols.Add("SGSTAmount");
                lstrCols.Add("IGSTAmount");
                lstrCols.Add("CessAmount");
            }
            lstrCols.Add("Disc/SAE");
            lstrCols.Add("NetAmount");
            CASE.tools.frmExportxlsReport jObj = new tools.frmExportxlsReport();
            jObj.ReportDataTable = ltbl;
            jObj.ColumnNames = lstrCols;
            jObj.SheetName = msBookName;
            jObj.ShowDialog();
        }

        /// <summary>
        /// Changing the book reloads both flags, which replaces any earlier checkbox choice for
        /// reference vouchers.
        /// </summary>
        private void cboBookName_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitializeReportVariables();
        }

        /// <summary>
        /// Takes effect on the next generate. A later book change overwrites the flag, although the
        /// checkbox keeps its checked state.
        /// </summary>
        private void chbxShowReference_CheckedChanged(object sender, EventArgs e)
        {
            mbShowAgainstBills = chbxShowReference.Checked ? true : false;
        }
    }
}
