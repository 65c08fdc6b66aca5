/*
 * Lets the user view and edit rates in tblPWIR for one item across all accounts, or for one
 * account across all items. The caller sets CalledFrom to "item" or "account" and the matching ID
 * and name properties before the form loads. On load, those values are copied into the working IDs
 * and the grid is filled by a left join, so every account or item gets a row whether or not it has
 * a stored rate. Save deletes every stored rate for the selected ID and then inserts one row for
 * each grid line with a non-blank rate. Delete removes those stored rates after the user confirms.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace CASE.Masters
{
    public partial class frmMstPWIR : System.Windows.Forms.Form
    {

        #region "private variables"

        /// <summary>
        /// Set through the public properties before the form is shown; Load reads them once, so
        /// later changes do not reach the grid or the saves.
        /// </summary>
        private int m_ItemID;
        private string m_ItemName;
        
        private int m_AcctID;
        private string m_AcctName;
        
        private int m_CatID;
        private string m_CatName;

        private string m_Caller;

        /// <summary>
        /// Every delete and insert on this form goes to this one table.
        /// </summary>
        private string mSTblName = "tblPWIR";
        private string ConnStrLOC = TELRIBEX.ConnStrLOC;
        
        /// <summary>
        /// The mode, compared in lower case against "item" and "account"; with this empty default,
        /// Load fills nothing and Save does nothing.
        /// </summary>
        private string CalledFrm = "";
        /// <summary>
        /// Working IDs copied from the properties in Load; the one for the other mode stays 0.
        /// </summary>
        private int mSelItemID = 0;
        private int mSelAcctID = 0;
        private int mSelCatID = 0;
        #endregion

        #region "Public Properties"

        #region "ITEM"

        public int ItemID
        {
            get { return this.m_ItemID; }
            set { this.m_ItemID = value; }
        }

        public string ItemName
        {
            get { return this.m_ItemName; }
            set { this.m_ItemName = value; }
        }
        #endregion

        #region "PARTIES\ACCOUNTS"
        public int AccountID
        {
            get { return this.m_AcctID; }
            set { this.m_AcctID = value; }
        }

        public string AccountName
        {
            get { return this.m_AcctName; }
            set { this.m_AcctName = value; }
        }
        #endregion

        #region "ITEM CATEGORIES"
        public int CatagoryID
        {
            get { return this.m_CatID; }
            set { this.m_CatID = value; }
        }

        public string CatagoryName
        {
            get { return this.m_CatName; }
            set { this.m_CatName = value; }
        }
        #endregion

        public string Caller
        {
            get { return this.m_Caller; }
            set { this.m_Caller = value; }
        }

        public string CalledFrom
        {
            get { return CalledFrm; }
            set { CalledFrm = value; }
        }
        #endregion

        public frmMstPWIR()
        {
            InitializeComponent();
        }

        #region "close and dispose form"
        /// <summary>
        /// Closes the form and then disposes it, so the instance cannot be shown again.
        /// </summary>
        private void ToolStripRClose_Click(System.Object sender, System.EventArgs e)
        {
            Close();
            this.Dispose();
        }
        #endregion

        #region "Delete Record"
        private void btnTSDelete_Click(object sender, System.EventArgs e)
        {
            DeleteInProc();
        }

        /// <summary>
        /// Any mode other than "account", including the empty default, takes the item branch.
        /// </summary>
        private void DeleteInProc()
        {
            // Nothing is deleted unless the user answers Yes. The rates go as Save replaces them:
            // the item's when opened from an item, the account's when opened from an account.
            if (System.Windows.Forms.MessageBox.Show("Are you sure to delete?", CASE.MessageCaptions.msgCaption, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                if (CalledFrm.ToLower().Equals("account")) {
                    DeleteOldRates4Account();
                }
                else {
                    DeleteOldRates4Item();
                }
            }
        }

        /// <summary>
        /// Removes every tblPWIR row for the item, whatever its account, by passing an empty table,
        /// the "D" action and a condition string; for item 7 the condition is "ItemID=7".
        /// </summary>
        private void DeleteOldRates4Item()
        {
            string StrDel = "";

            DataTable dtbl = new DataTable("FnV");

            StrDel = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref dtbl, ConnStrLOC, "D", "ItemID=" + mSelItemID.ToString());
        }
        
        #endregion ----------------------------------------

        #region "Update Rates\Save"

        #region "ITEM WISE"
        /// <summary>
        /// Inserts one tblPWIR row for each grid line that has a rate, pairing the selected item
        /// with that line's hidden AcctID; it relies on DeleteOldRates4Item having cleared the
        /// item's rates first.
        /// </summary>
        private void UpdateRate4Item()
        {
            string SelSQLL = "";
            string StrAdd = "";
            
            for (int i = 0; i <= dgvItemOrAcct.Rows.Count - 1; i++) {
                Boolean _ok = false;
                // Accounts with no stored rate come from the left join as DBNull, whose ToString
                // is empty, so they are skipped together with cells cleared to spaces. For
                // example, lines with "12.5", no rate and " " give one insert.
                if ((dgvItemOrAcct.Rows[i].Cells["ItemRates"].Value != null) && (!(dgvItemOrAcct.Rows[i].Cells["ItemRates"].Value.ToString().Trim().Equals("")))) {
                    _ok = true;
                }
                else {
                    _ok = false;
                }

                if (_ok) {
                    // Each line is saved on its own, so a failure shows a message and the loop
                    // goes on to the next line; lines already inserted stay.
                    try {
                        DataTable dtblRec2Save = new DataTable("FnV");

                        dtblRec2Save.Columns.Add("FldName", System.Type.GetType("System.String"));
                        dtblRec2Save.Columns.Add("FldVal", System.Type.GetType("System.String"));

                        // Field name and value pairs for ExecuteIM, all passed as strings.
                        dtblRec2Save.Rows.Add(Datas.ReturnDataRow(dtblRec2Save, "ItemID", mSelItemID.ToString(), "I"));
                        dtblRec2Save.Rows.Add(Datas.ReturnDataRow(dtblRec2Save, "AcctID", dgvItemOrAcct.Rows[i].Cells["AcctID"].Value.ToString(), "I"));
                        dtblRec2Save.Rows.Add(Datas.ReturnDataRow(dtblRec2Save, "ItemRates", dgvItemOrAcct.Rows[i].Cells["ItemRates"].Value.ToString(), "I"));

                        SelSQLL = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref dtblRec2Save, TELRIBEX.ConnStrLOC, "A", "");
                    }
                    catch (Exception ex) {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }

            }
        }
        #endregion

        #region "ACCOUNT WISE"
        /// <summary>
        /// Removes every tblPWIR row for the account, whatever its item, e.g. "AcctID=12".
        /// </summary>
        private void DeleteOldRates4Account()
        {
            string StrDel = "";

            DataTable dtbl = new DataTable("FnV");

            StrDel = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref  dtbl, TELRIBEX.ConnStrLOC, "D", "AcctID=" + mSelAcctID.ToString());
        }

        /// <summary>
        /// Mirror of UpdateRate4Item with the roles swapped: the selected account is fixed and the
        /// item comes from each grid line's hidden ItemID.
        /// </summary>
        private void UpdateRate4Acct()
        {
            string SelSQLL = "";
            string StrAdd = "";
            string StrUpd = "";

            for (int i = 0; i <= dgvItemOrAcct.Rows.Count - 1; i++) {
                Boolean _ok = false;

                if ((dgvItemOrAcct.Rows[i].Cells["ItemRates"].Value != null) && (!(dgvItemOrAcct.Rows[i].Cells["ItemRates"].Value.ToString().Trim().Equals("")))) {
                    _ok = true;
                }
                else {
                    _ok = false;
                }

                if (_ok) {
                    try {

                        DataTable dtblRec2Save = new DataTable("FnV");

                        dtblRec2Save.Columns.Add("FldName", System.Type.GetType("System.String"));
                        dtblRec2Save.Columns.Add("FldVal", System.Type.GetType("System.String"));

                        dtblRec2Save.Rows.Add(Datas.ReturnDataRow(dtblRec2Save, "AcctID", mSelAcctID.ToString(), "I"));
                        dtblRec2Save.Rows.Add(Datas.ReturnDataRow(dtblRec2Save, "ItemID", dgvItemOrAcct.Rows[i].Cells["ItemID"].Value.ToString(), "I"));
                        dtblRec2Save.Rows.Add(Datas.ReturnDataRow(dtblRec2Save, "ItemRates", dgvItemOrAcct.Rows[i].Cells["ItemRates"].Value.ToString(), "I"));

                        SelSQLL = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref dtblRec2Save, TELRIBEX.ConnStrLOC, "A", "");
                    }
                    catch (Exception ex) {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        #endregion -------------------------------------------------------------------------------

        #region "Update Rates\Save"
        /// <summary>
        /// Deleting before inserting makes Save a full replace for the selected ID, so a rate
        /// cleared in the grid no longer exists afterwards.
        /// </summary>
        private void btnTSSave_Click(System.Object sender, System.EventArgs e)
        {
            if (CalledFrm.ToLower().Equals("item")) {
                this.DeleteOldRates4Item();
                this.UpdateRate4Item();
            }
            else if (CalledFrm.ToLower().Equals("account")) {
                this.DeleteOldRates4Account();
                this.UpdateRate4Acct();
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Both modes set the title and the combo text from the name properties, fill the combo,
        /// and then fill the grid for the working ID.
        /// </summary>
        private void frmMstPWIR_Load(System.Object sender, System.EventArgs e)
        {
            string strQry = "";
            DataTable dtbl;

            if (CalledFrm.ToLower().Equals("item")) {
                // The grid query and the later saves and deletes all use this copy, not m_ItemID.
                mSelItemID = m_ItemID;
                this.Text = "Party Rates For " + this.m_ItemName;
                cboItemOrParty.Text = m_ItemName;
                strQry = "Select ItemName,ItemID from tblItems ";
                dtbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strQry, "", "tblItems","",TELRIBEX.SERVERTYPE);

                if (dtbl != null) {

                    Datas.FillComboBox(dtbl, "ItemName", "ItemID", ref cboItemOrParty);

                }
                FillIteminGrid("Item");
            }
            else if (CalledFrm.ToLower().Equals("account")) {
                mSelAcctID = m_AcctID;
                // The category combo is only shown in account mode; in item mode it stays hidden
                // as set in the designer.
                cboCatagories.Visible = true;
                cboCatagories.Text = m_CatName;
                strQry = "Select AccountCatName,AccountCatID from tblAccountCat";
                dtbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strQry, "","tblAccountCat","", TELRIBEX.ConnStrLOC);
                if (dtbl != null) {
                    Datas.FillComboBox(dtbl, "AccountCatName", "AccountCatID", ref cboCatagories);
                }

                this.Text = "Item Rates For " + this.m_AcctName;
                cboItemOrParty.Text = m_AcctName;
                strQry = "Select AcctName,AcctID from tblAccounts";
                dtbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strQry, "", "tblAccounts", "", TELRIBEX.SERVERTYPE);
                if (dtbl != null) {
                    Datas.FillComboBox(dtbl, "AcctName", "AcctID", ref cboItemOrParty);
                }
                FillIteminGrid("Account");
            }

            cboItemOrParty.Focus();
            // Key events reach the form before its controls.
            this.KeyPreview = true;

        }

        /// <summary>
        /// The argument must be exactly "Item" or "Account" in that case; any other value leaves
        /// the grid unchanged.
        /// </summary>
        private void FillIteminGrid(string _For)
        {
            try {
                string Strqry;
                DataTable dt;
                if (_For == "Item") {

                    // The left join lists every account, with a rate only where tblPWIR has one
                    // for this item. LastRate repeats that rate in a hidden column.
                    Strqry = "SELECT DISTINCT A.AcctID, A.AcctName, P.ItemRates, P.ItemRates as LastRate " +
                                           "FROM tblAccounts as A LEFT OUTER JOIN tblPWIR as P ON P.AcctID = A.AcctID AND P.ItemID = " + mSelItemID.ToString()+ " ORDER BY A.AcctName";

                    dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Strqry, "", "tblAccounts", "", ConnStrLOC);
                    // The rate is made writable in both the DataTable and the grid column so the
                    // user can type into it.
                    dt.Columns["ItemRates"].ReadOnly = false;
                    dgvItemOrAcct.DataSource = dt;
                    dgvItemOrAcct.Columns["ItemRates"].ReadOnly = false;
                    dgvItemOrAcct.Columns["AcctName"].Width = 310;
                    dgvItemOrAcct.Columns["ItemRates"].Width = 140;
                    // The ID column is hidden but stays in the grid, because the saves read it
                    // from each line.
                    dgvItemOrAcct.Columns["AcctID"].Visible = false;
                    dgvItemOrAcct.Columns["ItemRates"].DefaultCellStyle.Format = "0.00\\";
                    dgvItemOrAcct.Columns["ItemRates"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
                    dgvItemOrAcct.Columns["LastRate"].Visible = false;

                }

                else if (_For == "Account") {
                    
                    // Same shape as the item query, but it lists every item with this account's
                    // rate.
                    Strqry = "SELECT DISTINCT I.ItemID, I.ItemName, P.ItemRates, P.ItemRates as LastRate " +
                                          "FROM tblItems as I LEFT OUTER JOIN tblPWIR as P ON P.ItemID = I.ItemID AND P.AcctID = " + mSelAcctID.ToString() + " ORDER BY I.ItemName";

                    dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Strqry, "", "tblItems", "", ConnStrLOC);
                    dt.Columns["ItemRates"].ReadOnly = false;
                    dgvItemOrAcct.DataSource = dt;
                    dgvItemOrAcct.Columns["ItemRates"].ReadOnly = false;
                    dgvItemOrAcct.Columns["ItemName"].Width = 310;
                    dgvItemOrAcct.Columns["ItemRates"].Width = 140;
                    dgvItemOrAcct.Columns["ItemID"].Visible = false;
                    dgvItemOrAcct.Columns["ItemRates"].DefaultCellStyle.Format = "0.00\\";
                    dgvItemOrAcct.Columns["ItemRates"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
                    dgvItemOrAcct.Columns["LastRate"].Visible = false;
                }
            }
            catch (Exception ex) {
                // Save replaces every stored rate with the grid's, so it is turned off when the
                // grid could not be filled.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                btnTSSave.Enabled = false;
            }
        }
    }
}
