using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace CASE.Masters {
    public partial class frmMstPWIR : System.Windows.Forms.Form {
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
		internal System.Windows.Forms.ToolStripButton btnTSSave;
		internal System.Windows.Forms.ToolStripButton btnTSDelete;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator6;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator8;
		internal System.Windows.Forms.ToolStripButton btnReplicateAll;
        internal System.Windows.Forms.ToolStrip TlStripL;
        internal System.Windows.Forms.ToolStripButton ToolStripRClose;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
		internal System.Windows.Forms.ToolStripButton btnSTHelp;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
		internal System.Windows.Forms.ToolStripButton btnSTList;
		internal System.Windows.Forms.ComboBox cboItemOrParty;
		internal System.Windows.Forms.ComboBox cboCatagories;
        private System.Windows.Forms.DataGridView dgvItemOrAcct;
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMstPWIR)); ;
            //
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTSSave = new System.Windows.Forms.ToolStripButton();
            this.btnTSDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReplicateAll = new System.Windows.Forms.ToolStripButton();
            this.TlStripL = new System.Windows.Forms.ToolStrip();
            this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTHelp = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSTList = new System.Windows.Forms.ToolStripButton();
            this.cboItemOrParty = new System.Windows.Forms.ComboBox();
            this.cboCatagories = new System.Windows.Forms.ComboBox();
            this.dgvItemOrAcct = new System.Windows.Forms.DataGridView();
            this.TlStripL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemOrAcct)).BeginInit();
            this.SuspendLayout();
            //
            //ToolStripSeparator2
            //
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(78, 6);
            //
            //btnTSSave
            //
            this.btnTSSave.Image = (System.Drawing.Image)(resources.GetObject("btnTSSave.Image"));
            this.btnTSSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnTSSave.Name = "btnTSSave";
            this.btnTSSave.Size = new System.Drawing.Size(78, 20);
            this.btnTSSave.Text = "&Save (F10)";
            this.btnTSSave.ToolTipText = " ";
            this.btnTSSave.Click += new System.EventHandler(this.btnTSSave_Click);
            //
            //btnTSDelete
            //
            this.btnTSDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTSDelete.Name = "btnTSDelete";
            this.btnTSDelete.Size = new System.Drawing.Size(78, 19);
            this.btnTSDelete.Text = "&Delete (F9)";
            this.btnTSDelete.ToolTipText = " ";
            this.btnTSDelete.Click += new System.EventHandler(this.btnTSDelete_Click);
            //
            //ToolStripSeparator6
            //
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(78, 6);
            //
            //ToolStripSeparator8
            //
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(78, 6);
            //
            //btnReplicateAll
            //
            this.btnReplicateAll.Image = (System.Drawing.Image)(resources.GetObject("btnReplicateAll.Image"));
            this.btnReplicateAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReplicateAll.Name = "btnReplicateAll";
            this.btnReplicateAll.Size = new System.Drawing.Size(78, 20);
            this.btnReplicateAll.Text = "&Replicate";
            //
            //TlStripL
            //
            this.TlStripL.Dock = System.Windows.Forms.DockStyle.Right;
            this.TlStripL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolStripRClose,this.ToolStripSeparator1,
			this.btnSTHelp,this.ToolStripSeparator5,
			this.btnSTList,this.ToolStripSeparator8,
			this.btnTSDelete,this.ToolStripSeparator2,
			this.btnTSSave,this.ToolStripSeparator6,
			this.btnReplicateAll});
            this.TlStripL.Location = new System.Drawing.Point(467, 0);
            this.TlStripL.Name = "TlStripL";
            this.TlStripL.Size = new System.Drawing.Size(81, 521);
            this.TlStripL.TabIndex = 206;
            this.TlStripL.Text = "ToolStrip";
            //
            //ToolStripRClose
            //
            this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripRClose.Name = "ToolStripRClose";
            this.ToolStripRClose.Size = new System.Drawing.Size(78, 19);
            this.ToolStripRClose.Text = "&Close";
            this.ToolStripRClose.ToolTipText = " ";
            this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
            //
            //ToolStripSeparator1
            //
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(78, 6);
            //
            //btnSTHelp
            //
            this.btnSTHelp.Image = (System.Drawing.Image)(resources.GetObject("btnSTHelp.Image"));
            this.btnSTHelp.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTHelp.Name = "btnSTHelp";
            this.btnSTHelp.Size = new System.Drawing.Size(78, 20);
            this.btnSTHelp.Text = "&Help(F1) ";
            this.btnSTHelp.ToolTipText = " ";
            //
            //ToolStripSeparator5
            //
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(78, 6);
            //
            //btnSTList
            //
            this.btnSTList.Image = (System.Drawing.Image)(resources.GetObject("btnSTList.Image"));
            this.btnSTList.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnSTList.Name = "btnSTList";
            this.btnSTList.Size = new System.Drawing.Size(78, 20);
            this.btnSTList.Text = "List (F5)";
            this.btnSTList.ToolTipText = " ";
            //
            //cboItemOrParty
            //
            this.cboItemOrParty.FormattingEnabled = true;
            this.cboItemOrParty.Location = new System.Drawing.Point(282, 6);
            this.cboItemOrParty.Name = "cboItemOrParty";
            this.cboItemOrParty.Size = new System.Drawing.Size(167, 21);
            this.cboItemOrParty.TabIndex = 205;
            this.cboItemOrParty.Visible = false;
            //
            //cboCatagories
            //
            this.cboCatagories.FormattingEnabled = true;
            this.cboCatagories.Location = new System.Drawing.Point(4, 6);
            this.cboCatagories.Name = "cboCatagories";
            this.cboCatagories.Size = new System.Drawing.Size(445, 21);
            this.cboCatagories.TabIndex = 209;
            this.cboCatagories.Visible = false;
            //
            //dgvItemOrAcct
            //
            this.dgvItemOrAcct.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvItemOrAcct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItemOrAcct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemOrAcct.Location = new System.Drawing.Point(4, 33);
            this.dgvItemOrAcct.Name = "dgvItemOrAcct";
            this.dgvItemOrAcct.RowHeadersVisible = false;
            this.dgvItemOrAcct.Size = new System.Drawing.Size(460, 488);
            this.dgvItemOrAcct.TabIndex = 210;
            //
            //frmMstPWIR
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 521);
            this.Controls.Add(this.dgvItemOrAcct);
            this.Controls.Add(this.TlStripL);
            this.Controls.Add(this.cboItemOrParty);
            this.Controls.Add(this.cboCatagories);
            this.Name = "frmMstPWIR";
            this.Text = "frmMstPWIR";
            this.Load += new System.EventHandler(this.frmMstPWIR_Load);
            this.TlStripL.ResumeLayout(false);
            this.TlStripL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemOrAcct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
