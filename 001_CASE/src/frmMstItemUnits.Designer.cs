using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using CASE.classes;
using CASE;


namespace CASE
{
	public class frmMstItemUnits :System. Windows.Forms.Form
	{

		public frmMstItemUnits()
		{
				//This call is required by the Windows Form Designer.
				InitializeComponent();

			//Add any initialization after the InitializeComponent() call

		}
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator9;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator11;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator8;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator6;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator12;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator13;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator14;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator10;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator15;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
		internal System.Windows.Forms.ToolStripButton btnSTList;
		internal System.Windows.Forms.ToolStripButton btnSTNew;
		internal System.Windows.Forms.ToolStripButton btnSTPrint;
		internal System.Windows.Forms.ToolStripButton btnTSDelete;
		internal System.Windows.Forms.ToolStripButton btnTSSave;
		internal System.Windows.Forms.ToolStripButton btnTSMP;
		internal System.Windows.Forms.ToolStripButton btnTSMN;
		internal System.Windows.Forms.ToolStripButton btnTSML;
		internal System.Windows.Forms.ToolStripButton btnTSMF;
		internal System.Windows.Forms.GroupBox grpbxUnit;
		internal System.Windows.Forms.NumericUpDown nudQty4Unit;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox tbxUnitAlias;
		internal System.Windows.Forms.TextBox tbxUnitName;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.CheckBox ChbxPreVal;
		internal System.Windows.Forms.Label Label19;
		internal System.Windows.Forms.Label lblIsReplicated;
		internal System.Windows.Forms.ToolStrip TlStripL;
		internal System.Windows.Forms.ToolStripButton ToolStripRClose;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
		internal System.Windows.Forms.ToolStripButton btnSTHelp;
		internal System.Windows.Forms.StatusBar StBar;
		internal System.Windows.Forms.StatusBarPanel StBarPMsg;
		internal System.Windows.Forms.StatusBarPanel StBarPSql;
		internal System.Windows.Forms.StatusBarPanel StBarPNOR;
		internal System.Windows.Forms.StatusBarPanel StBarMode;
		internal System.Windows.Forms.ToolStripButton btnReplicateAll;

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (!(components == null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
		private void InitializeComponent()
		{

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMstItemUnits));
			this.btnSTList = new System.Windows.Forms.ToolStripButton();
			this.btnSTNew = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSTPrint = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSDelete = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSSave = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSMP = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSMN = new System.Windows.Forms.ToolStripButton();
			this.btnTSML = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSMF = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.grpbxUnit = new System.Windows.Forms.GroupBox();
			this.nudQty4Unit = new System.Windows.Forms.NumericUpDown();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.tbxUnitAlias = new System.Windows.Forms.TextBox();
			this.tbxUnitName = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.ChbxPreVal = new System.Windows.Forms.CheckBox();
			this.Label19 = new System.Windows.Forms.Label();
			this.lblIsReplicated = new System.Windows.Forms.Label();
			this.StBar = new System.Windows.Forms.StatusBar();
			this.StBarPMsg = new System.Windows.Forms.StatusBarPanel();
			this.StBarPSql = new System.Windows.Forms.StatusBarPanel();
			this.StBarPNOR = new System.Windows.Forms.StatusBarPanel();
			this.StBarMode = new System.Windows.Forms.StatusBarPanel();
			this.TlStripL = new System.Windows.Forms.ToolStrip();
			this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSTHelp = new System.Windows.Forms.ToolStripButton();
			this.btnReplicateAll = new System.Windows.Forms.ToolStripButton();
			this.grpbxUnit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nudQty4Unit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.StBarPMsg).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.StBarPSql).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.StBarPNOR).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.StBarMode).BeginInit();
			this.TlStripL.SuspendLayout();
			this.SuspendLayout();
			//
			//btnSTList
			//
			this.btnSTList.Image = ((System.Drawing.Image)(resources.GetObject("btnSTList.Image")));
			this.btnSTList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTList.ImageTransparentColor = System.Drawing.Color.Black;
			this.btnSTList.Name = "btnSTList";
			this.btnSTList.Size = new System.Drawing.Size(120, 20);
			this.btnSTList.Text = "List (F5)";
			this.btnSTList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTList.ToolTipText = " List of existing Records";
			this.btnSTList.Click += new System.EventHandler(this.btnSTList_Click);
			//
			//btnSTNew
			//
			this.btnSTNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSTNew.Image")));
			this.btnSTNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTNew.ImageTransparentColor = System.Drawing.Color.Black;
			this.btnSTNew.Name = "btnSTNew";
			this.btnSTNew.Size = new System.Drawing.Size(120, 20);
			this.btnSTNew.Text = "&New (F8)";
			this.btnSTNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTNew.ToolTipText = "Add New Unit";
			this.btnSTNew.Click += new System.EventHandler(this.btnSTNew_Click);
			//
			//ToolStripSeparator7
			//
			this.ToolStripSeparator7.Name = "ToolStripSeparator7";
			this.ToolStripSeparator7.Size = new System.Drawing.Size(120, 6);
			//
			//btnSTPrint
			//
			this.btnSTPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnSTPrint.Image")));
			this.btnSTPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTPrint.ImageTransparentColor = System.Drawing.Color.Black;
			this.btnSTPrint.Name = "btnSTPrint";
			this.btnSTPrint.Size = new System.Drawing.Size(120, 20);
			this.btnSTPrint.Text = "&Print (F4)";
			this.btnSTPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTPrint.ToolTipText = " ";
			this.btnSTPrint.Click += new System.EventHandler(this.btnSTPrint_Click);
			//
			//ToolStripSeparator9
			//
			this.ToolStripSeparator9.Name = "ToolStripSeparator9";
			this.ToolStripSeparator9.Size = new System.Drawing.Size(120, 6);
			//
			//btnTSDelete
			//
			this.btnTSDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnTSDelete.Image")));
			this.btnTSDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSDelete.Name = "btnTSDelete";
			this.btnTSDelete.Size = new System.Drawing.Size(120, 20);
			this.btnTSDelete.Text = "&Delete (F9)";
			this.btnTSDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSDelete.ToolTipText = " ";
			this.btnTSDelete.Click += new System.EventHandler(this.btnTSDelete_Click);
			//
			//ToolStripSeparator11
			//
			this.ToolStripSeparator11.Name = "ToolStripSeparator11";
			this.ToolStripSeparator11.Size = new System.Drawing.Size(120, 6);
			//
			//btnTSSave
			//
			this.btnTSSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTSSave.Image")));
			this.btnTSSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSSave.ImageTransparentColor = System.Drawing.Color.Black;
			this.btnTSSave.Name = "btnTSSave";
			this.btnTSSave.Size = new System.Drawing.Size(120, 20);
			this.btnTSSave.Text = "&Save (F10)";
			this.btnTSSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSSave.ToolTipText = " ";
			this.btnTSSave.Click += new System.EventHandler(this.btnTSSave_Click);
			//
			//ToolStripSeparator8
			//
			this.ToolStripSeparator8.Name = "ToolStripSeparator8";
			this.ToolStripSeparator8.Size = new System.Drawing.Size(120, 6);
			//
			//ToolStripSeparator6
			//
			this.ToolStripSeparator6.Name = "ToolStripSeparator6";
			this.ToolStripSeparator6.Size = new System.Drawing.Size(120, 6);
			//
			//ToolStripSeparator12
			//
			this.ToolStripSeparator12.Name = "ToolStripSeparator12";
			this.ToolStripSeparator12.Size = new System.Drawing.Size(120, 6);
			//
			//btnTSMP
			//
			this.btnTSMP.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMP.Image")));
			this.btnTSMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSMP.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSMP.Name = "btnTSMP";
			this.btnTSMP.Size = new System.Drawing.Size(120, 20);
			this.btnTSMP.Text = "Prev (PageUp)";
			this.btnTSMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSMP.ToolTipText = " ";
			this.btnTSMP.Click += new System.EventHandler(this.btnTSMP_Click);
			//
			//ToolStripSeparator13
			//
			this.ToolStripSeparator13.Name = "ToolStripSeparator13";
			this.ToolStripSeparator13.Size = new System.Drawing.Size(120, 6);
			//
			//btnTSMN
			//
			this.btnTSMN.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMN.Image")));
			this.btnTSMN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSMN.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSMN.Name = "btnTSMN";
			this.btnTSMN.Size = new System.Drawing.Size(120, 20);
			this.btnTSMN.Text = "Next  (PageDown)";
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
			this.btnTSML.Size = new System.Drawing.Size(120, 20);
			this.btnTSML.Text = "Last";
			this.btnTSML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSML.ToolTipText = "Navigate to last unit";
			this.btnTSML.Click += new System.EventHandler(this.btnTSML_Click);
			//
			//ToolStripSeparator14
			//
			this.ToolStripSeparator14.Name = "ToolStripSeparator14";
			this.ToolStripSeparator14.Size = new System.Drawing.Size(120, 6);
			//
			//ToolStripSeparator10
			//
			this.ToolStripSeparator10.Name = "ToolStripSeparator10";
			this.ToolStripSeparator10.Size = new System.Drawing.Size(120, 6);
			//
			//btnTSMF
			//
			this.btnTSMF.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMF.Image")));
			this.btnTSMF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSMF.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSMF.Name = "btnTSMF";
			this.btnTSMF.Size = new System.Drawing.Size(120, 20);
			this.btnTSMF.Text = "First";
			this.btnTSMF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSMF.ToolTipText = " Navigate to first unit";
			this.btnTSMF.Click += new System.EventHandler(this.btnTSMF_Click);
			//
			//ToolStripSeparator15
			//
			this.ToolStripSeparator15.Name = "ToolStripSeparator15";
			this.ToolStripSeparator15.Size = new System.Drawing.Size(120, 6);
			//
			//ToolStripSeparator5
			//
			this.ToolStripSeparator5.Name = "ToolStripSeparator5";
			this.ToolStripSeparator5.Size = new System.Drawing.Size(120, 6);
			//
			//grpbxUnit
			//
			this.grpbxUnit.Controls.Add(this.nudQty4Unit);
			this.grpbxUnit.Controls.Add(this.Label2);
			this.grpbxUnit.Controls.Add(this.Label1);
			this.grpbxUnit.Controls.Add(this.tbxUnitAlias);
			this.grpbxUnit.Controls.Add(this.tbxUnitName);
			this.grpbxUnit.Controls.Add(this.Label8);
			this.grpbxUnit.Controls.Add(this.ChbxPreVal);
			this.grpbxUnit.Controls.Add(this.Label19);
			this.grpbxUnit.Controls.Add(this.lblIsReplicated);
			this.grpbxUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpbxUnit.Location = new System.Drawing.Point(10, 1);
			this.grpbxUnit.Name = "grpbxUnit";
			this.grpbxUnit.Size = new System.Drawing.Size(650, 355);
			this.grpbxUnit.TabIndex = 204;
			this.grpbxUnit.TabStop = false;
			this.grpbxUnit.Text = "Unit";
			//
			//nudQty4Unit
			//
			this.nudQty4Unit.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.nudQty4Unit.DecimalPlaces = 3;
			this.nudQty4Unit.Increment = new decimal(new int[] {
				1,
				0,
				0,
				65536
			});
			this.nudQty4Unit.Location = new System.Drawing.Point(175, 115);
			this.nudQty4Unit.Maximum = new decimal(new int[] {
				500,
				0,
				0,
				0
			});
			this.nudQty4Unit.Name = "nudQty4Unit";
			this.nudQty4Unit.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudQty4Unit.Size = new System.Drawing.Size(101, 20);
			this.nudQty4Unit.TabIndex = 214;
			this.nudQty4Unit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(20, 115);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(132, 17);
			this.Label2.TabIndex = 212;
			this.Label2.Text = "Quantity For Unit";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(20, 85);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(77, 17);
			this.Label1.TabIndex = 211;
			this.Label1.Text = "Unit Alias";
			//
			//tbxUnitAlias
			//
			this.tbxUnitAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxUnitAlias.Location = new System.Drawing.Point(175, 85);
			this.tbxUnitAlias.Name = "tbxUnitAlias";
			this.tbxUnitAlias.Size = new System.Drawing.Size(440, 23);
			this.tbxUnitAlias.TabIndex = 210;
			//
			//tbxUnitName
			//
			this.tbxUnitName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxUnitName.Location = new System.Drawing.Point(175, 55);
			this.tbxUnitName.Name = "tbxUnitName";
			this.tbxUnitName.Size = new System.Drawing.Size(440, 23);
			this.tbxUnitName.TabIndex = 3;
			//
			//Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label8.Location = new System.Drawing.Point(20, 55);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(83, 17);
			this.Label8.TabIndex = 209;
			this.Label8.Text = "Unit Name";
			//
			//ChbxPreVal
			//
			this.ChbxPreVal.AutoSize = true;
			this.ChbxPreVal.Location = new System.Drawing.Point(396, 12);
			this.ChbxPreVal.Name = "ChbxPreVal";
			this.ChbxPreVal.Size = new System.Drawing.Size(103, 17);
			this.ChbxPreVal.TabIndex = 4;
			this.ChbxPreVal.Text = "Preserve Values";
			this.ChbxPreVal.UseVisualStyleBackColor = true;
			this.ChbxPreVal.Visible = false;
			//
			//Label19
			//
			this.Label19.AutoSize = true;
			this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label19.Location = new System.Drawing.Point(268, 12);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(87, 13);
			this.Label19.TabIndex = 192;
			this.Label19.Text = "Replicated -> ";
			//
			//lblIsReplicated
			//
			this.lblIsReplicated.AutoSize = true;
			this.lblIsReplicated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIsReplicated.Location = new System.Drawing.Point(361, 12);
			this.lblIsReplicated.Name = "lblIsReplicated";
			this.lblIsReplicated.Size = new System.Drawing.Size(23, 13);
			this.lblIsReplicated.TabIndex = 191;
			this.lblIsReplicated.Text = "No";
			//
			//StBar
			//
			this.StBar.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.StBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.StBar.Location = new System.Drawing.Point(0, 367);
			this.StBar.Name = "StBar";
			this.StBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.StBarPMsg,
				this.StBarPSql,
				this.StBarPNOR,
				this.StBarMode
			});
			this.StBar.ShowPanels = true;
			this.StBar.Size = new System.Drawing.Size(669, 22);
			this.StBar.TabIndex = 203;
			this.StBar.Text = "StatusBar1";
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
				this.btnTSML,
				this.ToolStripSeparator14,
				this.ToolStripSeparator10,
				this.btnReplicateAll,
				this.ToolStripSeparator15
			});
			this.TlStripL.Location = new System.Drawing.Point(669, 0);
			this.TlStripL.Name = "TlStripL";
			this.TlStripL.Size = new System.Drawing.Size(123, 389);
			this.TlStripL.TabIndex = 205;
			this.TlStripL.Text = "ToolStrip";
			//
			//ToolStripRClose
			//
			this.ToolStripRClose.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripRClose.Image")));
			this.ToolStripRClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripRClose.Name = "ToolStripRClose";
			this.ToolStripRClose.Size = new System.Drawing.Size(120, 20);
			this.ToolStripRClose.Text = "&Close";
			this.ToolStripRClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolStripRClose.ToolTipText = " Close";
			this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(120, 6);
			//
			//btnSTHelp
			//
			this.btnSTHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnSTHelp.Image")));
			this.btnSTHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTHelp.ImageTransparentColor = System.Drawing.Color.Black;
			this.btnSTHelp.Name = "btnSTHelp";
			this.btnSTHelp.Size = new System.Drawing.Size(120, 20);
			this.btnSTHelp.Text = "&Help(F1) ";
			this.btnSTHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTHelp.ToolTipText = " ";
			this.btnSTHelp.Click += new System.EventHandler(this.btnSTHelp_Click);
			//
			//btnReplicateAll
			//
			this.btnReplicateAll.Image = ((System.Drawing.Image)(resources.GetObject("btnReplicateAll.Image")));
			this.btnReplicateAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnReplicateAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnReplicateAll.Name = "btnReplicateAll";
			this.btnReplicateAll.Size = new System.Drawing.Size(120, 20);
			this.btnReplicateAll.Text = "&Replicate";
			this.btnReplicateAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//frmMstItemUnits
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 389);
			this.Controls.Add(this.grpbxUnit);
			this.Controls.Add(this.StBar);
			this.Controls.Add(this.TlStripL);
			this.Name = "frmMstItemUnits";
			this.Text = "Item Units";
			this.Load += new System.EventHandler(this.frmMstItemUnits_Load);
			this.grpbxUnit.ResumeLayout(false);
			this.grpbxUnit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nudQty4Unit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.StBarPMsg).EndInit();
			((System.ComponentModel.ISupportInitialize)this.StBarPSql).EndInit();
			((System.ComponentModel.ISupportInitialize)this.StBarPNOR).EndInit();
			((System.ComponentModel.ISupportInitialize)this.StBarMode).EndInit();
			this.TlStripL.ResumeLayout(false);
			this.TlStripL.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private string mEntOpt = "A";
		//Entry Option
		private string mLastUnitAlias = string.Empty;
		private string mSTblName = "tblItemUnits";
		//Search/List Table Name
		private int miCRecNo = 0;
		private int miTotRec = 0;
		private string mpCurID = string.Empty;
		//Current 
		private string mpCurUnit = string.Empty;
		private int LastASCIIKeyPress = 0;

		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			bool functionReturnValue = false;
            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return)) {

				if (nudQty4Unit.Focused) {
					if (MessageBox.Show("Save", "Are you Sure to Save this Unit", MessageBoxButtons.YesNo) == DialogResult.Yes) {
						if (CheckValidity()) {
							UpdateDBase();
						}
					}
					functionReturnValue = true;
				} else {
					SendKeys.Send("{Tab}");
					functionReturnValue = true;
				}
            } else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5)) {
				SSWindows();
            } else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8)) {
				AddInProc();
				functionReturnValue = true;
            } else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9)) {
				DeleteInProc();
				functionReturnValue = true;
            } else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1)) {
				getHelp();
				functionReturnValue = true;
            } else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10)) {
				if (CheckValidity()) {
					UpdateDBase();
				}
				functionReturnValue = true;
            } else if (LastASCIIKeyPress == Convert.ToInt32(Keys.ControlKey) && (Control.ModifierKeys & Keys.Control) == Keys.Control) {
                if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Up)) {
					NavigateRecord("First");
					functionReturnValue = true;
                } else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Down)) {
					NavigateRecord("Last");
					functionReturnValue = true;
                } else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Right)) {
					NavigateRecord("Next");
					functionReturnValue = true;
                } else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Left)) {
					NavigateRecord("Prev");
					functionReturnValue = true;
				}
			}
			LastASCIIKeyPress = msg.WParam.ToInt32();
			return functionReturnValue;
		}


		#region "Procedures"

		private void btnTSSave_Click(System.Object sender, System.EventArgs e)
		{
			if (CheckValidity()) {
				UpdateDBase();
			}
		}

		private bool CheckValidity()
		{
			bool functionReturnValue = true;
			if (tbxUnitName.Text.Trim().Length == 0) {
				MessageBox.Show("Item Unit Name Cannot be Blank");
				tbxUnitName.Focus();
				functionReturnValue = false;
			}
			if (tbxUnitAlias.Text.Trim().Length == 0) {
				MessageBox.Show("Item Unit Alias Cannot be Blank");
				tbxUnitAlias.Focus();
				functionReturnValue = false;
			}
			if (tbxUnitAlias.Text.Trim().Length != 0 && tbxUnitName.Text.Trim().Length != 0) {
				if (CheckDuplicateRecords()) {
					MessageBox.Show("Item Unit Name Already Exists");
					tbxUnitAlias.Focus();
					functionReturnValue = false;
				}
			}
			return functionReturnValue;
		}

		private bool CheckDuplicateRecords()
		{
			bool functionReturnValue = false;
			string gvSqaRl;
			System.Data.DataTable gvMyDataTable;

			gvSqaRl = "Select ItemUnitName From tblItemUnits where ItemUnitName='" + tbxUnitName.Text.Replace("'", "''") + "'";

			if (mEntOpt == "M") {
				gvSqaRl = gvSqaRl + "AND NOT ItemUnitID = " + mpCurID.Trim() + "";
			}

			gvMyDataTable = Datas.GetDataTable(TELRIBEX.SERVERTYPE, gvSqaRl, "", "tblItemUnits", "", TELRIBEX.ConnStrLOC, "", "", "");

			if ((gvMyDataTable != null)) {
				if (gvMyDataTable.Rows.Count > 0) {
					functionReturnValue = true;
				}
			}
			return functionReturnValue;

		}

		private void UpdateDBase()
		{
			string STmTxt;
			string SReturn;
			try {
				System.Data.DataTable MyDataTable;
				if (mEntOpt == "A" | mEntOpt == "M") {
					MyDataTable = new System.Data.DataTable("FnV");
					MyDataTable.Columns.Add("FldName", System.Type.GetType("System.String"));
					MyDataTable.Columns.Add("FldVal", System.Type.GetType("System.String"));

					MyDataTable.Rows.Add(Datas.ReturnDataRow(MyDataTable, "ItemUnitName", tbxUnitName.Text , ""));
					MyDataTable.Rows.Add(Datas.ReturnDataRow(MyDataTable, "ItemUnitAlias", tbxUnitAlias.Text, ""));
					MyDataTable.Rows.Add(Datas.ReturnDataRow(MyDataTable, "ItemUnitQty", nudQty4Unit.Value.ToString(), ""));

					string cAUID = MyLocal.GetCentralizedAID("tblItemUnits");
					string lAID = MyLocal.GetMyTablesLastAID("tblItemUnits", "ItemUnitID");

					if (lAID != cAUID) {
						decimal tmpvl = decimal.Parse(cAUID);
						STmTxt = "ALTER TABLE [tblItemUnits] ALTER COLUMN [ItemUnitID] IDENTITY (" + (tmpvl + 1) + ",1)";
						SReturn = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, STmTxt, TELRIBEX.ConnStrLOC);
					}

					SReturn = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref MyDataTable, TELRIBEX.ConnStrLOC, mEntOpt, mEntOpt == "A" ? "" : "ItemUnitID=" + mpCurID.Trim() + "");
					if (mEntOpt == "A") {
						STmTxt = "Update tblDATAMasters set LastID = " + MyLocal.GetMyTablesLastAID("tblItemUnits", "ItemUnitID") + " where tblName = 'tblItemUnits'";
						SReturn = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, STmTxt, TELRIBEX.MasterConnStrLOC);
					}

				} else if (mEntOpt == "D") {
					MyDataTable = new System.Data.DataTable("FnV");
					SReturn = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref MyDataTable, TELRIBEX.ConnStrLOC, "D", "ItemUnitID=" + mpCurID.Trim() + "");
				}
				if (mEntOpt == "D") {
					miCRecNo = miCRecNo - 1;
				}
				NavigateRecord("Next");
				SetEntOpt("M");
				StBar.Panels[0].Text = "Done";
			} catch (System.Exception ce) {
				StBar.Panels[0].Text = "Failed";
				MessageBox.Show(ce.Message);
			}
		}

		private void SetEntOpt(string _EntOpt)
		{
			//Procedure Meant for setting the Entry option and setting the status Bar at appropriate places
			mEntOpt = _EntOpt;
			if (mEntOpt == "A") {
				StBar.Panels[("StBarMode")].Text = "New";
			} else if (mEntOpt == "M") {
				StBar.Panels[("StBarMode")].Text = "Edit";
			} else if (mEntOpt == "D") {
				StBar.Panels[("StBarMode")].Text = "Delete";
			}
		}

		private void NavigateRecord(string _For)
		{
			//Procedure Meant for handling Record Navigating event
			System.Data.DataTable MyDataTable;
			mEntOpt = "M";
			StBar.Panels[("StBarMode")].Text = "Retriving...";
			try {
				MyDataTable = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", _For, mSTblName, "ItemUnitName", TELRIBEX.ConnStrLOC, "ItemUnitName", grpbxUnit.Text.Trim(), "");
				if ((MyDataTable != null)) {
					if (MyDataTable.Rows.Count > 0) {

						mpCurUnit = MyDataTable.Rows[0][("ItemUnitName")].ToString();
						mpCurID = MyDataTable.Rows[0][("ItemUnitID")].ToString();
						grpbxUnit.Text = MyDataTable.Rows[0][("ItemUnitName")].ToString();
						tbxUnitName.Text = MyDataTable.Rows[0]["ItemUnitName"].ToString();
						mLastUnitAlias = MyDataTable.Rows[0][("ItemUnitAlias")].ToString();
						tbxUnitAlias.Text = MyDataTable.Rows[0][("ItemUnitAlias")].ToString();
						nudQty4Unit.Text = MyDataTable.Rows[0][("ItemUnitQty")].ToString();
						StBar.Panels[("StBarMode")].Text = "Retrived";
					} else {
						StBar.Panels[("StBarMode")].Text = "No Record Found";
						if (_For == "First") {
							SetEntOpt("A");
							grpbxUnit.Text = "New";
						}
					}
				}
			} catch (System.Exception er) {
				MessageBox.Show(er.Message);
			}
		}

		private void btnSTNew_Click(System.Object sender, System.EventArgs e)
		{
			AddInProc();
		}

		private void AddInProc()
		{
			SetEntOpt("A");
			if (ChbxPreVal.Checked) {
			} else {
				tbxUnitName.Text = "";
				tbxUnitAlias.Text = "";
				mLastUnitAlias = "";
				nudQty4Unit.Value = 1M;
				grpbxUnit.Text = "New";
			}
			tbxUnitName.Focus();
		}

		private void btnTSDelete_Click(System.Object sender, System.EventArgs e)
		{
			DeleteInProc();
		}

		private void DeleteInProc()
		{
			if (mpCurID.Length == 0 | mpCurUnit.Length == 0) {
				MessageBox.Show("No Records To Delete");
            } else if (MessageBox.Show("Are you sure you want to permanently delete this record...?", "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes) {
				SetEntOpt("D");
				UpdateDBase();
				tbxUnitAlias.Text = "";
				tbxUnitName.Text = "";
				nudQty4Unit.Value = 0M;
				NavigateRecord("First");
			}
		}

		private void btnTSMF_Click(System.Object sender, System.EventArgs e)
		{
			NavigateRecord("First");
		}

		private void ToolStripRClose_Click(System.Object sender, System.EventArgs e)
		{
			//Procedure Meant for closing the Form
			this.Close();
			this.Dispose();
		}

		private void btnTSMP_Click(System.Object sender, System.EventArgs e)
		{
			//Procedure Meanr for navigating to previous record
			NavigateRecord("Prev");
		}

		private void btnTSMN_Click(System.Object sender, System.EventArgs e)
		{
			//Procedure Meanr for navigating to next record
			NavigateRecord("Next");
		}

		private void btnTSML_Click(System.Object sender, System.EventArgs e)
		{
			//Procedure Meanr for navigating to last record
			NavigateRecord("Last");
		}

		private void btnSTList_Click(System.Object sender, System.EventArgs e)
		{
			SSWindows();
			SetEntOpt("M");
		}

		private void SSWindows()
		{
			CASE.classes.clSearch fltrFrm = new CASE.classes.clSearch();

			//Setting a few properties before Showing Search Form
			fltrFrm.TableName = mSTblName;
			fltrFrm.RetIDFLD = "ItemUnitID";
			fltrFrm.RetFLDCode = "ItemUnitName";
			fltrFrm.RetFLDName = "ItemUnitName";
			fltrFrm.FieldsToShow = "ItemUnitName";
			fltrFrm.Heading = "Item Unit Search";
			fltrFrm.ConnString = TELRIBEX.ConnStrLOC;

			if (fltrFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				//Retriving the PK of the Record
				mpCurID = fltrFrm.ReturnValue;
				NavigateRecord("ItemUnitID='" + mpCurID + "'");
			}
		}

		private void frmMstItemUnits_Load(System.Object sender, System.EventArgs e)
		{
			//Procedure Meant for Initializing Some Procedures on Load Up
			SetEntOpt("M");
			grpbxUnit.Text = "Edit";
			NavigateRecord("First");
		}

		private void btnSTHelp_Click(object sender, System.EventArgs e)
		{
			getHelp();
		}

		private void getHelp()
		{
			//Procedure meant for invoking Help
			CASE.tools.frmHelpWIndow frminvHelp = new CASE.tools.frmHelpWIndow();
			frminvHelp.Heading = "Creating Items Units";
			frminvHelp.URL = TELRIBEX.mvpHelpURL + "ItemUnitMaster";
			frminvHelp.MdiParent = this.MdiParent;
			frminvHelp.Show();
		}

		private void btnSTPrint_Click(System.Object sender, System.EventArgs e)
		{

		}

		#endregion "Procedures"

	}


}
