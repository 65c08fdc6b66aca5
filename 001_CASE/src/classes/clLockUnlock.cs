/*
 * Asks the user to confirm, then locks or unlocks several vouchers at once. Load shows how many
 * entries InvoiceAID holds. OK keeps only the entries that parse as integers and writes IsLocked
 * to both voucher tables with mode "M", filtered to those InvIDs. Setting DialogResult closes the
 * modal dialog with that result.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CASE.classes
{
    /// <summary>
    /// Asks to lock or unlock the vouchers whose InvIDs InvoiceAID lists ("12,15") and, on OK,
    /// sets IsLocked in tblVouchM and tblVouchT; ShowDialog then returns OK.
    /// </summary>
    public partial class clLockUnlock : Form
    {
        public string InvoiceAID { get; set; } = "";

        /// <summary>"Lock" or "UnLock".</summary>
        public string Action { get; set; } = "Lock";

        public clLockUnlock()
        {
            InitializeComponent();
        }

        private void clLockUnlock_Load(object sender, EventArgs e)
        {
            // Counts every non-blank entry, even a non-numeric one: "12,,x" counts 2, while OK
            // acts on 12 alone.
            int liCount = InvoiceAID.Split(',').Count(s => s.Trim().Length > 0);
            this.Text = Action;
            lblMessage.Text = Action + " the " + liCount + " selected voucher(s)?";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int liID;
            // For " 12, 15,abc", this keeps "12" and "15", so the IN list holds only numbers.
            string[] lsIDs = InvoiceAID.Split(',').Where(s => int.TryParse(s.Trim(), out liID)).Select(s => s.Trim()).ToArray();
            // With no usable ID, the dialog returns Cancel without touching the database.
            if (lsIDs.Length == 0)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            try
            {
                foreach (string lsTable in new[] { "tblVouchM", "tblVouchT" })
                {
                    DataTable dtIM = new DataTable("FnV");
                    dtIM.Columns.Add("FldName", Type.GetType("System.String"));
                    dtIM.Columns.Add("FldVal", Type.GetType("System.String"));
                    // Any Action other than exactly "Lock" writes 0.
                    dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "IsLocked", Action.Equals("Lock") ? "1" : "0"));
                    Datas.ExecuteIM(TELRIBEX.SERVERTYPE, lsTable, ref dtIM, TELRIBEX.ConnStrLOC, "M", "InvID in (" + string.Join(",", lsIDs) + ")");
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
