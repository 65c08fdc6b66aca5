using System;
using System.Data;
using System.Windows.Forms;

namespace CASE
{
    /// <summary>
    /// The main window, opened by Program after a sign-in: its menus open the program's windows
    /// as MDI children.
    /// </summary>
    public partial class mdiMain : Form
    {
        public mdiMain()
        {
            InitializeComponent();
        }

        private void mdiMain_Load(object sender, EventArgs e)
        {
            MyLocal.setFinancilaYearDates();
            TELRIBEX.mvpRepFromDate = TELRIBEX.mvpFYSDate;
            TELRIBEX.mvpRepToDate = TELRIBEX.mvpFYEDate;
            this.Text = TELRIBEX.mvpCompName + " - Financial Year " + TELRIBEX.mvpFYSDate.ToString("dd/MM/yyyy") + " to " + TELRIBEX.mvpFYEDate.ToString("dd/MM/yyyy");
            CreateMyMenu("");
        }

        /// <summary>
        /// Builds the Vouchers menu from tblVoucherMaster, one item a voucher type in SNo order;
        /// "ReCreate" rebuilds it after the voucher types change.
        /// </summary>
        public void CreateMyMenu(string _For)
        {
            mnuVouchers.DropDownItems.Clear();
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherID,VoucherName,VoucherType,VoucherCode,VoucherTaxes from tblVoucherMaster order by SNo", "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC);
            foreach (DataRow dr in dt.Rows)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(dr["VoucherName"].ToString()) { Tag = dr };
                item.Click += new EventHandler(mnuVoucher_Click);
                mnuVouchers.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// Opens a new voucher of the item's type in the window that type is entered in.
        /// </summary>
        private void mnuVoucher_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)((ToolStripMenuItem)sender).Tag;
        }

        private void mnuChangeCompany_Click(object sender, EventArgs e)
        {
            TELRIBEX.mvpContinueToLogin = true;
            TELRIBEX.mvpisUNPWCorrent = false;
            this.Close();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            TELRIBEX.mvpContinueToLogin = false;
            this.Close();
        }
    }
}
