/*
 * Keeps item and account running totals in step with a voucher, deletes a voucher's stored rows,
 * and moves between invoices of the current type, loading the chosen one into the form. Navigation
 * buttons call NavigateInvoices. It asks for confirmation, finds the target InvID with
 * GetInvoiceAID, then runs LoadInvoiceValues on the UI thread while a wait dialog runs on a second
 * thread. LoadInvoiceValues fills header controls and form fields from tblVouchM and its side
 * tables, then rebuilds dt4Grid from the tblVouchT lines. The methods share form state through
 * mInvID (the current InvID as a string), mEntOpt ("M" once a stored invoice is loaded),
 * InvoiceType, and the invUnderUpdate flag, which is raised for the whole load. UpdateStocks and
 * UpdatetblAccounts apply signed adjustments, and each offers a mirror-image mode so an earlier
 * adjustment can be taken back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CASE;
using CASE.tools;


namespace CASE.Transections
{
    public partial class frmInvoiceSTD : Form
    {
        #region Stock Updations
        /// <summary>
        /// Applies the quantities of the current voucher's lines (mInvID) to the running totals in
        /// tblItems. "ADD" adds SAL quantities to TotalSale and PUR quantities to TotalPurchase,
        /// and subtracts SRE and PRE quantities. "REDUCE" does exactly the opposite, so REDUCE
        /// followed by ADD over unchanged lines leaves the totals as they were. Example: a SAL line
        /// with Qty 5 for ItemID 12 gives TotalSale = TotalSale + 5 under ADD and TotalSale - 5
        /// under REDUCE. Any other _FOR value changes nothing.
        /// </summary>
        private void UpdateStocks(string _FOR)
        {
            try
            {
                // Only lines whose ItemType starts with Product or Service are counted, so tax and
                // other line types never touch item totals.
                string lsSQl = "SELECT Qty, ItemID  FROM  tblVouchT WHERE  InvID = " + mInvID + "and (ItemType like'Product%' or ItemType like 'Service%')";
                    DataTable ldtStockID = Datas.GetDataTable(TELRIBEX.SERVERTYPE, lsSQl, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                    if (ldtStockID.Rows.Count > 0)
                    {
                        if (_FOR == "REDUCE")
                        {
                            // REDUCE runs only when mEntOpt is "M", the mode NavigateInvoices and
                            // LoadInvoiceValues set once an invoice has been loaded from the
                            // database.
                            if (mEntOpt == "M")
                            {
                                foreach (DataRow r in ldtStockID.Rows)
                                {
                                    if (InvoiceType.Equals("SAL") || InvoiceType.Equals("PUR"))
                                    {
                                        lsSQl = "Update tblItems SET " + (InvoiceType.Equals("SAL") ? "TotalSale = TotalSale - " : "TotalPurchase = TotalPurchase - ") + r["Qty"].ToString() + " WHERE ItemID = " + r["itemID"].ToString();
                                    }
                                    else if (InvoiceType.Equals("SRE") || InvoiceType.Equals("PRE"))
                                    {
                                        lsSQl = "Update tblItems SET " + (InvoiceType.Equals("SRE") ? "TotalSale = TotalSale + " : "TotalPurchase = TotalPurchase + ") + r["Qty"].ToString() + " WHERE ItemID = " + r["itemID"].ToString();
                                    }
                                    // Each item is updated by its own statement, and the returned
                                    // string is not inspected. Only an exception, caught below,
                                    // stops the loop early.
                                    string lsret = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, lsSQl, TELRIBEX.ConnStrLOC);
                                }
                            }
                        }

                        if (_FOR == "ADD")
                        {
                            foreach (DataRow r in ldtStockID.Rows)
                            {
                                if (InvoiceType.Equals("SAL") || InvoiceType.Equals("PUR"))
                                {
                                    lsSQl = "Update tblItems SET " + (InvoiceType.Equals("SAL") ? "TotalSale = TotalSale + " : "TotalPurchase = TotalPurchase + ") + r["Qty"].ToString() + " WHERE ItemID = " + r["itemID"].ToString();
                                }
                                else if (InvoiceType.Equals("SRE") || InvoiceType.Equals("PRE"))
                                {
                                    lsSQl = "Update tblItems SET " + (InvoiceType.Equals("SRE") ? "TotalSale = TotalSale - " : "TotalPurchase = TotalPurchase - ") + r["Qty"].ToString() + " WHERE ItemID = " + r["itemID"].ToString();
                                }
                                string lsret = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, lsSQl, TELRIBEX.ConnStrLOC);
                            }
                        }


                    }

            }
            catch (Exception ex)
            {
                // An exception is shown and swallowed. Updates already run for earlier rows stay
                // applied, so the totals can end up partly adjusted.
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region Adding or Changing records inside tblVouchT, tblVouchM And tblAccounts
        /// <summary>
        /// Deletes every row keyed by mInvID from tblVouchO, tblVouchT, tblVouchTrns, tblVouchR and
        /// tblVouchRem. Only the exact, case-sensitive value "All" also removes the tblVouchM
        /// header row; any other value keeps the header and its InvID. There is no exception
        /// handling here, so a failing statement propagates to the caller, and statements after it
        /// do not run.
        /// </summary>
        private void DeleteVoucher(string _AllorTran)
        {
            string lsSQl = "";
            string lsret = "";
            if (_AllorTran.Equals("All"))
            {
                lsSQl = "Delete tblVouchM WHERE InvID=" + mInvID;
                lsret = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, lsSQl, TELRIBEX.ConnStrLOC);
            }
            // The side tables are cleared on both paths, one statement each, and each result
            // string is ignored.
            lsSQl = "DELETE tblVouchO WHERE InvID=" + mInvID;
            lsret = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, lsSQl, TELRIBEX.ConnStrLOC);
            lsSQl = "DELETE tblVouchT WHERE InvID=" + mInvID;
            lsret = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, lsSQl, TELRIBEX.ConnStrLOC);
            lsSQl = "DELETE tblVouchTrns WHERE InvID=" + mInvID;
            lsret = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, lsSQl, TELRIBEX.ConnStrLOC);
            lsSQl = "DELETE tblVouchR WHERE InvID=" + mInvID;
            lsret = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, lsSQl, TELRIBEX.ConnStrLOC);
            lsSQl = "DELETE tblVouchRem WHERE InvID=" + mInvID;
            lsret = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, lsSQl, TELRIBEX.ConnStrLOC);
        }

        /// <summary>
        /// Adjusts one account's running total. DrCr "DR" in any case picks TotalDebit, and any
        /// other value picks TotalCredit. _for "reverse" in any case subtracts Amount, and any
        /// other value adds it. Example: AcctID 7, Amount 250.50, "Dr", "post" runs TotalDebit =
        /// TotalDebit + 250.50 WHERE AcctID = 7; the same call with "Reverse" takes the 250.50 back
        /// off.
        /// </summary>
        private void UpdatetblAccounts(string AcctID, decimal Amount, string DrCr,string _for )
        {
            try
            {
                string lsSQl = "";
                string lsret = "";
                if (_for.ToLower() == "reverse")
                {
                    lsSQl = "Update tblAccounts SET " + (DrCr.ToUpper().Equals("DR") ? "TotalDebit = TotalDebit - " : "TotalCredit = TotalCredit - ") + Amount + " WHERE AcctID = " + AcctID;
                    lsret = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, lsSQl, TELRIBEX.ConnStrLOC);
                }
                else
                {
                    lsSQl = "Update tblAccounts SET " + (DrCr.ToUpper().Equals("DR") ? "TotalDebit = TotalDebit + " : "TotalCredit = TotalCredit + ") + Amount + " WHERE AcctID = " + AcctID;
                    lsret = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, lsSQl, TELRIBEX.ConnStrLOC);
                }


            }
            catch (Exception ex)
            {
                // Errors are only displayed, so the caller cannot tell whether the total was
                // changed.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Data Loading of Sales Module and Navigation
        /// <summary>
        /// The four navigation buttons only pass a direction word; GetInvoiceAID compares it
        /// case-insensitively.
        /// </summary>
        private void btnTSVNF_Click(object sender, EventArgs e)
        {
            NavigateInvoices("First");
        }

        private void btnTSVNP_Click(object sender, EventArgs e)
        {
            NavigateInvoices("Prev");
        }

        private void btnTSVNN_Click(object sender, EventArgs e)
        {
            NavigateInvoices("Next");
        }

        private void btnTSVNL_Click(object sender, EventArgs e)
        {
            NavigateInvoices("Last");
        }

        /// <summary>
        /// Moves the form to the first, previous, next or last invoice of the current InvoiceType
        /// and InvoiceCode. Only a Yes answer proceeds; No and Cancel both leave the form
        /// untouched. A target InvID of 0 means there is nowhere to go. Any other value is loaded
        /// by InvID while the wait dialog is shown.
        /// </summary>
        public void NavigateInvoices(string _For)
        {
            if (MessageBox.Show("Change Made in the current Invoice Will not be saved , Continuew Anyway", "Continue", MessageBoxButtons.YesNoCancel) == System.Windows.Forms.DialogResult.Yes)
            {
                // The delete button is enabled before the lookup, so it stays enabled even when
                // the lookup finds no invoice.
                btnTSVDeleteInvoice.Enabled = true;

                // The next invoice is looked up before the wait dialog opens: a message box shown
                // while that dialog is up on its own thread can't be answered under Mono.
                decimal newInvID = GetInvoiceAID(_For);
                // Zero covers both "no row found" and a "next" request from an empty invoice
                // number. In the second case GetInvoiceAID has already shown its own message, so
                // the user sees two messages.
                if (newInvID == 0)
                {
                    MessageBox.Show("Reached at the limit... Can't navigate further");
                }
                else
                {
                    // Marking the form as holding a stored invoice before loading lets later
                    // REDUCE calls in UpdateStocks take effect for it.
                    mEntOpt = "M";
                    System.Threading.Thread thLoadDialog;
                    // The wait dialog runs its LoadDialog loop on a separate thread so it can keep
                    // painting while LoadInvoiceValues blocks the UI thread.
                    frmLoadingImage processing = new frmLoadingImage();
                    thLoadDialog = new System.Threading.Thread(processing.LoadDialog);
                    thLoadDialog.Start();
                    try
                    {
                        // Because newInvID is nonzero here, LoadInvoiceValues selects by InvID,
                        // and the invoice number passed alongside plays no part in the query.
                        LoadInvoiceValues(tbxInvoiceNo.Text, newInvID);
                    }
                    finally
                    {
                        // The finally block stops the dialog even when loading throws. StopThread
                        // has to come before Join, because Join blocks until LoadDialog returns on
                        // its thread.
                        processing.StopThread();

                        thLoadDialog.Join();
                        thLoadDialog.Abort();
                        if (thLoadDialog.IsAlive)
                        {
                            MessageBox.Show("thread Is still alive. ");
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds a TOP(1) query on tblVouchM, limited to the current InvoiceType and InvoiceCode,
        /// and ordered so the first row is the wanted neighbour. It returns that row's InvID, or 0
        /// when there is none. Sales invoices are ordered by InvoiceNo, relative to the number in
        /// tbxInvoiceNo. Every other type is ordered by InvID, relative to mInvID. Example: SAL
        /// with 105 in the box and "Next" appends "and InvoiceNo &gt; 105 order by InvoiceNo",
        /// which yields the smallest number above 105.
        /// </summary>
        private decimal GetInvoiceAID(string For)
        {
            string lsSQL = "";
            
            // The base string ends inside the quoted InvoiceCode literal, so each branch below
            // starts its text with the closing quote.
            lsSQL = "Select top(1) InvID from tblVouchM where InvoiceType = '" + InvoiceType + "' and InvoiceCode = '" + InvoiceCode;

            if (InvoiceType.Equals("SAL"))
            {
                // An empty or non-numeric box counts as 0, which selects the "no current number"
                // branch further down.
                decimal liInvNO = decimal.TryParse(tbxInvoiceNo.Text, out mdtryout) ? decimal.Parse(tbxInvoiceNo.Text) : 0;
                

                // "first" and "last" ignore the current number and take the lowest or highest
                // InvoiceNo.
                if (For.ToLower().Equals("first"))
                {
                    lsSQL = lsSQL + "'  order by InvoiceNo ";
                }
                else if (For.ToLower().Equals("last"))
                {
                    lsSQL = lsSQL + "'  order by InvoiceNo Desc";
                }
                else if (liInvNO > 0)
                {
                    if (For.ToLower().Equals("prev"))
                    {
                        lsSQL = lsSQL + "' and InvoiceNo < " + liInvNO + "  order by InvoiceNo Desc";
                    }
                    else if (For.ToLower().Equals("next"))
                    {
                        lsSQL = lsSQL + "' and InvoiceNo > " + liInvNO + "  order by InvoiceNo ";
                    }
                }
                else if (liInvNO == 0)
                {
                    if (For.ToLower().Equals("prev"))
                    {
                        lsSQL = lsSQL + "' order by InvoiceNo Desc";
                    }
                    else if (For.ToLower().Equals("next"))
                    {
                        MessageBox.Show("Next Invoice Not Available");
                        return 0;
                    }
                }

            }
            else
            {
                // Non-sales types navigate by InvID, taken from mInvID. An empty mInvID, as
                // LoadInvoiceValues leaves after cleaning residue, counts as 0.
                decimal liInvNO = decimal.TryParse(mInvID, out mdtryout) ? decimal.Parse(mInvID) : 0;

                // The same first/last/prev/next rules as the sales branch apply, with InvID in
                // place of InvoiceNo.
                if (For.ToLower().Equals("first"))
                {
                    lsSQL =  lsSQL + "'  order by InvID ";
                }
                else if (For.ToLower().Equals("last"))
                {
                    lsSQL = lsSQL + "'  order by InvID Desc";
                }
                else if (liInvNO > 0)
                {
                    if (For.ToLower().Equals("prev"))
                    {
                        lsSQL = lsSQL + "' and InvID < " + liInvNO + "  order by InvID Desc";
                    }
                    else if (For.ToLower().Equals("next"))
                    {
                        lsSQL = lsSQL + "' and InvID > " + liInvNO + "  order by InvID ";
                    }
                }
                else if (liInvNO == 0)
                {
                    if (For.ToLower().Equals("prev"))
                    {
                        lsSQL =  lsSQL + "' order by InvID Desc";
                    }
                    else if (For.ToLower().Equals("next"))
                    {
                        MessageBox.Show("Next Invoice Not Available");
                        return 0;
                    }
                }
            }
            // Result stays 0 when the query returns null or no rows, and NavigateInvoices treats
            // that as the end of the list.
            decimal Result = 0;
            
            DataTable ldtf = Datas.GetDataTable(TELRIBEX.SERVERTYPE, lsSQL, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (ldtf != null)
                    if (ldtf.Rows.Count > 0)
                    {
                        // Only the InvID column of the first row is read; the rest of the row is
                        // ignored.
                        Result = decimal.Parse(ldtf.Rows[0]["InvID"].ToString());
                    }
            return Result;
        }


        /// <summary>
        /// Loads one invoice into the form, by InvID when _InvID is nonzero, otherwise by
        /// InvoiceCode plus _InvNo. First the header row fills controls and form fields. Then the
        /// tblVouchT lines are rebuilt into dt4Grid. If a header was found, the grid is padded,
        /// bound and totalled; otherwise the form is reset. invUnderUpdate is raised at the start
        /// and lowered at the end on every normal path, including the early return and after the
        /// catch.
        /// </summary>
        private void LoadInvoiceValues(string _InvNo, decimal _InvID)
        {

            btnTSVDeleteInvoice.Enabled = true;

            invUnderUpdate = true;
            // mInvID is set from the argument first. When loading by number it reads "0" until the
            // header row replaces it, and if no header is found and the user declines cleanup, the
            // line query below still runs with it.
            mInvID = _InvID.ToString();


            // With neither a number nor an ID there is nothing to load, so only focus is set and
            // the flag is lowered.
            if (String.IsNullOrEmpty(_InvNo) && _InvID == 0)
            {
                cboPartyName.Focus();
                Application.DoEvents();
                invUnderUpdate = false;
                return;
            }
            
            try
            {
                // Loading of Main Data
                string lsSQl = "";
                lsSQl = "";
                // The header query left-joins the four side tables on InvID, so an invoice missing
                // any of them still returns one row, with those columns null.
                lsSQl = "Select M.InvID, M.InvoiceCode, M.InvoiceType, M.InvoiceMode, M.InvoiceNo,M.IsNational,M.CorrespAcctID,";
                lsSQl = lsSQl + " M.IsLocked,M.PartyID, M.ShippedToPartyID, M.ShippedToPartyName, M.IsShippedToSame , ";
                lsSQl = lsSQl + " M.LocCen,M.EmailCount,M.EWayBillNo, M.StateCode, M.VATRate,M.CSTRate, ";
                lsSQl = lsSQl + " M.Amount, M.DebitCredit, M.InvoiceDate, M.Packaging, M.Cartage, M.NetAmount, ";
                lsSQl = lsSQl + " M.AdjustAmt, M.InvDiscount, M.IsApproved, M.IsSalTaxInc, ";
                lsSQl = lsSQl + " M.CSTAmount, M.VATAmount, M.CountryID, M.AgainstInvID, ";
                lsSQl = lsSQl + " M.Discount, M.Advance, M.BankColl,Trns.TranMode, Trns.GRNo, ";
                lsSQl = lsSQl + " Trns.GRDate,Trns.RoadPermitNo, Trns.VehicleNo, Trns.GoodsDesc, R.InvID,";
                lsSQl = lsSQl + " R.RefNo, R.RefName, R.RefAddress, R.RefPhone, tblVouchRem.Remarks, ";
                lsSQl = lsSQl + " O.ChallanNo, O.ChallanDate,O.PoNo, O.PODate, O.QuotNo, O.QuotDate";
                lsSQl = lsSQl + " From tblVouchM as M ";
                lsSQl = lsSQl + " LEFT OUTER JOIN tblVouchO AS O ON O.InvID = M.InvID ";
                lsSQl = lsSQl + " LEFT OUTER JOIN tblVouchTrns AS Trns ON Trns.InvID = M.InvID ";
                lsSQl = lsSQl + " LEFT OUTER JOIN tblVouchR AS R ON R.InvID = M.InvID  ";
                lsSQl = lsSQl + " LEFT OUTER JOIN tblVouchRem ON tblVouchRem.InvID = M.InvID  ";

                if (_InvID == 0)
                {
                    // Single quotes in the typed number are doubled, so the text stays one SQL
                    // literal. InvoiceCode keeps the lookup within the current invoice series.
                    lsSQl = lsSQl + " WHERE M.InvoiceCode='" + InvoiceCode + "' AND M.InvoiceNo='" + _InvNo.Replace("'", "''") + "'";
                }
                else
                {
                    lsSQl = lsSQl + " WHERE M.InvID=" + _InvID.ToString();
                }

                // The lock flag is cleared before the lookup, so a failed or empty lookup does not
                // carry over the previous invoice's locked state in this field.
                mbisInvoiceLocked = false;

                bool ExistInvoice = false; ;
               
                DataTable dt2 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, lsSQl, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                if (dt2 != null)
                {
                    if (dt2.Rows.Count > 0)
                    {
                        ExistInvoice = true;
                        // A LocCen value containing "L" anywhere means LOCAL, and anything else,
                        // including null, means CENTER. The line loop uses this to choose between
                        // the VAT and CST rate.
                        SalTypeLocCen = dt2.Rows[0]["LocCen"].ToString().Contains("L") ? "LOCAL" : "CENTER";
                        // A bit column renders as "True" or "False", and null renders as "", which
                        // counts as unlocked. The button text offers the opposite action.
                        tsbLockUnlockInv.Text = dt2.Rows[0]["IsLocked"].ToString().Equals("True") ? "UnLock" : "Lock";
                        mbisInvoiceLocked = dt2.Rows[0]["IsLocked"].ToString().Equals("True") ? true : false;
                        setControlersforLockUnlockInvoice(mbisInvoiceLocked);

                        // This replaces mInvID with the stored ID, which matters when the invoice
                        // was looked up by number.
                        mInvID = dt2.Rows[0]["InvID"].ToString();
                       
                        try
                        {
                            // A null or unparseable date puts the picker at its MaxDate instead of
                            // failing the load.
                            dtpInvDate.Value = DateTime.Parse(dt2.Rows[0]["InvoiceDate"].ToString());
                        }
                        catch (Exception ex)
                        {
                            dtpInvDate.Value = dtpInvDate.MaxDate;
                        }

                        // A null AdjustAmt, or one outside the control's range, throws here, and
                        // the outer catch then abandons the rest of the load.
                        nudAdvance.Value = decimal.Parse(dt2.Rows[0]["AdjustAmt"].ToString());

                        if (m_InvoiceType.Equals("SRE") || m_InvoiceType.Equals("PRE"))
                        {
                            // Return invoices keep the ID of the invoice they return against;
                            // GetInvNoFromID turns it into a number for display.
                            lblHdnAgainstID.Text = dt2.Rows[0]["AgainstInvID"].ToString();
                            tbxAgainstInvNo.Text = GetInvNoFromID(lblHdnAgainstID.Text);
                        }
                        tbxInvoiceNo.Text = dt2.Rows[0]["InvoiceNo"].ToString();
                        mEntOpt = "M";

                        // mpPartyID keeps the party ID even if the combo has no matching entry to
                        // select.
                        mpPartyID = dt2.Rows[0]["PartyID"].ToString();
                        cboPartyName.SelectedValue = dt2.Rows[0]["PartyID"];
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["EmailCount"].ToString()))
                        {
                            tslblEmailCount.Text = dt2.Rows[0]["EmailCount"].ToString();
                        }
                        else
                        {
                            tslblEmailCount.Text = "0";
                        }
                        // Only "Y" in any case means a different ship-to party was not used; an
                        // empty value is also treated as shipped to the same party.
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["IsShippedToSame"].ToString()))
                        {
                            if (dt2.Rows[0]["IsShippedToSame"].ToString().ToUpper().Equals("Y"))
                            {
                                cbxIsShippedToSame.Checked = true;
                            }
                            else
                            {
                                cbxIsShippedToSame.Checked = false;
                            }
                        }
                        else
                        {
                            cbxIsShippedToSame.Checked = true;
                        }

                        // With the same party, the ship-to combo selects the buyer's ID. Otherwise
                        // the stored free-text name is shown and the separate ship-to ID is kept
                        // in mpShiippedToPartyID.
                        if (cbxIsShippedToSame.Checked)
                        {
                            cboShippedToPartyName.SelectedValue = dt2.Rows[0]["PartyID"].ToString();
                        }
                        else
                        {
                            cboShippedToPartyName.Text = dt2.Rows[0]["ShippedToPartyName"].ToString();
                            mpShiippedToPartyID = dt2.Rows[0]["ShippedToPartyID"].ToString();
                        }

                        nudInvTotalDiscount.Value = decimal.Parse(dt2.Rows[0]["InvDiscount"].ToString());
                        mCalDisAmtOrPer = "Per";

                        if (!String.IsNullOrEmpty(dt2.Rows[0]["IsNational"].ToString()))
                        {
                            // Only "no" in any case clears mbIsNational; any other value, and an
                            // empty one, sets it.
                            mbIsNational = dt2.Rows[0]["IsNational"].ToString().ToLower().Equals("no") ? false : true;
                        }
                        else
                        {
                            mbIsNational = true;
                        }
                        // EWayBillNo, StateCode, CountryID and Cartage are only written when
                        // present. When they are empty, the control or field keeps whatever an
                        // earlier load put there.
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["EWayBillNo"].ToString()))
                        {
                            tbxEwayBillNo.Text = dt2.Rows[0]["EWayBillNo"].ToString();
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["StateCode"].ToString()))
                        {
                            msStateCode = dt2.Rows[0]["StateCode"].ToString();
                        }

                        if (!String.IsNullOrEmpty(dt2.Rows[0]["CountryID"].ToString()))
                        {
                            msCountry = dt2.Rows[0]["CountryID"].ToString();
                        }

                        if (!String.IsNullOrEmpty(dt2.Rows[0]["Cartage"].ToString()))
                        {
                            nudCartage.Value = decimal.Parse(dt2.Rows[0]["Cartage"].ToString());
                        }
                        // The emptiness test is on Amount, but the value kept is NetAmount,
                        // because the second assignment overwrites the first. mLastInvAmount and
                        // mdInvGrandTotal therefore both hold NetAmount.
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["Amount"].ToString()))
                        {
                            mLastInvAmount = Convert.ToDecimal(dt2.Rows[0]["Amount"]);
                            mLastInvAmount = Convert.ToDecimal(dt2.Rows[0]["NetAmount"]);
                            mdInvGrandTotal = mLastInvAmount;
                        }
                        else
                        {
                            mLastInvAmount = 0;
                        }

                        // The transport text fields are cleared when empty, so the previous
                        // invoice's values do not show through. The GRDate picker below is only
                        // set when a date is present.
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["TranMode"].ToString()))
                        {
                            tbxTranMode.Text = dt2.Rows[0]["TranMode"].ToString();
                        }
                        else
                        {
                            tbxTranMode.Text = "";
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["VehicleNo"].ToString()))
                        {
                            tbxVehicleNo.Text = dt2.Rows[0]["VehicleNo"].ToString();
                        }
                        else
                        {
                            tbxVehicleNo.Text = "";
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["GRNo"].ToString()))
                        {
                            tbxGRNo.Text = dt2.Rows[0]["GRNo"].ToString();
                        }
                        else
                        {
                            tbxGRNo.Text = "";
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["GRDate"].ToString()))
                        {
                            dtpGRDate.Value = DateTime.Parse(dt2.Rows[0]["GRDate"].ToString());
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["GoodsDesc"].ToString()))
                        {
                            tbxGoodDesc.Text = dt2.Rows[0]["GoodsDesc"].ToString();
                        }
                        else
                        {
                            tbxGoodDesc.Text = "";
                        }
                        // The challan, PO, quotation and reference fields are only written when
                        // present and otherwise keep their earlier contents.
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["ChallanNo"].ToString()))
                        {
                            tbxChallanNo.Text = dt2.Rows[0]["ChallanNo"].ToString();
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["ChallanDate"].ToString()))
                        {
                            dtpChallanDate.Value = DateTime.Parse(dt2.Rows[0]["ChallanDate"].ToString());
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["PONo"].ToString()))
                        {
                            tbxPONo.Text = dt2.Rows[0]["PONo"].ToString();
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["PODate"].ToString()))
                        {
                            dtpPODate.Value = DateTime.Parse(dt2.Rows[0]["PODate"].ToString());
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["QuotNo"].ToString()))
                        {
                            tbxQuotNo.Text = dt2.Rows[0]["QuotNo"].ToString();
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["QuotDate"].ToString()))
                        {
                            dtpQuotDate.Value = DateTime.Parse(dt2.Rows[0]["QuotDate"].ToString());
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["RefName"].ToString()))
                        {
                            cboRefName.Text = dt2.Rows[0]["RefName"].ToString();
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["RefAddress"].ToString()))
                        {
                            tbxRefAddress.Text = dt2.Rows[0]["RefAddress"].ToString();
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["RefPhone"].ToString()))
                        {
                            tbxRefPhoneNo.Text = dt2.Rows[0]["RefPhone"].ToString();
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["IsSalTaxInc"].ToString()))
                        {
                            // mbTaxInc becomes true only for "Y" in any case. An empty column
                            // leaves it as it was, and the toolbar check and bold font then mirror
                            // whatever it holds.
                            mbTaxInc = dt2.Rows[0]["IsSalTaxInc"].ToString().ToUpper().Equals("Y") ? true : false;
                        }
                        tsbVTaxInclusive.Checked = mbTaxInc;

                        FontStyle fsStyle = mbTaxInc ? FontStyle.Bold : FontStyle.Regular;
                        // A new Font is built on each load, Bold for tax-inclusive invoices and
                        // Regular otherwise.
                        Font myfsStyle = new Font(Control.DefaultFont, fsStyle);
                        tsbVTaxInclusive.Font = myfsStyle;

                        tbxRemark.Text = dt2.Rows[0]["Remarks"].ToString();


                        //loading data for total tax rates and checking whether common rate is entered or individual item rate was entered
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["CSTRate"].ToString()))
                        {
                            nudCSTRateForAll.Value = decimal.Parse(dt2.Rows[0]["CSTRate"].ToString());
                        }
                        else
                        {
                            nudCSTRateForAll.Value = 0;
                        }
                        if (!String.IsNullOrEmpty(dt2.Rows[0]["VATRate"].ToString()))
                        {
                            nudVATRateForAll.Value = decimal.Parse(dt2.Rows[0]["VATRate"].ToString());
                        }
                        else
                        {
                            nudVATRateForAll.Value = 0;
                        }
                        // Example: CST 0 and VAT 5 sum to 5, so one rate is treated as common to
                        // all lines. Both 0 means the rates were entered per line.
                        mbIsTaxRateCommon = (nudCSTRateForAll.Value + nudVATRateForAll.Value) > 0 ? true : false;
                    }
                    else
                    {

                        // When no header row exists, the user may delete leftover rows through
                        // DeleteInv. Emptying mInvID then skips the line query. Answering No still
                        // ends with the form reset, because ExistInvoice stays false.
                        if (MessageBox.Show("No Such Invoice Found... Want to clean residue...? ", "Not Found", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            DeleteInv();
                            mInvID = "";
                        }

                    }
                }
                else
                {
                    // A null table means the query itself failed. Loading still continues to the
                    // line query with mInvID as set from the argument.
                    MessageBox.Show("Error in retriving... Contact Admin.");
                }

                // Collecting Item Details
                if (mInvID.Trim().Length > 0)
                {
                    // Lines are only loaded when mInvID is non-empty. Rows of type Taxes are left
                    // out unless m_InvoiceTaxType is "none", in which case all rows come back.
                    lsSQl = "Select * From tblVouchT WHERE InvID = " + mInvID;
                    lsSQl = lsSQl + (m_InvoiceTaxType.ToLower().Equals("none") ? "" : " and Not ItemType = 'Taxes'");
                    DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, lsSQl, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                    if (dt != null)
                    {
                        // An edit still open in the grid is ended before its rows go: under
                        // Mono it would otherwise be committed to a row that no longer exists.
                        dgvInvoice.EndEdit();
                        // The grid table is emptied even when the invoice has no lines, so an
                        // invoice without lines shows an empty grid.
                        dt4Grid.Rows.Clear();
                        if (dt.Rows.Count > 0)
                        {
                            string ls1;
                            ls1 = "";


                            foreach (DataRow dr in dt.Rows)
                            {

                                // Rows with SNo "0" and rows of type SAE are not shown as grid
                                // lines. SAE rows, whatever their SNo, set the adjustment state
                                // below, and other SNo "0" rows are dropped.
                                if (dr["SNo"].ToString() != "0" && dr["ItemType"].ToString() != "SAE")
                                {
                                    DataRow row = dt4Grid.NewRow();

                                    if (!String.IsNullOrEmpty(dr["ItemID"].ToString()))
                                    {
                                        // Null columns are replaced by 0 or "" so every grid cell
                                        // has a value. A missing ItemType becomes "Others", and
                                        // the line's PartyID is kept as SalPurAcct.
                                        row["ItemID"] = decimal.Parse(dr["ItemID"].ToString());
                                    }
                                    else
                                    {
                                        row["ItemID"] = 0;
                                    }
                                    if (!String.IsNullOrEmpty(dr["ItemType"].ToString()))
                                    {
                                        row["ItemType"] = dr["ItemType"].ToString();
                                    }
                                    else
                                    {
                                        row["ItemType"] = "Others";
                                    }
                                    if (!String.IsNullOrEmpty(dr["SerialNo"].ToString()))
                                    {
                                        row["ProSerial"] = dr["SerialNo"].ToString();
                                    }
                                    else
                                    {
                                        row["ProSerial"] = "";
                                    }
                                    if (!String.IsNullOrEmpty(dr["PartyID"].ToString()))
                                    {
                                        row["SalPurAcct"] = dr["PartyID"].ToString();
                                    }
                                    else
                                    {
                                        row["SalPurAcct"] = "";
                                    }
                                    if (!String.IsNullOrEmpty(dr["CSTAcctID"].ToString()))
                                    {
                                        row["CSTAcct"] = dr["CSTAcctID"].ToString();
                                    }
                                    else
                                    {
                                        row["CSTAcct"] = "";
                                    }
                                    if (!String.IsNullOrEmpty(dr["VATAcctID"].ToString()))
                                    {
                                        row["VATAcct"] = dr["VATAcctID"].ToString();
                                    }
                                    else
                                    {
                                        row["VATAcct"] = "";
                                    }
                                    if (!String.IsNullOrEmpty(dr["ItemDesc"].ToString()))
                                    {
                                        row["ItemDesc"] = dr["ItemDesc"].ToString();
                                    }
                                    else
                                    {
                                        row["ItemDesc"] = "";
                                    }
                                    if (!String.IsNullOrEmpty(dr["HSNCode"].ToString()))
                                    {
                                        row["HSNCode"] = dr["HSNCode"].ToString();
                                    }
                                    else
                                    {
                                        row["HSNCode"] = "";
                                    }
                                    if (!String.IsNullOrEmpty(dr["qty"].ToString()))
                                    {
                                        row["Qty"] = decimal.Parse(dr["qty"].ToString());
                                    }
                                    else
                                    {
                                        row["Qty"] = 0;
                                    }

                                    // The rate used for the inclusive/exclusive conversion is the
                                    // VAT rate for LOCAL invoices and the CST rate otherwise; both
                                    // rates are still copied to the row below.
                                    decimal usedTaxRate = 0;
                                    decimal taxrate = string.IsNullOrEmpty(dr["cstrate"].ToString()) ? 0 : Convert.ToDecimal(dr["cstrate"].ToString());
                                    decimal vatrate = string.IsNullOrEmpty(dr["vatrate"].ToString()) ? 0 : Convert.ToDecimal(dr["vatrate"].ToString());
                                    if (SalTypeLocCen.ToUpper().Equals("LOCAL"))
                                    {
                                        usedTaxRate = vatrate;
                                    }
                                    else
                                    {
                                        usedTaxRate = taxrate;
                                    }

                                    if (!String.IsNullOrEmpty(dr["Rate"].ToString()))
                                    {
                                        // Example with a stored Rate of 100 and a used rate of 5:
                                        // a tax-inclusive invoice gets rateinctax 100 and Rate 100
                                        // * 105 / 100 = 105. Otherwise Rate is 100 and rateinctax
                                        // is 100 * 100 / 105 ≈ 95.238.
                                        if (mbTaxInc)
                                        {
                                            row["rateinctax"] = decimal.Parse(dr["Rate"].ToString());
                                            row["Rate"] = (decimal.Parse(dr["Rate"].ToString()) * (100 + usedTaxRate) / 100);
                                        }
                                        else
                                        {
                                            row["Rate"] = decimal.Parse(dr["Rate"].ToString());
                                            row["rateinctax"] = (decimal.Parse(dr["Rate"].ToString()) * 100 / (100 + usedTaxRate));
                                        }
                                    }

                                    else
                                    {
                                        row["Rate"] = 0;
                                        row["rateinctax"] = 0;
                                    }

                                    if (ShowDisInEachLine)
                                    {
                                        // Null discount columns become 0, and a non-null value
                                        // that cannot be parsed as a decimal throws into the outer
                                        // catch.
                                        if (!String.IsNullOrEmpty(dr["discrate"].ToString()))
                                        {
                                            row["disrate"] = decimal.Parse(dr["discrate"].ToString());
                                        }
                                        else
                                        {
                                            row["disrate"] = 0;
                                        }
                                        if (!String.IsNullOrEmpty(dr["discamt"].ToString()))
                                        {
                                            row["disamount"] = decimal.Parse(dr["discamt"].ToString());
                                        }
                                        else
                                        {
                                            row["disamount"] = 0;
                                        }
                                    }
                                    else
                                    {

                                        row["disrate"] = (string.IsNullOrEmpty(dr["discrate"].ToString()) ? 0 : decimal.Parse(dr["discrate"].ToString()));
                                        row["disamount"] = (string.IsNullOrEmpty(dr["discamt"].ToString()) ? 0 : decimal.Parse(dr["discamt"].ToString()));
                                    }

                                    row["cstrate"] = taxrate;
                                    // Tax amounts and the line amount are copied as stored, not
                                    // recomputed. Null becomes 0.
                                    row["cstamount"] = (string.IsNullOrEmpty(dr["cstamt"].ToString())? 0 : decimal.Parse(dr["cstamt"].ToString()));
                                    row["vatrate"] = vatrate;
                                    row["vatamount"] = (string.IsNullOrEmpty(dr["vatamt"].ToString()) ? 0 : decimal.Parse(dr["vatamt"].ToString()));
                                    row["Amount"] = (string.IsNullOrEmpty(dr["Amount"].ToString()) ? 0 : decimal.Parse(dr["Amount"].ToString()));
                                   
                                    dt4Grid.Rows.Add(row);

                                }
                                else if (dr["ItemType"].ToString() == "SAE")
                                {
                                    // The sign of the SAE amount picks the radio button. Example:
                                    // -12.5 selects lower, 30 selects higher, 0 selects none. With
                                    // several SAE rows the last one wins. A null Amount throws and
                                    // ends the load through the outer catch.
                                    mdLastSAEAmount = (decimal.Parse(dr["Amount"].ToString()));
                                    msLastSAEAccount = dr["PartyID"].ToString();

                                    if (mdLastSAEAmount > 0)
                                    {
                                        rbtnSAEhigher.Checked = true;
                                    }
                                    else if (mdLastSAEAmount < 0)
                                    {
                                        rbtnSAElower.Checked = true;
                                    }
                                    else
                                    {
                                        rbtnSAENone.Checked = true;
                                    }
                                }
                            }
                        }
                    }
                }

                // Only a found header row counts as an existing invoice; loaded lines alone are
                // not enough.
                if (ExistInvoice)
                {
                    invUnderUpdate = true;  
                    // The grid is unbound while AddEmptyLines pads dt4Grid and rebound afterwards.
                    // Example with ROWSININVOICE of 15: 4 lines get 11 blank rows, while 20 lines
                    // give -5, and 15 blank rows are added instead.
                    dgvInvoice.DataSource = null;
                    AddEmptyLines((ROWSININVOICE - dt4Grid.Rows.Count) < 0 ? ROWSININVOICE : (ROWSININVOICE - dt4Grid.Rows.Count));
                    dgvInvoice.DataSource = dt4Grid;

                    // Only one rate column is shown, the tax-inclusive one when mbTaxInc is set
                    // and the plain one otherwise.
                    if (mbTaxInc)
                    {
                        dgvInvoice.Columns["RateIncTax"].Visible = true;
                        dgvInvoice.Columns["Rate"].Visible = false;
                    }
                    else
                    {
                        dgvInvoice.Columns["RateIncTax"].Visible = false;
                        dgvInvoice.Columns["Rate"].Visible = true;
                    }
                    // Party details and balance are fetched, and the grid is refreshed and given a
                    // chance to paint, before CalculateTotal works over the bound lines.
                    GetPartyDetails();
                    GetPartyBalance();
                    dgvInvoice.Refresh();
                    Application.DoEvents();

                    CalculateTotal();
                    Application.DoEvents();

                    tsbVSaveAs.Visible = true;
                    // The caption and the Save As button mark the form as editing a stored
                    // invoice.
                    this.Text = InvoiceName + " ( Updation )";
                    GetEffectiveTaxAccounts("FE");
                }
                else
                {

                    // When no invoice was found, InitializeVariables and ClearAll reset the form.
                    InitializeVariables();
                    ClearAll();
                }
            }
            catch (Exception ex)
            {
                // Any exception during the load ends up here. Controls filled before the failure
                // keep their values, and execution continues to the focus and flag reset below.
                MessageBox.Show("Complete Invoice is not loaded, Please try any other voucher");
            }

            cboPartyName.Focus();
            Application.DoEvents();

            // The flag is lowered on every path that reaches here, including after a caught
            // exception.
            invUnderUpdate = false;
        }

        /// <summary>
        /// Calls CalculateTop(0, "All") and then CalculateBottom, in that order. LoadInvoiceValues
        /// calls it only after the loaded lines are bound to the grid.
        /// </summary>
        private void CalculateTotal()
        {
            CalculateTop(0, "All");
            CalculateBottom();
        }
        #endregion
    }
}
