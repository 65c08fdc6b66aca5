/*
 * Handles the toolbar buttons, pop-up panels and helper actions of the GST invoice form. Most
 * handlers read or write cells of dgvInvoice and form-level fields that the rest of the partial
 * class shares. The discount and cartage panels each write one line into the grid: they reuse a
 * row already typed "Disc" or "Cart", or the first blank zero-amount row, and then call
 * CalculateTotal. Locking writes IsLocked to tblVouchM and then tblVouchT, after which
 * setControlersforLockUnlockInvoice enables or disables the edit controls. When a reference was
 * added, closing the form deletes against-voucher rows still left at InvoiceID 0.
 */
using System;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;



namespace CASE.Transections
{
    public partial class frmInvoiceGST : Form
    {
        #region GenericFunctions        
        /// <summary>
        /// Opens the account-link panel for the current grid row and loads each combo from the
        /// account ID stored in the matching cell. An empty cell resets its combo to index 0, so
        /// each combo needs at least one item.
        /// </summary>
        private void ShowSelAcctWindow()
        {
            CenterGroupBoxes(grpbxSelAccouunts);
            grpbxSelAccouunts.BringToFront();
            grpbxSelAccouunts.Visible = true;

            // Any index of 0 or below is treated as row 0, and every later lookup in this method
            // uses that row.
            int rIndex = dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;
            
            // The type test lower-cases the cell, so "Disc" and "disc" both hide the four tax
            // combos. The sales/purchase combo stays visible for every type.
            if (dgvInvoice.Rows[rIndex].Cells["ItemType"].Value.ToString().ToLower().Equals("disc") ||
                dgvInvoice.Rows[rIndex].Cells["ItemType"].Value.ToString().ToLower().Equals("others") ||
                dgvInvoice.Rows[rIndex].Cells["ItemType"].Value.ToString().ToLower().Equals("sae") ||
                dgvInvoice.Rows[rIndex].Cells["ItemType"].Value.ToString().ToLower().Equals("cart"))
            {
                cboAcctSelCGST.Visible = false;
                cboAcctSelSGST.Visible = false;
                cboAcctSelIGST.Visible = false;
                cboAcctSelCess.Visible = false;
            }
            else
            {
                cboAcctSelCGST.Visible = true;
                cboAcctSelSGST.Visible = true;
                cboAcctSelIGST.Visible = true;
                cboAcctSelCess.Visible = true;
            }            

            // A non-empty cell must hold integer text, because int.Parse throws on anything else.
            if (!string.IsNullOrEmpty(dgvInvoice.Rows[rIndex].Cells["CGSTAcct"].Value.ToString()))            
            {
                cboAcctSelCGST.SelectedValue = int.Parse(dgvInvoice.Rows[rIndex].Cells["CGSTAcct"].Value.ToString());            
            }
            else
            {
                cboAcctSelCGST.SelectedIndex = 0;
            }
            if (!string.IsNullOrEmpty(dgvInvoice.Rows[rIndex].Cells["SGSTAcct"].Value.ToString()))
            {
                cboAcctSelSGST.SelectedValue = int.Parse(dgvInvoice.Rows[rIndex].Cells["SGSTAcct"].Value.ToString());
            }
            else
            {
                cboAcctSelSGST.SelectedIndex = 0;
            }
            if (!string.IsNullOrEmpty(dgvInvoice.Rows[rIndex].Cells["IGSTAcct"].Value.ToString()))
            {
                cboAcctSelIGST.SelectedValue = int.Parse(dgvInvoice.Rows[rIndex].Cells["IGSTAcct"].Value.ToString());
            }
            else
            {
                cboAcctSelIGST.SelectedIndex = 0;
            }
            if (!string.IsNullOrEmpty(dgvInvoice.Rows[rIndex].Cells["SalPurAcct"].Value.ToString()))
            {
                cboAcctSelSalPur.SelectedValue = int.Parse(dgvInvoice.Rows[rIndex].Cells["SalPurAcct"].Value.ToString());
            }
            else
            {
                cboAcctSelSalPur.SelectedIndex = 0;
            }

            if (!string.IsNullOrEmpty(dgvInvoice.Rows[rIndex].Cells["CessAcct"].Value.ToString()))
            {
                cboAcctSelCess.SelectedValue = int.Parse(dgvInvoice.Rows[rIndex].Cells["CessAcct"].Value.ToString());
            }
            else
            {
                cboAcctSelCess.SelectedIndex = 0;
            }

            // Focus goes to the sales/purchase combo, the one combo this method never hides.
            cboAcctSelSalPur.Focus();
        }
                
