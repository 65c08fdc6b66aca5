using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Drawing.Printing;
using MyLocals;


namespace CASE.Transections
{
    public partial class frmInvoiceSTD : Form
    {
        internal TextBox tbxTranMode;
        internal TextBox tbxGoodDesc;
        internal GroupBox grpbxTranporteDetail;
        internal DateTimePicker dtpGRDate;
        internal TextBox tbxGRNo;
        internal Label Label37;
        internal TextBox tbxVehicleNo;
        internal Label Label1;
        internal Label lblGRNnDate;
        internal Label Label14;
        internal GroupBox grpbxPartyDetail;
        internal Button btnAddAccount;
        internal Label lblAddress;
        internal Label lblTINCSTNo;
        internal Label lblPBal;
        internal Label lblPartyBal;
        internal ComboBox cboPartyName;
        internal Label Label16;
        internal TextBox tbxRefAddress;
        internal Label Label55;
        internal Label Label54;
        internal GroupBox grpbxInvDetail;
        internal Label lblSufix;
        internal Label lblPrefix;
        internal Label lblWDofInvDate;
        internal DateTimePicker dtpInvDate;
        internal Label Label35;
        internal Label Label36;
        internal TextBox tbxInvoiceNo;
        internal Label Label38;
        internal TextBox tbxRefPhoneNo;
        internal Button btnShowShippedTo;
        internal CheckBox cbxIsShippedToSame;
        internal ComboBox cboRefName;
        internal GroupBox grpbxPrintInvoice;
        internal Button btnPrintCancel;
        internal Label lblPrintingIvnoice;
        internal GroupBox grpbxCOQDetail;
        internal Label lblQuotDate;
        internal DateTimePicker dtpQuotDate;
        internal TextBox tbxQuotNo;
        internal Label lblQuotNo;
        internal Label lblPODate;
        internal DateTimePicker dtpPODate;
        internal TextBox tbxPONo;
        internal Label lblPONo;
        internal Label lblChallanDate;
        internal DateTimePicker dtpChallanDate;
        internal TextBox tbxChallanNo;
        internal Label lblChallanNo;
        internal Label lblPrintStyle;
        internal ComboBox cboPrintStyle;
        internal Button btnPrintOK;
        internal PageSetupDialog PageSetupDialog1;
        internal ToolTip InvoiceStdToolTips;
        internal Label lblOtherTotals;
        internal GroupBox grpbxInvFoot;
        internal GroupBox grpbxTaxableTotals;
        internal Label Label13;
        internal Label lblfTaxableAmount;
        internal GroupBox grpbxTaxes;
        internal GroupBox grpbxPackCart;
        internal Label Label76;
        internal NumericUpDown nudCartage;
        internal GroupBox grpbxDiscount;
        internal NumericUpDown nudInvTotalDiscountPer;
        internal NumericUpDown nudInvTotalDiscount;
        internal Label Label74;
        internal GroupBox grpbxAdvance;
        internal NumericUpDown nudAdvance;
        internal Label Label53;
        internal Label Label3;
        internal GroupBox grpbxRefDetail;
        internal DataGridView dgvInvoice;
        internal GroupBox grpbxViewTotals;
        internal Label lblTotSGST;
        internal Label lblfInvTotalVAT;
        internal Label lblfROGrandTotal;
        internal Label lblROGrandTotal;
        internal Label lblfInvTotalCST;
        internal Label lblTotlGST;
        internal Label lblfInvShortnExcess;
        internal Label Label21;
        internal Label lblGrandTotal;
        internal Label lblfInvTotalItems;
        internal Label lblfInvGrandTotal;
        internal Label Label10;
        internal Label Label4;
        internal GroupBox grpbxRemarks;
        internal TextBox tbxRemark;
        internal Button btnCancelSearch;
        internal DataGridView dgvSearchBill;
        internal Button btnSearchBill;
        internal NumericUpDown nudSearchTo;
        internal NumericUpDown nudSearchFrom;
        internal Label Label71;
        internal TextBox tbxSrchAcctName;
        internal Label Label70;
        internal DateTimePicker dtpSrchDateTo;
        internal DateTimePicker dtpSrchDateFrom;
        internal Label Label69;
        internal Label Label44;
        internal GroupBox grpbxShippedTo;
        internal Button btnHideShippedTo;
        internal Label lblShippedToAddress;
        internal ComboBox cboShippedToPartyName;
        internal GroupBox grpxInvCentre;
        internal Label lblfInvTax;
        internal Label label11;
        internal Label lblSearchInvCode;
        ComboBox cboSearchInvCode;
        internal TextBox tbxSearchVouchNo;
        internal Label lblSearchVouchNo;
        internal Label lblSearchNOR;
        internal TextBox tbxSrchDesc;
        internal Label label17;
        internal GroupBox grpbxSelAccouunts;
        internal Button btnSelAcctCancel;
        internal Button btnSelAcctOK;
        private GroupBox grpbxAccountsOverview;
        private DataGridView dgvAccountsReport;
        internal Label label22;
        internal Label lblTotalTaxableAmt;
        internal Label label23;
        internal Button btnAdddiscountOK;
        private DataGridView dgvTaxAccountFE;
        internal Button btnPackagingOK;
        internal TextBox tbxEwayBillNo;
        internal Label lblEway;
        private CheckBox chbxSearchAscOrDesc;
        internal Label label24;
        private ComboBox cboSearchOrderBy;
        internal GroupBox grpbxSAE;
        private RadioButton rbtnSAEhigher;
        private RadioButton rbtnSAElower;
        private RadioButton rbtnSAEAuto;
        private RadioButton rbtnSAENone;
        internal Label label25;
        internal ComboBox cboPrintCopy;
        private PictureBox pictureBox1;
        private GroupBox grpbxMain;
        internal ToolStripButton ToolStripRClose;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton btnTSVNew;
        internal ToolStripButton btnTSVSave;
        private ToolStripButton btnTSVDeleteInvoice;

