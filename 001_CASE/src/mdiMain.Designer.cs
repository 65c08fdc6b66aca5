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
            this.mnuAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItems = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCategories = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnits = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHSNRates = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVoucherTypes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChequeLayouts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintStyles = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCurrentStock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTradingAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGST3B = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGST3BDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQueryAnalyser = new System.Windows.Forms.ToolStripMenuItem();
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
            this.mnuMasters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAccounts,
            this.mnuAccountGroups,
            this.mnuItems,
            this.mnuItemCategories,
            this.mnuItemUnits,
            this.mnuHSNRates,
            this.mnuVoucherTypes,
            this.mnuChequeLayouts,
            this.mnuPrintStyles});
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
            this.mnuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAccountLedger,
            this.mnuCurrentStock,
            this.mnuStockLedger,
            this.mnuTradingAccount,
            this.mnuGST3B,
            this.mnuGST3BDetail});
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Text = "&Reports";
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMaintenance,
            this.mnuQueryAnalyser});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Text = "&Tools";
            // 
            // mnuAccounts
            // 
            this.mnuAccounts.Name = "mnuAccounts";
            this.mnuAccounts.Text = "&Accounts";
            this.mnuAccounts.Click += new System.EventHandler(this.mnuAccounts_Click);
            // 
            // mnuAccountGroups
            // 
            this.mnuAccountGroups.Name = "mnuAccountGroups";
            this.mnuAccountGroups.Text = "Account &Groups";
            this.mnuAccountGroups.Click += new System.EventHandler(this.mnuAccountGroups_Click);
            // 
            // mnuItems
            // 
            this.mnuItems.Name = "mnuItems";
            this.mnuItems.Text = "&Items";
            this.mnuItems.Click += new System.EventHandler(this.mnuItems_Click);
            // 
            // mnuItemCategories
            // 
            this.mnuItemCategories.Name = "mnuItemCategories";
            this.mnuItemCategories.Text = "Item &Categories";
            this.mnuItemCategories.Click += new System.EventHandler(this.mnuItemCategories_Click);
            // 
            // mnuItemUnits
            // 
            this.mnuItemUnits.Name = "mnuItemUnits";
            this.mnuItemUnits.Text = "Item &Units";
            this.mnuItemUnits.Click += new System.EventHandler(this.mnuItemUnits_Click);
            // 
            // mnuHSNRates
            // 
            this.mnuHSNRates.Name = "mnuHSNRates";
            this.mnuHSNRates.Text = "&HSN / SAC Rates";
            this.mnuHSNRates.Click += new System.EventHandler(this.mnuHSNRates_Click);
            // 
            // mnuVoucherTypes
            // 
            this.mnuVoucherTypes.Name = "mnuVoucherTypes";
            this.mnuVoucherTypes.Text = "&Voucher Types";
            this.mnuVoucherTypes.Click += new System.EventHandler(this.mnuVoucherTypes_Click);
            // 
            // mnuChequeLayouts
            // 
            this.mnuChequeLayouts.Name = "mnuChequeLayouts";
            this.mnuChequeLayouts.Text = "C&heque Layouts";
            this.mnuChequeLayouts.Click += new System.EventHandler(this.mnuChequeLayouts_Click);
            // 
            // mnuPrintStyles
            // 
            this.mnuPrintStyles.Name = "mnuPrintStyles";
            this.mnuPrintStyles.Text = "&Print Styles";
            this.mnuPrintStyles.Click += new System.EventHandler(this.mnuPrintStyles_Click);
            // 
            // mnuAccountLedger
            // 
            this.mnuAccountLedger.Name = "mnuAccountLedger";
            this.mnuAccountLedger.Text = "&Account Ledger";
            this.mnuAccountLedger.Click += new System.EventHandler(this.mnuAccountLedger_Click);
            // 
            // mnuCurrentStock
            // 
            this.mnuCurrentStock.Name = "mnuCurrentStock";
            this.mnuCurrentStock.Text = "&Current Stock";
            this.mnuCurrentStock.Click += new System.EventHandler(this.mnuCurrentStock_Click);
            // 
            // mnuStockLedger
            // 
            this.mnuStockLedger.Name = "mnuStockLedger";
            this.mnuStockLedger.Text = "&Stock Ledger";
            this.mnuStockLedger.Click += new System.EventHandler(this.mnuStockLedger_Click);
            // 
            // mnuTradingAccount
            // 
            this.mnuTradingAccount.Name = "mnuTradingAccount";
            this.mnuTradingAccount.Text = "&Trading Account";
            this.mnuTradingAccount.Click += new System.EventHandler(this.mnuTradingAccount_Click);
            // 
            // mnuGST3B
            // 
            this.mnuGST3B.Name = "mnuGST3B";
            this.mnuGST3B.Text = "&GST 3B";
            this.mnuGST3B.Click += new System.EventHandler(this.mnuGST3B_Click);
            // 
            // mnuGST3BDetail
            // 
            this.mnuGST3BDetail.Name = "mnuGST3BDetail";
            this.mnuGST3BDetail.Text = "GST 3B &Detail";
            this.mnuGST3BDetail.Click += new System.EventHandler(this.mnuGST3BDetail_Click);
            // 
            // mnuMaintenance
            // 
            this.mnuMaintenance.Name = "mnuMaintenance";
            this.mnuMaintenance.Text = "&Maintenance";
            this.mnuMaintenance.Click += new System.EventHandler(this.mnuMaintenance_Click);
            // 
            // mnuQueryAnalyser
            // 
            this.mnuQueryAnalyser.Name = "mnuQueryAnalyser";
            this.mnuQueryAnalyser.Text = "&Query Analyser";
            this.mnuQueryAnalyser.Click += new System.EventHandler(this.mnuQueryAnalyser_Click);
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
        private System.Windows.Forms.ToolStripMenuItem mnuAccounts;
        private System.Windows.Forms.ToolStripMenuItem mnuAccountGroups;
        private System.Windows.Forms.ToolStripMenuItem mnuItems;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCategories;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnits;
        private System.Windows.Forms.ToolStripMenuItem mnuHSNRates;
        private System.Windows.Forms.ToolStripMenuItem mnuVoucherTypes;
        private System.Windows.Forms.ToolStripMenuItem mnuChequeLayouts;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintStyles;
        private System.Windows.Forms.ToolStripMenuItem mnuAccountLedger;
        private System.Windows.Forms.ToolStripMenuItem mnuCurrentStock;
        private System.Windows.Forms.ToolStripMenuItem mnuStockLedger;
        private System.Windows.Forms.ToolStripMenuItem mnuTradingAccount;
        private System.Windows.Forms.ToolStripMenuItem mnuGST3B;
        private System.Windows.Forms.ToolStripMenuItem mnuGST3BDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuMaintenance;
        private System.Windows.Forms.ToolStripMenuItem mnuQueryAnalyser;
    }
}