        /// <summary>
        /// Opens the item search dialog over tblItems, seeded with the current row's ItemID. When
        /// mbSearchOnAlias is set, it searches ItemAlias instead. On OK, the returned value is
        /// passed to SetItemInTheGrid.
        /// </summary>
        private void SSWindows()
        {
            //--Items Caller
            classes.clSearch ssItemCaller = new classes.clSearch();
            ssItemCaller.TableName = "tblItems";            
            ssItemCaller.RetIDFLD = "ItemID";
            ssItemCaller.RetFLDCode = "ItemName";
            ssItemCaller.RetFLDName = "ItemName";
            ssItemCaller.FieldsToShow = "ItemName";
            ssItemCaller.SearchFLD = "ItemID";
            int rIndex = dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;
            ssItemCaller.SearchValue = dgvInvoice.Rows[rIndex].Cells["ItemID"].Value.ToString();            
            if (mbSearchOnAlias) { ssItemCaller.FieldToSearch = "ItemAlias"; }
            ssItemCaller.Heading = "Item Search";
            // The shared static TELRIBEX.CALLEDFROM is set before the dialog opens, so it holds
            // "InvGST" while the dialog runs.
            TELRIBEX.CALLEDFROM = "InvGST";
            ssItemCaller.ConnString = TELRIBEX.ConnStrLOC;
            if (ssItemCaller.ShowDialog() == DialogResult.OK)
            {
                string msKeyValue = ssItemCaller.ReturnValue;
                // Mono writes an open cell editor's text back over the values set below, even unchanged.
                dgvInvoice.EndEdit();
                SetItemInTheGrid(msKeyValue);
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example,
        /// A'1 becomes A''1. Null becomes an empty string. The caller adds the surrounding quotes.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

#endregion
        
        /// <summary>
        /// Focuses any direct child of the form whose TabIndex is one above the given value.
        /// Controls nested in group boxes or panels are not searched. If several children match,
        /// each one receives Focus in turn, so the last match wins.
        /// </summary>
        public void NextControl(int ctrlTabIndex)
        {
            foreach (Control c in this.Controls)
            {
                if (c.TabIndex == ctrlTabIndex + 1)
                    c.Focus();
            }
        }
                
        /// <summary>
        /// Clears the grid selection and moves focus to the party combo. DoEvents then processes
        /// pending messages before the caller continues.
        /// </summary>
        private void SetFocusToTop(string _From)
        {
            dgvInvoice.ClearSelection();
            cboPartyName.Focus();
            Application.DoEvents();
        }

        // Events       
        private void btnAdddiscountOK_Click(object sender, EventArgs e)
        {
            // A zero discount writes no line. The loop stops at the first row typed exactly "Disc"
            // (case-sensitive here) or the first row with an empty description and a zero amount.
            // A row whose cells cannot be read resets ind to the current row, and the loop goes
            // on. If no row matches, the current row is overwritten. For example, with rows Item,
            // Item, blank(0), the third row becomes the discount.
            if (nudInvTotalDiscount.Value > 0)
            {
                int ind = dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;

                foreach (DataGridViewRow dgvr in dgvInvoice.Rows)
                {
                    try
                    {
                        if (dgvr.Cells["ItemType"].Value.ToString().Equals("Disc"))
                        {
                            ind = dgvr.Index;
                            break;
                        }
                        else if (string.IsNullOrEmpty(dgvr.Cells["ItemDesc"].Value.ToString()) && decimal.Parse(dgvr.Cells["Amount"].Value.ToString()) == 0)
                        {
                            ind = dgvr.Index;
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        ind = dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;
                    }
                }
                dgvInvoice.Rows[ind].Cells["ItemID"].Value = "0";
                dgvInvoice.Rows[ind].Cells["ItemDesc"].Value = "Discount";
                dgvInvoice.Rows[ind].Cells["HSNCode"].Value = "";
                dgvInvoice.Rows[ind].Cells["Qty"].Value = "1";
                // The discount is stored as a negative Rate and Amount with Qty 1; a discount of
                // 150 gives -150 for both. SalPurAcct takes msCorespDiscAcct.
                dgvInvoice.Rows[ind].Cells["Rate"].Value = (nudInvTotalDiscount.Value) * -1;
                dgvInvoice.Rows[ind].Cells["Amount"].Value = (nudInvTotalDiscount.Value) * -1;
                dgvInvoice.Rows[ind].Cells["ItemType"].Value = "Disc";
                dgvInvoice.Rows[ind].Cells["SalPurAcct"].Value = msCorespDiscAcct;
            }
            // The panel closes whether or not a line was written.
            grpbxDiscount.Visible = false;
            // The totals are worked out again here: otherwise the new line counts only once a
            // grid cell is entered.
            CalculateTotal();
        }

        /// <summary>
        /// Fills the {PartyName}, {RefName} and {InvNo} placeholders of msDefNaration, matched
        /// case-sensitively. InvNo becomes code-number, so code "SI" with number 12 gives "SI-12".
        /// </summary>
        private string GenerateAutoNarration()
        {
            string x = "";
            x = msDefNaration.Replace("{PartyName}", cboPartyName.Text);
            x = x.Replace("{RefName}", cboRefName.Text);            
            x = x.Replace("{InvNo}", InvoiceCode + "-" + tbxInvoiceNo.Text);
            return x;
        }

        /// <summary>
        /// Discount Amt = taxablevalue * discount percentage / 100
        /// Disc % = 100 / TaxValue * Disc Amt;
        /// </summary>
        /// <param name="_For"></param>
        private void CalculateDiscount(string _For)
        {
            // The direction depends on _For. "amt", in any case, derives the amount from the
            // percent: 5% of 2000 taxable gives 100. Any other value derives the percent from the
            // amount: 100 on 2000 gives 5. Both paths store the amount in mdTotalDiscount.
            // NumericUpDown throws if a result falls outside its Minimum–Maximum range.
            decimal dblTotalTaxValue = 0, dblDiscValue = 0;
            dblTotalTaxValue = mdTotalTaxableAmt;
            if (_For.ToLower() == "amt")
            {
                nudInvTotalDiscount.Value = (dblTotalTaxValue) * (nudInvTotalDiscountPer.Value) / 100;
                mdTotalDiscount = nudInvTotalDiscount.Value;
            }
            else
            {
                // A taxable total of zero or less sets the percent and mdTotalDiscount to 0, so no
                // division by zero occurs. The amount box keeps its value.
                if (dblTotalTaxValue > 0)
                {
                    nudInvTotalDiscountPer.Value = (100 / dblTotalTaxValue) * nudInvTotalDiscount.Value;
                    mdTotalDiscount = nudInvTotalDiscount.Value;
                }
                else
                {
                    nudInvTotalDiscountPer.Value = 0;
                    mdTotalDiscount = 0;
                }
            }
        }

        /// <summary>
        /// Shows or hides the cartage panel, re-centring it on each click.
        /// </summary>
        private void tsbPackaging_Click(object sender, EventArgs e)
        {
            CenterGroupBoxes(grpbxPackCart);
            grpbxPackCart.Visible = grpbxPackCart.Visible ? false : true;
            nudCartage.Focus();
        }

        private void btnPackagingOK_Click(object sender, EventArgs e)
        {
            // Here ind is taken before the amount check. Rows whose cells cannot be read are
            // skipped, and ind keeps its last value. The search otherwise works as in the discount
            // handler, but looks for "Cart".
            int ind = dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;
            if (nudCartage.Value > 0)
            {
                foreach (DataGridViewRow dgvr in dgvInvoice.Rows)
                {
                    try
                    {
                        if (dgvr.Cells["ItemType"].Value.ToString().Equals("Cart"))
                        {
                            ind = dgvr.Index;
                            break;
                        }
                        else if (string.IsNullOrEmpty(dgvr.Cells["ItemDesc"].Value.ToString()) && decimal.Parse(dgvr.Cells["Amount"].Value.ToString()) == 0)
                        {
                            ind = dgvr.Index;
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                dgvInvoice.Rows[ind].Cells["ItemID"].Value = "0";
                dgvInvoice.Rows[ind].Cells["ItemDesc"].Value = "Cartage Charges";
                dgvInvoice.Rows[ind].Cells["HSNCode"].Value = "";
                dgvInvoice.Rows[ind].Cells["Qty"].Value = "1";
                // Cartage is stored positive, with Qty 1 and SalPurAcct set to msCorespCartAcct.
                dgvInvoice.Rows[ind].Cells["Rate"].Value = nudCartage.Value;
                dgvInvoice.Rows[ind].Cells["Amount"].Value = nudCartage.Value;
                dgvInvoice.Rows[ind].Cells["ItemType"].Value = "Cart";
                dgvInvoice.Rows[ind].Cells["SalPurAcct"].Value = msCorespCartAcct;
            }
            grpbxPackCart.Visible = false;
            // The totals are worked out again here: otherwise the new line counts only once a
            // grid cell is entered.
            CalculateTotal();
        }

        #region ToolBar events
        private void btnTSVSave_Click(object sender, EventArgs e)
        {
            SavingPrinting();
        }


        private void btnTSVDeleteInvoice_Click(object sender, EventArgs e)
        {
            DeleteInv();
        }

        private void btnTSVNew_Click(object sender, EventArgs e)
        {
            pnlSearchBill.Visible = false;
            // Resets the form's variables first and then clears the controls, after hiding the
            // search panel.
            InitializeVariables();
            ClearAll();
        }

        private void ToolStripRClose_Click(object sender, EventArgs e)
        {
            Close();
            base.Dispose();
        }

        private void btnTSVSearch_Click(object sender, EventArgs e)
        {            
            ShowSearchBillWindows();
            // The mode is set to empty after the window is shown, whereas btnAgnstInv_Click sets
            // it to "against" before showing the same window.
            msInvSearchMode = "";
        }

        private void cboRevCharges_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the reverse-charge choice, recalculates the totals, and then re-resolves the
            // tax accounts with "FE".
            msReverseCharges = cboRevCharges.Text;
            CalculateTotal();
            GetEffectiveTaxAccounts("FE");
        }

        private void btnTSVDeleteRow_Click(object sender, EventArgs e)
        {
            // The grid's new-row placeholder cannot be deleted. The row is removed through the
            // bound table dt4Grid at the grid's current index, which assumes grid rows and table
            // rows line up. SetupGrid("F") then rebuilds the grid before the totals are
            // recalculated.
            if (!dgvInvoice.CurrentRow.IsNewRow)
            {
                if (MessageBox.Show("Are You Sure Want To Delete The Current Line"
                 , "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    dt4Grid.Rows[dgvInvoice.CurrentRow.Index].Delete();
                    SetupGrid("F");
                    CalculateTotal();
                }
            }
        }

        private void btnTSVPrint_Click(object sender, EventArgs e)
        {
            PrintStdInvoice();
        }       

        private void rbtnSAE_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is shared by four round-off radio buttons, and sender decides
            // msRoundOffType. The round-off labels are shown first and hidden again only for
            // "None", which also sets mdShortAndExcess and both label texts to zero.
            lblROGrandTotal.Visible = true;
            lblfROGrandTotal.Visible = true;
            lblOtherTotals.Visible = true;
            lblfInvShortnExcess.Visible = true;
            if (sender == rbtnSAEAuto)
            {
                msRoundOffType = "Auto";
            }
            else if (sender == rbtnSAEhigher)
            {
                msRoundOffType = "Higher";
            }
            else if (sender == rbtnSAElower)
            {
                msRoundOffType = "Lower";
            }
            else if (sender == rbtnSAENone)
            {
                msRoundOffType = "None";
                mdShortAndExcess = 0;
                lblROGrandTotal.Visible = false;
                lblfROGrandTotal.Visible = false;
                lblOtherTotals.Visible = false;
                lblfInvShortnExcess.Visible = false;
                lblfInvShortnExcess.Text = "0.00";
                lblfROGrandTotal.Text = "0.00";
            }
            CalculateTotal();
        }

        private void tsbVLinkAcct_Click(object sender, EventArgs e)
        {            
            // Nothing happens unless dgvInvoice has focus. A second click hides the panel and
            // returns focus to the grid.
            if (dgvInvoice.Focused)
            { 
                if (!grpbxSelAccouunts.Visible)
                {
                    ShowSelAcctWindow();
                }
                else
                {
                    grpbxSelAccouunts.Visible = false;
                    dgvInvoice.Focus();
                }
            }
        }

        private void dgvInvoice_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Replaces the grid's default error dialog. Only an exception whose message text
            // contains the format-error wording gets the specific message.
            string dataError = e.Exception.Message.ToString();
            if (dataError.Contains("Input string was not in a correct format."))
            {
                MessageBox.Show("Data not in a correct format.");
            }
            else
            {
                MessageBox.Show("Attention!!!");
            }
        }

        private void tsbLockUnlockInv_Click(object sender, EventArgs e)
        {
            string lockUnlock = "";
            // Users in "man" or "dev" follow the button caption: "lock" gives "1" and anything
            // else gives "0". Every other group always gets "1", so it can only lock. Locking asks
            // for confirmation when tbxRemark has text; unlocking never asks.
            if (TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("man") || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev"))
            {
                lockUnlock = tsbLockUnlockInv.Text.ToLower().Equals("lock") ? "1" : "0";
            }
            else
            {
                lockUnlock = "1";
            }
            if (lockUnlock == "1")
            {
                if (!string.IsNullOrEmpty(tbxRemark.Text.Trim()))
                {

                    string msg ="This Invoice is marked with some remarks..." + Environment.NewLine;
                    msg += "Do you still want to lock it...?";                    
                    if (MessageBox.Show(msg, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        LockUnlockInvoice(lockUnlock);
                    }
                }
                else
                {
                    LockUnlockInvoice(lockUnlock);
                }

            }
            else
            { 
                LockUnlockInvoice(lockUnlock);
            }

        }

        private void LockUnlockInvoice(string LockUnlock)
        {
            // LockUnlock is placed directly into the statement as 1 or 0.
            string SQrys = "Update tblVouchM set IsLocked = " + LockUnlock + " where ";

            // When mInvID is blank, the row is matched on InvoiceCode, InvoiceType and InvoiceNo;
            // otherwise it is matched on InvID alone. The same condition is built for the detail
            // table below.
            SQrys += string.IsNullOrEmpty(mInvID.Trim()) ?
                "InvoiceCode = '" + ToSqlLiteral(InvoiceCode) + "' and InvoiceType = '" + ToSqlLiteral(InvoiceType) + "' and InvoiceNo = " + ToSqlNumber(tbxInvoiceNo.Text)         
                : " InvID = " + ToSqlNumber(mInvID);
            string Retvl = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQrys, TELRIBEX.ConnStrLOC);
            SQrys = "Update tblVouchT set IsLocked = " + LockUnlock + " where ";
            SQrys += string.IsNullOrEmpty(mInvID.Trim()) ?
                "InvoiceCode = '" + ToSqlLiteral(InvoiceCode) + "' and InvoiceType = '" + ToSqlLiteral(InvoiceType) + "' and InvoiceNo = " + ToSqlNumber(tbxInvoiceNo.Text)
                : " InvID = " + ToSqlNumber(mInvID);
            Retvl = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQrys, TELRIBEX.ConnStrLOC);

            // Only the second statement's return text is tested. It must parse as a decimal, and a
            // value above zero refreshes the lock state on screen.
            if (decimal.Parse(Retvl) > 0)
            {
                tsbLockUnlockInv.Text = LockUnlock == "1" ? "UnLock" : "Lock";
                pictureBox1.Visible = LockUnlock == "1" ? true : false;

                setControlersforLockUnlockInvoice(LockUnlock == "1" ? true : false);
                cboPartyName.Focus();
            }

        }

        private void setControlersforLockUnlockInvoice(bool IsLocked)
        {
            // Only "man" and "dev" can unlock, so a locked voucher turns the lock button off for
            // every other group.
            tsbLockUnlockInv.Enabled = !IsLocked || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("man") || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev");
            // mbisInvoiceLocked is read elsewhere in the form, so it is set before the controls
            // are toggled.
            mbisInvoiceLocked = IsLocked;
            tsbLockUnlockInv.Text = mbisInvoiceLocked ? "UnLock" : "Lock";
            pictureBox1.Visible = mbisInvoiceLocked;
            grpbxMain.Enabled = !mbisInvoiceLocked;            
            btnTSVSave.Enabled = !mbisInvoiceLocked;            
            btnTSVDeleteInvoice.Enabled = !mbisInvoiceLocked;
            tsbVLinkAcct.Enabled = !mbisInvoiceLocked;
            btnTSVDeleteRow.Enabled = !mbisInvoiceLocked;
            tsbVTaxInclusive.Enabled = !mbisInvoiceLocked;            
            tsbVDiscount.Enabled = !mbisInvoiceLocked;            
            tsbPackaging.Enabled = !mbisInvoiceLocked;

            // The lock picture is made square at the grid's height and centred on the grid's
            // width. A grid of 800×300 gives a 300×300 picture with Left at 250.
            if (mbisInvoiceLocked)
            {
                pictureBox1.Width = dgvInvoice.Height;
                pictureBox1.Height = dgvInvoice.Height;
                pictureBox1.Left = (dgvInvoice.Width / 2) - (pictureBox1.Width /2);
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            }
        }

        private void dtpInvDate_ValueChanged(object sender, EventArgs e)
        {
            // Shifting the bounds by one second lets the start and end dates themselves pass. Only
            // an in-range date sets Isdatechanged; an out-of-range date only shows the message.
            if (dtpInvDate.Value > TELRIBEX.mvpFYSDate.AddSeconds(-1) && dtpInvDate.Value < TELRIBEX.mvpFYEDate.AddSeconds(1))
            { 
                Isdatechanged = true;
            }
            else
                MessageBox.Show("Date should be within current financial year i.e; " + TELRIBEX.mvpFYSDate.ToString("dd/MM/yyyy") +" - "+ TELRIBEX.mvpFYEDate.ToString("dd/MM/yyyy"));
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            getHelp();
        }

        /// <summary>
        /// Maps InvoiceType to a page name appended to mvpHelpURL; any unlisted type maps to
        /// "NoHelp". The help form opens non-modally under this form's MDI parent.
        /// </summary>
        private void getHelp()
        {
            string Modl = "";
            switch (InvoiceType)
            {
                case "QUO":
                    Modl = "Quotation";
                    break;
                case "ORD":
                    Modl = "Order";
                    break;
                case "SAL":
                    Modl = "Sale";
                    break;
                case "PUR":
                    Modl = "Purchase";
                    break;
                case "EST":
                    Modl = "Estimate";
                    break;
                default:
                    Modl = "NoHelp";
                    break;
            }
            CASE.tools .frmHelpWIndow HelpWnd = new CASE.tools.frmHelpWIndow();
            HelpWnd.Heading = "Invoices";
            HelpWnd.URL = TELRIBEX.mvpHelpURL + Modl;
            HelpWnd.MdiParent = MdiParent;
            HelpWnd.Show();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The search opens only when the grid accepts focus.
            if (dgvInvoice.Focus())
                SSWindows();
        }

        private void tsbVAgainst_Click(object sender, EventArgs e)
        {
            // A blank or non-numeric mInvID gives InvoiceID 0.
            Decimal InvID = 0;
            Decimal.TryParse(mInvID, out InvID);
            CASE.tools.frmAgainstVoucher frmAVouch = new CASE.tools.frmAgainstVoucher();
            frmAVouch.InvoiceType = InvoiceType;
            frmAVouch.InvoiceID = InvID;
            frmAVouch.ShowDialog();
            // Once true, mbIsReferenceAdded stays true. frmInvoiceGST_FormClosing reads it.
            if (!mbIsReferenceAdded)
                mbIsReferenceAdded = frmAVouch.IsReferenceAdded;
        }

        /// <summary>
        /// Mouse event of invoice search / against windom
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlSearchBill_MouseMove(object sender, MouseEventArgs e)
        {
            // firstPos holds the last cursor position in screen coordinates, and each move shifts
            // the sender by the change. Moving from (100,100) to (110,105) moves the control 10
            // right and 5 down. Only Label and Panel senders move.
            if (e.Button == MouseButtons.Left)
            {
                Point p = Cursor.Position;
                Point sizes = new Point(firstPos.X - p.X, firstPos.Y - p.Y);

                if (sender is Label)
                {
                    ((Label)sender).Location = new Point(((Label)sender).Location.X - sizes.X, ((Label)sender).Location.Y - sizes.Y);
                }
                if (sender is Panel)
                {
                    ((Panel)sender).Location = new Point(((Panel)sender).Location.X - sizes.X, ((Panel)sender).Location.Y - sizes.Y);
                }

                firstPos = p;
            }
        }

        private void pnlSearchBill_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Sets the starting point for the drag. BringToFront applies to the form itself,
                // not to the panel.
                firstPos = Cursor.Position;
                this.BringToFront();
            }
        }

        private void btnShowShippedTo_Click(object sender, EventArgs e)
        {
            grpbxShippedTo.Visible = true;
        }

        private void btnHideShippedTo_Click(object sender, EventArgs e)
        {
            grpbxShippedTo.Visible = false;
        }

        private void button_Enter(object sender, EventArgs e)
        {
            // buttonFocused is a form-wide flag that is true while a button that uses these
            // handlers holds focus.
            buttonFocused = true;
        }

        private void button_Leave(object sender, EventArgs e)
        {
            buttonFocused = false;
        }

        private void btnAgnstInv_Click(object sender, EventArgs e)
        {
            // A sales return (SRE) lists SAL voucher codes, and any other type lists PUR codes.
            // The mode is set to "against" before the search window opens.
            DataTable dtAgnstInvSR = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherCode,VoucherType from tblVoucherMaster " +
                                                        "where VoucherType  = '" + (m_InvoiceType.Equals("SRE") ? "SAL" : "PUR") + "' "
                                                        , "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");

            Datas.FillComboBox(dtAgnstInvSR, "VoucherCode", "VoucherType", ref cboSearchInvCode);
            msInvSearchMode = "against";
            ShowSearchBillWindows();
        }

        private string GetInvNoFromID(string _InvID)
        { 
            // A blank ID is queried as 0.
            _InvID = string.IsNullOrEmpty(_InvID.Trim()) ? "0" : _InvID;
            string SQry = "Select M.InvoiceNo from tblVouchM as M " +
                          "where M.InvID = "+ ToSqlNumber(_InvID);
            string stmt="";
            DataTable invNo = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", stmt);
            if (invNo.Rows.Count > 0)
                return invNo.Rows[0]["InvoiceNo"].ToString();
            else
            {
                // When no invoice matches, the hidden against-ID label is also set to "0" and an
                // empty number is returned.
                lblHdnAgainstID.Text = "0";
                return "";
            }
        }

        private void frmInvoiceGST_Activated(object sender, EventArgs e)
        {
            // Accounts reload whenever the global refresh marker differs from the value last seen,
            // so each change triggers one reload.
            if (TELRIBEX.mvpRefreshedchildFormAccounts != IsAccountsRefreshed)
            {
                RefreshAccounts();
                IsAccountsRefreshed = TELRIBEX.mvpRefreshedchildFormAccounts;
            }
        }

        #endregion        

        private void btnGetEWay_Click(object sender, EventArgs e)
        {
            CASE.classes.clsEWayNo getEwayBillNo = new classes.clsEWayNo();
            // Puts the number returned by clsEWayNo into the e-way bill box.
            tbxEwayBillNo.Text = getEwayBillNo.GetEwayBillNo();
        }

        private void frmInvoiceGST_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs only when an against-voucher reference was added, and it never cancels the
            // close.
            if (mbIsReferenceAdded)
            {                
                // Removes against-voucher rows of this invoice type that still carry
                // InvoiceID 0.
                string SQry = "Delete from tblAgainstVoucherDet ";
                SQry += " WHERE InvoiceID = 0 ";
                SQry += " AND InvoiceType = '" + ToSqlLiteral(InvoiceType) + "' ";
                string Retvl = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQry, TELRIBEX.ConnStrLOC);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The standard form disposal: designer components are released first, then the base
            // form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
