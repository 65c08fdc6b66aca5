namespace CASE
{
    partial class mdiMain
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMasters = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVouchers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBooks = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompany,
            this.mnuMasters,
            this.mnuVouchers,
            this.mnuBooks,
            this.mnuReports,
            this.mnuTools});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuCompany
            // 
            this.mnuCompany.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChangeCompany,
            this.mnuExit});
            this.mnuCompany.Name = "mnuCompany";
            this.mnuCompany.Text = "&Company";
            // 
            // mnuChangeCompany
            // 
            this.mnuChangeCompany.Name = "mnuChangeCompany";
            this.mnuChangeCompany.Text = "C&hange Company";
            this.mnuChangeCompany.Click += new System.EventHandler(this.mnuChangeCompany_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuMasters
            // 
            this.mnuMasters.Name = "mnuMasters";
            this.mnuMasters.Text = "&Masters";
            // 
            // mnuVouchers
            // 
            this.mnuVouchers.Name = "mnuVouchers";
            this.mnuVouchers.Text = "&Vouchers";
            // 
            // mnuBooks
            // 
            this.mnuBooks.Name = "mnuBooks";
            this.mnuBooks.Text = "&Books";
            // 
            // mnuReports
            // 
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Text = "&Reports";
            // 
            // mnuTools
            // 
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Text = "&Tools";
            // 
            // mdiMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "mdiMain";
            this.Text = "CASE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.mdiMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuCompany;
        private System.Windows.Forms.ToolStripMenuItem mnuChangeCompany;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuMasters;
        private System.Windows.Forms.ToolStripMenuItem mnuVouchers;
        private System.Windows.Forms.ToolStripMenuItem mnuBooks;
        private System.Windows.Forms.ToolStripMenuItem mnuReports;
        private System.Windows.Forms.ToolStripMenuItem mnuTools;
    }
}
