/*
 * Handles part of an invoice form's events: choosing the round-off mode, locking and unlocking the
 * voucher, checking the invoice date, opening help, dragging panels, showing the shipped-to box,
 * linking against-vouchers, and clean-up when the form closes or is activated. Locking runs in
 * order: tsbLockUnlockInv_Click picks the target state from the user group and asks to confirm
 * when a remark exists, LockUnlockInvoice updates tblVouchM and tblVouchT, and a positive count
 * from the second update leads to setControlersforLockUnlockInvoice. SqlQuote and SqlNumber
 * prepare values that are joined into SQL text. The handlers share form fields such as mInvID,
 * mbIsReferenceAdded, firstPos and msRoundOffType.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Threading;
using System.Globalization;

using CR = CrystalDecisions.Windows.Forms;

namespace CASE.Transections
{
    public partial class frmInvoiceSTD : Form
    {
        #region Sql Value Helpers
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null gives an empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private static string SqlNumber(string value)
        {
            decimal lNumber = 0;
            // On a failed parse TryParse leaves 0, so empty or non-numeric text becomes "0".
            // NumberStyles.Number accepts a sign, thousands separators and a decimal point, so
            // "1,250.50" comes out as "1250.50" in invariant form.
            decimal.TryParse(value == null ? "" : value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out lNumber);
            return lNumber.ToString(CultureInfo.InvariantCulture);
        }
        #endregion

        /// <summary>
        /// The four labels are shown first so that leaving "None" brings them back; only the None
        /// branch hides them again and zeroes the short/excess amount. CalculateTotal runs
        /// whichever button raised the event.
        /// </summary>
        private void rbtnSAE_CheckedChanged(object sender, EventArgs e)
        {            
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

        #region Accounts Searching
        
        private void tsbVLinkAcct_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the grid has focus; otherwise the account window is shown or,
            // if already visible, hidden and focus returns to the grid.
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

        #endregion

        #region Handling DataGridView Errors
        private void dgvInvoice_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            string sErrMsg = e.Exception.Message.ToString();
            // Only the format-exception message text is recognised; every other grid data error
            // gets the generic notice.
            if (sErrMsg.Contains("Input string was not in a correct format."))
            {
                MessageBox.Show("Data not in a correct format.");
            }
            else
            {
                MessageBox.Show("Attention!!!");
            }
            
        }
        #endregion

        private void tsbLockUnlockInv_Click(object sender, EventArgs e)
        {
            string lLockUnlock = "";
            // Only "man" and "dev" choose the direction from the button text; every other group
            // always locks ("1").
            if (TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("man") || TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev"))
            {
                lLockUnlock = tsbLockUnlockInv.Text.ToLower().Equals("lock") ? "1" : "0";
            }
            else 
            {
                lLockUnlock = "1";
            }
            if (lLockUnlock == "1")
            {
                // A non-empty trimmed remark asks for confirmation before locking; answering No
                // changes nothing. Unlocking never asks.
                if (!String.IsNullOrEmpty(tbxRemark.Text.Trim()))
                {
                    string sMsg = "This Invoice is marked with some remarks..." + Environment.NewLine;
                    sMsg += "Do you still want to lock it...?";
                    if (MessageBox.Show(sMsg, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        LockUnlockInvoice(lLockUnlock);
                    }
                }
                else
                {
                    LockUnlockInvoice(lLockUnlock);
                }
            }
            else
            {
                LockUnlockInvoice(lLockUnlock);
            }
        }

        private void LockUnlockInvoice(string LockUnlock)
        {
            // LockUnlock is "1" or "0" from the caller and goes into the statement as is.
            string Query = "Update tblVouchM set IsLocked = " + LockUnlock + " where ";
            // A saved invoice is matched by InvID; without one, the row is found by InvoiceCode,
            // InvoiceType and InvoiceNo together.
            Query += !String.IsNullOrEmpty(mInvID.Trim()) ? " InvID = " + SqlNumber(mInvID) : "InvoiceCode = '" + SqlQuote(InvoiceCode) + "' and InvoiceType = '" + SqlQuote(InvoiceType) + "' and InvoiceNo = " + SqlNumber(tbxInvoiceNo.Text);
            string res = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Query, TELRIBEX.ConnStrLOC);

            Query = "Update tblVouchT set IsLocked = " + LockUnlock + " where ";
            Query += !String.IsNullOrEmpty(mInvID.Trim()) ? " InvID = " + SqlNumber(mInvID) : "InvoiceCode = '" + SqlQuote(InvoiceCode) + "' and InvoiceType = '" + SqlQuote(InvoiceType) + "' and InvoiceNo = " + SqlNumber(tbxInvoiceNo.Text);
            res = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Query, TELRIBEX.ConnStrLOC);
            // Only the tblVouchT result is checked, because res is overwritten; a count of zero
            // leaves the button, picture and controls unchanged.
            if (decimal.Parse(res) > 0)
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
            // Keeps the lock state in mbisInvoiceLocked for other form code to read.
            mbisInvoiceLocked = IsLocked;
            tsbLockUnlockInv.Text = IsLocked ? "UnLock" : "Lock";
            pictureBox1.Visible = IsLocked;
            grpbxMain.Enabled = !IsLocked;
            btnTSVSave.Enabled = !IsLocked;
            btnTSVDeleteInvoice.Enabled = !IsLocked;
            tsbVLinkAcct.Enabled = !IsLocked;
            btnTSVDeleteRow.Enabled = !IsLocked;
            tsbVTaxInclusive.Enabled = !IsLocked;
            tsbVDiscount.Enabled = !IsLocked;
            tsbPackaging.Enabled = !IsLocked;
            // The lock picture is made a square the height of the grid and centred on the grid's
            // width, e.g. a 900x400 grid gives a 400x400 picture at Left = 450 - 200 = 250. On
            // unlock it is only hidden, not resized.
            if (IsLocked)
            {
                pictureBox1.Width = dgvInvoice.Height;
                pictureBox1.Height = dgvInvoice.Height;
                pictureBox1.Left = (dgvInvoice.Width / 2) - (pictureBox1.Width / 2);
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            

        }
        private void dtpInvDate_ValueChanged(object sender, EventArgs e)
        {
            // Both ends are inclusive and compared by date only, so the start and end dates
            // themselves are accepted. An out-of-range date only triggers the warning: it stays
            // in the picker and Isdatechanged is left unchanged.
            if (dtpInvDate.Value.Date >= TELRIBEX.mvpFYSDate.Date && dtpInvDate.Value.Date <= TELRIBEX.mvpFYEDate.Date)
            {
                Isdatechanged = true;
            }
            else
            {
                MessageBox.Show("Date should be within current financial year i.e; " + TELRIBEX.mvpFYSDate.ToString("dd/MM/yyyy") + " - " + TELRIBEX.mvpFYEDate.ToString("dd/MM/yyyy"));
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            getHelp();
        }

        private void getHelp()
        {
            string HelpType = "";
            // Maps the invoice type code to a help page suffix; any code not listed gets "NoHelp".
            switch (InvoiceType)
            {
                case "QUO":
                    HelpType = "Quotation";
                    break;
                case "ORD":
                    HelpType = "Order";
                    break;
                case "SAL":
                    HelpType = "Sale";
                    break;
                case "PUR":
                    HelpType = "Purchase";
                    break;
                case "EST":
                    HelpType = "Estimate";
                    break;
                default:
                    HelpType = "NoHelp";
                    break;
            }
            tools.frmHelpWIndow frmHelp = new tools.frmHelpWIndow();
            frmHelp.Heading = "Invoices";
            // The page address is the help base URL with the suffix appended, e.g. the base
            // followed by "Sale" for SAL.
            frmHelp.URL = TELRIBEX.mvpHelpURL + "" + HelpType;
            // Opened as a sibling child of the same MDI parent and shown without blocking this
            // form.
            frmHelp.MdiParent = this.MdiParent;
            frmHelp.Show();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Focus() returns whether the grid took focus, so SSWindows runs only when it
            // succeeds.
            if (dgvInvoice.Focus())
            {
                SSWindows();
            }
        }

        private void tsbVAgainst_Click(object sender, EventArgs e)
        {
            decimal lInvId = 0;
            // An empty or non-numeric mInvID parses to 0, so an unsaved invoice is passed as ID 0.
            decimal.TryParse(mInvID, out lInvId);
            
            tools.frmAgainstVoucher frmagnst = new tools.frmAgainstVoucher();
            frmagnst.InvoiceType = this.InvoiceType;
            frmagnst.InvoiceID = lInvId;
            frmagnst.ShowDialog();
            // Once set, the flag stays true even if a later dialog adds nothing; FormClosing
            // relies on it.
            if(!mbIsReferenceAdded)
            {
                mbIsReferenceAdded = frmagnst.IsReferenceAdded;
            }
        }

        #region using this window as child form

        private void pnlSearchBill_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point currentScreenPos = Cursor.Position;
                // firstPos is the screen position of the last mouse event, so diff is the movement
                // since then. From (100,100) to (110,95) diff is (-10,5), moving the control 10
                // right and 5 up.
                Point diff = new Point((firstPos.X - currentScreenPos.X), (firstPos.Y - currentScreenPos.Y));
                if (sender is Label)
                {
                    ((Label)sender).Location = new System.Drawing.Point(((Label)sender).Location.X - diff.X, ((Label)sender).Location.Y - diff.Y);
                }
                if (sender is Panel)
                {
                    ((Panel)sender).Location = new System.Drawing.Point(((Panel)sender).Location.X - diff.X, ((Panel)sender).Location.Y - diff.Y);
                }
                // Storing the new position makes each move relative to the previous one instead of
                // to the mouse-down point. Senders that are neither Label nor Panel are not moved,
                // but firstPos still updates.
                firstPos = currentScreenPos;
            }
        }

        private void pnlSearchBill_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                firstPos = Cursor.Position;
                // Brings this whole form to the front, not only the panel being dragged.
                this.BringToFront();
            }
        }
        #endregion        

        private void btnShowShippedTo_Click(object sender, EventArgs e)
        {
            grpbxShippedTo.Visible = true;
        }

        private void btnHideShippedTo_Click(object sender, EventArgs e)
        {
            grpbxShippedTo.Visible = false;
        }
               
        void button_Enter(object sender, EventArgs e)
        {
            // buttonFocused is set on Enter and cleared on Leave, so it tracks whether one of the
            // hooked buttons has focus.
            buttonFocused = true;
        }

        void button_Leave(object sender, EventArgs e)
        {
            buttonFocused = false;
        }

        private void btnAgnstInv_Click(object sender, EventArgs e)
        {
            // For m_InvoiceType "SRE" the code list holds SAL voucher codes; for any other type it
            // holds PUR codes.
            DataTable dt = Datas.GetDataTable(
               TELRIBEX.SERVERTYPE
               , "Select VoucherCode,VoucherType from tblVoucherMaster where VoucherType  = '" + (m_InvoiceType.Equals("SRE") ? "SAL" : "PUR") + "' "
               , ""
               , "tblVoucherMaster"
               ,""
               , TELRIBEX.ConnStrLOC
               , "", "", "");
            Datas.FillComboBox(dt, "VoucherCode", "VoucherType", ref cboSearchInvCode);
            // The search mode is set before the window is shown, so the search window opens in
            // "against" mode.
            msInvSearchMode = "against";
            ShowSearchBillWindows();
        }
        
        private string GetInvNoFromID(string _InvID)
        {
            // An empty or whitespace ID is queried as 0.
            _InvID = String.IsNullOrEmpty(_InvID.Trim()) ? "0" : _InvID;
            string Query = "Select M.InvoiceNo from tblVouchM as M where M.InvID = " + SqlNumber(_InvID);
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Query, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["InvoiceNo"].ToString();
            }
            else
            {
                // When no row matches, the hidden against-ID label is reset to "0" and an empty
                // invoice number is returned.
                lblHdnAgainstID.Text = "0";
                return "";
            }
        }

        private void btnGetEWay_Click(object sender, EventArgs e)
        {
            classes.clsEWayNo objEWays = new classes.clsEWayNo();
            // Whatever GetEwayBillNo returns replaces the current text.
            tbxEwayBillNo.Text = objEWays.GetEwayBillNo();
        }

        private void frmInvoiceGST_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only when a reference was added in this session are the tblAgainstVoucherDet rows of
            // this invoice type that still carry InvoiceID 0 deleted.
            if(mbIsReferenceAdded)
            {
                string Query = "Delete from tblAgainstVoucherDet ";
                Query += " WHERE InvoiceID = 0 ";
                Query += " AND InvoiceType = '" + SqlQuote(InvoiceType) + "' ";
                string res = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Query, TELRIBEX.ConnStrLOC);
            }
        }

        private void frmInvoiceGST_Activated(object sender, EventArgs e)
        {
            // This reads as (!global) == local, so it is true when the global flag differs from
            // this form's copy. With global false and local true, the accounts are reloaded and
            // the copy set to false, so flipping the global flag makes every form reload once.
            if (!TELRIBEX.mvpRefreshedchildFormAccounts == IsAccountsRefreshed)
            {
                RefreshAccounts();
                IsAccountsRefreshed = TELRIBEX.mvpRefreshedchildFormAccounts;
            }
        }
    }
}
