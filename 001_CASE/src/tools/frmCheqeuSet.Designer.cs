namespace CASE.tools
{
    partial class frmCheqeuSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheqeuSet));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblY3 = new System.Windows.Forms.Label();
            this.lblY2 = new System.Windows.Forms.Label();
            this.lblY1 = new System.Windows.Forms.Label();
            this.lblY0 = new System.Windows.Forms.Label();
            this.lblM1 = new System.Windows.Forms.Label();
            this.lblM0 = new System.Windows.Forms.Label();
            this.lblD0 = new System.Windows.Forms.Label();
            this.lblD1 = new System.Windows.Forms.Label();
            this.lblAccountPay = new System.Windows.Forms.Label();
            this.lblAccountNo = new System.Windows.Forms.Label();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.lblAmountInWords = new System.Windows.Forms.Label();
            this.lblPayeeName = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxY = new System.Windows.Forms.TextBox();
            this.tbxX = new System.Windows.Forms.TextBox();
            this.tbxFontName = new System.Windows.Forms.TextBox();
            this.tbxlabelText = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAddFromList = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.lblError = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxBankIFSC = new System.Windows.Forms.TextBox();
            this.tbxBankName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnFontName = new System.Windows.Forms.Button();
            this.TlStripL = new System.Windows.Forms.ToolStrip();
            this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTHelp = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTList = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTNew = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTPrint = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMF = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMP = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSMN = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSML = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblContactNo = new System.Windows.Forms.Label();
            this.lblPartyAcctNo = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.TlStripL.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel1.Controls.Add(this.lblPartyAcctNo);
            this.panel1.Controls.Add(this.lblContactNo);
            this.panel1.Controls.Add(this.lblY3);
            this.panel1.Controls.Add(this.lblY2);
            this.panel1.Controls.Add(this.lblY1);
            this.panel1.Controls.Add(this.lblY0);
            this.panel1.Controls.Add(this.lblM1);
            this.panel1.Controls.Add(this.lblM0);
            this.panel1.Controls.Add(this.lblD0);
            this.panel1.Controls.Add(this.lblD1);
            this.panel1.Controls.Add(this.lblAccountPay);
            this.panel1.Controls.Add(this.lblAccountNo);
            this.panel1.Controls.Add(this.lblLine2);
            this.panel1.Controls.Add(this.lblLine1);
            this.panel1.Controls.Add(this.lblAmountInWords);
            this.panel1.Controls.Add(this.lblPayeeName);
            this.panel1.Controls.Add(this.lblAmount);
            this.panel1.Location = new System.Drawing.Point(8, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(787, 351);
            this.panel1.TabIndex = 1;
            // 
            // lblY3
            // 
            this.lblY3.AutoSize = true;
            this.lblY3.Location = new System.Drawing.Point(728, 29);
            this.lblY3.Name = "lblY3";
            this.lblY3.Size = new System.Drawing.Size(14, 13);
            this.lblY3.TabIndex = 16;
            this.lblY3.Text = "Y";
            this.lblY3.Visible = false;
            this.lblY3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblY3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblY3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblY2
            // 
            this.lblY2.AutoSize = true;
            this.lblY2.Location = new System.Drawing.Point(709, 29);
            this.lblY2.Name = "lblY2";
            this.lblY2.Size = new System.Drawing.Size(14, 13);
            this.lblY2.TabIndex = 15;
            this.lblY2.Text = "Y";
            this.lblY2.Visible = false;
            this.lblY2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblY2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblY2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblY1
            // 
            this.lblY1.AutoSize = true;
            this.lblY1.Location = new System.Drawing.Point(690, 29);
            this.lblY1.Name = "lblY1";
            this.lblY1.Size = new System.Drawing.Size(14, 13);
            this.lblY1.TabIndex = 14;
            this.lblY1.Text = "Y";
            this.lblY1.Visible = false;
            this.lblY1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblY1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblY1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblY0
            // 
            this.lblY0.AutoSize = true;
            this.lblY0.Location = new System.Drawing.Point(671, 29);
            this.lblY0.Name = "lblY0";
            this.lblY0.Size = new System.Drawing.Size(14, 13);
            this.lblY0.TabIndex = 13;
            this.lblY0.Text = "Y";
            this.lblY0.Visible = false;
            this.lblY0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblY0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblY0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblM1
            // 
            this.lblM1.AutoSize = true;
            this.lblM1.Location = new System.Drawing.Point(650, 29);
            this.lblM1.Name = "lblM1";
            this.lblM1.Size = new System.Drawing.Size(16, 13);
            this.lblM1.TabIndex = 12;
            this.lblM1.Text = "M";
            this.lblM1.Visible = false;
            this.lblM1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblM1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblM1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblM0
            // 
            this.lblM0.AutoSize = true;
            this.lblM0.Location = new System.Drawing.Point(629, 29);
            this.lblM0.Name = "lblM0";
            this.lblM0.Size = new System.Drawing.Size(16, 13);
            this.lblM0.TabIndex = 11;
            this.lblM0.Text = "M";
            this.lblM0.Visible = false;
            this.lblM0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblM0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblM0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblD0
            // 
            this.lblD0.AutoSize = true;
            this.lblD0.Location = new System.Drawing.Point(589, 29);
            this.lblD0.Name = "lblD0";
            this.lblD0.Size = new System.Drawing.Size(15, 13);
            this.lblD0.TabIndex = 10;
            this.lblD0.Text = "D";
            this.lblD0.Visible = false;
            this.lblD0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblD0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblD0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblD1
            // 
            this.lblD1.AutoSize = true;
            this.lblD1.Location = new System.Drawing.Point(609, 29);
            this.lblD1.Name = "lblD1";
            this.lblD1.Size = new System.Drawing.Size(15, 13);
            this.lblD1.TabIndex = 9;
            this.lblD1.Text = "D";
            this.lblD1.Visible = false;
            this.lblD1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblD1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblD1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblAccountPay
            // 
            this.lblAccountPay.AutoSize = true;
            this.lblAccountPay.Location = new System.Drawing.Point(20, 100);
            this.lblAccountPay.Name = "lblAccountPay";
            this.lblAccountPay.Size = new System.Drawing.Size(94, 13);
            this.lblAccountPay.TabIndex = 8;
            this.lblAccountPay.Text = "A.P (Account Pay)";
            this.lblAccountPay.Visible = false;
            this.lblAccountPay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblAccountPay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblAccountPay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.AutoSize = true;
            this.lblAccountNo.Location = new System.Drawing.Point(18, 37);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(87, 13);
            this.lblAccountNo.TabIndex = 7;
            this.lblAccountNo.Text = "Account Number";
            this.lblAccountNo.Visible = false;
            this.lblAccountNo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblAccountNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblAccountNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblLine2
            // 
            this.lblLine2.AutoSize = true;
            this.lblLine2.Location = new System.Drawing.Point(20, 163);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size(33, 13);
            this.lblLine2.TabIndex = 6;
            this.lblLine2.Text = "Line2";
            this.lblLine2.Visible = false;
            this.lblLine2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblLine2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblLine2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblLine1
            // 
            this.lblLine1.AutoSize = true;
            this.lblLine1.Location = new System.Drawing.Point(20, 142);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(33, 13);
            this.lblLine1.TabIndex = 5;
            this.lblLine1.Text = "Line1";
            this.lblLine1.Visible = false;
            this.lblLine1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblLine1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblLine1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblAmountInWords
            // 
            this.lblAmountInWords.AutoSize = true;
            this.lblAmountInWords.Location = new System.Drawing.Point(20, 58);
            this.lblAmountInWords.Name = "lblAmountInWords";
            this.lblAmountInWords.Size = new System.Drawing.Size(85, 13);
            this.lblAmountInWords.TabIndex = 3;
            this.lblAmountInWords.Text = "Amount in words";
            this.lblAmountInWords.Visible = false;
            this.lblAmountInWords.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblAmountInWords.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblAmountInWords.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblPayeeName
            // 
            this.lblPayeeName.AutoSize = true;
            this.lblPayeeName.Location = new System.Drawing.Point(18, 16);
            this.lblPayeeName.Name = "lblPayeeName";
            this.lblPayeeName.Size = new System.Drawing.Size(75, 13);
            this.lblPayeeName.TabIndex = 0;
            this.lblPayeeName.Text = "Payee's Name";
            this.lblPayeeName.Visible = false;
            this.lblPayeeName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblPayeeName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblPayeeName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(20, 121);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(54, 13);
            this.lblAmount.TabIndex = 1;
            this.lblAmount.Text = "Amount /-";
            this.lblAmount.Visible = false;
            this.lblAmount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblAmount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblAmount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbxY);
            this.groupBox1.Controls.Add(this.tbxX);
            this.groupBox1.Controls.Add(this.tbxFontName);
            this.groupBox1.Controls.Add(this.tbxlabelText);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.lblError);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbxBankIFSC);
            this.groupBox1.Controls.Add(this.tbxBankName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnFontName);
            this.groupBox1.Location = new System.Drawing.Point(797, -3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(232, 372);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(111, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Y:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "X:";
            // 
            // tbxY
            // 
            this.tbxY.Location = new System.Drawing.Point(134, 119);
            this.tbxY.Name = "tbxY";
            this.tbxY.Size = new System.Drawing.Size(33, 20);
            this.tbxY.TabIndex = 13;
            this.tbxY.Tag = "";
            this.tbxY.TextChanged += new System.EventHandler(this.tbxY_TextChanged);
            // 
            // tbxX
            // 
            this.tbxX.Location = new System.Drawing.Point(59, 119);
            this.tbxX.Name = "tbxX";
            this.tbxX.Size = new System.Drawing.Size(33, 20);
            this.tbxX.TabIndex = 12;
            this.tbxX.Tag = "";
            this.tbxX.TextChanged += new System.EventHandler(this.tbxX_TextChanged);
            // 
            // tbxFontName
            // 
            this.tbxFontName.Enabled = false;
            this.tbxFontName.Location = new System.Drawing.Point(59, 97);
            this.tbxFontName.Name = "tbxFontName";
            this.tbxFontName.Size = new System.Drawing.Size(167, 20);
            this.tbxFontName.TabIndex = 3;
            this.tbxFontName.Tag = "";
            // 
            // tbxlabelText
            // 
            this.tbxlabelText.Enabled = false;
            this.tbxlabelText.Location = new System.Drawing.Point(59, 75);
            this.tbxlabelText.Name = "tbxlabelText";
            this.tbxlabelText.Size = new System.Drawing.Size(167, 20);
            this.tbxlabelText.TabIndex = 1;
            this.tbxlabelText.Tag = "";
            this.tbxlabelText.TextChanged += new System.EventHandler(this.tbxlabelText_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAddFromList);
            this.groupBox2.Controls.Add(this.listBox1);
            this.groupBox2.Location = new System.Drawing.Point(7, 187);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 163);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // btnAddFromList
            // 
            this.btnAddFromList.Location = new System.Drawing.Point(145, 137);
            this.btnAddFromList.Name = "btnAddFromList";
            this.btnAddFromList.Size = new System.Drawing.Size(69, 20);
            this.btnAddFromList.TabIndex = 10;
            this.btnAddFromList.Text = "Add";
            this.btnAddFromList.UseVisualStyleBackColor = true;
            this.btnAddFromList.Click += new System.EventHandler(this.btnAddFromList_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Items.AddRange(new object[] {
            "Account Number",
            "Account Pay - A.P",
            "Amount (Numeric)",
            "Amount (Words)",
            "Contact No",
            "Date (D1)",
            "Date (D2)",
            "Month (M1)",
            "Month (M2)",
            "Year(Y1)",
            "Year(Y2)",
            "Year(Y3)",
            "Year(Y4)",
            "Party Account Number",
            "Payee's Name",
            "Line1",
            "Line2"});
            this.listBox1.Location = new System.Drawing.Point(6, 10);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBox1.Size = new System.Drawing.Size(208, 121);
            this.listBox1.TabIndex = 0;
            // 
            // lblError
            // 
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(6, 145);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(183, 39);
            this.lblError.TabIndex = 10;
            this.lblError.Text = ".";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Bank IFSC";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Bank Name";
            // 
            // tbxBankIFSC
            // 
            this.tbxBankIFSC.Location = new System.Drawing.Point(67, 45);
            this.tbxBankIFSC.Name = "tbxBankIFSC";
            this.tbxBankIFSC.Size = new System.Drawing.Size(161, 20);
            this.tbxBankIFSC.TabIndex = 6;
            this.tbxBankIFSC.Tag = "";
            // 
            // tbxBankName
            // 
            this.tbxBankName.Location = new System.Drawing.Point(67, 19);
            this.tbxBankName.Name = "tbxBankName";
            this.tbxBankName.Size = new System.Drawing.Size(161, 20);
            this.tbxBankName.TabIndex = 5;
            this.tbxBankName.Tag = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Font Style:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Demo Text";
            // 
            // btnFontName
            // 
            this.btnFontName.Location = new System.Drawing.Point(195, 116);
            this.btnFontName.Name = "btnFontName";
            this.btnFontName.Size = new System.Drawing.Size(31, 23);
            this.btnFontName.TabIndex = 0;
            this.btnFontName.Text = "...";
            this.btnFontName.UseVisualStyleBackColor = true;
            this.btnFontName.Click += new System.EventHandler(this.btnFontName_Click);
            // 
            // TlStripL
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
            this.tsProgressBar});
            this.TlStripL.Location = new System.Drawing.Point(1042, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(107, 371);
            this.TlStripL.TabIndex = 205;
            this.TlStripL.Text = "ToolStrip";
            // 
            // ToolStripRClose
            // 
            this.ToolStripRClose.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripRClose.Image")));
            this.ToolStripRClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new System.Drawing.Size(104, 20);
            this.ToolStripRClose.Text = "&Close";
            this.ToolStripRClose.ToolTipText = " ";
            this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(104, 6);
            // 
            // btnSTHelp
            // 
            this.btnSTHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnSTHelp.Image")));
            this.btnSTHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTHelp.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTHelp.Name = "btnSTHelp";
            this.btnSTHelp.Size = new System.Drawing.Size(104, 20);
            this.btnSTHelp.Text = "&Help(F1) ";
            this.btnSTHelp.ToolTipText = " ";
            this.btnSTHelp.Click += new System.EventHandler(this.btnSTHelp_Click);
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(104, 6);
            // 
            // btnSTList
            // 
            this.btnSTList.Image = ((System.Drawing.Image)(resources.GetObject("btnSTList.Image")));
            this.btnSTList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTList.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTList.Name = "btnSTList";
            this.btnSTList.Size = new System.Drawing.Size(104, 20);
            this.btnSTList.Text = "List (F5)";
            this.btnSTList.ToolTipText = " ";
            this.btnSTList.Click += new System.EventHandler(this.btnSTList_Click);
            // 
            // ToolStripSeparator8
            // 
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(104, 6);
            // 
            // btnSTNew
            // 
            this.btnSTNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSTNew.Image")));
            this.btnSTNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTNew.Name = "btnSTNew";
            this.btnSTNew.Size = new System.Drawing.Size(104, 20);
            this.btnSTNew.Text = "&New (F8)";
            this.btnSTNew.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSTNew.ToolTipText = " ";
            this.btnSTNew.Click += new System.EventHandler(this.btnSTNew_Click);
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(104, 6);
            // 
            // btnSTPrint
            // 
            this.btnSTPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnSTPrint.Image")));
            this.btnSTPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSTPrint.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTPrint.Name = "btnSTPrint";
            this.btnSTPrint.Size = new System.Drawing.Size(104, 20);
            this.btnSTPrint.Text = "&Print (F4)";
            this.btnSTPrint.ToolTipText = " ";
            // 
            // ToolStripSeparator9
            // 
            this.ToolStripSeparator9.Name = "ToolStripSeparator9";
            this.ToolStripSeparator9.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSDelete
            // 
            this.btnTSDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnTSDelete.Image")));
            this.btnTSDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSDelete.Name = "btnTSDelete";
            this.btnTSDelete.Size = new System.Drawing.Size(104, 20);
            this.btnTSDelete.Text = "&Delete (F9)";
            this.btnTSDelete.ToolTipText = " ";
            this.btnTSDelete.Click += new System.EventHandler(this.btnTSDelete_Click);
            // 
            // ToolStripSeparator11
            // 
            this.ToolStripSeparator11.Name = "ToolStripSeparator11";
            this.ToolStripSeparator11.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSSave
            // 
            this.btnTSSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTSSave.Image")));
            this.btnTSSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnTSSave.Name = "btnTSSave";
            this.btnTSSave.Size = new System.Drawing.Size(104, 20);
            this.btnTSSave.Text = "&Save (F10)";
            this.btnTSSave.ToolTipText = " ";
            this.btnTSSave.Click += new System.EventHandler(this.btnTSSave_Click);
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSMF
            // 
            this.btnTSMF.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMF.Image")));
            this.btnTSMF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMF.Name = "btnTSMF";
            this.btnTSMF.Size = new System.Drawing.Size(104, 20);
            this.btnTSMF.Text = "First (Ctrl + F6)";
            this.btnTSMF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMF.ToolTipText = " ";
            this.btnTSMF.Click += new System.EventHandler(this.btnTSMF_Click);
            // 
            // ToolStripSeparator12
            // 
            this.ToolStripSeparator12.Name = "ToolStripSeparator12";
            this.ToolStripSeparator12.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSMP
            // 
            this.btnTSMP.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMP.Image")));
            this.btnTSMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMP.Name = "btnTSMP";
            this.btnTSMP.Size = new System.Drawing.Size(104, 20);
            this.btnTSMP.Text = "Prev (F6)";
            this.btnTSMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMP.ToolTipText = " ";
            this.btnTSMP.Click += new System.EventHandler(this.btnTSMP_Click);
            // 
            // ToolStripSeparator13
            // 
            this.ToolStripSeparator13.Name = "ToolStripSeparator13";
            this.ToolStripSeparator13.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSMN
            // 
            this.btnTSMN.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMN.Image")));
            this.btnTSMN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSMN.Name = "btnTSMN";
            this.btnTSMN.Size = new System.Drawing.Size(104, 20);
            this.btnTSMN.Text = "Next  (F7)";
            this.btnTSMN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSMN.ToolTipText = " ";
            this.btnTSMN.Click += new System.EventHandler(this.btnTSMN_Click);
            // 
            // ToolStripSeparator14
            // 
            this.ToolStripSeparator14.Name = "ToolStripSeparator14";
            this.ToolStripSeparator14.Size = new System.Drawing.Size(104, 6);
            // 
            // btnTSML
            // 
            this.btnTSML.Image = ((System.Drawing.Image)(resources.GetObject("btnTSML.Image")));
            this.btnTSML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSML.Name = "btnTSML";
            this.btnTSML.Size = new System.Drawing.Size(104, 20);
            this.btnTSML.Text = "Last (Ctrl + F7)";
            this.btnTSML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTSML.ToolTipText = " ";
            this.btnTSML.Click += new System.EventHandler(this.btnTSML_Click);
            // 
            // ToolStripSeparator10
            // 
            this.ToolStripSeparator10.Name = "ToolStripSeparator10";
            this.ToolStripSeparator10.Size = new System.Drawing.Size(104, 6);
            // 
            // tsProgressBar
            // 
            this.tsProgressBar.Name = "tsProgressBar";
            this.tsProgressBar.Size = new System.Drawing.Size(102, 15);
            // 
            // lblContactNo
            // 
            this.lblContactNo.AutoSize = true;
            this.lblContactNo.Location = new System.Drawing.Point(20, 288);
            this.lblContactNo.Name = "lblContactNo";
            this.lblContactNo.Size = new System.Drawing.Size(84, 13);
            this.lblContactNo.TabIndex = 17;
            this.lblContactNo.Text = "Contact Number";
            this.lblContactNo.Visible = false;
            this.lblContactNo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblContactNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblContactNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // lblPartyAcctNo
            // 
            this.lblPartyAcctNo.AutoSize = true;
            this.lblPartyAcctNo.Location = new System.Drawing.Point(20, 311);
            this.lblPartyAcctNo.Name = "lblPartyAcctNo";
            this.lblPartyAcctNo.Size = new System.Drawing.Size(100, 13);
            this.lblPartyAcctNo.TabIndex = 18;
            this.lblPartyAcctNo.Text = "Payee Account No.";
            this.lblPartyAcctNo.Visible = false;
            this.lblPartyAcctNo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.lblPartyAcctNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.lblPartyAcctNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAccountPay_MouseUp);
            // 
            // frmCheqeuSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 371);
            this.Controls.Add(this.TlStripL);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1175, 409);
            this.MinimumSize = new System.Drawing.Size(378, 409);
            this.Name = "frmCheqeuSet";
            this.Text = "Cheque Slip Printing Setup";
            this.Load += new System.EventHandler(this.frmCheqeuSet_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblAmountInWords;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblPayeeName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnFontName;
        private System.Windows.Forms.TextBox tbxlabelText;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxFontName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxBankIFSC;
        private System.Windows.Forms.TextBox tbxBankName;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btnAddFromList;
        private System.Windows.Forms.Label lblAccountNo;
        private System.Windows.Forms.Label lblLine2;
        private System.Windows.Forms.Label lblLine1;
        private System.Windows.Forms.Label lblAccountPay;
        internal System.Windows.Forms.ToolStrip TlStripL;
        internal System.Windows.Forms.ToolStripButton ToolStripRClose;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton btnSTHelp;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
        internal System.Windows.Forms.ToolStripButton btnSTList;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator8;
        internal System.Windows.Forms.ToolStripButton btnSTNew;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
        internal System.Windows.Forms.ToolStripButton btnSTPrint;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator9;
        internal System.Windows.Forms.ToolStripButton btnTSDelete;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator11;
        internal System.Windows.Forms.ToolStripButton btnTSSave;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator6;
        internal System.Windows.Forms.ToolStripButton btnTSMF;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator12;
        internal System.Windows.Forms.ToolStripButton btnTSMP;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator13;
        internal System.Windows.Forms.ToolStripButton btnTSMN;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator14;
        internal System.Windows.Forms.ToolStripButton btnTSML;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator10;
        private System.Windows.Forms.ToolStripProgressBar tsProgressBar;
        private System.Windows.Forms.Label lblY3;
        private System.Windows.Forms.Label lblY2;
        private System.Windows.Forms.Label lblY1;
        private System.Windows.Forms.Label lblY0;
        private System.Windows.Forms.Label lblM1;
        private System.Windows.Forms.Label lblM0;
        private System.Windows.Forms.Label lblD0;
        private System.Windows.Forms.Label lblD1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxY;
        private System.Windows.Forms.TextBox tbxX;
        private System.Windows.Forms.Label lblPartyAcctNo;
        private System.Windows.Forms.Label lblContactNo;
    }
}
