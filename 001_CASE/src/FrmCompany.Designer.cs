namespace CASE
{
    partial class FrmCompany
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCompany = new System.Windows.Forms.TabPage();
            this.tabMailBank = new System.Windows.Forms.TabPage();
            this.tbxCompName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxAlias = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxBussType = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFYSD = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxFlatNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxPremises = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxStreetNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxArea = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbxTownCity = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxPin = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbxGSTIN = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbxEmail = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxPhone = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbxMobile = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbxUN = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbxUPW = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbxAPW = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbxSenderMailID = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbxSMTP = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbxMailUN = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbxMailPassword = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbxBCCMailID = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbxMailPort = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.chbxMailSSL = new System.Windows.Forms.CheckBox();
            this.tbxBankName = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tbxBankAddress = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbxBankPin = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbxBankAcctNo = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbxBankAcctType = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbxBankIFSC = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbxEWayClientID = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbxEWayClientSecret = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbxEWayUserName = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbxEWayPassword = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabCompany.SuspendLayout();
            this.tabMailBank.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabCompany);
            this.tabControl1.Controls.Add(this.tabMailBank);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(650, 330);
            this.tabControl1.TabIndex = 0;
            // 
            // tabCompany
            // 
            this.tabCompany.Controls.Add(this.label1);
            this.tabCompany.Controls.Add(this.tbxCompName);
            this.tabCompany.Controls.Add(this.label2);
            this.tabCompany.Controls.Add(this.tbxAlias);
            this.tabCompany.Controls.Add(this.label3);
            this.tabCompany.Controls.Add(this.tbxBussType);
            this.tabCompany.Controls.Add(this.label4);
            this.tabCompany.Controls.Add(this.dtpFYSD);
            this.tabCompany.Controls.Add(this.label5);
            this.tabCompany.Controls.Add(this.tbxFlatNo);
            this.tabCompany.Controls.Add(this.label6);
            this.tabCompany.Controls.Add(this.tbxPremises);
            this.tabCompany.Controls.Add(this.label7);
            this.tabCompany.Controls.Add(this.tbxStreetNo);
            this.tabCompany.Controls.Add(this.label8);
            this.tabCompany.Controls.Add(this.tbxArea);
            this.tabCompany.Controls.Add(this.label9);
            this.tabCompany.Controls.Add(this.tbxTownCity);
            this.tabCompany.Controls.Add(this.label10);
            this.tabCompany.Controls.Add(this.tbxPin);
            this.tabCompany.Controls.Add(this.label11);
            this.tabCompany.Controls.Add(this.cboCountry);
            this.tabCompany.Controls.Add(this.label12);
            this.tabCompany.Controls.Add(this.cboState);
            this.tabCompany.Controls.Add(this.label13);
            this.tabCompany.Controls.Add(this.tbxGSTIN);
            this.tabCompany.Controls.Add(this.label14);
            this.tabCompany.Controls.Add(this.tbxEmail);
            this.tabCompany.Controls.Add(this.label15);
            this.tabCompany.Controls.Add(this.tbxPhone);
            this.tabCompany.Controls.Add(this.label16);
            this.tabCompany.Controls.Add(this.tbxMobile);
            this.tabCompany.Controls.Add(this.label17);
            this.tabCompany.Controls.Add(this.tbxUN);
            this.tabCompany.Controls.Add(this.label18);
            this.tabCompany.Controls.Add(this.tbxUPW);
            this.tabCompany.Controls.Add(this.label19);
            this.tabCompany.Controls.Add(this.tbxAPW);
            this.tabCompany.Location = new System.Drawing.Point(4, 22);
            this.tabCompany.Name = "tabCompany";
            this.tabCompany.Size = new System.Drawing.Size(642, 304);
            this.tabCompany.TabIndex = 0;
            this.tabCompany.Text = "Company";
            this.tabCompany.UseVisualStyleBackColor = true;
            // 
            // tabMailBank
            // 
            this.tabMailBank.Controls.Add(this.label20);
            this.tabMailBank.Controls.Add(this.tbxSenderMailID);
            this.tabMailBank.Controls.Add(this.label21);
            this.tabMailBank.Controls.Add(this.tbxSMTP);
            this.tabMailBank.Controls.Add(this.label22);
            this.tabMailBank.Controls.Add(this.tbxMailUN);
            this.tabMailBank.Controls.Add(this.label23);
            this.tabMailBank.Controls.Add(this.tbxMailPassword);
            this.tabMailBank.Controls.Add(this.label24);
            this.tabMailBank.Controls.Add(this.tbxBCCMailID);
            this.tabMailBank.Controls.Add(this.label25);
            this.tabMailBank.Controls.Add(this.tbxMailPort);
            this.tabMailBank.Controls.Add(this.chbxMailSSL);
            this.tabMailBank.Controls.Add(this.label26);
            this.tabMailBank.Controls.Add(this.tbxBankName);
            this.tabMailBank.Controls.Add(this.label27);
            this.tabMailBank.Controls.Add(this.tbxBankAddress);
            this.tabMailBank.Controls.Add(this.label28);
            this.tabMailBank.Controls.Add(this.tbxBankPin);
            this.tabMailBank.Controls.Add(this.label29);
            this.tabMailBank.Controls.Add(this.tbxBankAcctNo);
            this.tabMailBank.Controls.Add(this.label30);
            this.tabMailBank.Controls.Add(this.tbxBankAcctType);
            this.tabMailBank.Controls.Add(this.label31);
            this.tabMailBank.Controls.Add(this.tbxBankIFSC);
            this.tabMailBank.Controls.Add(this.label32);
            this.tabMailBank.Controls.Add(this.tbxEWayClientID);
            this.tabMailBank.Controls.Add(this.label33);
            this.tabMailBank.Controls.Add(this.tbxEWayClientSecret);
            this.tabMailBank.Controls.Add(this.label34);
            this.tabMailBank.Controls.Add(this.tbxEWayUserName);
            this.tabMailBank.Controls.Add(this.label35);
            this.tabMailBank.Controls.Add(this.tbxEWayPassword);
            this.tabMailBank.Location = new System.Drawing.Point(4, 22);
            this.tabMailBank.Name = "tabMailBank";
            this.tabMailBank.Size = new System.Drawing.Size(642, 304);
            this.tabMailBank.TabIndex = 1;
            this.tabMailBank.Text = "Mail, Bank and E-Way";
            this.tabMailBank.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Company Name";
            // 
            // tbxCompName
            // 
            this.tbxCompName.Location = new System.Drawing.Point(120, 15);
            this.tbxCompName.Size = new System.Drawing.Size(190, 20);
            this.tbxCompName.Name = "tbxCompName";
            this.tbxCompName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 18);
            this.label2.Name = "label2";
            this.label2.Text = "Alias (Folder)";
            // 
            // tbxAlias
            // 
            this.tbxAlias.Location = new System.Drawing.Point(438, 15);
            this.tbxAlias.Size = new System.Drawing.Size(190, 20);
            this.tbxAlias.Name = "tbxAlias";
            this.tbxAlias.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 46);
            this.label3.Name = "label3";
            this.label3.Text = "Business Type";
            // 
            // tbxBussType
            // 
            this.tbxBussType.Location = new System.Drawing.Point(120, 43);
            this.tbxBussType.Size = new System.Drawing.Size(190, 20);
            this.tbxBussType.Name = "tbxBussType";
            this.tbxBussType.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 46);
            this.label4.Name = "label4";
            this.label4.Text = "Financial Year From";
            // 
            // dtpFYSD
            // 
            this.dtpFYSD.Location = new System.Drawing.Point(438, 43);
            this.dtpFYSD.Size = new System.Drawing.Size(190, 20);
            this.dtpFYSD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFYSD.Name = "dtpFYSD";
            this.dtpFYSD.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 74);
            this.label5.Name = "label5";
            this.label5.Text = "Flat No.";
            // 
            // tbxFlatNo
            // 
            this.tbxFlatNo.Location = new System.Drawing.Point(120, 71);
            this.tbxFlatNo.Size = new System.Drawing.Size(190, 20);
            this.tbxFlatNo.Name = "tbxFlatNo";
            this.tbxFlatNo.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 74);
            this.label6.Name = "label6";
            this.label6.Text = "Premises";
            // 
            // tbxPremises
            // 
            this.tbxPremises.Location = new System.Drawing.Point(438, 71);
            this.tbxPremises.Size = new System.Drawing.Size(190, 20);
            this.tbxPremises.Name = "tbxPremises";
            this.tbxPremises.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 102);
            this.label7.Name = "label7";
            this.label7.Text = "Street";
            // 
            // tbxStreetNo
            // 
            this.tbxStreetNo.Location = new System.Drawing.Point(120, 99);
            this.tbxStreetNo.Size = new System.Drawing.Size(190, 20);
            this.tbxStreetNo.Name = "tbxStreetNo";
            this.tbxStreetNo.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(330, 102);
            this.label8.Name = "label8";
            this.label8.Text = "Area";
            // 
            // tbxArea
            // 
            this.tbxArea.Location = new System.Drawing.Point(438, 99);
            this.tbxArea.Size = new System.Drawing.Size(190, 20);
            this.tbxArea.Name = "tbxArea";
            this.tbxArea.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 130);
            this.label9.Name = "label9";
            this.label9.Text = "Town / City";
            // 
            // tbxTownCity
            // 
            this.tbxTownCity.Location = new System.Drawing.Point(120, 127);
            this.tbxTownCity.Size = new System.Drawing.Size(190, 20);
            this.tbxTownCity.Name = "tbxTownCity";
            this.tbxTownCity.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(330, 130);
            this.label10.Name = "label10";
            this.label10.Text = "Pin";
            // 
            // tbxPin
            // 
            this.tbxPin.Location = new System.Drawing.Point(438, 127);
            this.tbxPin.Size = new System.Drawing.Size(190, 20);
            this.tbxPin.Name = "tbxPin";
            this.tbxPin.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 158);
            this.label11.Name = "label11";
            this.label11.Text = "Country";
            // 
            // cboCountry
            // 
            this.cboCountry.Location = new System.Drawing.Point(120, 155);
            this.cboCountry.Size = new System.Drawing.Size(190, 20);
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.TabIndex = 10;
            this.cboCountry.SelectedIndexChanged += new System.EventHandler(this.cboCountry_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(330, 158);
            this.label12.Name = "label12";
            this.label12.Text = "State";
            // 
            // cboState
            // 
            this.cboState.Location = new System.Drawing.Point(438, 155);
            this.cboState.Size = new System.Drawing.Size(190, 20);
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.Name = "cboState";
            this.cboState.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 186);
            this.label13.Name = "label13";
            this.label13.Text = "GSTIN";
            // 
            // tbxGSTIN
            // 
            this.tbxGSTIN.Location = new System.Drawing.Point(120, 183);
            this.tbxGSTIN.Size = new System.Drawing.Size(190, 20);
            this.tbxGSTIN.Name = "tbxGSTIN";
            this.tbxGSTIN.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(330, 186);
            this.label14.Name = "label14";
            this.label14.Text = "E-Mail";
            // 
            // tbxEmail
            // 
            this.tbxEmail.Location = new System.Drawing.Point(438, 183);
            this.tbxEmail.Size = new System.Drawing.Size(190, 20);
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 214);
            this.label15.Name = "label15";
            this.label15.Text = "Phone";
            // 
            // tbxPhone
            // 
            this.tbxPhone.Location = new System.Drawing.Point(120, 211);
            this.tbxPhone.Size = new System.Drawing.Size(190, 20);
            this.tbxPhone.Name = "tbxPhone";
            this.tbxPhone.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(330, 214);
            this.label16.Name = "label16";
            this.label16.Text = "Mobile";
            // 
            // tbxMobile
            // 
            this.tbxMobile.Location = new System.Drawing.Point(438, 211);
            this.tbxMobile.Size = new System.Drawing.Size(190, 20);
            this.tbxMobile.Name = "tbxMobile";
            this.tbxMobile.TabIndex = 15;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 242);
            this.label17.Name = "label17";
            this.label17.Text = "User Name";
            // 
            // tbxUN
            // 
            this.tbxUN.Location = new System.Drawing.Point(120, 239);
            this.tbxUN.Size = new System.Drawing.Size(190, 20);
            this.tbxUN.Name = "tbxUN";
            this.tbxUN.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(330, 242);
            this.label18.Name = "label18";
            this.label18.Text = "User Password";
            // 
            // tbxUPW
            // 
            this.tbxUPW.Location = new System.Drawing.Point(438, 239);
            this.tbxUPW.Size = new System.Drawing.Size(190, 20);
            this.tbxUPW.PasswordChar = '*';
            this.tbxUPW.Name = "tbxUPW";
            this.tbxUPW.TabIndex = 17;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 270);
            this.label19.Name = "label19";
            this.label19.Text = "Manager Password";
            // 
            // tbxAPW
            // 
            this.tbxAPW.Location = new System.Drawing.Point(120, 267);
            this.tbxAPW.Size = new System.Drawing.Size(190, 20);
            this.tbxAPW.PasswordChar = '*';
            this.tbxAPW.Name = "tbxAPW";
            this.tbxAPW.TabIndex = 18;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 18);
            this.label20.Name = "label20";
            this.label20.Text = "Sender Mail ID";
            // 
            // tbxSenderMailID
            // 
            this.tbxSenderMailID.Location = new System.Drawing.Point(120, 15);
            this.tbxSenderMailID.Size = new System.Drawing.Size(190, 20);
            this.tbxSenderMailID.Name = "tbxSenderMailID";
            this.tbxSenderMailID.TabIndex = 19;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(330, 18);
            this.label21.Name = "label21";
            this.label21.Text = "SMTP Server";
            // 
            // tbxSMTP
            // 
            this.tbxSMTP.Location = new System.Drawing.Point(438, 15);
            this.tbxSMTP.Size = new System.Drawing.Size(190, 20);
            this.tbxSMTP.Name = "tbxSMTP";
            this.tbxSMTP.TabIndex = 20;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 46);
            this.label22.Name = "label22";
            this.label22.Text = "Mail User Name";
            // 
            // tbxMailUN
            // 
            this.tbxMailUN.Location = new System.Drawing.Point(120, 43);
            this.tbxMailUN.Size = new System.Drawing.Size(190, 20);
            this.tbxMailUN.Name = "tbxMailUN";
            this.tbxMailUN.TabIndex = 21;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(330, 46);
            this.label23.Name = "label23";
            this.label23.Text = "Mail Password";
            // 
            // tbxMailPassword
            // 
            this.tbxMailPassword.Location = new System.Drawing.Point(438, 43);
            this.tbxMailPassword.Size = new System.Drawing.Size(190, 20);
            this.tbxMailPassword.PasswordChar = '*';
            this.tbxMailPassword.Name = "tbxMailPassword";
            this.tbxMailPassword.TabIndex = 22;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 74);
            this.label24.Name = "label24";
            this.label24.Text = "BCC Mail ID";
            // 
            // tbxBCCMailID
            // 
            this.tbxBCCMailID.Location = new System.Drawing.Point(120, 71);
            this.tbxBCCMailID.Size = new System.Drawing.Size(190, 20);
            this.tbxBCCMailID.Name = "tbxBCCMailID";
            this.tbxBCCMailID.TabIndex = 23;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(330, 74);
            this.label25.Name = "label25";
            this.label25.Text = "SMTP Port";
            // 
            // tbxMailPort
            // 
            this.tbxMailPort.Location = new System.Drawing.Point(438, 71);
            this.tbxMailPort.Size = new System.Drawing.Size(190, 20);
            this.tbxMailPort.Name = "tbxMailPort";
            this.tbxMailPort.TabIndex = 24;
            // 
            // chbxMailSSL
            // 
            this.chbxMailSSL.AutoSize = true;
            this.chbxMailSSL.Location = new System.Drawing.Point(120, 101);
            this.chbxMailSSL.Text = "Use SSL";
            this.chbxMailSSL.Name = "chbxMailSSL";
            this.chbxMailSSL.TabIndex = 25;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 130);
            this.label26.Name = "label26";
            this.label26.Text = "Bank Name";
            // 
            // tbxBankName
            // 
            this.tbxBankName.Location = new System.Drawing.Point(120, 127);
            this.tbxBankName.Size = new System.Drawing.Size(190, 20);
            this.tbxBankName.Name = "tbxBankName";
            this.tbxBankName.TabIndex = 26;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(330, 130);
            this.label27.Name = "label27";
            this.label27.Text = "Bank Address";
            // 
            // tbxBankAddress
            // 
            this.tbxBankAddress.Location = new System.Drawing.Point(438, 127);
            this.tbxBankAddress.Size = new System.Drawing.Size(190, 20);
            this.tbxBankAddress.Name = "tbxBankAddress";
            this.tbxBankAddress.TabIndex = 27;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 158);
            this.label28.Name = "label28";
            this.label28.Text = "Bank Pin";
            // 
            // tbxBankPin
            // 
            this.tbxBankPin.Location = new System.Drawing.Point(120, 155);
            this.tbxBankPin.Size = new System.Drawing.Size(190, 20);
            this.tbxBankPin.Name = "tbxBankPin";
            this.tbxBankPin.TabIndex = 28;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(330, 158);
            this.label29.Name = "label29";
            this.label29.Text = "Account No.";
            // 
            // tbxBankAcctNo
            // 
            this.tbxBankAcctNo.Location = new System.Drawing.Point(438, 155);
            this.tbxBankAcctNo.Size = new System.Drawing.Size(190, 20);
            this.tbxBankAcctNo.Name = "tbxBankAcctNo";
            this.tbxBankAcctNo.TabIndex = 29;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 186);
            this.label30.Name = "label30";
            this.label30.Text = "Account Type";
            // 
            // tbxBankAcctType
            // 
            this.tbxBankAcctType.Location = new System.Drawing.Point(120, 183);
            this.tbxBankAcctType.Size = new System.Drawing.Size(190, 20);
            this.tbxBankAcctType.Name = "tbxBankAcctType";
            this.tbxBankAcctType.TabIndex = 30;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(330, 186);
            this.label31.Name = "label31";
            this.label31.Text = "IFSC";
            // 
            // tbxBankIFSC
            // 
            this.tbxBankIFSC.Location = new System.Drawing.Point(438, 183);
            this.tbxBankIFSC.Size = new System.Drawing.Size(190, 20);
            this.tbxBankIFSC.Name = "tbxBankIFSC";
            this.tbxBankIFSC.TabIndex = 31;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(12, 214);
            this.label32.Name = "label32";
            this.label32.Text = "E-Way Client ID";
            // 
            // tbxEWayClientID
            // 
            this.tbxEWayClientID.Location = new System.Drawing.Point(120, 211);
            this.tbxEWayClientID.Size = new System.Drawing.Size(190, 20);
            this.tbxEWayClientID.Name = "tbxEWayClientID";
            this.tbxEWayClientID.TabIndex = 32;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(330, 214);
            this.label33.Name = "label33";
            this.label33.Text = "E-Way Client Secret";
            // 
            // tbxEWayClientSecret
            // 
            this.tbxEWayClientSecret.Location = new System.Drawing.Point(438, 211);
            this.tbxEWayClientSecret.Size = new System.Drawing.Size(190, 20);
            this.tbxEWayClientSecret.PasswordChar = '*';
            this.tbxEWayClientSecret.Name = "tbxEWayClientSecret";
            this.tbxEWayClientSecret.TabIndex = 33;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 242);
            this.label34.Name = "label34";
            this.label34.Text = "E-Way User Name";
            // 
            // tbxEWayUserName
            // 
            this.tbxEWayUserName.Location = new System.Drawing.Point(120, 239);
            this.tbxEWayUserName.Size = new System.Drawing.Size(190, 20);
            this.tbxEWayUserName.Name = "tbxEWayUserName";
            this.tbxEWayUserName.TabIndex = 34;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(330, 242);
            this.label35.Name = "label35";
            this.label35.Text = "E-Way Password";
            // 
            // tbxEWayPassword
            // 
            this.tbxEWayPassword.Location = new System.Drawing.Point(438, 239);
            this.tbxEWayPassword.Size = new System.Drawing.Size(190, 20);
            this.tbxEWayPassword.PasswordChar = '*';
            this.tbxEWayPassword.Name = "tbxEWayPassword";
            this.tbxEWayPassword.TabIndex = 35;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(476, 350);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(572, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 387);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmCompany";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Company";
            this.Load += new System.EventHandler(this.FrmCompany_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabCompany.ResumeLayout(false);
            this.tabCompany.PerformLayout();
            this.tabMailBank.ResumeLayout(false);
            this.tabMailBank.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabCompany;
        private System.Windows.Forms.TabPage tabMailBank;
        private System.Windows.Forms.TextBox tbxCompName;
        private System.Windows.Forms.TextBox tbxAlias;
        private System.Windows.Forms.TextBox tbxBussType;
        private System.Windows.Forms.DateTimePicker dtpFYSD;
        private System.Windows.Forms.TextBox tbxFlatNo;
        private System.Windows.Forms.TextBox tbxPremises;
        private System.Windows.Forms.TextBox tbxStreetNo;
        private System.Windows.Forms.TextBox tbxArea;
        private System.Windows.Forms.TextBox tbxTownCity;
        private System.Windows.Forms.TextBox tbxPin;
        private System.Windows.Forms.ComboBox cboCountry;
        private System.Windows.Forms.ComboBox cboState;
        private System.Windows.Forms.TextBox tbxGSTIN;
        private System.Windows.Forms.TextBox tbxEmail;
        private System.Windows.Forms.TextBox tbxPhone;
        private System.Windows.Forms.TextBox tbxMobile;
        private System.Windows.Forms.TextBox tbxUN;
        private System.Windows.Forms.TextBox tbxUPW;
        private System.Windows.Forms.TextBox tbxAPW;
        private System.Windows.Forms.TextBox tbxSenderMailID;
        private System.Windows.Forms.TextBox tbxSMTP;
        private System.Windows.Forms.TextBox tbxMailUN;
        private System.Windows.Forms.TextBox tbxMailPassword;
        private System.Windows.Forms.TextBox tbxBCCMailID;
        private System.Windows.Forms.TextBox tbxMailPort;
        private System.Windows.Forms.CheckBox chbxMailSSL;
        private System.Windows.Forms.TextBox tbxBankName;
        private System.Windows.Forms.TextBox tbxBankAddress;
        private System.Windows.Forms.TextBox tbxBankPin;
        private System.Windows.Forms.TextBox tbxBankAcctNo;
        private System.Windows.Forms.TextBox tbxBankAcctType;
        private System.Windows.Forms.TextBox tbxBankIFSC;
        private System.Windows.Forms.TextBox tbxEWayClientID;
        private System.Windows.Forms.TextBox tbxEWayClientSecret;
        private System.Windows.Forms.TextBox tbxEWayUserName;
        private System.Windows.Forms.TextBox tbxEWayPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
