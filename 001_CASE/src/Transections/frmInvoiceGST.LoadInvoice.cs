/*
 * Loads a saved GST invoice into the form for editing. One joined query reads the header together
 * with its transport, reference, remark and order details, and those values go into form controls
 * and fields. The item lines are then read into dt4Grid, their tax rates are checked against the
 * HSN rate table for the invoice date, and the grid is rebound with padding lines before totals
 * are recomputed. Fields set while reading the header, such as mbisInvoiceLocked, SalTypeLocCen
 * and mbTaxInc, steer how the items are loaded, so the header must be read first.
 * CompareHSNRateswithSavedRates repeats the HSN comparison on rows already in the grid, and
 * CalculateTotal runs the two calculation passes one after the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Linq;

namespace CASE.Transections
{
    public partial class frmInvoiceGST : Form
    {
        /// <summary>
        /// Fills the form from one invoice, found by _InvID when it is non-zero and otherwise by
        /// InvoiceCode plus _InvNo. When _InvNo is empty and _InvID is zero, nothing is read, but
        /// the delete button, mInvID and the focus are still set. One catch covers the whole load,
        /// so a failure part way through leaves whatever controls and fields were already filled,
        /// with nothing rolled back.
        /// </summary>
        private void LoadInvoiceValues(string _InvNo, decimal _InvID)
        {
            // These three are set before the empty-key check, so they take effect even when no
            // invoice is read; with _InvID 0, mInvID holds "0" until the header row replaces it
            // with the stored InvID.
            btnTSVDeleteInvoice.Enabled = true;
            // invUnderUpdate stays true for the whole load and is set back to false at the end of
            // the method, which is also reached after the catch below.
            invUnderUpdate = true;
            mInvID = _InvID.ToString();
            // Both keys missing means there is nothing to look up, so the empty branch goes
            // straight to the focus and flag reset at the end.
            if (String.IsNullOrEmpty(_InvNo) && _InvID == 0)
            {
            }
            else
            {
                // A parse failure in any header column, item column or grid step ends the whole
                // load here, with the single message shown in the catch at the bottom.
                try
                {

                    string strInvoice = "";
                    // IsLoadItem becomes true only when the header row is found, and at the end it
                    // decides between showing the loaded invoice and clearing the form.
                    bool IsLoadItem = false;
                    // The header comes from tblVouchM joined by InvID to the detail tables. The
                    // LEFT OUTER joins keep the invoice row when a detail table has no row, and
                    // such columns come back as DBNull, which ToString turns into the empty string
                    // tested by the IsNullOrEmpty checks below.
                    strInvoice = "Select M.InvID, M.InvoiceCode, M.InvoiceCode, M.InvoiceMode, M.InvoiceNo,M.IsNational,M.CorrespAcctID,";
                    strInvoice += " M.IsLocked,M.PartyID, M.ShippedToPartyID, M.ShippedToPartyName, M.IsShippedToSame ,M.LocCen,M.EmailCount, ";
                    strInvoice += " M.ReverseCharges, M.EWayBillNo, M.StateCode,M.IGSTRate, M.SGSTRate,M.CGSTRate, ";
                    strInvoice += " M.Amount, M.DebitCredit, M.InvoiceDate, M.Packaging, M.Cartage, M.NetAmount, ";
                    strInvoice += " M.AdjustAmt, M.InvVAT, M.InvDiscount, M.ItemsTotal, M.IsApproved, M.IsSalTaxInc, ";
                    strInvoice += " M.CGSTAmount, M.SGSTAmount, M.IGSTAmount, M.CessRate,M.CountryID,M.AgainstInvID, ";
                    strInvoice += " M.Discount,M.InvST, M.Advance, M.BankColl,";
                    strInvoice += " Trns.TranMode, Trns.GRNo, Trns.GRDate,Trns.RoadPermitNo, Trns.VehicleNo, Trns.GoodsDesc, ";
                    strInvoice += " R.InvID, R.RefNo, R.RefName, R.RefAddress, R.RefPhone, ";
                    strInvoice += " tblVouchRem.Remarks, ";
                    strInvoice += " O.ChallanNo, O.ChallanDate,O.PoNo, O.PODate, O.QuotNo, O.QuotDate";
                    strInvoice += " From tblVouchM as M ";
                    strInvoice += " LEFT OUTER JOIN tblVouchO AS O ON O.InvID = M.InvID ";
                    strInvoice += " LEFT OUTER JOIN tblVouchTrns AS Trns ON Trns.InvID = M.InvID ";
                    strInvoice += " LEFT OUTER JOIN tblVouchR AS R ON R.InvID = M.InvID  ";
                    strInvoice += " LEFT OUTER JOIN tblVouchRem ON tblVouchRem.InvID = M.InvID  ";

                    // With no ID, the invoice is found by code and number. InvoiceCode has its
                    // quotes doubled inside the literal, and _InvNo is parsed as a decimal with
                    // the invariant culture, so "105" gives "InvoiceNo=105", while a non-numeric
                    // number throws and lands in the outer catch.
                    if (_InvID == 0)
                    {
                        strInvoice += " WHERE M.InvoiceCode='" + (InvoiceCode ?? "").Replace("'", "''") + "' AND M.InvoiceNo=" + decimal.Parse(_InvNo, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // The decimal ID is written straight into the condition, so an ID of 42
                        // gives "WHERE M.InvID=42".
                        strInvoice += " WHERE M.InvID=" + _InvID.ToString();
                    }

                    // Reset before the query so that an invoice that is not found counts as
                    // unlocked; the item loop below uses this flag to decide whether to check HSN
                    // rates.
                    mbisInvoiceLocked = false;
                    IsLoadItem = false;
                    // A null table is treated as a retrieval error, and an empty one as no
                    // matching invoice.
                    DataTable dtInv = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strInvoice, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                    if (dtInv != null)
                    {
                        if (dtInv.Rows.Count > 0)
                        {
                            IsLoadItem = true;
                            // Any LocCen value containing "L" counts as LOCAL; anything else,
                            // including an empty value, gives "CENTER". SalTypeLocCen later picks
                            // which GST rate makes up each line's tax percentage.
                            SalTypeLocCen = ((dtInv.Rows[0]["LocCen"].ToString().Contains("L")) ? "LOCAL" : "CENTER");
                            // IsLocked is compared with "True", the text a Boolean column gives.
                            // The button then shows the opposite action, so a locked invoice shows
                            // "UnLock".
                            tsbLockUnlockInv.Text = ((dtInv.Rows[0]["IsLocked"].ToString().Equals("True")) ? "UnLock" : "Lock");
                            mbisInvoiceLocked = (dtInv.Rows[0]["IsLocked"].ToString().Equals("True")) ? true : false;
                            // The locked state goes to setControlersforLockUnlockInvoice, and
                            // through mbisInvoiceLocked it also skips the HSN rate check for every
                            // item below.
                            setControlersforLockUnlockInvoice(mbisInvoiceLocked);
                            // The stored InvID replaces the key text. This matters when the
                            // invoice was found by code and number, because the item query further
                            // down uses this value.
                            mInvID = dtInv.Rows[0]["InvID"].ToString();
                            try
                            {
                                // An unparsable or empty date falls back to the picker's MaxDate
                                // instead of ending the load. The date shown here is later used as
                                // the effective date for the HSN rate lookup.
                                dtpInvDate.Value = DateTime.Parse(dtInv.Rows[0]["InvoiceDate"].ToString());
                            }
                            catch (Exception ex)
                            {
                                dtpInvDate.Value = dtpInvDate.MaxDate;
                            }
                            // AdjustAmt is parsed without an empty check, so an empty value throws
                            // into the outer catch, and a value outside the control's Minimum to
                            // Maximum range throws as well.
                            nudAdvance.Value = decimal.Parse(dtInv.Rows[0]["AdjustAmt"].ToString());
                            #region "AgainstInvNo"
                            // Only when m_InvoiceType is "SRE" or "PRE" is AgainstInvID read. The
                            // ID is kept in a hidden label, and the invoice number shown for it is
                            // resolved with GetInvNoFromID.
                            if (m_InvoiceType.Equals("SRE") || m_InvoiceType.Equals("PRE"))
                            {
                                lblHdnAgainstID.Text = dtInv.Rows[0]["AgainstInvID"].ToString();
                                tbxAgainstInvNo.Text = GetInvNoFromID(lblHdnAgainstID.Text);
                            }
                            #endregion "AgainstInvNo"

                            #region "Text/CboItemInSave"
                            tbxInvoiceNo.Text = dtInv.Rows[0]["InvoiceNo"].ToString();
                            mEntOpt = "M";

                            // The party ID is kept as text in mpPartyID and also selects the
                            // matching combo entry; GetPartyDetails and GetPartyBalance run later,
                            // after the grid is bound.
                            mpPartyID = dtInv.Rows[0]["PartyID"].ToString();
                            cboPartyName.SelectedValue = dtInv.Rows[0]["PartyID"];

                            // An empty EmailCount shows as 0.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["EmailCount"].ToString()))
                            {
                                tslblEmailCount.Text = dtInv.Rows[0]["EmailCount"].ToString();
                            }
                            else
                            {
                                tslblEmailCount.Text = "0";
                            }
                            // Shipping defaults to the billing party when IsShippedToSame is
                            // empty. Only "Y", in any case, counts as the same party; any other
                            // non-empty value means a separate ship-to name.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["IsShippedToSame"].ToString()))
                            {
                                if (dtInv.Rows[0]["IsShippedToSame"].ToString().ToUpper().Equals("Y"))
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
                            // When shipped to the same party, the ship-to combo selects by
                            // PartyID; otherwise only its text is set from ShippedToPartyName,
                            // without selecting an entry by ID.
                            if (cbxIsShippedToSame.Checked)
                            {
                                cboShippedToPartyName.SelectedValue = dtInv.Rows[0]["PartyID"];
                            }
                            else
                            {
                                cboShippedToPartyName.Text = dtInv.Rows[0]["ShippedToPartyName"].ToString();
                            }
                            // InvDiscount is parsed without an empty check, so an empty value
                            // throws into the outer catch.
                            nudInvTotalDiscount.Value = decimal.Parse(dtInv.Rows[0]["InvDiscount"].ToString());
                            mCalDisAmtOrPer = "Per";
                            // Only "no", in any case, clears mbIsNational; an empty value or any
                            // other text sets it.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["IsNational"].ToString()))
                            {
                                mbIsNational = (dtInv.Rows[0]["IsNational"].ToString().ToLower().Equals("no")) ? false : true;
                            }
                            else
                            {
                                mbIsNational = true;
                            }
                            // ReverseCharges, EWayBillNo, StateCode and CountryID are copied only
                            // when present. When a column is empty, its control or field keeps
                            // whatever it held before this load.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["ReverseCharges"].ToString()))
                            {
                                msReverseCharges = dtInv.Rows[0]["ReverseCharges"].ToString();
                                cboRevCharges.Text = msReverseCharges;
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["EWayBillNo"].ToString()))
                            {
                                tbxEwayBillNo.Text = dtInv.Rows[0]["EWayBillNo"].ToString();
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["StateCode"].ToString()))
                            {
                                msStateCode = dtInv.Rows[0]["StateCode"].ToString();
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["CountryID"].ToString()))
                            {
                                msCountry = dtInv.Rows[0]["CountryID"].ToString();
                            }
                            // A present Advance changes nothing here; only an empty one resets
                            // mLastAdvAmount to 0.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["Advance"].ToString()))
                            {
                            }
                            else
                            {
                                mLastAdvAmount = 0;
                            }
                            // When Cartage is empty, nudCartage keeps its earlier value.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["Cartage"].ToString()))
                            {
                                nudCartage.Value = decimal.Parse(dtInv.Rows[0]["Cartage"].ToString());
                            }
                            // Amount only decides whether this block runs. mLastInvAmount ends up
                            // holding NetAmount, which is also copied to mdInvGrandTotal.
                            // Convert.ToDecimal on a DBNull NetAmount throws InvalidCastException
                            // into the outer catch.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["Amount"].ToString()))
                            {
                                mLastInvAmount = Convert.ToDecimal(dtInv.Rows[0]["Amount"]);
                                mLastInvAmount = Convert.ToDecimal(dtInv.Rows[0]["NetAmount"]);
                                mdInvGrandTotal = mLastInvAmount;
                            }
                            else
                            {
                                mLastInvAmount = 0;
                            }

                            // Transport mode, vehicle number, GR number and goods description are
                            // cleared when empty, so text from an invoice shown earlier does not
                            // remain.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["TranMode"].ToString()))
                            {
                                tbxTranMode.Text = dtInv.Rows[0]["TranMode"].ToString();
                            }
                            else
                            {
                                tbxTranMode.Text = "";
                            }

                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["VehicleNo"].ToString()))
                            {
                                tbxVehicleNo.Text = dtInv.Rows[0]["VehicleNo"].ToString();
                            }
                            else
                            {
                                tbxVehicleNo.Text = "";
                            }

                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["GRNo"].ToString()))
                            {
                                tbxGRNo.Text = dtInv.Rows[0]["GRNo"].ToString();
                            }
                            else
                            {
                                tbxGRNo.Text = "";
                            }

                            // The GR, challan, PO and quotation dates are set only when present,
                            // so an empty column leaves the picker's earlier value. Dates are
                            // parsed with the current culture, and an unparsable one throws into
                            // the outer catch.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["GRDate"].ToString()))
                            {
                                dtpGRDate.Value = DateTime.Parse(dtInv.Rows[0]["GRDate"].ToString());
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["GoodsDesc"].ToString()))
                            {
                                tbxGoodDesc.Text = dtInv.Rows[0]["GoodsDesc"].ToString();
                            }
                            else
                            {
                                tbxGoodDesc.Text = "";
                            }
                            // Challan, PO, quotation and reference fields are also set only when
                            // present, so an empty column keeps the previous invoice's text in
                            // that control.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["ChallanNo"].ToString()))
                            {
                                tbxChallanNo.Text = dtInv.Rows[0]["ChallanNo"].ToString();
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["ChallanDate"].ToString()))
                            {
                                dtpChallanDate.Value = DateTime.Parse(dtInv.Rows[0]["ChallanDate"].ToString());
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["PONo"].ToString()))
                            {
                                tbxPONo.Text = dtInv.Rows[0]["PONo"].ToString();
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["PODate"].ToString()))
                            {
                                dtpPODate.Value = DateTime.Parse(dtInv.Rows[0]["PODate"].ToString());
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["QuotNo"].ToString()))
                            {
                                tbxQuotNo.Text = dtInv.Rows[0]["QuotNo"].ToString();
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["QuotDate"].ToString()))
                            {
                                dtpQuotDate.Value = DateTime.Parse(dtInv.Rows[0]["QuotDate"].ToString());
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["RefName"].ToString()))
                            {
                                cboRefName.Text = dtInv.Rows[0]["RefName"].ToString();
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["RefAddress"].ToString()))
                            {
                                tbxRefAddress.Text = dtInv.Rows[0]["RefAddress"].ToString();
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["RefPhone"].ToString()))
                            {
                                tbxRefPhoneNo.Text = dtInv.Rows[0]["RefPhone"].ToString();
                            }
                            // mbTaxInc changes only when IsSalTaxInc is present: "Y", in any case,
                            // sets it and other text clears it. An empty value leaves the value
                            // held before the load.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["IsSalTaxInc"].ToString()))
                            {
                                mbTaxInc = (dtInv.Rows[0]["IsSalTaxInc"].ToString().ToUpper().Equals("Y")) ? true : false;
                            }

                            // The toolbar toggle mirrors mbTaxInc and is shown in bold when tax is
                            // included. mbTaxInc also decides below how each stored rate is split
                            // into Rate and RateIncTax, and which of those grid columns is
                            // visible.
                            tsbVTaxInclusive.Checked = mbTaxInc;
                            Font font = new Font(Control.DefaultFont, (mbTaxInc) ? FontStyle.Bold : FontStyle.Regular);
                            tsbVTaxInclusive.Font = font;

                            // Remarks is read without a check; when tblVouchRem has no row, the
                            // join yields DBNull and the box becomes empty.
                            tbxRemark.Text = dtInv.Rows[0]["Remarks"].ToString();
                            // The invoice-wide CGST, SGST, IGST and cess rates default to 0 when
                            // empty. decimal.Parse uses the current culture, and a rate beyond a
                            // control's Maximum throws.
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["CGSTRate"].ToString()))
                            {
                                nudCGSTRateForAll.Value = decimal.Parse(dtInv.Rows[0]["CGSTRate"].ToString());
                            }
                            else
                            {
                                nudCGSTRateForAll.Value = 0;
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["SGSTRate"].ToString()))
                            {
                                nudSGSTRateForAll.Value = decimal.Parse(dtInv.Rows[0]["SGSTRate"].ToString());
                            }
                            else
                            {
                                nudSGSTRateForAll.Value = 0;
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["IGSTRate"].ToString()))
                            {
                                nudIGSTRateForAll.Value = decimal.Parse(dtInv.Rows[0]["IGSTRate"].ToString());
                            }
                            else
                            {
                                nudIGSTRateForAll.Value = 0;
                            }
                            if (!String.IsNullOrEmpty(dtInv.Rows[0]["CessRate"].ToString()))
                            {
                                nudCessRateForAll.Value = decimal.Parse(dtInv.Rows[0]["CessRate"].ToString());
                            }
                            else
                            {
                                nudCessRateForAll.Value = 0;
                            }

                            // Rates count as common to the invoice when the three GST rates add up
                            // to more than zero. Cess is left out, so CGST 9, SGST 9 and IGST 0
                            // give true, while all three at 0 with cess 12 give false.
                            mbIsTaxRateCommon = (nudCGSTRateForAll.Value + nudSGSTRateForAll.Value + nudIGSTRateForAll.Value > 0) ? true : false;

                            #endregion "CboItemInSave"


                        }
                        else
                        {
                            // With no matching header row, the user is asked whether to run
                            // DeleteInv. Clearing mInvID afterwards skips the item query.
                            // Answering No keeps mInvID, so item rows are still read, but the form
                            // is cleared at the end because IsLoadItem stayed false.
                            if (MessageBox.Show("No Such Invoice Found... Want to clean residue...? ", "Not Found", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                DeleteInv();
                                mInvID = "";
                            }
                        }
                    }
                    else
                    {
                        // A null header table only shows this message; IsLoadItem stays false, so
                        // the form is cleared at the end.
                        MessageBox.Show("Error in retriving... Contact Admin.");
                    }
                    #region "Items"
                    // Items are read whenever mInvID holds text, which is the case unless
                    // DeleteInv has just run above.
                    if (mInvID.Trim().Length > 0)
                    {
                        // Lines whose ItemType is 'Taxes' are left out by the query. mInvID goes
                        // into the SQL text as it stands, and it came from either the stored InvID
                        // or the numeric argument.
                        strInvoice = "Select * From tblVouchT WHERE InvID = " + mInvID + " and Not ItemType = 'Taxes'";
                        DataTable dtItem = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strInvoice, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                        if (dtItem != null)
                        {
                            // Mono writes an open cell editor's text back after its row is gone.
                            dgvInvoice.EndEdit();
                            // dt4Grid is emptied only when the item query returns a table, so a
                            // null result leaves the previous lines in place.
                            dt4Grid.Rows.Clear();
                            if (dtItem.Rows.Count > 0)
                            {
                                DataRow dr;
                                // sAction carries the user's HSN choice across all item rows: ""
                                // before any comparison, "Auto" after rates matched, and "Yes" or
                                // "No" after the prompt. Once it is "Yes" or "No", the prompt is
                                // not shown again for this invoice.
                                string sAction = "";
                                foreach (DataRow dr1 in dtItem.Rows)
                                {
                                    #region "Products"
                                    // Rows whose SNo is "0" or whose ItemType is "SAE" are not
                                    // grid lines. They go to the else branch below, where only the
                                    // SAE row is used and an SNo "0" row of another type is
                                    // skipped.
                                    if (!dr1["SNo"].ToString().Equals("0") && !dr1["ItemType"].ToString().Equals("SAE"))
                                    {
                                        dr = dt4Grid.NewRow();

                                        #region "DetailLoad"
                                        // Each column is copied with a default for empty values: 0
                                        // for ItemID and Qty, "Others" for ItemType, and an empty
                                        // string for text and account columns. SerialNo maps to
                                        // ProSerial, PartyID to SalPurAcct, and each *AcctID
                                        // column to the matching *Acct grid column.
                                        if (!String.IsNullOrEmpty(dr1["ItemID"].ToString()))
                                        {
                                            dr["ItemID"] = decimal.Parse(dr1["ItemID"].ToString());
                                        }
                                        else
                                        {
                                            dr["ItemID"] = 0;
                                        }

                                        if (!String.IsNullOrEmpty(dr1["ItemType"].ToString()))
                                        {
                                            dr["ItemType"] = dr1["ItemType"].ToString();
                                        }
                                        else
                                        {
                                            dr["ItemType"] = "Others";
                                        }
                                        if (!String.IsNullOrEmpty(dr1["SerialNo"].ToString()))
                                        {
                                            dr["ProSerial"] = dr1["SerialNo"].ToString();
                                        }
                                        else
                                        {
                                            dr["ProSerial"] = "";
                                        }
                                        if (!String.IsNullOrEmpty(dr1["PartyID"].ToString()))
                                        {
                                            dr["SalPurAcct"] = dr1["PartyID"].ToString();
                                        }
                                        else
                                        {
                                            dr["SalPurAcct"] = "";
                                        }

                                        if (!string.IsNullOrEmpty(dr1["CGSTAcctID"].ToString()))
                                        {
                                            dr["CGSTAcct"] = dr1["CGSTAcctID"].ToString();
                                        }
                                        else
                                        {
                                            dr["CGSTAcct"] = "";
                                        }
                                        if (!string.IsNullOrEmpty(dr1["SGSTAcctID"].ToString()))
                                        {
                                            dr["SGSTAcct"] = dr1["SGSTAcctID"].ToString();
                                        }
                                        else
                                        {
                                            dr["SGSTAcct"] = "";
                                        }
                                        if (!string.IsNullOrEmpty(dr1["IGSTAcctID"].ToString()))
                                        {
                                            dr["IGSTAcct"] = dr1["IGSTAcctID"].ToString();
                                        }
                                        else
                                        {
                                            dr["IGSTAcct"] = "";
                                        }
                                        if (!string.IsNullOrEmpty(dr1["CessAcctID"].ToString()))
                                        {
                                            dr["CessAcct"] = dr1["CessAcctID"].ToString();
                                        }
                                        else
                                        {
                                            dr["CessAcct"] = "";
                                        }
                                        if (!String.IsNullOrEmpty(dr1["ItemDesc"].ToString()))
                                        {
                                            dr["ItemDesc"] = dr1["ItemDesc"].ToString();
                                        }
                                        else
                                        {
                                            dr["ItemDesc"] = "";
                                        }

                                        if (!String.IsNullOrEmpty(dr1["HSNCode"].ToString()))
                                        {
                                            dr["HSNCode"] = dr1["HSNCode"].ToString();
                                        }
                                        else
                                        {
                                            dr["HSNCode"] = "";
                                        }
                                        // Qty is parsed with the current culture, so a non-numeric
                                        // stored value throws into the outer catch and stops the
                                        // whole load.
                                        if (!String.IsNullOrEmpty(dr1["qty"].ToString()))
                                        {
                                            dr["Qty"] = decimal.Parse(dr1["qty"].ToString());
                                        }
                                        else
                                        {
                                            dr["Qty"] = 0;
                                        }
                                        // The discount line and lines without quantity or rate are totalled from their amount.
                                        dr["Amount"] = string.IsNullOrEmpty(dr1["Amount"].ToString()) ? 0 : decimal.Parse(dr1["Amount"].ToString());
                                        #endregion "DetailLoad"
                                        // mSaleTaxRate1 becomes the single tax percentage used to
                                        // convert between Rate and RateIncTax. The four m*Rate
                                        // values are the rates the line will keep, and the *inDB
                                        // values are the rates stored with the line, 0 when empty.
                                        decimal mSaleTaxRate1 = 0;
                                        decimal mCGSTRate = 0, mSGSTRate = 0, mIGSTRate = 0, mCessRate = 0;
                                        decimal mCGSTRateinDB = ((string.IsNullOrEmpty(dr1["cgstrate"].ToString())) ? 0 : System.Convert.ToDecimal(dr1["cgstrate"].ToString()));
                                        decimal mSGSTRateinDB = ((string.IsNullOrEmpty(dr1["sgstrate"].ToString())) ? 0 : System.Convert.ToDecimal(dr1["sgstrate"].ToString()));
                                        decimal mIGSTRateinDB = ((string.IsNullOrEmpty(dr1["igstrate"].ToString())) ? 0 : System.Convert.ToDecimal(dr1["igstrate"].ToString()));
                                        decimal mCessRateinDB = ((string.IsNullOrEmpty(dr1["cessrate"].ToString())) ? 0 : System.Convert.ToDecimal(dr1["cessrate"].ToString()));


                                        // Stored rates are checked against tblHSNSACRates only for
                                        // a line with an HSN code on an unlocked invoice. Locked
                                        // invoices, and lines without a code, keep their stored
                                        // rates unchanged.
                                        if (!string.IsNullOrEmpty(dr1["HSNCode"].ToString().Trim()) && !mbisInvoiceLocked)
                                        {
                                            #region "Need To Use This if HSN rates are changed."
                                            // Looks up the HSN row whose Efftdt to EfftdtTo range
                                            // contains the invoice date, written in yyyyMMdd form,
                                            // with the HSN code's quotes doubled. Only the first
                                            // returned row is used.
                                            strInvoice = "Select * From tblHSNSACRates WHERE HSNCode = '" + dr1["HSNCode"].ToString().Replace("'", "''") + "' and '" + dtpInvDate.Value.ToString("yyyyMMdd") + "' between Efftdt and EfftdtTo";
                                            DataTable dtHSNCode = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strInvoice, "", "tblHSNSACRates", "", TELRIBEX.ConnStrLOC, "", "", "");
                                            if (dtHSNCode != null)
                                            {
                                                if (dtHSNCode.Rows.Count > 0)
                                                {
                                                    decimal mCGSTRateinHSN = ((string.IsNullOrEmpty(dtHSNCode.Rows[0]["cgst"].ToString())) ? 0 : System.Convert.ToDecimal(dtHSNCode.Rows[0]["cgst"].ToString()));
                                                    decimal mSGSTRateinHSN = ((string.IsNullOrEmpty(dtHSNCode.Rows[0]["sgst"].ToString())) ? 0 : System.Convert.ToDecimal(dtHSNCode.Rows[0]["sgst"].ToString()));
                                                    decimal mIGSTRateinHSN = ((string.IsNullOrEmpty(dtHSNCode.Rows[0]["igst"].ToString())) ? 0 : System.Convert.ToDecimal(dtHSNCode.Rows[0]["igst"].ToString()));
                                                    decimal mCessRateinHSN = ((string.IsNullOrEmpty(dtHSNCode.Rows[0]["cess"].ToString())) ? 0 : System.Convert.ToDecimal(dtHSNCode.Rows[0]["cess"].ToString()));
                                                    // The comparison runs only while no answer has been
                                                    // given. With sAction "" or "Auto", a full match of
                                                    // all four rates sets "Auto", and any difference
                                                    // shows the prompt once. After "Yes" or "No", later
                                                    // lines skip straight to applying that answer.
                                                    if (sAction == "" || sAction == "Auto")
                                                    {
                                                        if (mCessRateinDB == mCessRateinHSN && mCGSTRateinDB == mCGSTRateinHSN && mIGSTRateinDB == mIGSTRateinHSN && mSGSTRateinDB == mSGSTRateinHSN)
                                                        {
                                                            sAction = "Auto";
                                                        }
                                                        else
                                                        {
                                                            string msg = "System Found Some New Tax Rates." + Environment.NewLine + "Do You Want To Load Invoice With New Tax Rates ?";
                                                            if (MessageBox.Show(msg, "Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                                            {
                                                                sAction = "Yes";
                                                            }
                                                            else
                                                            {
                                                                sAction = "No";
                                                            }
                                                        }
                                                    }
                                                    // "Auto" and "Yes" take the HSN table rates, and
                                                    // "No" keeps the rates stored with the line; a
                                                    // matching line under "Auto" gets the same numbers
                                                    // either way.
                                                    if (sAction == "Yes" || sAction == "Auto")
                                                    {
                                                        mCGSTRate = mCGSTRateinHSN;
                                                        mSGSTRate = mSGSTRateinHSN;
                                                        mIGSTRate = mIGSTRateinHSN;
                                                        mCessRate = mCessRateinHSN;
                                                    }
                                                    else if (sAction == "No")
                                                    {
                                                        mCGSTRate = mCGSTRateinDB;
                                                        mSGSTRate = mSGSTRateinDB;
                                                        mIGSTRate = mIGSTRateinDB;
                                                        mCessRate = mCessRateinDB;
                                                    }
                                                }
                                                else
                                                {
                                                    // A line whose HSN code has no rate row for the
                                                    // invoice date ends the item loop with break. This
                                                    // line and all later ones are not added to dt4Grid,
                                                    // but the load goes on with the lines already added.
                                                    MessageBox.Show("No HSN Code found with " + dr1["ItemDesc"].ToString() + " for current date");
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                // A null HSN table only shows a message; the line
                                                // keeps the zero rates set above and is still added
                                                // to the grid.
                                                MessageBox.Show("Something went wrong with HSN Codes !!!");
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            mCGSTRate = mCGSTRateinDB;
                                            mSGSTRate = mSGSTRateinDB;
                                            mIGSTRate = mIGSTRateinDB;
                                            mCessRate = mCessRateinDB;
                                        }

                                        // For a LOCAL sale, the line's tax percentage is taken as
                                        // twice its SGST rate, so SGST 9 gives 18; otherwise it is
                                        // the IGST rate.
                                        if (SalTypeLocCen.ToUpper().Equals("LOCAL"))
                                        {
                                            mSaleTaxRate1 = mSGSTRate;
                                            mSaleTaxRate1 += mSGSTRate;
                                        }
                                        else
                                        {
                                            mSaleTaxRate1 = mIGSTRate;
                                        }
                                        // Cess is applied as a percentage of that tax percentage,
                                        // not added to it. IGST 28 with cess 12 gives 28 + 12 × 28
                                        // / 100 = 31.36.
                                        mSaleTaxRate1 = mSaleTaxRate1 + ((mCessRate * mSaleTaxRate1) / 100);

                                        #region "Rate"
                                        // The stored Rate is split according to mbTaxInc. With tax
                                        // included, it goes into RateIncTax and Rate is grossed
                                        // up: stored 100 at 18 gives Rate 118. Otherwise it goes
                                        // into Rate and RateIncTax is netted down: stored 118 at
                                        // 18 gives 118 × 100 / 118 = 100. An empty Rate sets both
                                        // to 0.
                                        if (!String.IsNullOrEmpty(dr1["Rate"].ToString()))
                                        {
                                            if (mbTaxInc)
                                            {
                                                dr["RateIncTax"] = decimal.Parse(dr1["Rate"].ToString());
                                                dr["Rate"] = decimal.Parse(dr1["Rate"].ToString()) * (100 + mSaleTaxRate1) / 100;
                                            }
                                            else
                                            {
                                                dr["Rate"] = decimal.Parse(dr1["Rate"].ToString());
                                                dr["RateIncTax"] = decimal.Parse(dr1["Rate"].ToString()) * 100 / (100 + mSaleTaxRate1);
                                            }
                                        }
                                        else
                                        {
                                            dr["Rate"] = 0;
                                            dr["RateIncTax"] = 0;
                                        }

                                        #endregion "Rate"

                                        #region "Discount"
                                        // Both branches copy discrate into disrate and discamt
                                        // into disamount, with 0 for empty values, so
                                        // ShowDisInEachLine does not change what is loaded here.
                                        if (ShowDisInEachLine)
                                        {
                                            if (!String.IsNullOrEmpty(dr1["discrate"].ToString()))
                                            {
                                                dr["disrate"] = decimal.Parse(dr1["discrate"].ToString());
                                            }
                                            else
                                            {
                                                dr["disrate"] = 0;
                                            }
                                            if (!String.IsNullOrEmpty(dr1["discamt"].ToString()))
                                            {
                                                dr["disamount"] = decimal.Parse(dr1["discamt"].ToString());
                                            }
                                            else
                                            {
                                                dr["disamount"] = 0;
                                            }
                                        }
                                        else
                                        {
                                            dr["disrate"] = (string.IsNullOrEmpty(dr1["discrate"].ToString()) ? 0 : decimal.Parse(dr1["discrate"].ToString()));
                                            dr["disamount"] = (string.IsNullOrEmpty(dr1["discamt"].ToString()) ? 0 : decimal.Parse(dr1["discamt"].ToString()));
                                        }
                                        #endregion "Discount"

                                        #region "CGST"
                                        // The rates come from the choice made above, while the
                                        // four tax amounts are copied as stored, even when new HSN
                                        // rates were taken for the line.
                                        dr["cgstrate"] = mCGSTRate;
                                        dr["cgstamount"] = ((string.IsNullOrEmpty(dr1["cgstamount"].ToString())) ? 0 : decimal.Parse(dr1["cgstamount"].ToString()));
                                        dr["sgstrate"] = mSGSTRate;
                                        dr["sgstamount"] = ((string.IsNullOrEmpty(dr1["sgstamount"].ToString())) ? 0 : decimal.Parse(dr1["sgstamount"].ToString()));
                                        dr["igstrate"] = mIGSTRate;
                                        dr["igstamount"] = ((string.IsNullOrEmpty(dr1["igstamount"].ToString())) ? 0 : decimal.Parse(dr1["igstamount"].ToString()));
                                        dr["cessrate"] = mCessRate;
                                        dr["cessamount"] = ((string.IsNullOrEmpty(dr1["Cessamount"].ToString())) ? 0 : decimal.Parse(dr1["Cessamount"].ToString()));

                                        #endregion "CGST"
                                        // The row is added only here, after every column is set,
                                        // so a break or an exception earlier leaves this line out
                                        // of dt4Grid.
                                        dt4Grid.Rows.Add(dr);
                                    }
                                    #endregion "Products"

                                    #region "Sale Type"
                                    else
                                    {
                                        // The SAE row is kept outside the grid. Its amount and
                                        // account go into mdLastSAEAmount and msLastSAEAccount,
                                        // and the sign picks the radio button: positive for
                                        // higher, negative for lower, zero for none. Its Amount is
                                        // parsed without an empty check.
                                        if (dr1["ItemType"].ToString().Equals("SAE"))
                                        {
                                            mdLastSAEAmount = decimal.Parse(dr1["Amount"].ToString());
                                            msLastSAEAccount = dr1["PartyID"].ToString();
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
                                    #endregion "Sale Type"
                                }

                            }
                        }
                    }
                    #endregion "Items"

                    // With a header row found, the grid is rebuilt and recalculated; otherwise the
                    // form is reset through InitializeVariables and ClearAll.
                    if (IsLoadItem)
                    {
                        #region "Lines"
                        // Set again so that the flag is true while the grid is rebound and the
                        // totals are recomputed.
                        invUnderUpdate = true;
                        // The grid is detached while AddEmptyLines pads dt4Grid, then rebound so
                        // that it shows the padded table.
                        dgvInvoice.DataSource = null;
                        // Pads the table up to ROWSININVOICE lines. If that were 20 with 5 items
                        // loaded, 15 lines are added; with more items than that, the difference is
                        // negative and the full ROWSININVOICE is passed instead.
                        AddEmptyLines((ROWSININVOICE - dt4Grid.Rows.Count < 0) ? ROWSININVOICE : ROWSININVOICE - dt4Grid.Rows.Count);
                        dgvInvoice.DataSource = dt4Grid;

                        // Only one price column is visible: RateIncTax when tax is included, Rate
                        // otherwise, matching the split made while loading the lines.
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
                        // Party details and balance are fetched after the grid is bound. DoEvents
                        // lets pending repaint and input messages run before and after
                        // CalculateTotal.
                        GetPartyDetails();
                        GetPartyBalance();
                        dgvInvoice.Refresh();
                        Application.DoEvents();
                        CalculateTotal();
                        Application.DoEvents();

                        // Save As appears and the title gets the update suffix only for a loaded
                        // invoice; GetEffectiveTaxAccounts runs last, with "FE".
                        tsbVSaveAs.Visible = true;
                        this.Text = InvoiceName + " ( Updation )";
                        GetEffectiveTaxAccounts("FE");
                        #endregion "Lines"
                    }
                    else
                    {
                        InitializeVariables();
                        ClearAll();
                    }

                }
                catch (Exception ex)
                {
                    // Any failure above lands here; fields, grid and dt4Grid keep what they held
                    // when the exception was raised.
                    MessageBox.Show("Complete Invoice is not loaded, Please try any other voucher");
                }
            }
            // Reached after every path through the try above, including an empty key, a missing
            // invoice or a caught failure, so invUnderUpdate is reset before returning.
            cboPartyName.Focus();
            Application.DoEvents();
            invUnderUpdate = false;
        }

        /// <summary>
        /// Rechecks the tax rates of the product and service lines already in the grid against
        /// tblHSNSACRates for the current invoice date, and can overwrite their rate and price
        /// cells. Lines match when ItemType is "product" or "services" in any case. Each matching
        /// line needs non-null HSNCode, rate and Rate cell values, since these are read with
        /// ToString.
        /// </summary>
        private bool CompareHSNRateswithSavedRates()
        {
            bool returnvalue = false;
            // sAction stays "" while every line matches, so the prompt can still appear at the
            // first mismatch; after "Yes" or "No", no further prompt is shown.
            string sAction = "";
            foreach (DataGridViewRow dr1 in dgvInvoice.Rows)
            {
                if (dr1.Cells["ItemType"].Value.ToString().ToLower() == "product" || dr1.Cells["ItemType"].Value.ToString().ToLower() == "services")
                {
                    // This is the same lookup as in LoadInvoiceValues: the HSN row whose Efftdt to
                    // EfftdtTo range contains the picker's date, with only the first row used.
                    string strInvoice = "Select * From tblHSNSACRates WHERE HSNCode = '" + dr1.Cells["HSNCode"].Value.ToString().Replace("'", "''") + "' and '" + dtpInvDate.Value.ToString("yyyyMMdd") + "' between Efftdt and EfftdtTo";
                    DataTable dtHSNCode = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strInvoice, "", "tblHSNSACRates", "", TELRIBEX.ConnStrLOC, "", "", "");
                    if (dtHSNCode != null)
                    {
                        if (dtHSNCode.Rows.Count > 0)
                        {
                            // Here the *inDB values come from the grid cells rather than from the
                            // stored line, so edits made in the grid are what gets compared.
                            decimal mCGSTRateinDB = ((string.IsNullOrEmpty(dr1.Cells["CGSTRate"].Value.ToString())) ? 0 : System.Convert.ToDecimal(dr1.Cells["CGSTRate"].Value.ToString()));
                            decimal mSGSTRateinDB = ((string.IsNullOrEmpty(dr1.Cells["SGSTRate"].Value.ToString())) ? 0 : System.Convert.ToDecimal(dr1.Cells["SGSTRate"].Value.ToString()));
                            decimal mIGSTRateinDB = ((string.IsNullOrEmpty(dr1.Cells["IGSTRate"].Value.ToString())) ? 0 : System.Convert.ToDecimal(dr1.Cells["IGSTRate"].Value.ToString()));
                            decimal mCessRateinDB = ((string.IsNullOrEmpty(dr1.Cells["CessRate"].Value.ToString())) ? 0 : System.Convert.ToDecimal(dr1.Cells["CessRate"].Value.ToString()));
                            decimal mCGSTRateinHSN = ((string.IsNullOrEmpty(dtHSNCode.Rows[0]["cgst"].ToString())) ? 0 : System.Convert.ToDecimal(dtHSNCode.Rows[0]["cgst"].ToString()));
                            decimal mSGSTRateinHSN = ((string.IsNullOrEmpty(dtHSNCode.Rows[0]["sgst"].ToString())) ? 0 : System.Convert.ToDecimal(dtHSNCode.Rows[0]["sgst"].ToString()));
                            decimal mIGSTRateinHSN = ((string.IsNullOrEmpty(dtHSNCode.Rows[0]["igst"].ToString())) ? 0 : System.Convert.ToDecimal(dtHSNCode.Rows[0]["igst"].ToString()));
                            decimal mCessRateinHSN = ((string.IsNullOrEmpty(dtHSNCode.Rows[0]["cess"].ToString())) ? 0 : System.Convert.ToDecimal(dtHSNCode.Rows[0]["cess"].ToString()));
                            decimal mCGSTRate = 0, mSGSTRate = 0, mIGSTRate = 0, mCessRate = 0;
                            decimal mSaleTaxRate = 0;

                            if (sAction == "")
                            {
                                if (mCessRateinDB == mCessRateinHSN && mCGSTRateinDB == mCGSTRateinHSN && mIGSTRateinDB == mIGSTRateinHSN && mSGSTRateinDB == mSGSTRateinHSN)
                                {
                                    sAction = "";
                                }
                                else
                                {
                                    string msg = "System Found Some New Tax Rates." + Environment.NewLine + "Do You Want To Load Invoice With New Tax Rates ?";
                                    if (MessageBox.Show(msg, "Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        sAction = "Yes";
                                    }
                                    else
                                    {
                                        sAction = "No";
                                    }
                                }
                            }
                            // Only after "Yes" are lines changed, and from then on every later
                            // line with an HSN row gets the table rates, whether they differ or
                            // not. After "No", all lines are left as they are.
                            if (sAction == "Yes")
                            {
                                if (sAction == "Yes")
                                {
                                    mCGSTRate = mCGSTRateinHSN;
                                    mSGSTRate = mSGSTRateinHSN;
                                    mIGSTRate = mIGSTRateinHSN;
                                    mCessRate = mCessRateinHSN;
                                }
                                else if (sAction == "No")
                                {
                                    mCGSTRate = mCGSTRateinDB;
                                    mSGSTRate = mSGSTRateinDB;
                                    mIGSTRate = mIGSTRateinDB;
                                    mCessRate = mCessRateinDB;
                                }

                                // The tax percentage is built as in LoadInvoiceValues: twice SGST
                                // for LOCAL, IGST otherwise, then cess as a percentage of that.
                                // SGST 6 with cess 10 gives 12 + 10 × 12 / 100 = 13.2.
                                mSaleTaxRate = 0;
                                if (SalTypeLocCen.ToUpper().Equals("LOCAL"))
                                {
                                    mSaleTaxRate = mSGSTRate;
                                    mSaleTaxRate += mSGSTRate;
                                }
                                else
                                {
                                    mSaleTaxRate = mIGSTRate;
                                }
                                mSaleTaxRate = mSaleTaxRate + ((mCessRate * mSaleTaxRate) / 100);


                                // With tax included, Rate is recomputed from RateIncTax, so 100 at
                                // 13.2 gives 113.2; otherwise RateIncTax is recomputed from Rate,
                                // so 113.2 gives 100. The empty check is on the Rate cell in both
                                // cases.
                                if (!String.IsNullOrEmpty(dr1.Cells["Rate"].Value.ToString()))
                                {
                                    if (mbTaxInc)
                                    {
                                        dr1.Cells["RateIncTax"].Value = decimal.Parse(dr1.Cells["RateIncTax"].Value.ToString());
                                        dr1.Cells["Rate"].Value = decimal.Parse(dr1.Cells["RateIncTax"].Value.ToString()) * (100 + mSaleTaxRate) / 100;
                                    }
                                    else
                                    {
                                        dr1.Cells["Rate"].Value = decimal.Parse(dr1.Cells["Rate"].Value.ToString());
                                        dr1.Cells["RateIncTax"].Value = decimal.Parse(dr1.Cells["Rate"].Value.ToString()) * 100 / (100 + mSaleTaxRate);
                                    }
                                }
                                else
                                {
                                    dr1.Cells["Rate"].Value = 0;
                                    dr1.Cells["RateIncTax"].Value = 0;
                                }
                                // The new rate cells are written after the price columns, which
                                // were already computed from the new tax percentage.
                                dr1.Cells["CGSTRate"].Value = mCGSTRate;
                                dr1.Cells["SGSTRate"].Value = mSGSTRate;
                                dr1.Cells["IGSTRate"].Value = mIGSTRate;
                                dr1.Cells["CessRate"].Value = mCessRate;
                            }
                        }
                    }
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// Recomputes totals by calling CalculateTop with 0 and "All" and then CalculateBottom.
        /// LoadInvoiceValues calls it once the grid is bound to dt4Grid and the party details are
        /// loaded.
        /// </summary>
        private void CalculateTotal()
        {
            CalculateTop(0, "All");
            CalculateBottom();
        }
    }
}
