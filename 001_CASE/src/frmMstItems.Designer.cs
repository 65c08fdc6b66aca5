using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CASE
{
    public partial class frmMstItems : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator11;
        internal System.Windows.Forms.GroupBox grpbxItems;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.NumericUpDown nudItemCST;
        internal System.Windows.Forms.TextBox tbxHSNCode;
        internal System.Windows.Forms.NumericUpDown nudItemIGST;
        internal System.Windows.Forms.Label lblItemCST;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cboTaxCat;
        internal System.Windows.Forms.NumericUpDown nudItemSGST;
        internal System.Windows.Forms.Label lblTaxCat;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label lblItemUnit;
        internal System.Windows.Forms.NumericUpDown nudItemCGST;
        internal System.Windows.Forms.ComboBox cboUnits;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox tbxItemAlias;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label lblItemCat;
        internal System.Windows.Forms.ComboBox cboGOI;
        internal System.Windows.Forms.NumericUpDown nudItemVAT;
        internal System.Windows.Forms.NumericUpDown nudItemMRP;
        internal System.Windows.Forms.NumericUpDown nudItemPR;
        internal System.Windows.Forms.NumericUpDown nudItemSR;
        internal System.Windows.Forms.Label lblItemSR;
        internal System.Windows.Forms.Label lblItemPR;
        internal System.Windows.Forms.Label lblItemMRP;
        internal System.Windows.Forms.Label lblItemVAT;
        internal System.Windows.Forms.TextBox tbxItemName;
        internal System.Windows.Forms.Label lblItemName;
        internal System.Windows.Forms.ComboBox cboTOI;
        internal System.Windows.Forms.Label lblItemType;
        internal System.Windows.Forms.CheckBox ChbxPreVal;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label lblIsReplicated;
        internal System.Windows.Forms.ToolStripButton btnTSSave;
        internal System.Windows.Forms.ToolStripButton btnTSDelete;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator12;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator6;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator9;
        internal System.Windows.Forms.ToolStripButton btnTSMF;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
        internal System.Windows.Forms.ToolStripButton btnSTPrint;
        internal System.Windows.Forms.ToolStripButton btnSTList;
        internal System.Windows.Forms.ToolStripButton btnSTHelp;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator8;
        internal System.Windows.Forms.ToolStripButton btnTSMP;
        internal System.Windows.Forms.ToolStripButton btnSTNew;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator13;
        internal System.Windows.Forms.ToolStripButton btnTSMN;
        internal System.Windows.Forms.ToolStripButton btnTSML;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator10;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator14;
        internal System.Windows.Forms.ToolStripButton btnPWRates;
        internal System.Windows.Forms.ToolStripButton btnReplicateAll;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator15;
        internal System.Windows.Forms.ToolStripButton ToolStripRClose;
        internal System.Windows.Forms.ToolStrip TlStripL;
        internal System.Windows.Forms.StatusBarPanel StBarPMsg;
        internal System.Windows.Forms.StatusBarPanel StBarPSql;
        internal System.Windows.Forms.StatusBarPanel StBarPNOR;
        internal System.Windows.Forms.StatusBarPanel StBarMode;
        internal System.Windows.Forms.StatusBar StBar;
        internal System.Windows.Forms.ComboBox cboVATAcc;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.ComboBox cboCSTAcct;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.ComboBox cboIGSTAcct;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.ComboBox cboSGSTAcct;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.ComboBox cboCGSTAcct;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.ComboBox cboPurcAcc;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.ComboBox cboSaleAcc;
        internal System.Windows.Forms.Label label5;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private ToolStripButton tsbImport;
        internal Label label14;
        internal NumericUpDown nudItemCess;
        internal Label label18;
        internal ComboBox cboCessAcct;
        internal ComboBox cboTaxability;
        internal Label label13;
        internal System.Windows.Forms.Label lblHSNCode;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label label15;
        private NumericUpDown nudOpenValue;
        private NumericUpDown nudOpenStock;
        private System.ComponentModel.IContainer components = null;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMstItems));
            this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.grpbxItems = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.nudOpenValue = new System.Windows.Forms.NumericUpDown();
            this.nudOpenStock = new System.Windows.Forms.NumericUpDown();
            this.lblHSNCode = new System.Windows.Forms.Label();
            this.cboTaxability = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.nudItemMRP = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.nudItemPR = new System.Windows.Forms.NumericUpDown();
            this.lblItemPR = new System.Windows.Forms.Label();
            this.lblItemSR = new System.Windows.Forms.Label();
            this.cboPurcAcc = new System.Windows.Forms.ComboBox();
            this.nudItemSR = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboSaleAcc = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblItemVAT = new System.Windows.Forms.Label();
            this.nudItemVAT = new System.Windows.Forms.NumericUpDown();
            this.cboVATAcc = new System.Windows.Forms.ComboBox();
            this.lblItemCST = new System.Windows.Forms.Label();
            this.nudItemCST = new System.Windows.Forms.NumericUpDown();
            this.cboCSTAcct = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.nudItemCess = new System.Windows.Forms.NumericUpDown();
            this.Label1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cboCessAcct = new System.Windows.Forms.ComboBox();
            this.nudItemCGST = new System.Windows.Forms.NumericUpDown();
            this.Label2 = new System.Windows.Forms.Label();
            this.nudItemSGST = new System.Windows.Forms.NumericUpDown();
            this.cboIGSTAcct = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nudItemIGST = new System.Windows.Forms.NumericUpDown();
            this.cboSGSTAcct = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboCGSTAcct = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.tbxHSNCode = new System.Windows.Forms.TextBox();
            this.cboTaxCat = new System.Windows.Forms.ComboBox();
            this.lblTaxCat = new System.Windows.Forms.Label();
            this.lblItemUnit = new System.Windows.Forms.Label();
            this.cboUnits = new System.Windows.Forms.ComboBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.tbxItemAlias = new System.Windows.Forms.TextBox();
            this.lblItemCat = new System.Windows.Forms.Label();
            this.cboGOI = new System.Windows.Forms.ComboBox();
            this.lblItemMRP = new System.Windows.Forms.Label();
            this.tbxItemName = new System.Windows.Forms.TextBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.cboTOI = new System.Windows.Forms.ComboBox();
            this.lblItemType = new System.Windows.Forms.Label();
            this.ChbxPreVal = new System.Windows.Forms.CheckBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.lblIsReplicated = new System.Windows.Forms.Label();
            this.btnTSSave = new System.Windows.Forms.ToolStripButton();
            this.btnTSDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMF = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTPrint = new System.Windows.Forms.ToolStripButton();
            this.btnSTList = new System.Windows.Forms.ToolStripButton();
            this.btnSTHelp = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMP = new System.Windows.Forms.ToolStripButton();
            this.btnSTNew = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMN = new System.Windows.Forms.ToolStripButton();
            this.btnTSML = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPWRates = new System.Windows.Forms.ToolStripButton();
            this.btnReplicateAll = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
            this.TlStripL = new System.Windows.Forms.ToolStrip();
            this.tsbImport = new System.Windows.Forms.ToolStripButton();
            this.StBarPMsg = new System.Windows.Forms.StatusBarPanel();
            this.StBarPSql = new System.Windows.Forms.StatusBarPanel();
            this.StBarPNOR = new System.Windows.Forms.StatusBarPanel();
            this.StBarMode = new System.Windows.Forms.StatusBarPanel();
            this.StBar = new System.Windows.Forms.StatusBar();
            this.grpbxItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpenValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpenStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemMRP)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemSR)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemCST)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemCess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemCGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemSGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemIGST)).BeginInit();
            this.TlStripL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).BeginInit();
            this.SuspendLayout();
            // 
            //ToolStripSeparator11
            // 
            this.ToolStripSeparator11.Name = "ToolStripSeparator11";
            this.ToolStripSeparator11.Size = new System.Drawing.Size(106, 6);
            // 
            //grpbxItems
            // 
            this.grpbxItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxItems.Controls.Add(this.label16);
            this.grpbxItems.Controls.Add(this.label15);
            this.grpbxItems.Controls.Add(this.nudOpenValue);
            this.grpbxItems.Controls.Add(this.nudOpenStock);
            this.grpbxItems.Controls.Add(this.lblHSNCode);
            this.grpbxItems.Controls.Add(this.cboTaxability);
            this.grpbxItems.Controls.Add(this.label13);
            this.grpbxItems.Controls.Add(this.nudItemMRP);
            this.grpbxItems.Controls.Add(this.groupBox3);
            this.grpbxItems.Controls.Add(this.groupBox2);
            this.grpbxItems.Controls.Add(this.groupBox1);
            this.grpbxItems.Controls.Add(this.Label4);
            this.grpbxItems.Controls.Add(this.tbxHSNCode);
            this.grpbxItems.Controls.Add(this.cboTaxCat);
            this.grpbxItems.Controls.Add(this.lblTaxCat);
            this.grpbxItems.Controls.Add(this.lblItemUnit);
            this.grpbxItems.Controls.Add(this.cboUnits);
            this.grpbxItems.Controls.Add(this.Label9);
            this.grpbxItems.Controls.Add(this.tbxItemAlias);
            this.grpbxItems.Controls.Add(this.lblItemCat);
            this.grpbxItems.Controls.Add(this.cboGOI);
            this.grpbxItems.Controls.Add(this.lblItemMRP);
            this.grpbxItems.Controls.Add(this.tbxItemName);
            this.grpbxItems.Controls.Add(this.lblItemName);
            this.grpbxItems.Controls.Add(this.cboTOI);
            this.grpbxItems.Controls.Add(this.lblItemType);
            this.grpbxItems.Controls.Add(this.ChbxPreVal);
            this.grpbxItems.Controls.Add(this.Label19);
            this.grpbxItems.Controls.Add(this.lblIsReplicated);
            this.grpbxItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbxItems.Location = new System.Drawing.Point(0, 0);
            this.grpbxItems.Name = "grpbxItems";
            this.grpbxItems.Size = new System.Drawing.Size(752, 543);
            this.grpbxItems.TabIndex = 0;
            this.grpbxItems.TabStop = false;
            this.grpbxItems.Text = "Item";
            // 
            //label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(383, 133);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 17);
            this.label16.TabIndex = 280;
            this.label16.Text = "Opening Value";
            // 
            //label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(384, 107);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(114, 17);
            this.label15.TabIndex = 279;
            this.label15.Text = "Opening Stock";
            // 
            //nudOpenValue
            // 
            this.nudOpenValue.DecimalPlaces = 2;
            this.nudOpenValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.nudOpenValue.Location = new System.Drawing.Point(504, 133);
            this.nudOpenValue.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nudOpenValue.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147483648});
            this.nudOpenValue.Name = "nudOpenValue";
            this.nudOpenValue.Size = new System.Drawing.Size(130, 20);
            this.nudOpenValue.TabIndex = 5;
            this.nudOpenValue.ValueChanged += new System.EventHandler(this.nudOpenValue_ValueChanged);
            // 
            //nudOpenStock
            // 
            this.nudOpenStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudOpenStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.nudOpenStock.Location = new System.Drawing.Point(504, 107);
            this.nudOpenStock.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nudOpenStock.Minimum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            -2147483648});
            this.nudOpenStock.Name = "nudOpenStock";
            this.nudOpenStock.Size = new System.Drawing.Size(130, 20);
            this.nudOpenStock.TabIndex = 4;
            // 
            //lblHSNCode
            // 
            this.lblHSNCode.AutoSize = true;
            this.lblHSNCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblHSNCode.Location = new System.Drawing.Point(366, 187);
            this.lblHSNCode.Name = "lblHSNCode";
            this.lblHSNCode.Size = new System.Drawing.Size(117, 17);
            this.lblHSNCode.TabIndex = 276;
            this.lblHSNCode.Text = "HSN/SAC Code";
            this.lblHSNCode.Visible = false;
            // 
            //cboTaxability
            // 
            this.cboTaxability.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTaxability.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxability.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTaxability.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboTaxability.FormattingEnabled = true;
            this.cboTaxability.Items.AddRange(new object[] {
            "Taxable",
            "Nill Rated",
            "Exempted",
            "Unspecified"});
            this.cboTaxability.Location = new System.Drawing.Point(486, 361);
            this.cboTaxability.Name = "cboTaxability";
            this.cboTaxability.Size = new System.Drawing.Size(170, 24);
            this.cboTaxability.TabIndex = 11;
            this.cboTaxability.SelectedIndexChanged += new System.EventHandler(this.cboTaxability_SelectedIndexChanged);
            // 
            //label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(344, 364);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(114, 17);
            this.label13.TabIndex = 275;
            this.label13.Text = "GST Taxability";
            // 
            //nudItemMRP
            // 
            this.nudItemMRP.DecimalPlaces = 2;
            this.nudItemMRP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemMRP.Location = new System.Drawing.Point(160, 184);
            this.nudItemMRP.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemMRP.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147352576});
            this.nudItemMRP.Name = "nudItemMRP";
            this.nudItemMRP.Size = new System.Drawing.Size(120, 22);
            this.nudItemMRP.TabIndex = 7;
            this.nudItemMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            //groupBox3
            // 
            this.groupBox3.Controls.Add(this.nudItemPR);
            this.groupBox3.Controls.Add(this.lblItemPR);
            this.groupBox3.Controls.Add(this.lblItemSR);
            this.groupBox3.Controls.Add(this.cboPurcAcc);
            this.groupBox3.Controls.Add(this.nudItemSR);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.cboSaleAcc);
            this.groupBox3.Location = new System.Drawing.Point(6, 204);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(724, 77);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            // 
            //nudItemPR
            // 
            this.nudItemPR.DecimalPlaces = 2;
            this.nudItemPR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemPR.Location = new System.Drawing.Point(154, 42);
            this.nudItemPR.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemPR.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147352576});
            this.nudItemPR.Name = "nudItemPR";
            this.nudItemPR.Size = new System.Drawing.Size(120, 22);
            this.nudItemPR.TabIndex = 2;
            this.nudItemPR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            //lblItemPR
            // 
            this.lblItemPR.AutoSize = true;
            this.lblItemPR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblItemPR.Location = new System.Drawing.Point(10, 44);
            this.lblItemPR.Name = "lblItemPR";
            this.lblItemPR.Size = new System.Drawing.Size(115, 17);
            this.lblItemPR.TabIndex = 212;
            this.lblItemPR.Text = "Purchase Rate";
            // 
            //lblItemSR
            // 
            this.lblItemSR.AutoSize = true;
            this.lblItemSR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblItemSR.Location = new System.Drawing.Point(10, 16);
            this.lblItemSR.Name = "lblItemSR";
            this.lblItemSR.Size = new System.Drawing.Size(79, 17);
            this.lblItemSR.TabIndex = 213;
            this.lblItemSR.Text = "Sale Rate";
            // 
            //cboPurcAcc
            // 
            this.cboPurcAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboPurcAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPurcAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboPurcAcc.FormattingEnabled = true;
            this.cboPurcAcc.Location = new System.Drawing.Point(479, 40);
            this.cboPurcAcc.Name = "cboPurcAcc";
            this.cboPurcAcc.Size = new System.Drawing.Size(234, 24);
            this.cboPurcAcc.TabIndex = 3;
            // 
            //nudItemSR
            // 
            this.nudItemSR.DecimalPlaces = 2;
            this.nudItemSR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.nudItemSR.Location = new System.Drawing.Point(154, 16);
            this.nudItemSR.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemSR.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147352576});
            this.nudItemSR.Name = "nudItemSR";
            this.nudItemSR.Size = new System.Drawing.Size(120, 22);
            this.nudItemSR.TabIndex = 0;
            this.nudItemSR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            //label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(338, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(139, 17);
            this.label6.TabIndex = 266;
            this.label6.Text = "Purchase Account";
            // 
            //label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(374, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 17);
            this.label5.TabIndex = 264;
            this.label5.Text = "Sale Account";
            // 
            //cboSaleAcc
            // 
            this.cboSaleAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSaleAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSaleAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboSaleAcc.FormattingEnabled = true;
            this.cboSaleAcc.Location = new System.Drawing.Point(479, 14);
            this.cboSaleAcc.Name = "cboSaleAcc";
            this.cboSaleAcc.Size = new System.Drawing.Size(234, 24);
            this.cboSaleAcc.TabIndex = 1;
            // 
            //groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.lblItemVAT);
            this.groupBox2.Controls.Add(this.nudItemVAT);
            this.groupBox2.Controls.Add(this.cboVATAcc);
            this.groupBox2.Controls.Add(this.lblItemCST);
            this.groupBox2.Controls.Add(this.nudItemCST);
            this.groupBox2.Controls.Add(this.cboCSTAcct);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new System.Drawing.Point(6, 276);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(724, 67);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            //label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(377, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 17);
            this.label12.TabIndex = 276;
            this.label12.Text = "VAT Account";
            // 
            //lblItemVAT
            // 
            this.lblItemVAT.AutoSize = true;
            this.lblItemVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblItemVAT.Location = new System.Drawing.Point(9, 16);
            this.lblItemVAT.Name = "lblItemVAT";
            this.lblItemVAT.Size = new System.Drawing.Size(38, 17);
            this.lblItemVAT.TabIndex = 210;
            this.lblItemVAT.Text = "VAT";
            // 
            //nudItemVAT
            // 
            this.nudItemVAT.DecimalPlaces = 2;
            this.nudItemVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemVAT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudItemVAT.Location = new System.Drawing.Point(155, 13);
            this.nudItemVAT.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemVAT.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147352576});
            this.nudItemVAT.Name = "nudItemVAT";
            this.nudItemVAT.Size = new System.Drawing.Size(120, 22);
            this.nudItemVAT.TabIndex = 0;
            this.nudItemVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            //cboVATAcc
            // 
            this.cboVATAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboVATAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVATAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboVATAcc.FormattingEnabled = true;
            this.cboVATAcc.Location = new System.Drawing.Point(480, 13);
            this.cboVATAcc.Name = "cboVATAcc";
            this.cboVATAcc.Size = new System.Drawing.Size(234, 24);
            this.cboVATAcc.TabIndex = 1;
            // 
            //lblItemCST
            // 
            this.lblItemCST.AutoSize = true;
            this.lblItemCST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblItemCST.Location = new System.Drawing.Point(9, 42);
            this.lblItemCST.Name = "lblItemCST";
            this.lblItemCST.Size = new System.Drawing.Size(38, 17);
            this.lblItemCST.TabIndex = 235;
            this.lblItemCST.Text = "CST";
            // 
            //nudItemCST
            // 
            this.nudItemCST.DecimalPlaces = 2;
            this.nudItemCST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemCST.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudItemCST.Location = new System.Drawing.Point(155, 40);
            this.nudItemCST.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemCST.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147352576});
            this.nudItemCST.Name = "nudItemCST";
            this.nudItemCST.Size = new System.Drawing.Size(120, 22);
            this.nudItemCST.TabIndex = 2;
            this.nudItemCST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            //cboCSTAcct
            // 
            this.cboCSTAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCSTAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCSTAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboCSTAcct.FormattingEnabled = true;
            this.cboCSTAcct.Location = new System.Drawing.Point(480, 40);
            this.cboCSTAcct.Name = "cboCSTAcct";
            this.cboCSTAcct.Size = new System.Drawing.Size(234, 24);
            this.cboCSTAcct.TabIndex = 3;
            // 
            //label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(377, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 17);
            this.label11.TabIndex = 274;
            this.label11.Text = "CST Account";
            // 
            //groupBox1
            // 
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.nudItemCess);
            this.groupBox1.Controls.Add(this.Label1);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.cboCessAcct);
            this.groupBox1.Controls.Add(this.nudItemCGST);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.nudItemSGST);
            this.groupBox1.Controls.Add(this.cboIGSTAcct);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.nudItemIGST);
            this.groupBox1.Controls.Add(this.cboSGSTAcct);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cboCGSTAcct);
            this.groupBox1.Location = new System.Drawing.Point(6, 391);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(724, 130);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            //label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(9, 98);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 17);
            this.label14.TabIndex = 256;
            this.label14.Text = "Cess";
            // 
            //label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(365, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 17);
            this.label8.TabIndex = 270;
            this.label8.Text = "SGST Account";
            // 
            //nudItemCess
            // 
            this.nudItemCess.DecimalPlaces = 2;
            this.nudItemCess.Enabled = false;
            this.nudItemCess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemCess.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudItemCess.Location = new System.Drawing.Point(155, 96);
            this.nudItemCess.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemCess.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147352576});
            this.nudItemCess.Name = "nudItemCess";
            this.nudItemCess.Size = new System.Drawing.Size(83, 22);
            this.nudItemCess.TabIndex = 6;
            this.nudItemCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            //Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label1.Location = new System.Drawing.Point(9, 47);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(50, 17);
            this.Label1.TabIndex = 256;
            this.Label1.Text = "CGST";
            // 
            //label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(371, 98);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(106, 17);
            this.label18.TabIndex = 268;
            this.label18.Text = "Cess Account";
            // 
            //cboCessAcct
            // 
            this.cboCessAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCessAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCessAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboCessAcct.FormattingEnabled = true;
            this.cboCessAcct.Location = new System.Drawing.Point(480, 94);
            this.cboCessAcct.Name = "cboCessAcct";
            this.cboCessAcct.Size = new System.Drawing.Size(234, 24);
            this.cboCessAcct.TabIndex = 7;
            // 
            //nudItemCGST
            // 
            this.nudItemCGST.DecimalPlaces = 2;
            this.nudItemCGST.Enabled = false;
            this.nudItemCGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemCGST.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudItemCGST.Location = new System.Drawing.Point(155, 45);
            this.nudItemCGST.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemCGST.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147352576});
            this.nudItemCGST.Name = "nudItemCGST";
            this.nudItemCGST.Size = new System.Drawing.Size(83, 22);
            this.nudItemCGST.TabIndex = 2;
            this.nudItemCGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            //Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label2.Location = new System.Drawing.Point(9, 72);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(50, 17);
            this.Label2.TabIndex = 258;
            this.Label2.Text = "SGST";
            // 
            //nudItemSGST
            // 
            this.nudItemSGST.DecimalPlaces = 2;
            this.nudItemSGST.Enabled = false;
            this.nudItemSGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemSGST.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudItemSGST.Location = new System.Drawing.Point(155, 71);
            this.nudItemSGST.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemSGST.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147352576});
            this.nudItemSGST.Name = "nudItemSGST";
            this.nudItemSGST.Size = new System.Drawing.Size(83, 22);
            this.nudItemSGST.TabIndex = 4;
            this.nudItemSGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            //cboIGSTAcct
            // 
            this.cboIGSTAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboIGSTAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIGSTAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboIGSTAcct.FormattingEnabled = true;
            this.cboIGSTAcct.Location = new System.Drawing.Point(480, 17);
            this.cboIGSTAcct.Name = "cboIGSTAcct";
            this.cboIGSTAcct.Size = new System.Drawing.Size(234, 24);
            this.cboIGSTAcct.TabIndex = 1;
            // 
            //Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label3.Location = new System.Drawing.Point(9, 21);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(44, 17);
            this.Label3.TabIndex = 260;
            this.Label3.Text = "IGST";
            // 
            //label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(371, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 17);
            this.label10.TabIndex = 272;
            this.label10.Text = "IGST Account";
            // 
            //nudItemIGST
            // 
            this.nudItemIGST.DecimalPlaces = 2;
            this.nudItemIGST.Enabled = false;
            this.nudItemIGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemIGST.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudItemIGST.Location = new System.Drawing.Point(155, 19);
            this.nudItemIGST.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemIGST.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147352576});
            this.nudItemIGST.Name = "nudItemIGST";
            this.nudItemIGST.Size = new System.Drawing.Size(83, 22);
            this.nudItemIGST.TabIndex = 0;
            this.nudItemIGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            //cboSGSTAcct
            // 
            this.cboSGSTAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSGSTAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSGSTAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboSGSTAcct.FormattingEnabled = true;
            this.cboSGSTAcct.Location = new System.Drawing.Point(480, 69);
            this.cboSGSTAcct.Name = "cboSGSTAcct";
            this.cboSGSTAcct.Size = new System.Drawing.Size(234, 24);
            this.cboSGSTAcct.TabIndex = 5;
            // 
            //label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(365, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 17);
            this.label7.TabIndex = 268;
            this.label7.Text = "CGST Account";
            // 
            //cboCGSTAcct
            // 
            this.cboCGSTAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCGSTAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCGSTAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboCGSTAcct.FormattingEnabled = true;
            this.cboCGSTAcct.Location = new System.Drawing.Point(480, 43);
            this.cboCGSTAcct.Name = "cboCGSTAcct";
            this.cboCGSTAcct.Size = new System.Drawing.Size(234, 24);
            this.cboCGSTAcct.TabIndex = 3;
            // 
            //Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label4.Location = new System.Drawing.Point(18, 365);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(117, 17);
            this.Label4.TabIndex = 262;
            this.Label4.Text = "HSN/SAC Code";
            // 
            //tbxHSNCode
            // 
            this.tbxHSNCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxHSNCode.Location = new System.Drawing.Point(160, 362);
            this.tbxHSNCode.Name = "tbxHSNCode";
            this.tbxHSNCode.Size = new System.Drawing.Size(170, 23);
            this.tbxHSNCode.TabIndex = 10;
            this.tbxHSNCode.Leave += new System.EventHandler(this.tbxHSNCode_Leave);
            // 
            //cboTaxCat
            // 
            this.cboTaxCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTaxCat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboTaxCat.FormattingEnabled = true;
            this.cboTaxCat.Items.AddRange(new object[] {
            "NONE",
            "VATORCSTORGST",
            "SERVICE TAX",
            "BOTH"});
            this.cboTaxCat.Location = new System.Drawing.Point(509, 73);
            this.cboTaxCat.Name = "cboTaxCat";
            this.cboTaxCat.Size = new System.Drawing.Size(170, 24);
            this.cboTaxCat.TabIndex = 6;
            this.cboTaxCat.Visible = false;
            // 
            //lblTaxCat
            // 
            this.lblTaxCat.AutoSize = true;
            this.lblTaxCat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTaxCat.Location = new System.Drawing.Point(366, 77);
            this.lblTaxCat.Name = "lblTaxCat";
            this.lblTaxCat.Size = new System.Drawing.Size(104, 17);
            this.lblTaxCat.TabIndex = 233;
            this.lblTaxCat.Text = "Tax Catagory";
            this.lblTaxCat.Visible = false;
            // 
            //lblItemUnit
            // 
            this.lblItemUnit.AutoSize = true;
            this.lblItemUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblItemUnit.Location = new System.Drawing.Point(19, 101);
            this.lblItemUnit.Name = "lblItemUnit";
            this.lblItemUnit.Size = new System.Drawing.Size(72, 17);
            this.lblItemUnit.TabIndex = 228;
            this.lblItemUnit.Text = "Item Unit";
            // 
            //cboUnits
            // 
            this.cboUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboUnits.FormattingEnabled = true;
            this.cboUnits.Location = new System.Drawing.Point(161, 98);
            this.cboUnits.Name = "cboUnits";
            this.cboUnits.Size = new System.Drawing.Size(170, 24);
            this.cboUnits.TabIndex = 2;
            // 
            //Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label9.Location = new System.Drawing.Point(19, 73);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(78, 17);
            this.Label9.TabIndex = 226;
            this.Label9.Text = "Item Alias";
            // 
            //tbxItemAlias
            // 
            this.tbxItemAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxItemAlias.Location = new System.Drawing.Point(161, 70);
            this.tbxItemAlias.Name = "tbxItemAlias";
            this.tbxItemAlias.Size = new System.Drawing.Size(170, 23);
            this.tbxItemAlias.TabIndex = 1;
            // 
            //lblItemCat
            // 
            this.lblItemCat.AutoSize = true;
            this.lblItemCat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblItemCat.Location = new System.Drawing.Point(19, 127);
            this.lblItemCat.Name = "lblItemCat";
            this.lblItemCat.Size = new System.Drawing.Size(108, 17);
            this.lblItemCat.TabIndex = 222;
            this.lblItemCat.Text = "Item Catagory";
            // 
            //cboGOI
            // 
            this.cboGOI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboGOI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboGOI.FormattingEnabled = true;
            this.cboGOI.Location = new System.Drawing.Point(161, 126);
            this.cboGOI.Name = "cboGOI";
            this.cboGOI.Size = new System.Drawing.Size(170, 24);
            this.cboGOI.TabIndex = 3;
            // 
            //lblItemMRP
            // 
            this.lblItemMRP.AutoSize = true;
            this.lblItemMRP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblItemMRP.Location = new System.Drawing.Point(19, 184);
            this.lblItemMRP.Name = "lblItemMRP";
            this.lblItemMRP.Size = new System.Drawing.Size(41, 17);
            this.lblItemMRP.TabIndex = 211;
            this.lblItemMRP.Text = "MRP";
            // 
            //tbxItemName
            // 
            this.tbxItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxItemName.Location = new System.Drawing.Point(161, 42);
            this.tbxItemName.Name = "tbxItemName";
            this.tbxItemName.Size = new System.Drawing.Size(440, 23);
            this.tbxItemName.TabIndex = 0;
            // 
            //lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblItemName.Location = new System.Drawing.Point(19, 45);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(84, 17);
            this.lblItemName.TabIndex = 209;
            this.lblItemName.Text = "Item Name";
            // 
            //cboTOI
            // 
            this.cboTOI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTOI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTOI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboTOI.FormattingEnabled = true;
            this.cboTOI.Location = new System.Drawing.Point(161, 154);
            this.cboTOI.Name = "cboTOI";
            this.cboTOI.Size = new System.Drawing.Size(170, 24);
            this.cboTOI.TabIndex = 6;
            // 
            //lblItemType
            // 
            this.lblItemType.AutoSize = true;
            this.lblItemType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblItemType.Location = new System.Drawing.Point(19, 156);
            this.lblItemType.Name = "lblItemType";
            this.lblItemType.Size = new System.Drawing.Size(79, 17);
            this.lblItemType.TabIndex = 201;
            this.lblItemType.Text = "Item Type";
            // 
            //ChbxPreVal
            // 
            this.ChbxPreVal.AutoSize = true;
            this.ChbxPreVal.Location = new System.Drawing.Point(620, 12);
            this.ChbxPreVal.Name = "ChbxPreVal";
            this.ChbxPreVal.Size = new System.Drawing.Size(103, 17);
            this.ChbxPreVal.TabIndex = 11;
            this.ChbxPreVal.Text = "Preserve Values";
            this.ChbxPreVal.UseVisualStyleBackColor = true;
            // 
            //Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Label19.Location = new System.Drawing.Point(492, 12);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(87, 13);
            this.Label19.TabIndex = 192;
            this.Label19.Text = "Replicated -> ";
            // 
            //lblIsReplicated
            // 
            this.lblIsReplicated.AutoSize = true;
            this.lblIsReplicated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblIsReplicated.Location = new System.Drawing.Point(585, 12);
            this.lblIsReplicated.Name = "lblIsReplicated";
            this.lblIsReplicated.Size = new System.Drawing.Size(23, 13);
            this.lblIsReplicated.TabIndex = 191;
            this.lblIsReplicated.Text = "No";
            // 
            //btnTSSave
            // 
            this.btnTSSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTSSave.Image")));
            this.btnTSSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnTSSave.Name = "btnTSSave";
            this.btnTSSave.Size = new System.Drawing.Size(106, 20);
            this.btnTSSave.Text = "&Save (F10)";
            this.btnTSSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSSave.ToolTipText = " ";
            this.btnTSSave.Click += new System.EventHandler(this.btnTSSave_Click);
            // 
            //btnTSDelete
            // 
            this.btnTSDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnTSDelete.Image")));
            this.btnTSDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSDelete.Name = "btnTSDelete";
            this.btnTSDelete.Size = new System.Drawing.Size(106, 20);
            this.btnTSDelete.Text = "&Delete (F9)";
            this.btnTSDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSDelete.ToolTipText = " ";
            this.btnTSDelete.Click += new System.EventHandler(this.btnTSDelete_Click);
            // 
            //ToolStripSeparator12
            // 
            this.ToolStripSeparator12.Name = "ToolStripSeparator12";
            this.ToolStripSeparator12.Size = new System.Drawing.Size(106, 6);
            // 
            //ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(106, 6);
            // 
            //ToolStripSeparator9
            // 
            this.ToolStripSeparator9.Name = "ToolStripSeparator9";
            this.ToolStripSeparator9.Size = new System.Drawing.Size(106, 6);
            // 
            //btnTSMF
            // 
            this.btnTSMF.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMF.Image")));
            this.btnTSMF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMF.Name = "btnTSMF";
            this.btnTSMF.Size = new System.Drawing.Size(106, 20);
            this.btnTSMF.Text = "First (Ctrl + F6)";
            this.btnTSMF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ToolTipText = " ";
            this.btnTSMF.Click += new System.EventHandler(this.btnTSMF_Click);
            // 
            //ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(106, 6);
            // 
            //btnSTPrint
            // 
            this.btnSTPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnSTPrint.Image")));
            this.btnSTPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTPrint.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTPrint.Name = "btnSTPrint";
            this.btnSTPrint.Size = new System.Drawing.Size(106, 20);
            this.btnSTPrint.Text = "&Print (F4)";
            this.btnSTPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTPrint.ToolTipText = " ";
            // 
            //btnSTList
            // 
            this.btnSTList.Image = ((System.Drawing.Image)(resources.GetObject("btnSTList.Image")));
            this.btnSTList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTList.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTList.Name = "btnSTList";
            this.btnSTList.Size = new System.Drawing.Size(106, 20);
            this.btnSTList.Text = "List (F5)";
            this.btnSTList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTList.ToolTipText = " ";
            this.btnSTList.Click += new System.EventHandler(this.btnSTList_Click);
            // 
            //btnSTHelp
            // 
            this.btnSTHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnSTHelp.Image")));
            this.btnSTHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTHelp.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTHelp.Name = "btnSTHelp";
            this.btnSTHelp.Size = new System.Drawing.Size(106, 20);
            this.btnSTHelp.Text = "&Help(F1) ";
            this.btnSTHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTHelp.ToolTipText = " ";
            this.btnSTHelp.Click += new System.EventHandler(this.btnSTHelp_Click);
            // 
            //ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(106, 6);
            // 
            //ToolStripSeparator8
            // 
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(106, 6);
            // 
            //btnTSMP
            // 
            this.btnTSMP.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMP.Image")));
            this.btnTSMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMP.Name = "btnTSMP";
            this.btnTSMP.Size = new System.Drawing.Size(106, 20);
            this.btnTSMP.Text = "Prev (F6)";
            this.btnTSMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ToolTipText = " ";
            this.btnTSMP.Click += new System.EventHandler(this.btnTSMP_Click);
            // 
            //btnSTNew
            // 
            this.btnSTNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSTNew.Image")));
            this.btnSTNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTNew.Name = "btnSTNew";
            this.btnSTNew.Size = new System.Drawing.Size(106, 20);
            this.btnSTNew.Text = "&New (F8)";
            this.btnSTNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTNew.ToolTipText = " ";
            this.btnSTNew.Click += new System.EventHandler(this.btnSTNew_Click);
            // 
            //ToolStripSeparator13
            // 
            this.ToolStripSeparator13.Name = "ToolStripSeparator13";
            this.ToolStripSeparator13.Size = new System.Drawing.Size(106, 6);
            // 
            //btnTSMN
            // 
            this.btnTSMN.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMN.Image")));
            this.btnTSMN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMN.Name = "btnTSMN";
            this.btnTSMN.Size = new System.Drawing.Size(106, 20);
            this.btnTSMN.Text = "Next  (F7)";
            this.btnTSMN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ToolTipText = " ";
            this.btnTSMN.Click += new System.EventHandler(this.btnTSMN_Click);
            // 
            //btnTSML
            // 
            this.btnTSML.Image = ((System.Drawing.Image)(resources.GetObject("btnTSML.Image")));
            this.btnTSML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSML.Name = "btnTSML";
            this.btnTSML.Size = new System.Drawing.Size(106, 20);
            this.btnTSML.Text = "Last (Ctrl + F7)";
            this.btnTSML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ToolTipText = " ";
            this.btnTSML.Click += new System.EventHandler(this.btnTSML_Click);
            // 
            //ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(106, 6);
            // 
            //ToolStripSeparator10
            // 
            this.ToolStripSeparator10.Name = "ToolStripSeparator10";
            this.ToolStripSeparator10.Size = new System.Drawing.Size(106, 6);
            // 
            //ToolStripSeparator14
            // 
            this.ToolStripSeparator14.Name = "ToolStripSeparator14";
            this.ToolStripSeparator14.Size = new System.Drawing.Size(106, 6);
            // 
            //btnPWRates
            // 
            this.btnPWRates.Image = ((System.Drawing.Image)(resources.GetObject("btnPWRates.Image")));
            this.btnPWRates.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPWRates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPWRates.Name = "btnPWRates";
            this.btnPWRates.Size = new System.Drawing.Size(106, 20);
            this.btnPWRates.Text = "Party Wise Rate";
            this.btnPWRates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPWRates.Click += new System.EventHandler(this.btnPWRates_Click);
            // 
            //btnReplicateAll
            // 
            this.btnReplicateAll.Image = ((System.Drawing.Image)(resources.GetObject("btnReplicateAll.Image")));
            this.btnReplicateAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReplicateAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReplicateAll.Name = "btnReplicateAll";
            this.btnReplicateAll.Size = new System.Drawing.Size(106, 20);
            this.btnReplicateAll.Text = "&Replicate";
            this.btnReplicateAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReplicateAll.Click += new System.EventHandler(this.btnReplicateAll_Click);
            // 
            //ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(106, 6);
            // 
            //ToolStripSeparator15
            // 
            this.ToolStripSeparator15.Name = "ToolStripSeparator15";
            this.ToolStripSeparator15.Size = new System.Drawing.Size(106, 6);
            // 
            //ToolStripRClose
            // 
            this.ToolStripRClose.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripRClose.Image")));
            this.ToolStripRClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new System.Drawing.Size(106, 20);
            this.ToolStripRClose.Text = "&Close";
            this.ToolStripRClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripRClose.ToolTipText = " ";
            this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
            // 
            //TlStripL
            // 
            this.TlStripL.Dock = System.Windows.Forms.DockStyle.Right;
            this.TlStripL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripRClose,
            this.ToolStripSeparator1,
            this.btnSTHelp,
            this.ToolStripSeparator5,
            this.btnSTList,
            this.ToolStripSeparator8,
            this.btnSTNew,
            this.ToolStripSeparator7,
            this.btnSTPrint,
            this.ToolStripSeparator9,
            this.btnTSDelete,
            this.ToolStripSeparator11,
            this.btnTSSave,
            this.ToolStripSeparator6,
            this.btnTSMF,
            this.ToolStripSeparator12,
            this.btnTSMP,
            this.ToolStripSeparator13,
            this.btnTSMN,
            this.ToolStripSeparator14,
            this.btnTSML,
            this.ToolStripSeparator10,
            this.btnReplicateAll,
            this.ToolStripSeparator15,
            this.btnPWRates,
            this.ToolStripSeparator2,
            this.tsbImport});
            this.TlStripL.Location = new System.Drawing.Point(759, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(109, 567);
            this.TlStripL.TabIndex = 0;
            this.TlStripL.Text = "ToolStrip";
            // 
            //tsbImport
            // 
            this.tsbImport.Image = ((System.Drawing.Image)(resources.GetObject("tsbImport.Image")));
            this.tsbImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImport.Name = "tsbImport";
            this.tsbImport.Size = new System.Drawing.Size(106, 20);
            this.tsbImport.Text = "Import/Export";
            this.tsbImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbImport.Click += new System.EventHandler(this.tsbImport_Click);
            // 
            //StBarPMsg
            // 
            this.StBarPMsg.Name = "StBarPMsg";
            this.StBarPMsg.Width = 200;
            // 
            //StBarPSql
            // 
            this.StBarPSql.Name = "StBarPSql";
            this.StBarPSql.Width = 125;
            // 
            //StBarPNOR
            // 
            this.StBarPNOR.Name = "StBarPNOR";
            this.StBarPNOR.Text = "0/0";
            // 
            //StBarMode
            // 
            this.StBarMode.Name = "StBarMode";
            // 
            //StBar
            // 
            this.StBar.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.StBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.StBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StBar.Location = new System.Drawing.Point(0, 567);
            this.StBar.Name = "StBar";
            this.StBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.StBarPMsg,
            this.StBarPSql,
            this.StBarPNOR,
            this.StBarMode});
            this.StBar.ShowPanels = true;
            this.StBar.Size = new System.Drawing.Size(868, 22);
            this.StBar.TabIndex = 253;
            this.StBar.Text = "StatusBar1";
            // 
            //frmMstItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 589);
            this.Controls.Add(this.grpbxItems);
            this.Controls.Add(this.TlStripL);
            this.Controls.Add(this.StBar);
            this.Name = "frmMstItems";
            this.Text = "Item Master";
            this.Deactivate += new System.EventHandler(this.frmMstItems_Deactivate);
            this.Load += new System.EventHandler(this.frmMstItems_Load);
            this.Activated += new System.EventHandler(this.frmMstItems_Activated);
            this.grpbxItems.ResumeLayout(false);
            this.grpbxItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpenValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpenStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemMRP)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemSR)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemCST)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemCess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemCGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemSGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemIGST)).EndInit();
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