        private ToolStripButton btnTSVPrint;
        private ToolStripButton tsbVLinkAcct;
        internal ToolStripButton toolStripButton1;
        private ToolStripButton btnTSVSearch;
        private ToolStripButton btnTSVDeleteRow;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripButton tsbVRefreshAccounts;
        private ToolStripButton tsbVCopyFrom;
        private ToolStripButton tsbVSaveAs;
        private ToolStripButton tsbVTaxInclusive;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton btnTSVNF;
        private ToolStripButton btnTSVNP;
        private ToolStripButton btnTSVNN;
        private ToolStripButton btnTSVNL;
        private ToolStripSeparator toolStripSeparator15;
        internal ToolStripSeparator toolStripSeparator14;
        internal ToolStripButton tsbVDiscount;
        private ToolStripButton tsbPackaging;
        private ToolStripButton tsbShortnExcess;
        private ToolStripButton tsbLockUnlockInv;
        internal ToolStrip TlStripL;
        internal Label lblfcess;
        internal Label label45;
        internal Label lblGSTIN;
        internal Label label29;

        private ToolStripSeparator toolStripSeparator;
        private ToolStripLabel tslblEmailCount;
        internal Label label5;
        private ToolStripButton tsbVAgainst;
        private ToolStripButton toolStripButton2;
        private Panel pnlSearchBill;
        internal Label label2;
        internal Label lblSearchMessage;
        internal Label lblagainstInvoiceNo;
        internal TextBox tbxAgainstInvNo;
        private Button btnAgnstInv;
        internal Label lblHdnAgainstID;
        private Button btnGetEWay;
        internal Label lblSearchAcct;
        internal ComboBox cboAcctSelSalPur;
        internal Label label19;
        internal ComboBox cboAcctSelVAT;
        internal NumericUpDown nudVATRateForAll;
        internal Label lblVAT;
        internal NumericUpDown nudCSTRateForAll;
        internal Label lblCST;
        internal Label label6;
        internal ComboBox cboAcctSelCST;


        private DataTable dt4Grid;
        private int miTotalPages;
        private int miPageNo;

        bool mbSaveRemarks;
        bool mbSaveRefererDetails;
        bool mbSaveTransPortDetails;
        DataTable dtTaxRates;
        string mEntOpt;
        string mLastInvNo;
        decimal mLastInvAmount;
        decimal mLastAdvAmount;
        bool mbTaxInc;
        string mvDefAcctName;

        bool mvShowInvTypeDetail;
        bool mvShowTranDetInInv;
        bool mvShowRefDetInInv;
        bool mvShowDiscount;
        bool ShowDisInEachLine;
        bool mvShowBankColl;
        bool mvShowAdvBal;
        bool mvVATFromItems;
        bool mbShowCessInEachLine;

        bool mdLockAfterSave;
        int ROWSININVOICE;
        string m_InvoiceProcessMode;
        private Point firstPos;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
    }
}
