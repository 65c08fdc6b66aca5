/*
 * Declares, for a Windows Forms form class, the fields that hold its controls and components, plus
 * two private state fields and the override that disposes the form. The fields cover a tab control
 * with pages of settings built from combo boxes, text boxes, check boxes, numeric up-downs and
 * date pickers, a tool strip of buttons and separators, a legacy status bar with panels, a grid
 * with OK and Cancel buttons, and progress bars. Dispose releases the components container before
 * handing over to the base form, so the order of its steps matters.
 */
namespace CASE
{
	using System.Drawing;
	using System.Windows.Forms;
	using CrystalDecisions.Shared;
	using CrystalDecisions.CrystalReports.Engine;

	public 	partial class frmVoucherMaster : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Managed objects are released only when disposing is true, meaning Dispose was called
			// explicitly; on the finalizer path other managed objects may already be finalized and
			// must not be touched.
			if (disposing) {
				// The container can be null when nothing needing it was created, so the guard
				// avoids a NullReferenceException during teardown.
				if ((components != null)) {
					// Disposing the container disposes every component added to it; such
					// components are not in the form's Controls collection and would not be
					// released by the base form.
					components.Dispose();
				}
			}
			// Runs on both paths and after the container is released; the base Form disposes its
			// child controls and destroys the window handle, and skipping it would leak both.
			base.Dispose(disposing);
		}

        /// <summary>
        /// Internal fields can be reached by any code in the same assembly, so renaming or retyping
        /// one can break callers outside this class, while the private fields are reachable only
        /// from within the form.
        /// </summary>
        internal System.Windows.Forms.GroupBox grpbxVouchers;
        /// <summary>
        /// A ToolTip is a component rather than a control: it attaches hint text to other controls
        /// through SetToolTip and takes no place in the Controls tree.
        /// </summary>
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.Label Label25;
        /// <summary>
        /// For combo boxes like this one, SelectedIndex is -1 while nothing is chosen, so code that
        /// reads SelectedItem or SelectedValue has to handle a null result.
        /// </summary>
        internal System.Windows.Forms.ComboBox CboVouchMode;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cboVouchType;
        internal System.Windows.Forms.TextBox tbxVoucherCode;
        internal System.Windows.Forms.TextBox tbxVouchersName;
        internal System.Windows.Forms.Label Label8;
        /// <summary>
        /// With ThreeState off, Checked is a plain bool; CheckState gains Indeterminate only when
        /// ThreeState is set.
        /// </summary>
        internal System.Windows.Forms.CheckBox ChbxPreVal;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label lblIsReplicated;
        /// <summary>
        /// A GroupBox only frames its child controls, and disabling or hiding it disables or hides
        /// every child at once.
        /// </summary>
        internal System.Windows.Forms.GroupBox grpbxProcess;
        internal System.Windows.Forms.Label lblProcStatus;
        internal System.Windows.Forms.GroupBox grpbxDeleteVouchers;
        /// <summary>
        /// Value must lie within MinDate and MaxDate or the setter throws
        /// ArgumentOutOfRangeException, which also applies when code assigns dates to a from and to
        /// pair of pickers.
        /// </summary>
        internal System.Windows.Forms.DateTimePicker dtpVNFrom;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Button btnStartDelete;
        /// <summary>
        /// Value is a decimal that must lie within Minimum and Maximum: with Maximum 100, setting
        /// Value to 150 in code throws ArgumentOutOfRangeException, while 150 typed by the user is
        /// clamped to 100 when the control validates its text.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown nudVNFrom;
        internal System.Windows.Forms.NumericUpDown nudVNTo;
        internal System.Windows.Forms.DateTimePicker dtpVNTo;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.Label lblStatus;
        /// <summary>
        /// Value must stay within Minimum and Maximum, 0 to 100 by default, or the setter throws;
        /// with 250 items, for example, Maximum must be raised to 250, or the value scaled so that
        /// item 100 shows as 40.
        /// </summary>
        internal System.Windows.Forms.ProgressBar prbarScanning;
        /// <summary>
        /// Tool strip buttons raise Click like ordinary buttons but are ToolStripItems, not
        /// Controls, so they live in a ToolStrip's Items collection rather than in the form's
        /// Controls.
        /// </summary>
        internal System.Windows.Forms.ToolStripButton btnTSMF;
        /// <summary>
        /// Separators only draw a divider between tool strip items and carry no behaviour of their
        /// own.
        /// </summary>
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator12;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator6;
        internal System.Windows.Forms.ToolStripButton btnTSMP;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator9;
        internal System.Windows.Forms.ToolStripButton btnTSSave;
        internal System.Windows.Forms.ToolStripButton btnTSDelete;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator13;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator11;
        internal System.Windows.Forms.ToolStripButton btnTSMN;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator14;
        internal System.Windows.Forms.ToolStripButton btnDelVoucher;
        internal System.Windows.Forms.ToolStripButton btnReNumber;
        /// <summary>
        /// ShowDialog blocks until the dialog closes, and the chosen Color is meaningful only when
        /// the result is DialogResult.OK.
        /// </summary>
        internal System.Windows.Forms.ColorDialog ColorDialog1;
        internal System.Windows.Forms.ToolStripButton btnTSML;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator15;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator10;
        internal System.Windows.Forms.ToolStripButton btnSTPrint;
        internal System.Windows.Forms.ToolStripButton btnReplicateAll;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
        internal System.Windows.Forms.ToolStripButton btnSTList;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator8;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
        internal System.Windows.Forms.ToolStripButton btnSTNew;
        /// <summary>
        /// Holds the tool strip items in its Items collection; the item order there is the
        /// left-to-right display order.
        /// </summary>
        internal System.Windows.Forms.ToolStrip TlStripL;
        internal System.Windows.Forms.ToolStripButton ToolStripRClose;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton btnSTHelp;
        /// <summary>
        /// StatusBar and StatusBarPanel are the older status bar types; panel text shows only while
        /// the bar's ShowPanels is true, otherwise the bar's own Text is displayed instead.
        /// </summary>
        internal System.Windows.Forms.StatusBarPanel StBarMode;
        internal System.Windows.Forms.StatusBar StBar;
        internal System.Windows.Forms.StatusBarPanel StBarPMsg;
        internal System.Windows.Forms.StatusBarPanel StBarPSql;
        internal System.Windows.Forms.StatusBarPanel StBarPNOR;
        private System.Windows.Forms.GroupBox grpVoucherSerial;
        /// <summary>
        /// While AllowUserToAddRows is true, Rows ends with a placeholder for a new row, so loops
        /// over Rows have to skip the row whose IsNewRow is true.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvVoucherSerial;
        /// <summary>
        /// A button whose DialogResult is set closes a modal form when clicked; otherwise its Click
        /// handler has to close the form itself.
        /// </summary>
        private System.Windows.Forms.Button btnVchSerialOk;
        private System.Windows.Forms.Button btnVchSerialCancel;
        /// <summary>
        /// Only the selected page is visible, but controls on hidden pages keep their values, so
        /// code can read or set settings on any page regardless of which one is showing.
        /// </summary>
        internal System.Windows.Forms.TabControl tctrlVouchDet;
        /// <summary>
        /// A TabPage displays only after being added to a TabControl's TabPages; code refers to it
        /// through this field, not through its caption text.
        /// </summary>
        internal System.Windows.Forms.TabPage General;
        private System.Windows.Forms.Panel panelHelp;
        private System.Windows.Forms.Label label82;
        internal GroupBox grpbxGeneral;
        private System.Windows.Forms.GroupBox grpbcNaration;
        internal System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label lblHelp;
        internal System.Windows.Forms.Label label81;
        internal System.Windows.Forms.TextBox tbxNaration;
        internal System.Windows.Forms.ComboBox cboIsAutoNaration;
        internal System.Windows.Forms.ComboBox cboLockAfterSave;
        internal System.Windows.Forms.Label label79;
        internal System.Windows.Forms.Label label70;
        internal System.Windows.Forms.NumericUpDown nudSequenceNo;
        internal System.Windows.Forms.ComboBox cboNumMode;
        internal System.Windows.Forms.TextBox tbxPrefix;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.TextBox tbxSufix;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.CheckBox cbxDefAccount;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.ComboBox cboDefAcctName;
        internal System.Windows.Forms.NumericUpDown nudNORInInv;
        internal System.Windows.Forms.NumericUpDown nudStartNum;
        private System.Windows.Forms.Button btnUpdateAllNar;
        private System.Windows.Forms.ProgressBar prgbrUpdateNar;
        internal TabPage Taxes;
        internal System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.GroupBox grpbxCorrespAccts;
        internal System.Windows.Forms.Label label77;
        internal System.Windows.Forms.Label label78;
        internal System.Windows.Forms.ComboBox cboDiscAcct;
        internal System.Windows.Forms.ComboBox cboCartageAcct;
        internal System.Windows.Forms.Label label76;
        internal System.Windows.Forms.ComboBox cboSAEAcct;
        internal System.Windows.Forms.GroupBox grpbxGST;
        internal System.Windows.Forms.ComboBox cboCartageTaxable;
        internal System.Windows.Forms.Label label66;
        internal System.Windows.Forms.ComboBox cboPackagingTaxable;
        internal System.Windows.Forms.Label label65;
        internal System.Windows.Forms.ComboBox cboDiscTaxable;
        internal System.Windows.Forms.Label label64;
        /// <summary>
        /// Short type names like this resolve through the System.Windows.Forms using directive and
        /// denote the same types as the fully qualified declarations around them.
        /// </summary>
        internal NumericUpDown nudIGSTRate;
        internal System.Windows.Forms.Label Label62;
        internal NumericUpDown nudCGSTRate;
        internal NumericUpDown nudSGSTRate;
        internal NumericUpDown NumericUpDown3;
        internal System.Windows.Forms.Label Label58;
        internal System.Windows.Forms.Label Label59;
        internal ComboBox cmbxGSTInclusive;
        internal ComboBox cboGSTRoundOff;
        internal System.Windows.Forms.Label Label60;
        internal System.Windows.Forms.Label Label61;
        internal System.Windows.Forms.Label Label55;
        internal ComboBox cboPickTaxesFrom;
        internal System.Windows.Forms.Label Label54;
        internal System.Windows.Forms.Label Label38;
        internal System.Windows.Forms.Label Label37;
        internal ComboBox cboGRTotalROType;
        internal ComboBox cboPWIR;
        internal ComboBox cboSTFromIM;
        internal System.Windows.Forms.Label lblSTFromItMst;
        internal ComboBox cboVATFromIM;
        internal System.Windows.Forms.Label lblVATFromItMst;
        internal System.Windows.Forms.Label Label36;
        internal NumericUpDown nudTaxCalOn;
        internal System.Windows.Forms.Label Label39;
        internal System.Windows.Forms.GroupBox grpbxServiceTax;
        internal System.Windows.Forms.NumericUpDown nudKKCRate;
        internal System.Windows.Forms.Label Label57;
        internal System.Windows.Forms.NumericUpDown nudSwachhBharatRate;
        internal System.Windows.Forms.Label Label56;
        internal System.Windows.Forms.ComboBox cboSerTaxInc;
        internal System.Windows.Forms.NumericUpDown nudSerTaxROTo;
        internal System.Windows.Forms.Label Label13;
        internal NumericUpDown nudSerTaxTotal;
        internal System.Windows.Forms.Label Label46;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.NumericUpDown nudSerTaxEduCess;
        internal ComboBox cboSerTaxROType;
        internal System.Windows.Forms.Label Label42;
        internal NumericUpDown nudSerTaxCess;
        internal System.Windows.Forms.Label Label41;
        internal NumericUpDown nudSerTax;
        internal System.Windows.Forms.Label lable10;
        internal System.Windows.Forms.GroupBox grpbxVATs;
        internal System.Windows.Forms.NumericUpDown nudVATRATE;
        internal System.Windows.Forms.NumericUpDown nudCSTRATE;
        internal System.Windows.Forms.NumericUpDown nudSaleTaxROTo;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label4;
        internal ComboBox cboSaleTaxInc;
        internal ComboBox cboSaleTaxROType;
        internal System.Windows.Forms.Label Label45;
        internal System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.ComboBox cboVoucherTaxes;
        internal System.Windows.Forms.TabPage Layout;
        internal GroupBox grbpxVouchOthers;
        internal TextBox tbxNumColorCode;
        internal Label Label32;
        internal Button btnSelColor;
        internal Label Label31;
        internal TextBox tbxColorCode;
        internal GroupBox grbpxVouchLO1;
        internal ComboBox cboSCessIELOI;
        internal Label lblShowCessInEachLine;
        internal ComboBox cboSPSIELOI;
        internal Label label67;
        internal ComboBox cboSiteDetail;
        internal Label Label33;
        internal ComboBox cboCOQDetail;
        internal Label Label29;
        internal ComboBox cboShowCashColl;
        internal Label Label24;
        internal ComboBox cboSSTIELOI;
        internal Label lblShowSTInEachLine;
        internal ComboBox cboShowDiscount;
        internal Label Label22;
        internal Label Label11;
        internal Label Label10;
        internal Label Label9;
        internal ComboBox cboShowBankColl;
        internal Label Label7;
        internal ComboBox cboShowAdvBal;
        internal Label Label3;
        internal ComboBox cboSITDInInv;
        internal Label Label44;
        internal ComboBox cboSRDInInv;
        internal Label Label43;
        internal ComboBox cboSTAXIELOI;
        internal Label lblShowTAXInEachLine;
        internal ComboBox cboSTrDInInv;
        internal Label Label34;
        internal ComboBox cboSDISInInv;
        internal Label Label6;
        internal TabPage tpgSMS;
        internal GroupBox grbxpSMS;
        internal GroupBox grpbxSMSDet;
        internal TextBox tbxSMSUID;
        internal Label Label52;
        internal TextBox tbxSENDERID;
        internal Label Label51;
        internal TextBox tbxSMSPWD;
        internal Label Label50;
        internal TextBox tbxShortMsg;
        internal TextBox tbxSMSURL;
        internal Label Label48;
        internal Label Label49;
        internal Label Label53;
        internal ComboBox cbxSMS;
        internal System.Windows.Forms.TabPage Email;
        internal System.Windows.Forms.GroupBox grpbxEmailDet;
        internal System.Windows.Forms.Label label72;
        internal System.Windows.Forms.ComboBox cboIsMailHTML;
        internal System.Windows.Forms.TextBox tbxMailSubject;
        internal System.Windows.Forms.Label label71;
        internal System.Windows.Forms.TextBox tbxEmailBody;
        internal System.Windows.Forms.Label label74;
        private System.Windows.Forms.TabPage Print;
        internal System.Windows.Forms.GroupBox grpbxPrint;
        private System.Windows.Forms.GroupBox grpbxChequePrinting;
        internal System.Windows.Forms.Label label83;
        internal System.Windows.Forms.ComboBox cboDefChequePrint;
        internal System.Windows.Forms.Label label63;
        internal System.Windows.Forms.ComboBox cboDefaultprt;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.ComboBox cboPrintStyle;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.ComboBox cboAOIS;
        internal System.Windows.Forms.Label Label26;
        /// <summary>
        /// A Panel groups controls without drawing a caption; its Visible and Enabled settings
        /// apply to all of its children.
        /// </summary>
        private System.Windows.Forms.Panel pnlGrid;
        internal System.Windows.Forms.NumericUpDown nudColHeight;
        internal System.Windows.Forms.Label label75;
        internal System.Windows.Forms.ComboBox cboWordWrap;
        internal System.Windows.Forms.Label label73;
        internal System.Windows.Forms.Label Label47;
        internal System.Windows.Forms.ComboBox cboGrdSrchMode;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.TextBox tbxShortKey;
        private System.Windows.Forms.TabPage tbpReports;
        internal System.Windows.Forms.ComboBox cboRepShowRef;
        internal System.Windows.Forms.Label label40;
        private Panel pnlEway;
        internal Label label68;
        internal Label label84;
        internal TextBox tbxEwayMinLim;
        internal Label label69;
        /// <summary>
        /// Private, so only code inside this form reads or sets it; its Value carries both a date
        /// and a time of day.
        /// </summary>
        private DateTimePicker dtpEwayApplication;
        /// <summary>
        /// Per-instance integer state, private to the form and 0 until assigned.
        /// </summary>
        private int miCRecNo;
        /// <summary>
        /// Color is a struct, so this field holds a value rather than a reference; it stays
        /// Color.Empty, which compares unequal to any named or ARGB colour, until assigned.
        /// </summary>
        private Color mDefBackColor;
    }

}
