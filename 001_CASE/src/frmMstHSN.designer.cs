using System;
using System.Drawing;
using System.Windows.Forms;
using CASE.classes;
using System.Data.SqlServerCe;

namespace CASE
{
    public partial class frmMstHSN : Form
    {

        internal System.Windows.Forms.ToolStripButton btnSTList;
        internal System.Windows.Forms.ToolStripButton btnSTNew;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
        internal System.Windows.Forms.ToolStripButton btnTSDelete;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator11;
        internal System.Windows.Forms.ToolStripButton btnTSSave;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator8;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator6;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator12;
        internal System.Windows.Forms.ToolStripButton btnTSMP;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator13;
        internal System.Windows.Forms.ToolStripButton btnTSMN;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator14;
        internal System.Windows.Forms.ToolStripButton btnTSML;
        internal System.Windows.Forms.ToolStripButton btnTSMF;
        internal System.Windows.Forms.GroupBox grpbxCatarogy;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox tbxHSNName;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.CheckBox ChbxPreVal;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label lblIsReplicated;
        internal System.Windows.Forms.StatusBar StBar;
        internal System.Windows.Forms.StatusBarPanel StBarPMsg;
        internal System.Windows.Forms.StatusBarPanel StBarPSql;
        internal System.Windows.Forms.StatusBarPanel StBarPNOR;
        internal System.Windows.Forms.StatusBarPanel StBarMode;
        internal System.Windows.Forms.ToolStrip TlStripL;
        internal System.Windows.Forms.ToolStripButton ToolStripRClose;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox tbxHSNCode;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.NumericUpDown nudItemSGST;
        internal System.Windows.Forms.NumericUpDown nudItemIGST;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.NumericUpDown nudItemCGST;
        internal System.Windows.Forms.NumericUpDown nudItemCess;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        private DateTimePicker dtpEfftDate;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox tbxDescription;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.ComboBox cboCessAcct;
        internal System.Windows.Forms.ComboBox cboIGSTAcct;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.ComboBox cboSGSTAcct;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.ComboBox cboCGSTAcct;
        private Button btnsave;
        internal System.Windows.Forms.Label lblHSN;
        internal System.Windows.Forms.Label lblefftDAteto;
        internal System.Windows.Forms.Label label16;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMstHSN));
            this.btnSTList = new System.Windows.Forms.ToolStripButton();
            this.btnSTNew = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMP = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMN = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSML = new System.Windows.Forms.ToolStripButton();
            this.btnTSMF = new System.Windows.Forms.ToolStripButton();
            this.grpbxCatarogy = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboSGSTAcct = new System.Windows.Forms.ComboBox();
            this.nudItemSGST = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblefftDAteto = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblHSN = new System.Windows.Forms.Label();
            this.tbxDescription = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cboCessAcct = new System.Windows.Forms.ComboBox();
            this.cboIGSTAcct = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cboCGSTAcct = new System.Windows.Forms.ComboBox();
            this.dtpEfftDate = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxHSNCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudItemIGST = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nudItemCGST = new System.Windows.Forms.NumericUpDown();
            this.nudItemCess = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.tbxHSNName = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.ChbxPreVal = new System.Windows.Forms.CheckBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.lblIsReplicated = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.StBar = new System.Windows.Forms.StatusBar();
            this.StBarPMsg = new System.Windows.Forms.StatusBarPanel();
            this.StBarPSql = new System.Windows.Forms.StatusBarPanel();
            this.StBarPNOR = new System.Windows.Forms.StatusBarPanel();
            this.StBarMode = new System.Windows.Forms.StatusBarPanel();
            this.TlStripL = new System.Windows.Forms.ToolStrip();
            this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnsave = new System.Windows.Forms.Button();
            this.grpbxCatarogy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemSGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemIGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemCGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemCess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).BeginInit();
            this.TlStripL.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSTList
            // 
            this.btnSTList.Image = ((System.Drawing.Image)(resources.GetObject("btnSTList.Image")));
            this.btnSTList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTList.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTList.Name = "btnSTList";
            this.btnSTList.Size = new System.Drawing.Size(93, 20);
            this.btnSTList.Text = "List (F5)";
            this.btnSTList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTList.ToolTipText = " ";
            this.btnSTList.Click += new System.EventHandler(this.btnSTList_Click);
            // 
            // btnSTNew
            // 
            this.btnSTNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSTNew.Image")));
            this.btnSTNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTNew.Name = "btnSTNew";
            this.btnSTNew.Size = new System.Drawing.Size(93, 20);
            this.btnSTNew.Text = "&New (F8)";
            this.btnSTNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTNew.ToolTipText = " ";
            this.btnSTNew.Click += new System.EventHandler(this.btnSTNew_Click);
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(93, 6);
            // 
            // btnTSDelete
            // 
            this.btnTSDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnTSDelete.Image")));
            this.btnTSDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSDelete.Name = "btnTSDelete";
            this.btnTSDelete.Size = new System.Drawing.Size(93, 20);
            this.btnTSDelete.Text = "&Delete (F9)";
            this.btnTSDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSDelete.ToolTipText = " ";
            this.btnTSDelete.Click += new System.EventHandler(this.btnTSDelete_Click);
            // 
            // ToolStripSeparator11
            // 
            this.ToolStripSeparator11.Name = "ToolStripSeparator11";
            this.ToolStripSeparator11.Size = new System.Drawing.Size(93, 6);
            // 
            // btnTSSave
            // 
            this.btnTSSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTSSave.Image")));
            this.btnTSSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnTSSave.Name = "btnTSSave";
            this.btnTSSave.Size = new System.Drawing.Size(93, 20);
            this.btnTSSave.Text = "&Save (F10)";
            this.btnTSSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSSave.ToolTipText = " ";
            this.btnTSSave.Click += new System.EventHandler(this.btnTSSave_Click);
            // 
            // ToolStripSeparator8
            // 
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(93, 6);
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(93, 6);
            // 
            // ToolStripSeparator12
            // 
            this.ToolStripSeparator12.Name = "ToolStripSeparator12";
            this.ToolStripSeparator12.Size = new System.Drawing.Size(93, 6);
            // 
            // btnTSMP
            // 
            this.btnTSMP.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMP.Image")));
            this.btnTSMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMP.Name = "btnTSMP";
            this.btnTSMP.Size = new System.Drawing.Size(93, 20);
            this.btnTSMP.Text = "Previous (F6)";
            this.btnTSMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ToolTipText = " ";
            this.btnTSMP.Click += new System.EventHandler(this.btnTSMP_Click);
            // 
            // ToolStripSeparator13
            // 
            this.ToolStripSeparator13.Name = "ToolStripSeparator13";
            this.ToolStripSeparator13.Size = new System.Drawing.Size(93, 6);
            // 
            // btnTSMN
            // 
            this.btnTSMN.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMN.Image")));
            this.btnTSMN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMN.Name = "btnTSMN";
            this.btnTSMN.Size = new System.Drawing.Size(93, 20);
            this.btnTSMN.Text = "Next  (F7)";
            this.btnTSMN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ToolTipText = " ";
            this.btnTSMN.Click += new System.EventHandler(this.btnTSMN_Click);
            // 
            // ToolStripSeparator14
            // 
            this.ToolStripSeparator14.Name = "ToolStripSeparator14";
            this.ToolStripSeparator14.Size = new System.Drawing.Size(93, 6);
            // 
            // btnTSML
            // 
            this.btnTSML.Image = ((System.Drawing.Image)(resources.GetObject("btnTSML.Image")));
            this.btnTSML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSML.Name = "btnTSML";
            this.btnTSML.Size = new System.Drawing.Size(93, 20);
            this.btnTSML.Text = "Last";
            this.btnTSML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ToolTipText = " ";
            this.btnTSML.Click += new System.EventHandler(this.btnTSML_Click);
            // 
            // btnTSMF
            // 
            this.btnTSMF.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMF.Image")));
            this.btnTSMF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMF.Name = "btnTSMF";
            this.btnTSMF.Size = new System.Drawing.Size(93, 20);
            this.btnTSMF.Text = "First";
            this.btnTSMF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ToolTipText = " ";
            this.btnTSMF.Click += new System.EventHandler(this.btnTSMF_Click);
            // 
            // grpbxCatarogy
            // 
            this.grpbxCatarogy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpbxCatarogy.Controls.Add(this.label11);
            this.grpbxCatarogy.Controls.Add(this.cboSGSTAcct);
            this.grpbxCatarogy.Controls.Add(this.nudItemSGST);
            this.grpbxCatarogy.Controls.Add(this.label3);
            this.grpbxCatarogy.Controls.Add(this.label6);
            this.grpbxCatarogy.Controls.Add(this.lblefftDAteto);
            this.grpbxCatarogy.Controls.Add(this.label16);
            this.grpbxCatarogy.Controls.Add(this.lblHSN);
            this.grpbxCatarogy.Controls.Add(this.tbxDescription);
            this.grpbxCatarogy.Controls.Add(this.label15);
            this.grpbxCatarogy.Controls.Add(this.label18);
            this.grpbxCatarogy.Controls.Add(this.cboCessAcct);
            this.grpbxCatarogy.Controls.Add(this.cboIGSTAcct);
            this.grpbxCatarogy.Controls.Add(this.label12);
            this.grpbxCatarogy.Controls.Add(this.label13);
            this.grpbxCatarogy.Controls.Add(this.cboCGSTAcct);
            this.grpbxCatarogy.Controls.Add(this.dtpEfftDate);
            this.grpbxCatarogy.Controls.Add(this.label10);
            this.grpbxCatarogy.Controls.Add(this.tbxHSNCode);
            this.grpbxCatarogy.Controls.Add(this.label2);
            this.grpbxCatarogy.Controls.Add(this.nudItemIGST);
            this.grpbxCatarogy.Controls.Add(this.label14);
            this.grpbxCatarogy.Controls.Add(this.nudItemCGST);
            this.grpbxCatarogy.Controls.Add(this.nudItemCess);
            this.grpbxCatarogy.Controls.Add(this.label4);
            this.grpbxCatarogy.Controls.Add(this.Label1);
            this.grpbxCatarogy.Controls.Add(this.tbxHSNName);
            this.grpbxCatarogy.Controls.Add(this.Label8);
            this.grpbxCatarogy.Controls.Add(this.ChbxPreVal);
            this.grpbxCatarogy.Controls.Add(this.Label19);
            this.grpbxCatarogy.Controls.Add(this.lblIsReplicated);
            this.grpbxCatarogy.Controls.Add(this.label9);
            this.grpbxCatarogy.Controls.Add(this.label7);
            this.grpbxCatarogy.Controls.Add(this.label5);
            this.grpbxCatarogy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbxCatarogy.Location = new System.Drawing.Point(5, 0);
            this.grpbxCatarogy.Name = "grpbxCatarogy";
            this.grpbxCatarogy.Size = new System.Drawing.Size(673, 312);
            this.grpbxCatarogy.TabIndex = 203;
            this.grpbxCatarogy.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(309, 255);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 17);
            this.label11.TabIndex = 281;
            this.label11.Text = "SGST Account";
            // 
            // cboSGSTAcct
            // 
            this.cboSGSTAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboSGSTAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSGSTAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboSGSTAcct.FormattingEnabled = true;
            this.cboSGSTAcct.Location = new System.Drawing.Point(424, 252);
            this.cboSGSTAcct.Name = "cboSGSTAcct";
            this.cboSGSTAcct.Size = new System.Drawing.Size(234, 24);
            this.cboSGSTAcct.TabIndex = 9;
            // 
            // nudItemSGST
            // 
            this.nudItemSGST.DecimalPlaces = 2;
            this.nudItemSGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemSGST.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudItemSGST.Location = new System.Drawing.Point(175, 254);
            this.nudItemSGST.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemSGST.Name = "nudItemSGST";
            this.nudItemSGST.Size = new System.Drawing.Size(97, 22);
            this.nudItemSGST.TabIndex = 8;
            this.nudItemSGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(14, 255);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 267;
            this.label3.Text = "SGST";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(271, 256);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 17);
            this.label6.TabIndex = 271;
            this.label6.Text = "%";
            // 
            // lblefftDAteto
            // 
            this.lblefftDAteto.AutoSize = true;
            this.lblefftDAteto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblefftDAteto.Location = new System.Drawing.Point(433, 43);
            this.lblefftDAteto.Name = "lblefftDAteto";
            this.lblefftDAteto.Size = new System.Drawing.Size(80, 17);
            this.lblefftDAteto.TabIndex = 286;
            this.lblefftDAteto.Text = "UnLimited";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(330, 43);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 17);
            this.label16.TabIndex = 285;
            this.label16.Text = "To Date";
            // 
            // lblHSN
            // 
            this.lblHSN.AutoSize = true;
            this.lblHSN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblHSN.Location = new System.Drawing.Point(70, 16);
            this.lblHSN.Name = "lblHSN";
            this.lblHSN.Size = new System.Drawing.Size(136, 17);
            this.lblHSN.TabIndex = 284;
            this.lblHSN.Text = "hidden HSN Code";
            this.lblHSN.Visible = false;
            // 
            // tbxDescription
            // 
            this.tbxDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxDescription.Location = new System.Drawing.Point(175, 126);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(483, 61);
            this.tbxDescription.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(14, 129);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 17);
            this.label15.TabIndex = 283;
            this.label15.Text = "Description";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(309, 282);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(106, 17);
            this.label18.TabIndex = 280;
            this.label18.Text = "Cess Account";
            // 
            // cboCessAcct
            // 
            this.cboCessAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCessAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCessAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboCessAcct.FormattingEnabled = true;
            this.cboCessAcct.Location = new System.Drawing.Point(424, 279);
            this.cboCessAcct.Name = "cboCessAcct";
            this.cboCessAcct.Size = new System.Drawing.Size(234, 24);
            this.cboCessAcct.TabIndex = 11;
            // 
            // cboIGSTAcct
            // 
            this.cboIGSTAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboIGSTAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIGSTAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboIGSTAcct.FormattingEnabled = true;
            this.cboIGSTAcct.Location = new System.Drawing.Point(424, 198);
            this.cboIGSTAcct.Name = "cboIGSTAcct";
            this.cboIGSTAcct.Size = new System.Drawing.Size(234, 24);
            this.cboIGSTAcct.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(309, 201);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 17);
            this.label12.TabIndex = 282;
            this.label12.Text = "IGST Account";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(309, 228);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(113, 17);
            this.label13.TabIndex = 279;
            this.label13.Text = "CGST Account";
            // 
            // cboCGSTAcct
            // 
            this.cboCGSTAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboCGSTAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCGSTAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cboCGSTAcct.FormattingEnabled = true;
            this.cboCGSTAcct.Location = new System.Drawing.Point(424, 225);
            this.cboCGSTAcct.Name = "cboCGSTAcct";
            this.cboCGSTAcct.Size = new System.Drawing.Size(234, 24);
            this.cboCGSTAcct.TabIndex = 7;
            // 
            // dtpEfftDate
            // 
            this.dtpEfftDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEfftDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEfftDate.Location = new System.Drawing.Point(175, 43);
            this.dtpEfftDate.Name = "dtpEfftDate";
            this.dtpEfftDate.Size = new System.Drawing.Size(124, 22);
            this.dtpEfftDate.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(14, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 17);
            this.label10.TabIndex = 274;
            this.label10.Text = "Effective Date";
            // 
            // tbxHSNCode
            // 
            this.tbxHSNCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxHSNCode.Location = new System.Drawing.Point(175, 98);
            this.tbxHSNCode.Name = "tbxHSNCode";
            this.tbxHSNCode.Size = new System.Drawing.Size(483, 23);
            this.tbxHSNCode.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(14, 227);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 17);
            this.label2.TabIndex = 265;
            this.label2.Text = "CGST";
            // 
            // nudItemIGST
            // 
            this.nudItemIGST.DecimalPlaces = 2;
            this.nudItemIGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemIGST.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudItemIGST.Location = new System.Drawing.Point(175, 199);
            this.nudItemIGST.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemIGST.Name = "nudItemIGST";
            this.nudItemIGST.Size = new System.Drawing.Size(97, 22);
            this.nudItemIGST.TabIndex = 4;
            this.nudItemIGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudItemIGST.ValueChanged += new System.EventHandler(this.nudItemIGST_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(14, 279);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 17);
            this.label14.TabIndex = 266;
            this.label14.Text = "Cess";
            // 
            // nudItemCGST
            // 
            this.nudItemCGST.DecimalPlaces = 2;
            this.nudItemCGST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemCGST.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudItemCGST.Location = new System.Drawing.Point(175, 227);
            this.nudItemCGST.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemCGST.Name = "nudItemCGST";
            this.nudItemCGST.Size = new System.Drawing.Size(97, 22);
            this.nudItemCGST.TabIndex = 6;
            this.nudItemCGST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudItemCess
            // 
            this.nudItemCess.DecimalPlaces = 2;
            this.nudItemCess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.nudItemCess.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudItemCess.Location = new System.Drawing.Point(175, 280);
            this.nudItemCess.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            131072});
            this.nudItemCess.Name = "nudItemCess";
            this.nudItemCess.Size = new System.Drawing.Size(97, 22);
            this.nudItemCess.TabIndex = 10;
            this.nudItemCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(14, 201);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 268;
            this.label4.Text = "IGST";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label1.Location = new System.Drawing.Point(14, 101);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(82, 17);
            this.Label1.TabIndex = 210;
            this.Label1.Text = "HSN Code";
            // 
            // tbxHSNName
            // 
            this.tbxHSNName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.tbxHSNName.Location = new System.Drawing.Point(175, 70);
            this.tbxHSNName.Name = "tbxHSNName";
            this.tbxHSNName.Size = new System.Drawing.Size(483, 23);
            this.tbxHSNName.TabIndex = 1;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Label8.Location = new System.Drawing.Point(14, 71);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(156, 17);
            this.Label8.TabIndex = 209;
            this.Label8.Text = "HSN Category Name";
            // 
            // ChbxPreVal
            // 
            this.ChbxPreVal.AutoSize = true;
            this.ChbxPreVal.Location = new System.Drawing.Point(396, 12);
            this.ChbxPreVal.Name = "ChbxPreVal";
            this.ChbxPreVal.Size = new System.Drawing.Size(103, 17);
            this.ChbxPreVal.TabIndex = 12;
            this.ChbxPreVal.Text = "Preserve Values";
            this.ChbxPreVal.UseVisualStyleBackColor = true;
            this.ChbxPreVal.Visible = false;
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.Location = new System.Drawing.Point(268, 12);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(87, 13);
            this.Label19.TabIndex = 192;
            this.Label19.Text = "Replicated -> ";
            // 
            // lblIsReplicated
            // 
            this.lblIsReplicated.AutoSize = true;
            this.lblIsReplicated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsReplicated.Location = new System.Drawing.Point(361, 12);
            this.lblIsReplicated.Name = "lblIsReplicated";
            this.lblIsReplicated.Size = new System.Drawing.Size(23, 13);
            this.lblIsReplicated.TabIndex = 191;
            this.lblIsReplicated.Text = "No";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(271, 282);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 17);
            this.label9.TabIndex = 273;
            this.label9.Text = "%";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(271, 229);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 17);
            this.label7.TabIndex = 272;
            this.label7.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(271, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 17);
            this.label5.TabIndex = 270;
            this.label5.Text = "%";
            // 
            // StBar
            // 
            this.StBar.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.StBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.StBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StBar.Location = new System.Drawing.Point(0, 318);
            this.StBar.Name = "StBar";
            this.StBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.StBarPMsg,
            this.StBarPSql,
            this.StBarPNOR,
            this.StBarMode});
            this.StBar.ShowPanels = true;
            this.StBar.Size = new System.Drawing.Size(713, 22);
            this.StBar.TabIndex = 202;
            this.StBar.Text = "StatusBar1";
            // 
            // StBarPMsg
            // 
            this.StBarPMsg.Name = "StBarPMsg";
            this.StBarPMsg.Width = 200;
            // 
            // StBarPSql
            // 
            this.StBarPSql.Name = "StBarPSql";
            this.StBarPSql.Width = 125;
            // 
            // StBarPNOR
            // 
            this.StBarPNOR.Name = "StBarPNOR";
            this.StBarPNOR.Text = "0/0";
            // 
            // StBarMode
            // 
            this.StBarMode.Name = "StBarMode";
            // 
            // TlStripL
            // 
            this.TlStripL.Dock = System.Windows.Forms.DockStyle.Right;
            this.TlStripL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripRClose,
            this.ToolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.btnSTList,
            this.ToolStripSeparator8,
            this.btnSTNew,
            this.ToolStripSeparator7,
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
            this.btnTSML});
            this.TlStripL.Location = new System.Drawing.Point(713, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(96, 340);
            this.TlStripL.TabIndex = 204;
            this.TlStripL.Text = "ToolStrip";
            // 
            // ToolStripRClose
            // 
            this.ToolStripRClose.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripRClose.Image")));
            this.ToolStripRClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new System.Drawing.Size(93, 20);
            this.ToolStripRClose.Text = "&Close";
            this.ToolStripRClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripRClose.ToolTipText = " ";
            this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(93, 6);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(93, 20);
            this.toolStripButton1.Text = "Help(F1)";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(93, 6);
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(691, 289);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(97, 23);
            this.btnsave.TabIndex = 284;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnTSSave_Click);
            // 
            // frmMstHSN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 340);
            this.Controls.Add(this.grpbxCatarogy);
            this.Controls.Add(this.StBar);
            this.Controls.Add(this.TlStripL);
            this.Controls.Add(this.btnsave);
            this.MinimumSize = new System.Drawing.Size(807, 315);
            this.Name = "frmMstHSN";
            this.Text = "HSN-SAC Master";
            this.Load += new System.EventHandler(this.frmMstItemCat_Load);
            this.Activated += new System.EventHandler(this.frmMstHSN_Activated);
            this.grpbxCatarogy.ResumeLayout(false);
            this.grpbxCatarogy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemSGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemIGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemCGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemCess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StBarMode)).EndInit();
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
