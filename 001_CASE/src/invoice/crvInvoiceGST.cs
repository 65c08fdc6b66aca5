/*
 * Shows a GST sales/purchase invoice or a payment/receipt voucher in a Crystal Reports viewer, and
 * can email it as a PDF. The caller sets the public properties (report file, report type, voucher
 * keys, amounts, tax-rate table) before the form loads. The Load handler then spells the amounts
 * out in words, writes them into report formula fields, and calls LoadDataSalPur or
 * LoadDataPayRec. Those loaders query SQL Server or SQL Server Compact, depending on
 * TELRIBEX.SERVERTYPE, and bind a merged DataSet to the shared ReportDoc. They also fill the
 * recipient box, party ID and email count, which the email path reuses when it exports ReportDoc,
 * fills a template from tblMailData and sends through SMTP settings read from tblCompany.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Security;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Data.SqlClient;
using System.Media;
using System.Net.Mail;
using System.Net;
using System.Data.SqlServerCe;

namespace CASE.invoice
{
    public class crvInvoiceGST : Form
    {
        /// <summary>
        /// Voucher key for the tblMailData template lookup when emailing. It is concatenated
        /// unquoted into that query, so it must hold numeric text.
        /// </summary>
        string m_VoucherID = "0";
        /// <summary>
        /// Placed as a constant, quote-escaped PrintCopy column in the sales/purchase header row.
        /// </summary>
        string m_PrintCopy = "";
        string m_iClientCompanyName = "";
        string m_iClientContactPersonName = "";
        /// <summary>
        /// Stem of the voucher table names. With the default "vouch", the loaders read tblvouchM,
        /// tblvouchO, tblvouchR, tblvouchTrns, tblvouchT and tblvouchRem. It is pasted into SQL as
        /// it is.
        /// </summary>
        string m_tblName = "vouch";
        string m_CompleteInvoiceNo = "";
        double m_TaxAmount = 0;
        /// <summary>
        /// Sends so far, read from the voucher's EmailCount column by the loaders. It is shown on
        /// the email button once above zero and raised by one after each send.
        /// </summary>
        int m_EmailCount = 0;
        /// <summary>
        /// InvID of the voucher. It is concatenated unquoted into the LoadDataSalPur queries and
        /// the send-count update, so it must be numeric text.
        /// </summary>
        string m_iInvoiceID = "";
        /// <summary>
        /// When true, a successful send also raises tblVouchM.EmailCount and logs a row in
        /// tblSentMails.
        /// </summary>
        bool m_isReportTypeInvoice = false;
        /// <summary>
        /// Account ID of the voucher's party, set by the loaders. The sent-mail log insert and the
        /// history lookup use it unquoted.
        /// </summary>
        string m_PartyID = "";

        int m_iinvoiceno;
        decimal m_iinvoiceamount;
        string m_iinvoicename;
        string m_iinvoicetype;
        string m_iInvoiceCode;
        string m_iPrintStyle;
        string m_iReportFilePath;
        string m_iReportType;
        /// <summary>
        /// Caller-supplied tax-rate table that LoadDataSalPur merges into the report's DataSet.
        /// </summary>
        DataTable dtTaxRates;
        /// <summary>
        /// File picked in Reporte_Load. When the dialog is cancelled it keeps its previous value.
        /// </summary>
        string report_file = "";

        /// <summary>
        /// Last export or send failure, kept so that llblStatus_Click can show it later.
        /// </summary>
        Exception EmailException = null;
        /// <summary>
        /// The single report instance. Load, the loaders, printing and PDF export all work on it,
        /// and Dispose closes and releases it.
        /// </summary>
        ReportDocument ReportDoc = new ReportDocument();
        /// <summary>
        /// Re-entry guard for btnEmail_Click, because Application.DoEvents there can dispatch
        /// another click before the send has finished.
        /// </summary>
        bool mailSending = false;
        /// <summary>
        /// Path of the last exported PDF. CreatingPDFFromCrysl writes it and btnEmail_Click
        /// attaches it.
        /// </summary>
        string msPDFFilePath = "";

        private CrystalReportViewer crystalReportViewer1;
        internal Button Button1;
        internal Button btnEmail;
        private TextBox tbxEmailList;
        private LinkLabel llblStatus;
        private Panel panelWait;
        private Label label1;
        internal Button btnSentMailDet;
        private GroupBox grpbxSentDet;
        private Button button2;
        private DataGridView dgvSentMailDet;
        private GroupBox grpbxEmail;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the controls are built here. Data is read in the Load handler, so the properties
        /// must be set after construction and before the form is shown.
        /// </summary>
        public crvInvoiceGST()
        {
            InitializeComponent();
        }

        public string TblName
        {
            set { m_tblName = value; }
            get { return m_tblName; }
        }

        /// <summary>
        /// Must be set before a sales/purchase report loads. LoadDataSalPur adds this table to a
        /// new DataSet, and a DataTable can belong to only one DataSet at a time.
        /// </summary>
        public DataTable TaxBracketTable
        {
            set { dtTaxRates = value; }
            get { return dtTaxRates; }
        }

        public bool IsReportTypeInvoice
        {
            set { m_isReportTypeInvoice = value; }
            get { return m_isReportTypeInvoice; }
        }

        public string PrintCopy
        {
            set { m_PrintCopy = value; }
            get { return m_PrintCopy; }
        }

        public string CompleteInvoiceNo
        {
            set { m_CompleteInvoiceNo = value; }
            get { return m_CompleteInvoiceNo; }
        }

        public double TaxAmount
        {
            set { m_TaxAmount = value; }
            get { return m_TaxAmount; }
        }

        /// <summary>
        /// Printed in the title and the mail placeholders. For pay/receipt vouchers it also selects
        /// the row together with InvoiceCode and InvoiceType.
        /// </summary>
        public int InvoiceNo
        {
            set { m_iinvoiceno = value; }
            get { return m_iinvoiceno; }
        }

        public decimal InvoiceAmount
        {
            set { m_iinvoiceamount = value; }
            get { return m_iinvoiceamount; }
        }

        /// <summary>
        /// Load rewrites "Retail" to "Central/Retail" in the backing field. After that, this value
        /// names the PDF and fills {{{PDFFileName}}}.
        /// </summary>
        public string InvoiceName
        {
            set { m_iinvoicename = value; }
            get { return m_iinvoicename; }
        }

        public string InvoiceType
        {
            set { m_iinvoicetype = value; }
            get { return m_iinvoicetype; }
        }

        public string VoucherID
        {
            set { m_VoucherID = value; }
            get { return m_VoucherID; }
        }

        /// <summary>
        /// Together with InvoiceNo and InvoiceType, this picks the pay/receipt voucher row; it is
        /// quote-escaped in that query.
        /// </summary>
        public string InvoiceCode
        {
            set { m_iInvoiceCode = value; }
            get { return m_iInvoiceCode; }
        }

        public string InvoiceID
        {
            set { m_iInvoiceID = value; }
            get { return m_iInvoiceID; }
        }

        /// <summary>
        /// PrintName of the tblPrintMaster row whose TnC text is loaded for sales/purchase reports.
        /// </summary>
        public string PrintStyle
        {
            set { m_iPrintStyle = value; }
            get { return m_iPrintStyle; }
        }

        /// <summary>
        /// Path of the .rpt file that Load opens into ReportDoc.
        /// </summary>
        public string ReportFilePath
        {
            set { m_iReportFilePath = value; }
            get { return m_iReportFilePath; }
        }

        /// <summary>
        /// Matched case-insensitively at Load: "payrec" selects LoadDataPayRec and "salpur" selects
        /// LoadDataSalPur. Any other value shows the report with no formulas or data source set.
        /// </summary>
        public string ReportType
        {
            set { m_iReportType = value; }
            get { return m_iReportType; }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, so O'Neil
        /// becomes O''Neil; null becomes an empty string. Only quoted string values pass through
        /// it. Numeric keys are concatenated directly.
        /// </summary>
        static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void crvInvoiceGST_Load(object sender, EventArgs e)
        {


            // The email group is shown only for the Advance application type.
            if (TELRIBEX.RegAppType == TELRIBEX.ApplicationType.Advance)
            {
                grpbxEmail.Visible = true;
            }
            else
            {
                grpbxEmail.Visible = false;
            }

            // The viewer is pinned to the top-left and kept 50 pixels smaller than the form in
            // each direction.
            crystalReportViewer1.Left = 2;
            crystalReportViewer1.Top = 2;
            crystalReportViewer1.Height = this.Height - 50;
            crystalReportViewer1.Width = this.Width - 50;

            crystalReportViewer1.DisplayGroupTree = false;
            // Splits the invoice amount into whole rupees and paise. For 1234.56, mInt is 1234 and
            // mDec is 56; Convert.ToInt32 rounds the scaled fraction to the nearest whole number.
            int mInt = Convert.ToInt32(Math.Floor(m_iinvoiceamount));
            int mDec = Convert.ToInt32((m_iinvoiceamount - Math.Floor(m_iinvoiceamount)) * 100);
            this.Text = InvoiceName + " - Invoice No. :" + InvoiceNo;
            string paramvalue = Datas.NumberToWords(mInt) + " Rupee(s)";
            // Paise are added only when non-zero. So 1234.00 gives NumberToWords(1234) + "
            // Rupee(s) Only", and 1234.56 gives NumberToWords(1234) + " Rupee(s) and " +
            // NumberToWords(56) + " Paisa Only".
            if (mDec > 0)
            {
                paramvalue = paramvalue + " and " + Datas.NumberToWords(mDec) + " Paisa";
            }
            if (paramvalue.Length > 0)
            {
                paramvalue = paramvalue + " Only";
            }

            // Same split for the tax amount, a double, but with no currency word after the rupee
            // part.
            mInt = Convert.ToInt32(Math.Floor(m_TaxAmount));
            mDec = Convert.ToInt32((m_TaxAmount - Math.Floor(m_TaxAmount)) * 100);
            string mTaxAmount = Datas.NumberToWords(mInt);
            if (mDec > 0)
            {
                // " and " is inserted only when the rupee words are not blank, so the paise words
                // never start with a stray conjunction.
                mTaxAmount = mTaxAmount + (string.IsNullOrEmpty(mTaxAmount.Trim()) ? "" : " and ") + Datas.NumberToWords(mDec) + " Paisa";
            }
            mTaxAmount = string.IsNullOrEmpty(mTaxAmount) ? "" : mTaxAmount;
            if (mTaxAmount.Length > 0)
            {
                mTaxAmount = mTaxAmount + " Only";
            }
            // Rewrites the backing field itself, so InvoiceName, the PDF name and
            // {{{PDFFileName}}} all see the new text. For invoice 15, "Retail Invoice" becomes
            // "Central/Retail Invoice" and the file becomes "Central-Retail Invoice-15.PDF".
            m_iinvoicename = m_iinvoicename.Replace("Retail", "Central/Retail");

            // The report must be loaded before SetParamValue, which searches its formula fields,
            // and before the loaders call SetDataSource.
            ReportDoc.Load(ReportFilePath);

            // "payrec" is tested first, so a type string containing both words is treated as
            // pay/receipt.
            if (m_iReportType.ToLower().Contains("payrec"))
            {
                SetParamValue("@ffAmtinWords", paramvalue);
                SetParamValue("@ffInvoiceName", m_iinvoicename);
                LoadDataPayRec();
            }
            else if (m_iReportType.ToLower().Contains("salpur"))
            {
                SetParamValue("@ffInvoiceNo", InvoiceNo.ToString().Trim());
                SetParamValue("@ffInvoiceName", m_iinvoicename);
                SetParamValue("@ffAmtinWords", paramvalue);
                SetParamValue("@ffTaxAmtinWords", mTaxAmount);
                SetParamValue("@ffCompleteInvoiceNo", m_CompleteInvoiceNo);
                LoadDataSalPur();
            }
            // The viewer gets the report only after formulas and data are set. Loader errors are
            // caught inside the loaders, so the report still shows whatever was set before the
            // failure.
            crystalReportViewer1.ReportSource = ReportDoc;
        }

        /// <summary>
        /// Keeps the viewer 50 pixels smaller than the form in each direction, matching Load.
        /// </summary>
        private void crvInvoice_Resize(object sender, EventArgs e)
        {
            crystalReportViewer1.Height = this.Height - 50;
            crystalReportViewer1.Width = this.Width - 50;
        }

        /// <summary>
        /// Runs Reporte_Load, which loads and shows a user-picked file, then loads ReportFile over
        /// it; ReportFile is what stays in the viewer.
        /// </summary>
        private void makeReport(string ReportFile)
        {
            Reporte_Load();
            ReportDoc.Load(ReportFile);
            crystalReportViewer1.ReportSource = ReportDoc;
        }

        void SetParamValue(string paramName, string paramValue)
        {
            for (int i = 0; i <= ReportDoc.DataDefinition.FormulaFields.Count - 1; i++)
                if (ReportDoc.DataDefinition.FormulaFields[i].FormulaName == "{" + paramName + "}")
                {
                    ReportDoc.DataDefinition.FormulaFields[i].Text = "\"" + paramValue + "\"";
                }
        }

        /// <summary>
        /// Returns the raw formula text of the last matching field, surrounding quotes included, or
        /// "" when no field matches.
        /// </summary>
        String GetParamValue(string paramName)
        {
            string paramValue = "";
            for (int i = 0; i <= ReportDoc.DataDefinition.FormulaFields.Count - 1; i++)
            {
                if (ReportDoc.DataDefinition.FormulaFields[i].FormulaName == "{" + paramName + "}")
                {
                    paramValue = ReportDoc.DataDefinition.FormulaFields[i].Text;
                }
            }
            return paramValue;
        }

        /// <summary>
        /// Asks for an .rpt file, then loads and shows it. On cancel, the previously chosen
        /// report_file is loaded again.
        /// </summary>
        private void Reporte_Load()
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Report Files (*.rpt)|*.rpt";
            if (o.ShowDialog() == DialogResult.OK)
            {
                report_file = o.FileName;
            }

            ReportDoc.Load(report_file);
            //set the datat source of the crystal report viewer
            crystalReportViewer1.ReportSource = ReportDoc;

        }

        /// <summary>
        /// Looks up the company's state name in the states table over the resources connection.
        /// Returns the first match's StateCode, or "" when there is no match.
        /// </summary>
        string GetCompStateCode()
        {
            string mRetStr = "";
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select StateCode from states where Name = '" + SqlEscape(TELRIBEX.mvpCompState) + "'", "", "States", "", TELRIBEX.ResourcesConnStrLOC, "", "", "");
            if (dt.Rows.Count > 0)
            {
                mRetStr = dt.Rows[0]["StateCode"].ToString();
            }
            return mRetStr;
        }

        /// <summary>
        /// Wraps one value as a discrete parameter value and appends it to the collection passed
        /// in. It returns that same collection, so calls can be chained.
        /// </summary>
        ParameterValues AddDiscreteValue(string paramValue, ParameterValues paramValues)
        {
            //create a ParameterDiscreteValue variable
            ParameterDiscreteValue paramDiscreteValue = new ParameterDiscreteValue();
            //set the value property of the ParameterDiscreteValue
            paramDiscreteValue.Value = paramValue;
            paramValues.Add(paramDiscreteValue);
            return paramValues;
        }

        /// <summary>
        /// Builds one DataSet from several result sets and binds it to ReportDoc: the voucher
        /// header (dtblISM), line items (dtblIST), the caller's tax table, company details
        /// (tblCompany) and terms text (dtblTnC). The header row also supplies the recipient,
        /// client name, email count and party ID. Only "sql" and "compact" server types load
        /// anything, and errors are shown, not rethrown.
        /// </summary>
        private void LoadDataSalPur()
        {

            String tblName = m_tblName;
            String SQLStr = null;
            try
            {
                StringBuilder SB = new StringBuilder();

                DataSet myDS = new DataSet();


                // DueDate is InvoiceDate plus the party's credit days. Both dates are formatted
                // with style 103 (dd/mm/yyyy).
                SB.Append("SELECT DISTINCT M.InvID, M.InvoiceType, M.InvoiceCode, M.InvoiceMode, M.InvoiceNo, Convert(nVARCHAR(10), M.InvoiceDate, 103) as InvoiceDate,Convert(Nvarchar,(M.InvoiceDate+AcctDet.CreditDays),103) as Duedate,");
                SB.Append("M.ReverseCharges, M.EWayBillNo, M.StateCode,M.CGSTAmount,M.SGSTAmount,M.IGSTAmount,M.LocCen as [LocalOrCenteral], ");
                SB.Append("M.NetAmount as GrandTotal,M.EmailCount,  ");
                SB.Append("M.NetAmountRO as GrandTotalRO,M.CessRate,M.CessAmount,  ");
                SB.Append("A.AcctName as PartyName,M.ItemsTotal, ");
                SB.Append("M.Packaging, M.Cartage, M.NetAmount, '" + SqlEscape(m_PrintCopy) + "' as [PrintCopy],");
                SB.Append("O.ChallanNo, O.ChallanDate, O.PONo, O.PODate, O.QuotNo, O.QuotDate, ");
                SB.Append("Trns.TranMode as Transporter, Trns.GrNo, Trns.GrDate, Trns.RoadPermitNo as FormNo, Trns.VehicleNo, Trns.GoodsDesc,AcctDet.Creditdays, ");
                SB.Append("A.AcctID, A.AcctName, A.GrCode, A.TotalDebit, A.TotalCredit, ");
                SB.Append("AcctDet.AcctID, AcctDet.ContPerName, AcctDet.FlatNo as PartyFlatNo, AcctDet.Premises as PartyPremises, AcctDet.Streetno as PartyStreetno, ");
                SB.Append("AcctDet.Area as PartyArea, AcctDet.TownCity as PartyTownCity, AcctDet.State as PartyState, AcctDet.Pin as PartyPin, AcctDet.StateCode as PartyStateCode, AcctDet.Phone as PartyPhone, AcctDet.Fax as PartyFax, AcctDet.Mobile as PartyMobile, AcctDet.Email as PartyEmail, AcctDet.Website as PartyWebSite, AcctDet.TIN as PartyTIN,");
                // The party GSTIN is printed only for invoices dated on or after the party's GST
                // effective date; earlier invoices get ''. A NULL effective date matches neither
                // WHEN, so the CASE yields NULL.
                SB.Append("CASE When M.InvoiceDate < AcctDet.GSTEfftDate then '' when M.InvoiceDate >= AcctDet.GSTEfftDate then AcctDet.GSTIN end as PartyGSTIN,  AcctDet.TINWN, AcctDet.CSTNO, AcctDet.CSTWN, AcctDet.TAN, AcctDet.TANWN, AcctDet.PAN, AcctDet.PANWN, AcctDet.EXCISENO, AcctDet.EXCISEWN,  ");
                // The company state code comes from GetCompStateCode and is added as a constant
                // OurStateCode column next to PartyStateCode and STPartyStateCode.
                SB.Append("AcctDet.STNO, AcctDet.STWN, AcctDet.DRUGLICNO, AcctDet.AcctDetID,'" + SqlEscape(GetCompStateCode()) + "' as OurStateCode,");
                // ST columns describe the shipped-to party through a second pair of account joins
                // on ShippedToPartyID, with the same GSTIN date rule.
                SB.Append("STA.AcctName as STPartyName, STAcctDet.FlatNo as STPartyFlatNo,  ");
                SB.Append("STAcctDet.Premises as STPartyPremises, STAcctDet.Streetno as STPartyStreetno, STAcctDet.Area as STPartyArea,  ");
                SB.Append("STAcctDet.TownCity as STPartyTownCity, STAcctDet.State as STPartyState, STAcctDet.Pin as STPartyPin,  STAcctDet.StateCode as STPartyStateCode,");
                SB.Append("STAcctDet.Phone as STPartyPhone, STAcctDet.Fax as STPartyFax, STAcctDet.Mobile as STPartyMobile,  ");
                SB.Append("STAcctDet.Email as STPartyEmail, STAcctDet.Website as STPartyWebSite,  ");
                SB.Append("CASE When M.InvoiceDate < STAcctDet.GSTEfftDate then '' when M.InvoiceDate >= STAcctDet.GSTEfftDate then STAcctDet.GSTIN end  as STPartyGSTIN, ");
                SB.Append("R.RefNo,R.RefName,R.RefAddress,R.RefPhone, ");

                SB.Append("'" + SqlEscape(TELRIBEX.mvpCompGSTIN) + "' as OurGSTIN ");
                // Left joins keep the header row even when the voucher has no other-details,
                // reference or transport row, or no account record. Those columns then come back
                // NULL.
                SB.Append("FROM tbl" + tblName + "M AS M ");
                SB.Append("LEFT OUTER JOIN tbl" + tblName + "O AS O ON O.InvID = M.InvID  ");
                SB.Append("LEFT OUTER JOIN tbl" + tblName + "R AS R ON R.InvID = M.InvID  ");
                SB.Append("LEFT OUTER JOIN tbl" + tblName + "Trns AS Trns ON Trns.InvID = M.InvID ");
                SB.Append("LEFT OUTER JOIN tblAccounts AS A ON A.AcctID = M.PartyID ");
                SB.Append("LEFT OUTER JOIN tblAccounts AS STA ON STA.AcctID = M.ShippedToPartyID ");
                SB.Append("LEFT OUTER JOIN tblAccountDet AS AcctDet ON AcctDet.AcctID = M.PartyID ");
                SB.Append("LEFT OUTER JOIN tblAccountDet AS STAcctDet ON STAcctDet.AcctID = M.ShippedToPartyID ");

                // The header is selected by InvID alone. DISTINCT drops only rows that repeat
                // exactly.
                SB.Append(" WHERE (M.InvID = " + m_iInvoiceID + ") ");
                SQLStr = SB.ToString();

                // Compared case-insensitively. Both branches run the same queries and differ only
                // in the provider classes.
                if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                {
                    using SqlConnection mySqlConnection = new SqlConnection(TELRIBEX.ConnStrLOC);
                    mySqlConnection.Open();

                    SqlDataAdapter sda = new SqlDataAdapter(SQLStr, mySqlConnection);
                    sda.Fill(myDS, "dtblISM");
                    if (myDS != null)
                    {
                        // Reads row 0 of the header. If InvID matches nothing, the row lookup
                        // throws and the catch below shows the message, leaving the report
                        // unbound.
                        tbxEmailList.Text = myDS.Tables["dtblISM"].Rows[0]["PartyEmail"].ToString();
                        m_iClientCompanyName = myDS.Tables["dtblISM"].Rows[0]["AcctName"].ToString();
                        // int.Parse needs a number, so a NULL EmailCount (read as "") throws and
                        // ends up in the same catch.
                        m_EmailCount = int.Parse(myDS.Tables["dtblISM"].Rows[0]["EmailCount"].ToString());
                        m_PartyID = myDS.Tables["dtblISM"].Rows[0]["AcctID"].ToString();
                        if (m_EmailCount > 0)
                        {
                            btnEmail.Text = "Email (" + m_EmailCount + ")";
                        }
                    }

                    // Replacing the whole current text with "" empties the builder so it can hold
                    // the next query.
                    SB.Replace(SB.ToString(), "");
                    SB.Append("Select T.InvID, T.ItemDesc, T.Qty as ItemQty,I.ItemUnit as ItemUnit,T.Rate as ItemRate, T.Amount as ItemAmount, ");
                    SB.Append(" T.DiscRate as ItemDiscRate, T.DiscAmt as ItemDiscAmount,T.CessRate,T.CessAmount, ");
                    SB.Append(" T.HSNCode  as ItemHSNCode, CASE WHEN T.SerialNo IS NULL THEN '' ELSE T.SerialNo END as ItemSerialNo ,");
                    SB.Append(" T.CGSTRate AS ItemCGSTRate, T.CGSTAmount as ItemCGSTAmount , ");
                    SB.Append(" T.SGSTRate  AS ItemSGSTRate, T.SGSTAmount  as ItemSGSTAmount , ");
                    SB.Append(" T.IGSTRate  as ItemIGSTRate, T.IGSTAmount  as ItemIGSTAmount, ");
                    SB.Append(" T.NetITotal as ItemNetITotal, T.NetAmount as ItemNetAmount  ");
                    SB.Append(" FROM tbl" + tblName + "T AS T ");
                    SB.Append(" LEFT OUTER JOIN tblItems AS I ON I.ItemID  = T.ItemID ");
                    // Keeps only this invoice's lines with a non-null, non-zero Sno and an
                    // ItemType of Product, Services or Others.
                    SB.Append(" WHERE (T.InvID = " + m_iInvoiceID + ") and Not T.Sno = 0 and T.Sno is not null and T.ItemType in ('Product','Services','Others')");
                    SQLStr = SB.ToString();


                    DataSet myIST = new DataSet();
                    sda = new SqlDataAdapter(SQLStr, mySqlConnection);
                    sda.Fill(myIST, "dtblIST");
                    // Merge copies dtblIST into myDS as its own table under that name.
                    myDS.Merge(myIST);

                    DataSet myTER = new DataSet();
                    // The caller's tax table goes into a separate DataSet so it can be merged in
                    // like the other results.
                    myTER.Tables.Add(dtTaxRates);
                    myDS.Merge(myTER);

                    // The connection is closed here, but the terms query below still fills,
                    // because DbDataAdapter.Fill opens a closed connection for the call and closes
                    // it again.
                    mySqlConnection.Close();

                    SB.Replace(SB.ToString(), "");
                    SB.Append("Select CompName,CINOrRegNo,UINNo,CompFlatNo,CompPremises,CompStreetNo,CompGSTIN,CompPAN, ");
                    SB.Append("CompArea,CompTownCity,CompState,CompPin,CompPhone,CompFAX,CompMobile,CompEmail,Country,StateCode as [CompStateCode],CompWebsite,");
                    SB.Append("BankName,BankAddress,BankPin,BankAcctNo,BankAcctType,BankIFSC from tblCompany");
                    SQLStr = SB.ToString();

                    DataTable dtc = new DataTable();
                    // Company details come from the master connection. The table is renamed so the
                    // merged copy is called tblCompany.
                    dtc = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLStr, "", "tblCompany", "", TELRIBEX.MasterConnStrLOC, "", "", "");
                    dtc.TableName = "tblCompany";
                    if (dtc.Rows.Count > 0)
                    {
                        // Columns 0 to 7, CompName through CompPAN, are stored encrypted, and only
                        // the first row is decrypted. Columns 1, 2 and 7 use one key and the rest
                        // another. Each column is made writable for the assignment, then marked
                        // read-only.
                        for (int i = 0; i <= 7; i++)
                        {
                            dtc.Columns[i].ReadOnly = false;
                            dtc.Rows[0][i] = Security.Decrypt(dtc.Rows[0][i].ToString(), i == 1 || i == 2 || i == 7 ? "YOUR_ENC_KEY" : "<COMPANY_KEY>");
                            dtc.Columns[i].ReadOnly = true;
                        }
                    }
                    DataSet myFDS = new DataSet();
                    myFDS.Tables.Add(dtc);

                    // Merge copies the decrypted company rows into myDS.
                    myDS.Merge(dtc);

                    SB.Replace(SB.ToString(), "");
                    // Terms text for the selected print style. With no matching name, dtblTnC is
                    // filled with no rows.
                    SB.Append("Select TnC from tblPrintMaster where PrintName = '" + SqlEscape(PrintStyle) + "'");
                    SQLStr = SB.ToString();

                    DataSet myTDS = new DataSet();
                    sda = new SqlDataAdapter(SQLStr, mySqlConnection);
                    sda.Fill(myTDS, "dtblTnC");
                    myDS.Merge(myTDS);
                    mySqlConnection.Close();

                    // Reached only when every step above succeeded.
                    ReportDoc.SetDataSource(myDS);

                }
                else if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact"))
                {
                    using SqlCeConnection mySqlConnection = new SqlCeConnection(TELRIBEX.ConnStrLOC);
                    // Same sequence as the SQL Server branch, using SQL Server Compact classes and
                    // the same header query already in SQLStr.
                    mySqlConnection.Open();

                    SqlCeDataAdapter sda = new SqlCeDataAdapter(SQLStr, mySqlConnection);
                    sda.Fill(myDS, "dtblISM");
                    if (myDS != null)
                    {
                        // As in the SQL Server branch, an empty header result or a non-numeric
                        // EmailCount throws into the catch below.
                        tbxEmailList.Text = myDS.Tables["dtblISM"].Rows[0]["PartyEmail"].ToString();
                        m_iClientCompanyName = myDS.Tables["dtblISM"].Rows[0]["AcctName"].ToString();
                        m_EmailCount = int.Parse(myDS.Tables["dtblISM"].Rows[0]["EmailCount"].ToString());
                        m_PartyID = myDS.Tables["dtblISM"].Rows[0]["AcctID"].ToString();
                        if (m_EmailCount > 0)
                        {
                            btnEmail.Text = "Email (" + m_EmailCount + ")";
                        }
                    }
                    SB.Replace(SB.ToString(), "");
                    SB.Append("Select T.InvID, T.ItemDesc, T.Qty as ItemQty,I.ItemUnit as ItemUnit,T.Rate as ItemRate, T.Amount as ItemAmount, ");
                    SB.Append(" T.DiscRate as ItemDiscRate, T.DiscAmt as ItemDiscAmount,T.CessRate,T.CessAmount, ");
                    SB.Append(" T.HSNCode  as ItemHSNCode, CASE WHEN T.SerialNo IS NULL THEN '' ELSE T.SerialNo END as ItemSerialNo ,");
                    SB.Append(" T.CGSTRate AS ItemCGSTRate, T.CGSTAmount as ItemCGSTAmount , ");
                    SB.Append(" T.SGSTRate  AS ItemSGSTRate, T.SGSTAmount  as ItemSGSTAmount , ");
                    SB.Append(" T.IGSTRate  as ItemIGSTRate, T.IGSTAmount  as ItemIGSTAmount, ");
                    SB.Append(" T.NetITotal as ItemNetITotal, T.NetAmount as ItemNetAmount  ");
                    SB.Append(" FROM tbl" + tblName + "T AS T ");
                    SB.Append(" LEFT OUTER JOIN tblItems AS I ON I.ItemID  = T.ItemID ");
                    SB.Append(" WHERE (T.InvID = " + m_iInvoiceID + ") and Not T.Sno = 0 and T.Sno is not null and T.ItemType in ('Product','Services','Others')");
                    SQLStr = SB.ToString();

                    DataSet myIST = new DataSet();
                    sda = new SqlCeDataAdapter(SQLStr, mySqlConnection);
                    sda.Fill(myIST, "dtblIST");
                    myDS.Merge(myIST);

                    DataSet myTER = new DataSet();
                    myTER.Tables.Add(dtTaxRates);
                    myDS.Merge(myTER);


                    mySqlConnection.Close();
                    SB.Replace(SB.ToString(), "");
                    SB.Append("Select CompName,CINOrRegNo,UINNo,CompFlatNo,CompPremises,CompStreetNo,CompGSTIN,CompPAN, ");
                    SB.Append("CompArea,CompTownCity,CompState,CompPin,CompPhone,CompFAX,CompMobile,CompEmail,Country,StateCode as [CompStateCode],CompWebsite,");
                    SB.Append("BankName,BankAddress,BankPin,BankAcctNo,BankAcctType,BankIFSC from tblCompany");
                    SQLStr = SB.ToString();

                    DataTable dtc = new DataTable();
                    dtc = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLStr, "", "tblCompany", "", TELRIBEX.MasterConnStrLOC, "", "", "");
                    dtc.TableName = "tblCompany";
                    if (dtc.Rows.Count > 0)
                    {
                        // Same first-row decryption of the eight encrypted company columns, with
                        // the same key choice per column.
                        for (int i = 0; i <= 7; i++)
                        {
                            dtc.Columns[i].ReadOnly = false;
                            dtc.Rows[0][i] = Security.Decrypt(dtc.Rows[0][i].ToString(), i == 1 || i == 2 || i == 7 ? "YOUR_ENC_KEY" : "<COMPANY_KEY>");
                            dtc.Columns[i].ReadOnly = true;
                        }
                    }
                    DataSet myFDS = new DataSet();
                    myFDS.Tables.Add(dtc);

                    myDS.Merge(dtc);

                    SB.Replace(SB.ToString(), "");
                    SB.Append("Select TnC from tblPrintMaster where PrintName = '" + SqlEscape(PrintStyle) + "'");
                    SQLStr = SB.ToString();

                    DataSet myTDS = new DataSet();
                    sda = new SqlCeDataAdapter(SQLStr, mySqlConnection);
                    sda.Fill(myTDS, "dtblTnC");
                    myDS.Merge(myTDS);
                    mySqlConnection.Close();

                    ReportDoc.SetDataSource(myDS);
                }

            }
            catch (System.Exception ex)
            {
                // The error is shown, not rethrown. Load then attaches the report anyway.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a single pay/receipt voucher located by InvoiceCode, InvoiceNo and InvoiceType,
        /// adds the decrypted company details, and binds both to ReportDoc. Any server type other
        /// than "sql" takes the SQL Server Compact path here. Like the sales loader, it sets the
        /// recipient, client name, email count and party ID from the first row.
        /// </summary>
        private void LoadDataPayRec()
        {

            String tblName = m_tblName;
            String SQLStr = "";
            try
            {
                DataSet myDS = new DataSet();
                SQLStr = " Select M.InvID, M.InvoiceType,FromAcct.AcctName as FromAccountName ,ToAcct.AcctID,ToAcctDet.Email as PartyEmail, ";
                // AgainstVoucherNo joins the code and number of the voucher in AgainstInvID, so
                // code "RV" with number 12 gives "RV-12". With no referenced voucher, the joined
                // columns are NULL and so is the result.
                SQLStr = SQLStr + " (MRef.InvoiceCode+'-'+Convert(NVarchar,MRef.InvoiceNo)) as AgainstVoucherNo, M.InvoiceNo,M.EmailCount, ";
                // Dates use style 106, which gives day, abbreviated month and year.
                SQLStr = SQLStr + " ToAcct.AcctName as PartyName, M.DebitCredit, Convert(Nvarchar,M.InvoiceDate,106) as InvoiceDate, M.NetAmount, Rem.Remarks,";
                // A missing or blank mode of payment prints as 'Cash'.
                SQLStr = SQLStr + " CASE When Rem.ModeofPay is null or Rem.ModeofPay= '' then 'Cash' else Rem.ModeofPay end as ModeOfPay,";
                SQLStr = SQLStr + " Rem.InstrumentNo,Convert(Nvarchar, Rem.InstrumentDate,106) as InstrumentDate  From tbl" + tblName + "M as M  ";
                SQLStr = SQLStr + " LEFT OUTER JOIN tbl" + tblName + "Rem as Rem ON Rem.InvID = M.InvID ";
                SQLStr = SQLStr + " LEFT OUTER JOIN tbl" + tblName + "M as MRef ON MRef.InvID = M.AgainstInvID ";
                SQLStr = SQLStr + " LEFT OUTER JOIN tblAccounts as ToAcct ON ToAcct.AcctID = M.PartyID ";
                SQLStr = SQLStr + " LEFT OUTER JOIN tblAccountDet as ToAcctDet ON ToAcctDet.AcctID = M.PartyID ";
                SQLStr = SQLStr + " LEFT OUTER JOIN tblAccounts as FromAcct ON FromAcct.AcctID = M.CorrespAcctID  ";
                // Text keys are quote-escaped. InvoiceNo is an int and goes in directly.
                SQLStr = SQLStr + " WHERE M.InvoiceCode = '" + SqlEscape(InvoiceCode) + "' AND M.InvoiceNo = " + InvoiceNo + " AND M.InvoiceType = '" + SqlEscape(InvoiceType) + "'";

                if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                {
                    // The using block closes the connection as soon as the fill is done.
                    using (SqlConnection mySqlConnection = new SqlConnection(TELRIBEX.ConnStrLOC))
                    {
                        SqlDataAdapter sda = new SqlDataAdapter(SQLStr, mySqlConnection);
                        mySqlConnection.Open();
                        sda.Fill(myDS, "dtblPayRec");
                    }
                }
                else
                {
                    using (SqlCeConnection mySqlConnection = new SqlCeConnection(TELRIBEX.ConnStrLOC))
                    {
                        SqlCeDataAdapter sda = new SqlCeDataAdapter(SQLStr, mySqlConnection);
                        mySqlConnection.Open();
                        sda.Fill(myDS, "dtblPayRec");
                    }
                }

                if (myDS != null)
                {
                    // Row 0 must exist. With no matching voucher, this throws and the catch below
                    // shows the message.
                    tbxEmailList.Text = myDS.Tables["dtblPayRec"].Rows[0]["PartyEmail"].ToString();
                    m_iClientCompanyName = myDS.Tables["dtblPayRec"].Rows[0]["PartyName"].ToString();
                    m_EmailCount = int.Parse(myDS.Tables["dtblPayRec"].Rows[0]["EmailCount"].ToString());
                    m_PartyID = myDS.Tables["dtblPayRec"].Rows[0]["AcctID"].ToString();
                    if (m_EmailCount > 0)
                    {
                        btnEmail.Text = "Email (" + m_EmailCount + ")";
                    }
                }

                SQLStr = " Select CompName,CINOrRegNo,UINNo,CompFlatNo,CompPremises,CompStreetNo,CompGSTIN,CompPAN, ";
                SQLStr += "CompArea,CompTownCity,CompState,CompPin,CompPhone,CompFAX,CompMobile,CompEmail,Country,StateCode as [CompStateCode],CompWebsite,";
                SQLStr += "BankName,BankAddress,BankPin,BankAcctNo,BankAcctType,BankIFSC from tblCompany";
                DataTable dtc = new DataTable();
                dtc = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLStr, "", "tblCompany", "", TELRIBEX.MasterConnStrLOC, "", "", "");
                if (dtc.Rows.Count > 0)
                {
                    // Same first-row decryption of company columns 0 to 7 as in LoadDataSalPur.
                    for (int i = 0; i <= 7; i++)
                    {
                        dtc.Columns[i].ReadOnly = false;
                        dtc.Rows[0][i] = Security.Decrypt(dtc.Rows[0][i].ToString(), i == 1 || i == 2 || i == 7 ? "YOUR_ENC_KEY" : "<COMPANY_KEY>");
                        dtc.Columns[i].ReadOnly = true;
                    }
                }
                DataSet myFDS = new DataSet();
                myFDS.Tables.Add(dtc);

                myDS.Merge(dtc);

                // The bound DataSet holds only the voucher table and the company table.
                ReportDoc.SetDataSource(myDS);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints two collated copies; a page range of 0 to 0 means all pages. The designer keeps
        /// this button hidden.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            ReportDoc.PrintToPrinter(2, true, 0, 0);
        }

        /// <summary>
        /// Crystal page margins are in twips, so 350 is about a quarter inch on each side. Sends
        /// one uncollated copy of all pages to the named printer.
        /// </summary>
        private void PrintReport(string printerName)
        {
            PageMargins margins;
            margins = ReportDoc.PrintOptions.PageMargins;
            margins.bottomMargin = 350;
            margins.leftMargin = 350;
            margins.rightMargin = 350;
            margins.topMargin = 350;
            ReportDoc.PrintOptions.ApplyPageMargins(margins);
            ReportDoc.PrintOptions.PrinterName = printerName;
            // Print the report
            ReportDoc.PrintToPrinter(1, false, 0, 0);
        }

        /// <summary>
        /// Exports the current report to PDF, fills the mail template for VoucherID, and sends it
        /// to the address in the text box. For invoices it also records the send in the database.
        /// The status link shows "Sent", "Error" or the no-template message.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            if (!mailSending)
            {
                mailSending = true;
                btnEmail.Enabled = false;
                // DoEvents lets the disabled button and the wait panel repaint before the blocking
                // export and SMTP send.
                Application.DoEvents();
                panelWait.Visible = true;
                Application.DoEvents();
                try
                {
                    // An empty recipient box, or a failed export, skips sending.
                    // CreatingPDFFromCrysl reports its own failure.
                    if (!string.IsNullOrEmpty(tbxEmailList.Text) && CreatingPDFFromCrysl())
                    {
                        // The PDF must be exported before SendMail, which attaches the file at
                        // msPDFFilePath.
                        // The subject and body template comes from tblMailData for this VoucherID.
                        // With no row, only the status text changes.
                        DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select * from tblMailData where VchID = " + VoucherID, "",
                            "tblMailData", "", TELRIBEX.ConnStrLOC, "", "", "");
                        if (dt.Rows.Count > 0)
                        {
                            string mbody = dt.Rows[0]["Body"].ToString();
                            string msubject = dt.Rows[0]["Subject"].ToString();
                            // Compared with "yes" case-insensitively; any other value sends plain
                            // text.
                            string mishtml = dt.Rows[0]["IsHTML"].ToString();

                            msubject = SearchnReplace(msubject);
                            mbody = SearchnReplace(mbody);

                            // SendMail throws on an SMTP failure, which jumps to the catch, so the
                            // count and status lines below are skipped.
                            SendMail(tbxEmailList.Text, msubject, mbody, mishtml.ToLower().Equals("yes") ? true : false, msPDFFilePath);
                            btnEmail.Enabled = false;
                            // The on-screen count rises for every send; the stored count rises
                            // only for invoices.
                            m_EmailCount++;
                            btnEmail.Text = "Email (" + m_EmailCount + ")";
                            llblStatus.Text = "Sent";
                            if (m_isReportTypeInvoice)
                            {
                                // Update Email sent count here,sentMailDetails
                                string query = "Update tblVouchM set EmailCount = EmailCount + 1 where InvID = " + m_iInvoiceID;
                                // The increment is done in SQL on the stored value, not copied
                                // from m_EmailCount.
                                string errMsg = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, query, TELRIBEX.ConnStrLOC);
                                //SentMail details 
                                query = "Insert into tblSentMails (AccountID,SentEmailID,SendDate,InvoiceID)"
                                    + "values(" + m_PartyID + ",'" + SqlEscape(tbxEmailList.Text) + "','" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "'," + m_iInvoiceID + ") ";
                                errMsg = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, query, TELRIBEX.ConnStrLOC);
                            }
                        }
                        else
                        {
                            llblStatus.Text = "No Data Found" + Environment.NewLine;
                            llblStatus.Text += "Check Voucher Master";
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // The exception is kept so a click on the status link can show its details.
                    llblStatus.Text = "Error";
                    EmailException = ex;
                    MessageBox.Show(ex.Message);
                }
                // Runs after both success and a caught failure, so the button, the wait panel and
                // the guard are always reset.
                btnEmail.Enabled = true;
                panelWait.Visible = false;
                mailSending = false;
            }
        }

        /// <summary>
        /// Replaces five case-sensitive triple-brace placeholders; unknown placeholders stay as
        /// written. {{{PDFFileName}}} repeats the export name rule, so "Central/Retail Invoice"
        /// with number 15 gives "Central-Retail Invoice-15.PDF".
        /// </summary>
        string SearchnReplace(string _text)
        {
            string lvprtrString = _text;
            lvprtrString = lvprtrString.Replace("{{{CompanyName}}}", TELRIBEX.mvpCompName);
            lvprtrString = lvprtrString.Replace("{{{PDFFileName}}}", InvoiceName.Replace("/", "-") + "-" + InvoiceNo + ".PDF");
            lvprtrString = lvprtrString.Replace("{{{InvoiceNo}}}", InvoiceNo.ToString());
            lvprtrString = lvprtrString.Replace("{{{ClientCompanyName}}}", m_iClientCompanyName);
            lvprtrString = lvprtrString.Replace("{{{ClientContactPersonName}}}", m_iClientContactPersonName);

            return lvprtrString;
        }

        /// <summary>
        /// Reads SMTP settings from the first tblCompany row over the master connection. With a
        /// null or empty table, it returns without sending and without an error.
        /// </summary>
        public static void SendMail(string recipient, string subject, string body, bool IsHTML, String attachmentFilename)
        {
            DataTable dtmail = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select CommSenderMailID,CommSMTP,CommMailUN,CommMailPassword,CommBCCMailID,CommMailSSL,CommMailPort" +
                " FROM tblCompany"
                , "", "tblCompany", "CompName", TELRIBEX.MasterConnStrLOC, "CompName", "", "");
            if (dtmail != null)
            {
                if (dtmail.Rows.Count > 0)
                {
                    // Each setting is decrypted, and the text "Bad Data." is removed from the
                    // result.
                    string mailFrom = Security.Decrypt(dtmail.Rows[0]["CommSenderMailID"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");
                    string mailSMTP = Security.Decrypt(dtmail.Rows[0]["CommSMTP"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");
                    string mailUN = Security.Decrypt(dtmail.Rows[0]["CommMailUN"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");
                    string mailPasword = Security.Decrypt(dtmail.Rows[0]["CommMailPassword"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");
                    string xBCC = Security.Decrypt(dtmail.Rows[0]["CommBCCMailID"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");
                    string mailSSL = Security.Decrypt(dtmail.Rows[0]["CommMailSSL"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");
                    string mailPort = Security.Decrypt(dtmail.Rows[0]["CommMailPort"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");
                    //carriage return and line feed also to be removed
                    mailFrom = mailFrom.Replace("\r", "");
                    mailFrom = mailFrom.Replace("\n", "");
                    xBCC = xBCC.Replace("\r", "");
                    xBCC = xBCC.Replace("\n", "");

                    NetworkCredential acc = new NetworkCredential(mailUN, mailPasword);
                    MailAddress fromID = new MailAddress(mailFrom);
                    using SmtpClient client = new SmtpClient();
                    using MailMessage msg = new MailMessage();

                    // SSL is enabled only when the setting reads "yes", in any case.
                    if (mailSSL.ToLower().Equals("yes"))
                    {
                        client.EnableSsl = true;
                    }
                    // The port is applied only when it parses as an integer; otherwise SmtpClient
                    // keeps its default port. TryParse overwrites the 25 in either case.
                    if (!string.IsNullOrEmpty(mailPort))
                    {
                        int mmPort = 25;
                        if (int.TryParse(mailPort, out mmPort))
                        {
                            client.Port = mmPort;
                        }
                    }
                    client.Host = mailSMTP;
                    client.UseDefaultCredentials = false;
                    client.Credentials = acc;
                    // Five minutes, in milliseconds.
                    client.Timeout = 300000;
                    msg.From = fromID;
                    msg.Subject = subject;
                    msg.IsBodyHtml = IsHTML;
                    msg.Body = body;
                    // MailAddressCollection.Add accepts a comma-separated list, so the box may
                    // hold several addresses. A malformed address throws back to btnEmail_Click.
                    msg.To.Add(recipient);
                    if (!string.IsNullOrEmpty(xBCC))
                    {
                        msg.Bcc.Add(xBCC);
                    }
                    if (attachmentFilename != null)
                    {
                        // The attachment is disposed right after Send, which releases the PDF so
                        // the next export can delete and rewrite it.
                        using (Attachment data = new Attachment(attachmentFilename))
                        {
                            msg.Attachments.Add(data);
                            client.Send(msg);
                        }
                    }
                    else
                    {
                        client.Send(msg);
                    }
                }
            }
        }

        /// <summary>
        /// Exports ReportDoc as a PDF into the Export folder under DATAPATH and records its path in
        /// msPDFFilePath. Returns true on success. On any failure it sets the status to "Error",
        /// keeps the exception, shows its message and returns false.
        /// </summary>
        bool CreatingPDFFromCrysl()
        {
            bool retbool = false;
            try
            {
                // The Export folder is created on first use.
                if (!Directory.Exists(TELRIBEX.DATAPATH + "\\Export"))
                {
                    Directory.CreateDirectory(TELRIBEX.DATAPATH + "\\Export");
                }
                ExportOptions CrExportOptions;
                DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                PdfRtfWordFormatOptions CrFormatTypeOptions = new PdfRtfWordFormatOptions();
                // The file name is InvoiceName-InvoiceNo.PDF, with any slash in the name made a
                // dash, for example "Tax Invoice-15.PDF". It
                // must stay in step with the {{{PDFFileName}}} placeholder in SearchnReplace.
                msPDFFilePath = TELRIBEX.DATAPATH + "\\Export\\" + InvoiceName.Replace("/", "-") + "-" + InvoiceNo + ".PDF";
                // An earlier file with the same name is deleted first, so each send attaches a
                // fresh export. If the file is still held open, the delete throws into the catch
                // below.
                if (File.Exists(msPDFFilePath))
                {
                    File.Delete(msPDFFilePath);
                }
                CrDiskFileDestinationOptions.DiskFileName = msPDFFilePath;
                // These are the report's own export options, so the disk-file PDF settings stay on
                // ReportDoc after this call.
                CrExportOptions = ReportDoc.ExportOptions;
                {
                    CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    CrExportOptions.FormatOptions = CrFormatTypeOptions;
                }
                // Export writes to the path set above, using default PDF format options.
                ReportDoc.Export();
                retbool = true;

            }
            catch (System.Exception ex)
            {
                llblStatus.Text = "Error";
                EmailException = ex;
                MessageBox.Show(ex.Message);
                retbool = false;
            }


            return retbool;
        }

        /// <summary>
        /// The message depends on the status text. Users in the "dev" group see the full exception
        /// text with its stack; others see only its message. Any other status, such as the
        /// no-template text, does nothing.
        /// </summary>
        private void llblStatus_Click(object sender, EventArgs e)
        {
            if (llblStatus.Text.Contains("Sent"))
            {
                MessageBox.Show("Mail Sent Successfully");
            }
            else if (llblStatus.Text.Contains("Error"))
            {
                MessageBox.Show(TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev") ? EmailException.ToString() : EmailException.Message);
            }
        }

        /// <summary>
        /// Hides the sent-mail history panel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            grpbxSentDet.Visible = false;
        }

        /// <summary>
        /// Lists every mail logged for this party account, across all its vouchers, not only the
        /// current one; m_PartyID is set by the loaders. Dates use style 106. With no rows, only a
        /// message box appears.
        /// </summary>
        private void btnSentMailDet_Click(object sender, EventArgs e)
        {
            string query = "Select SentEmailID,convert(Nvarchar,SendDate,106) as [Sent Date] from tblSentMails where AccountID = " + m_PartyID;
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, query, "", "tblSentMails", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    dgvSentMailDet.DataSource = dt;
                    dgvSentMailDet.Columns["SentEmailID"].Width = 300;
                    dgvSentMailDet.Columns["Sent Date"].Width = 165;
                    grpbxSentDet.Visible = true;
                }
                else
                {
                    MessageBox.Show("No Mails Sent Yet...");
                }
            }
        }

        /// <summary>
        /// On explicit disposal, releases the designer components and also closes and disposes the
        /// shared ReportDoc. The finalizer path leaves managed objects alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                ReportDoc.Close();
                ReportDoc.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The viewer fills the form and the email group is anchored top-right.
        /// The Print button, the wait panel and the history group start hidden until code shows
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.Button1 = new Button();
            this.btnEmail = new Button();
            this.tbxEmailList = new TextBox();
            this.llblStatus = new LinkLabel();
            this.panelWait = new Panel();
            this.label1 = new Label();
            this.btnSentMailDet = new Button();
            this.grpbxSentDet = new GroupBox();
            this.button2 = new Button();
            this.dgvSentMailDet = new DataGridView();
            this.grpbxEmail = new GroupBox();
            this.panelWait.SuspendLayout();
            this.grpbxSentDet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSentMailDet)).BeginInit();
            this.grpbxEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(984, 617);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // Button1
            // 
            this.Button1.Location = new Point(451, 4);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(75, 27);
            this.Button1.TabIndex = 3;
            this.Button1.Text = "Print";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Visible = false;
            this.Button1.Click += new EventHandler(this.Button1_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnEmail.Location = new Point(137, 14);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new Size(91, 26);
            this.btnEmail.TabIndex = 4;
            this.btnEmail.Text = "Email";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new EventHandler(this.btnEmail_Click);
            // 
            // tbxEmailList
            // 
            this.tbxEmailList.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbxEmailList.Location = new Point(232, 16);
            this.tbxEmailList.Name = "tbxEmailList";
            this.tbxEmailList.Size = new Size(278, 24);
            this.tbxEmailList.TabIndex = 5;
            // 
            // llblStatus
            // 
            this.llblStatus.AutoSize = true;
            this.llblStatus.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.llblStatus.Location = new Point(516, 20);
            this.llblStatus.Name = "llblStatus";
            this.llblStatus.Size = new Size(0, 15);
            this.llblStatus.TabIndex = 11;
            this.llblStatus.Click += new EventHandler(this.llblStatus_Click);
            // 
            // panelWait
            // 
            this.panelWait.BackColor = SystemColors.GradientActiveCaption;
            this.panelWait.Controls.Add(this.label1);
            this.panelWait.Location = new Point(389, 290);
            this.panelWait.Name = "panelWait";
            this.panelWait.Size = new Size(268, 43);
            this.panelWait.TabIndex = 12;
            this.panelWait.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(62, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(145, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sending E-Mail...";
            // 
            // btnSentMailDet
            // 
            this.btnSentMailDet.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSentMailDet.Location = new Point(6, 14);
            this.btnSentMailDet.Name = "btnSentMailDet";
            this.btnSentMailDet.Size = new Size(131, 26);
            this.btnSentMailDet.TabIndex = 13;
            this.btnSentMailDet.Text = "Show Email Details";
            this.btnSentMailDet.UseVisualStyleBackColor = true;
            this.btnSentMailDet.Click += new EventHandler(this.btnSentMailDet_Click);
            // 
            // grpbxSentDet
            // 
            this.grpbxSentDet.Controls.Add(this.button2);
            this.grpbxSentDet.Controls.Add(this.dgvSentMailDet);
            this.grpbxSentDet.Location = new Point(247, 49);
            this.grpbxSentDet.Name = "grpbxSentDet";
            this.grpbxSentDet.Size = new Size(477, 170);
            this.grpbxSentDet.TabIndex = 14;
            this.grpbxSentDet.TabStop = false;
            this.grpbxSentDet.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new Point(397, 148);
            this.button2.Name = "button2";
            this.button2.Size = new Size(74, 21);
            this.button2.TabIndex = 1;
            this.button2.Text = "ok";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // dgvSentMailDet
            // 
            this.dgvSentMailDet.BackgroundColor = SystemColors.Control;
            this.dgvSentMailDet.BorderStyle = BorderStyle.None;
            this.dgvSentMailDet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSentMailDet.Location = new Point(6, 14);
            this.dgvSentMailDet.Name = "dgvSentMailDet";
            this.dgvSentMailDet.RowHeadersVisible = false;
            this.dgvSentMailDet.Size = new Size(465, 133);
            this.dgvSentMailDet.TabIndex = 0;
            // 
            // grpbxEmail
            // 
            this.grpbxEmail.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.grpbxEmail.Controls.Add(this.btnSentMailDet);
            this.grpbxEmail.Controls.Add(this.btnEmail);
            this.grpbxEmail.Controls.Add(this.tbxEmailList);
            this.grpbxEmail.Controls.Add(this.llblStatus);
            this.grpbxEmail.Location = new Point(368, -5);
            this.grpbxEmail.Name = "grpbxEmail";
            this.grpbxEmail.Size = new Size(614, 48);
            this.grpbxEmail.TabIndex = 15;
            this.grpbxEmail.TabStop = false;
            // 
            // crvInvoiceGST
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 617);
            this.Controls.Add(this.grpbxEmail);
            this.Controls.Add(this.grpbxSentDet);
            this.Controls.Add(this.panelWait);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "crvInvoiceGST";
            this.Text = "crvInvoiceGST";
            this.Load += new EventHandler(this.crvInvoiceGST_Load);
            this.panelWait.ResumeLayout(false);
            this.panelWait.PerformLayout();
            this.grpbxSentDet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSentMailDet)).EndInit();
            this.grpbxEmail.ResumeLayout(false);
            this.grpbxEmail.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
