/*
 * Recomputes invoice line amounts, tax, discount and totals from the invoice grid, turns the grand
 * total into words with optional round-off, checks for duplicate invoice numbers when header
 * fields lose focus, and handles grid cell entry and toolbar actions. Data flows from grid cells
 * through CalculateTop into form-level totals such as mdInvGrandTotal and mdTotalTaxableAmt, which
 * CalculateBottom then reads, rounds and shows, so CalculateTop has to run first. mbTaxInc decides
 * whether Rate or RateIncTax drives each amount. invUnderUpdate is shared so that focus and
 * message-box side effects do not re-enter the lost-focus and tax-toggle handlers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CASE.Transections;
using System.Xml.Linq;

namespace CASE.Transections
{
    public partial class frmInvoiceSTD : Form
    {

        /// <summary>
        /// Walks every grid row once, renumbering SNo and rebuilding the amount, tax, discount and
        /// net cells, then sums them into the form-level totals that CalculateBottom and the labels
        /// read. Worked row: Qty 2, Rate 50 with tax-inclusive entry off, a local sale with VATRate
        /// 5 and DisRate 10 gives Amount 100, VATAmount 5, DisAmount (100+5)*10/100 = 10.5 and
        /// NetAmount 105, so the taxable total gains 100 and the tax-inclusive total gains 105. The
        /// two parameters are not read here.
        /// </summary>
        private void CalculateTop(int _Ctr, string _CalType)
        {
            int lRows = 0;
            int lMaxRows;
            mdTotalCSTAmt = 0;
            mdTotalVATAmt = 0;
            mdTotalTaxableAmt = 0;
            mdTotalDiscount = 0;
            mdShortAndExcess = 0;
            mdInvGrandTotal = 0;
            // Inclusive upper bound, so the loop visits every index from 0 to RowCount-1.
            lMaxRows = dgvInvoice.RowCount - 1;
            Decimal lQty = 0;
            Decimal lRate = 0;
            Decimal RateIncTax = 0;
            Decimal lAmount = 0;
            Decimal ltaxrate = 0;
            Decimal lCSTAmt = 0;
            Decimal lVATAmt = 0;
            Decimal lDisRate = 0;
            Decimal lDisAmt = 0;
            Decimal lGrandTotal = 0;
            Decimal dLoc1 = 0;
            Decimal dLoc2 = 0;
            try                //if any cell empty then error
            {
                // Every total is rebuilt from zero on each call, so repeated calls never
                // double-count; mdTotalAmtIncTax is reset only here, not in the block above.
                mdTotalTaxableAmt = 0;
                mdTotalCSTAmt = 0;
                mdTotalVATAmt = 0;
                mdInvGrandTotal = 0;
                mdTotalAmtIncTax = 0;

                for (lRows = 0; lRows <= lMaxRows; lRows++)
                {
                    dgvInvoice.Rows[lRows].Cells["SNo"].Value = lRows + 1;
                    // ItemType is compared in lower case, so "Disc", "DISC" and "disc" all take
                    // the discount branch; a null ItemType throws and ends the pass through the
                    // catch below.
                    string lItemType = dgvInvoice.Rows[lRows].Cells["ItemType"].Value.ToString().ToLower();
                    if (lItemType.Equals("disc") == false)
                    {
                        // These line values are reset for each row, so a null Qty, Rate or
                        // RateIncTax cell counts as zero rather than as the previous row's figure.
                        lQty = 0;
                        lRate = 0;
                        RateIncTax = 0;
                        lAmount = 0;
                        lDisRate = 0;
                        lDisAmt = 0;
                        ltaxrate = 0;
                        lCSTAmt = 0;
                        lVATAmt = 0;
                        lGrandTotal = 0;
                        if (dgvInvoice.Rows[lRows].Cells["Qty"].Value != null)
                            lQty = Decimal.Parse(dgvInvoice.Rows[lRows].Cells["Qty"].Value.ToString());
                        if (dgvInvoice.Rows[lRows].Cells["Rate"].Value != null)
                            lRate = Decimal.Parse(dgvInvoice.Rows[lRows].Cells["Rate"].Value.ToString());
                        if (dgvInvoice.Rows[lRows].Cells["RateIncTax"].Value != null)
                            RateIncTax = Decimal.Parse(dgvInvoice.Rows[lRows].Cells["RateIncTax"].Value.ToString());
                        // Only one rate drives the amount: with tax-inclusive entry on, Qty 3 and
                        // RateIncTax 20 give 60 whatever Rate holds; with it off, Rate is used. A
                        // zero quantity or rate leaves the amount at zero, which sends the row to
                        // the lump-sum branch below.
                        if (mbTaxInc == true)
                        {
                            if (lQty != 0 && RateIncTax != 0)
                                lAmount = lQty * RateIncTax;
                        }
                        else
                        {
                            if (lQty != 0 && lRate != 0)
                                lAmount = lQty * lRate;
                        }
                        Decimal lTryOut = 0;
                        // Tax and discount are worked out only for rows whose amount came from
                        // quantity times rate.
                        if (lAmount != 0)
                        {
                            //For Tax 
                            if (dgvInvoice.Rows[lRows].Cells["CSTRate"].Value != null)
                                dLoc1 = Decimal.Parse(dgvInvoice.Rows[lRows].Cells["CSTRate"].Value.ToString());
                            if (dgvInvoice.Rows[lRows].Cells["VATRate"].Value != null)
                                dLoc2 = Decimal.Parse(dgvInvoice.Rows[lRows].Cells["VATRate"].Value.ToString());
                            // A SalTypeLocCen containing LOCAL in any case charges VAT from
                            // VATRate; any other value charges CST from CSTRate, so a row carries
                            // only one of the two taxes. Example: an amount of 200 at CST 2 gives
                            // a CSTAmount of 4.
                            if (SalTypeLocCen.ToUpper().Contains("LOCAL"))
                            {
                                if (dLoc2 > 0)
                                {
                                    lVATAmt = (lAmount * dLoc2) / 100;
                                    // The running tax total adds the line tax rounded to two
                                    // places, while ltaxrate keeps the unrounded value for the
                                    // discount and net amount.
                                    mdTotalVATAmt = mdTotalVATAmt + Math.Round(lVATAmt, 2);
                                }
                                // ltaxrate holds a tax amount, not a rate, and stays zero when the
                                // chosen rate is not positive.
                                ltaxrate = lVATAmt;
                            }
                            else
                            {
                                if (dLoc1 > 0)
                                {
                                    lCSTAmt = (lAmount * dLoc1) / 100;
                                    mdTotalCSTAmt = mdTotalCSTAmt + Math.Round(lCSTAmt, 2);
                                }
                                ltaxrate = lCSTAmt;
                            }
                            //For Discount
                            if (dgvInvoice.Rows[lRows].Cells["DisRate"].Value != null)
                                lDisRate = Decimal.TryParse(dgvInvoice.Rows[lRows].Cells["DisRate"].Value.ToString(), out lTryOut) == true ? Decimal.Parse(dgvInvoice.Rows[lRows].Cells["DisRate"].Value.ToString()) : 0;
                            // A DisRate that does not parse becomes 0 through TryParse instead of
                            // throwing; a positive rate applies to amount plus tax, so 10 percent
                            // on 100 plus 5 tax is 10.5.
                            if (lDisRate > 0)
                                lDisAmt = ((lAmount + ltaxrate) * lDisRate) / 100;
                            // NetAmount is amount plus tax only; the line discount is stored in
                            // DisAmount but not subtracted here.
                            lGrandTotal = lAmount + ltaxrate;
                            // Rates and amount are rounded to two places and written back to the
                            // row, so the grid shows the same figures that go into the totals.
                            lRate = Math.Round(lRate, 2);
                            RateIncTax = Math.Round(RateIncTax, 2);
                            lAmount = Math.Round(lAmount, 2);
                            lDisAmt = Math.Round(lDisAmt, 2);
                            dgvInvoice.Rows[lRows].Cells["Rate"].Value = lRate;
                            dgvInvoice.Rows[lRows].Cells["RateIncTax"].Value = RateIncTax;
                            dgvInvoice.Rows[lRows].Cells["Amount"].Value = lAmount;
                            dgvInvoice.Rows[lRows].Cells["DisRate"].Value = lDisRate;
                            dgvInvoice.Rows[lRows].Cells["DisAmount"].Value = lDisAmt;
                            dgvInvoice.Rows[lRows].Cells["CSTAmount"].Value = Math.Round(lCSTAmt, 2);
                            dgvInvoice.Rows[lRows].Cells["VATAmount"].Value = Math.Round(lVATAmt, 2);
                            dgvInvoice.Rows[lRows].Cells["NetAmount"].Value = Math.Round(lGrandTotal, 2);
                            // mdInvGrandTotal gathers only pre-tax amounts inside the loop; the
                            // tax totals are added once after it.
                            mdTotalTaxableAmt = mdTotalTaxableAmt + lAmount;
                            mdTotalAmtIncTax += lGrandTotal;
                            mdInvGrandTotal = mdInvGrandTotal + lAmount;
                        }
                        else
                        {
                            // A row with no quantity and no rates counts as a lump sum: its Amount
                            // cell is taken as entered, without tax, and added to the taxable and
                            // grand totals but not to mdTotalAmtIncTax. A row with only one of
                            // quantity or rate filled adds nothing.
                            if (lQty == 0 && RateIncTax == 0 && lRate == 0)
                            {
                                // The Amount cell must hold a number here; an empty one throws and
                                // ends the pass through the catch.
                                lAmount = Decimal.Parse(dgvInvoice.Rows[lRows].Cells["Amount"].Value.ToString());
                                dgvInvoice.Rows[lRows].Cells["NetAmount"].Value = lAmount;
                                mdTotalTaxableAmt = mdTotalTaxableAmt + lAmount;
                                mdInvGrandTotal = mdInvGrandTotal + lAmount;
                            }

                        }
                    }
                    else
                    {
                        // This match is exact and case-sensitive, so only a row whose type is
                        // "Disc" is counted; other casings reach this branch but are skipped.
                        if (dgvInvoice.Rows[lRows].Cells["ItemType"].Value.ToString().Equals("Disc"))
                        {
                            // mdTotalDiscount is overwritten rather than summed, so with several
                            // Disc rows it keeps the last one, while mdInvGrandTotal adds each.
                            // The amount is added as it stands, so its sign decides whether it
                            // lowers the total.
                            mdTotalDiscount = Decimal.TryParse(dgvInvoice.Rows[lRows].Cells["Amount"].Value.ToString(), out mdtryout) == true ? Decimal.Parse(dgvInvoice.Rows[lRows].Cells["Amount"].Value.ToString()) : 0;
                            mdInvGrandTotal = mdInvGrandTotal + mdTotalDiscount;
                            dgvInvoice.Rows[lRows].Cells["NetAmount"].Value = mdTotalDiscount;
                        }
                    }
                }

                // The e-way bill fields appear only when a positive limit is set, the
                // tax-inclusive total is strictly above it and the invoice date is on or after
                // mEWayApplicableDate; the fetch button also needs an invoice type containing SAL.
                // If any condition fails, all three are hidden.
                if (mdMinEwayNoLimit > 0 && mdTotalAmtIncTax > mdMinEwayNoLimit && dtpInvDate.Value >= mEWayApplicableDate)
                {
                    tbxEwayBillNo.Visible = true;
                    lblEway.Visible = true;
                    if (m_InvoiceType.Contains("SAL"))
                    {
                        btnGetEWay.Visible = true;
                    }
                }
                else
                {
                    tbxEwayBillNo.Visible = false;
                    lblEway.Visible = false;
                    btnGetEWay.Visible = false;
                }

                // With per-line discounts shown, a positive Disc row amount is copied into
                // nudInvTotalDiscount and the discount mode is set to Per.
                if (ShowDisInEachLine)
                {
                    if (mdTotalDiscount > 0)
                    {
                        mCalDisAmtOrPer = "Per";
                        nudInvTotalDiscount.Value = mdTotalDiscount;
                    }
                }
                // Tax is added to the grand total once, after all lines; for the example row the
                // grand total becomes 100 + 5 = 105.
                mdTotalTAX = mdTotalVATAmt + mdTotalCSTAmt;
                mdInvGrandTotal = mdInvGrandTotal + mdTotalTAX;
                // The column headers carry running totals under their titles; "N" uses the current
                // culture's number format with two decimals.
                dgvInvoice.Columns["NetAmount"].HeaderText = "Net Amount" +  Environment.NewLine + mdTotalAmtIncTax.ToString("N");
                dgvInvoice.Columns["Amount"].HeaderText = "Amount" + Environment.NewLine + mdTotalTaxableAmt.ToString("N");
                lblfInvTotalVAT.Text = mdTotalVATAmt.ToString("N");
                lblfInvTotalCST.Text = mdTotalCSTAmt.ToString("N");
                lblfTaxableAmount.Text = mdTotalTaxableAmt.ToString("N");
                lblfInvTax.Text = mdTotalTAX.ToString("N2");
            }
            catch (Exception E10)
            {
            }
        }

        /// <summary>
        /// Turns mdInvGrandTotal, as CalculateTop left it, into words and labels, then applies the
        /// configured round-off, replacing mdInvGrandTotal with the rounded figure and recording
        /// the difference. A second call without a new CalculateTop finds a whole number under
        /// Higher or Lower rounding and so shows a zero difference.
        /// </summary>
        private void CalculateBottom()
        {      //updates bottom summary
            try
            {
                // Rupees and paise are split before the two-place rounding: 1234.567 gives 1234
                // and 56.7, which Convert.ToInt32 rounds to 57. Convert.ToInt32 rounds halves to
                // even, so half a paisa becomes 0.
                int mp1 = Convert.ToInt32(Math.Floor(mdInvGrandTotal));
                int mp2 = Convert.ToInt32((mdInvGrandTotal - Math.Floor(mdInvGrandTotal)) * 100);
                grpbxInvFoot.Text = Datas.NumberToWords(mp1) + " Rupee(s) ";
                // Paise words are added only when the fraction reaches at least one paisa, so a
                // whole total ends after Rupee(s) and then Only.
                if (mp2 > 0)
                    grpbxInvFoot.Text += "and " + Datas.NumberToWords(mp2) + " Paisa";
                // The text already ends with " Rupee(s) ", so Only is added whenever this line is
                // reached.
                if (grpbxInvFoot.Text.Length > 0)
                    grpbxInvFoot.Text = grpbxInvFoot.Text + " Only";

                mdInvGrandTotal = Math.Round(mdInvGrandTotal, 2);
                // This label shows the taxable amount, while the grand total label shows the
                // figure after tax and discount rows.
                lblfInvTotalItems.Text = mdTotalTaxableAmt.ToString("N2");
                lblfInvGrandTotal.Text = mdInvGrandTotal.ToString("N2");
                // A round-off type of none leaves the total unrounded and the short-and-excess
                // label untouched. "higher" takes the ceiling, so 1234.20 becomes 1235, and
                // "lower" takes the floor, giving 1234. Any other value uses Math.Round to a whole
                // number, which for decimal rounds halves to even, so 100.50 becomes 100 and
                // 101.50 becomes 102.
                if (!msRoundOffType.ToLower().Equals("none"))
                {
                    decimal dLocro = 0;
                    if (msRoundOffType.ToLower().Equals("higher"))
                        dLocro = Math.Ceiling(mdInvGrandTotal);
                    else if (msRoundOffType.ToLower().Equals("lower"))
                        dLocro = Math.Floor(mdInvGrandTotal);
                    else
                        dLocro = Math.Round(mdInvGrandTotal, 0);
                    lblfROGrandTotal.Text = dLocro.ToString("N");
                    // The difference is the rounded total minus the exact one, positive when
                    // rounding went up: 1234.56 under higher gives 1235 and 0.44.
                    mdShortAndExcess = dLocro - mdInvGrandTotal;
                    lblfInvShortnExcess.Text = mdShortAndExcess.ToString("N2");
                    // From here on mdInvGrandTotal holds the rounded total, no longer the sum of
                    // the lines.
                    mdInvGrandTotal = dLocro;
                }
            }
            catch (Exception ex)
            {
            }
        }


        #region"Controlers LostFocus Event"

        /// <summary>
        /// A single lost-focus handler that dispatches on the sender. invUnderUpdate blocks
        /// re-entry: the Focus calls and message boxes below make other controls lose focus, and
        /// those nested events return at once. The flag is cleared at the end whichever branch ran.
        /// </summary>
        private void Controlers_LostFocus(object sender, EventArgs e)
        {
            if (invUnderUpdate == false)
            {
                invUnderUpdate = true;
                /***************
                 * In Refrence
                 ***************/
                if (sender == tbxRefPhoneNo)
                {
                    SetFocusToNextGroupBox("rd");
                }
                else if (sender == tbxGoodDesc)
                {
                    SetFocusToNextGroupBox("td");
                }
                else if (sender == nudCSTRateForAll || sender == nudVATRateForAll)
                {
                    UpdateTaxRatesinGrid();
                }
                /***************
                 * In Invoice Information
                 ***************/
                else if (sender == tbxInvoiceNo || sender == dtpInvDate || sender == cboPartyName)
                {
                    // Duplicate rules differ by type: a purchase invoice clashes only on the same
                    // number, date and party, while other types clash on the number alone.
                    string qry;
                    DataTable tb1;
                    if (m_InvoiceType.Equals("PUR"))
                    {
                        try
                        {
                            qry = "";
                            qry = "Select M.InvID, M.InvoiceCode, M.InvoiceMode, M.InvoiceNo From tblVouchM as M ";
                            // ToSqlNumber gives the typed number as invariant text; blank or
                            // non-numeric input becomes NULL, and an equality test with NULL
                            // matches no row in SQL, so no duplicate is found.
                            qry = qry + " WHERE M.InvoiceCode='" + InvoiceCode + "' AND M.InvoiceType ='" + InvoiceType + "' AND M.InvoiceNo=" + ToSqlNumber(tbxInvoiceNo.Text);
                            // Style 112 renders the stored date as yyyymmdd, matching the picker's
                            // yyyyMMdd text, so the time of day does not affect the match.
                            qry = qry +" and Convert(NVarChar,M.InvoiceDate,112) = '" + dtpInvDate.Value.ToString("yyyyMMdd") + "'";
                            // An empty SelectedValue text is sent as party 0.
                            qry = qry + " and PartyID = " + (String.IsNullOrEmpty(cboPartyName.SelectedValue.ToString()) ? "0" : cboPartyName.SelectedValue);
                            // In modify mode the invoice being edited is excluded, so it does not
                            // count as its own duplicate.
                            if (mEntOpt == "M")
                                qry = qry + " and NOT InvID = " + mInvID + "";
                            tb1 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
                            if (tb1.Rows.Count > 0)
                            {
                                // On Yes the existing invoice replaces what is on screen, and on
                                // No the form is cleared; either way the flag set here is cleared
                                // again at the end of the handler.
                                if (MessageBox.Show("Invoice no. " + tbxInvoiceNo.Text + " already exists for the same date and same party. Do you want to load it", "Already Exists", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    LoadInvoiceValues("", decimal.Parse(tb1.Rows[0]["InvID"].ToString()));
                                    invUnderUpdate = true;
                                }
                                else
                                {
                                    InitializeVariables();
                                    ClearAll();
                                    invUnderUpdate = true;
                                }
                            }
                            else
                            {
                                // Party details load only when the party box itself was left and
                                // no duplicate was found.
                                if (sender == cboPartyName)
                                {
                                    GetPartyDetails();
                                    GetPartyBalance();
                                    SetFocusToNextGroupBox("pd");
                                }
                            }
                            lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpInvDate.Value);
                            // Focus goes back to the party only from the number and the date; from
                            // the party itself it would be pulled back each time it leaves.
                            if (sender != cboPartyName)
                                cboPartyName.Focus();
                        }
                        catch (Exception exLFE)
                        {
                            // Errors in the purchase check are shown in a message box, and the
                            // handler still clears the flag afterwards.
                            MessageBox.Show(exLFE.Message);
                        }
                    }
                    else if (sender == tbxInvoiceNo)
                    {
                        qry = "";
                        qry = "Select M.InvID, M.InvoiceCode, M.InvoiceMode, M.InvoiceNo From tblVouchM as M ";
                        qry = qry + " WHERE M.InvoiceCode='" + InvoiceCode + "' AND M.InvoiceType ='" + InvoiceType + "' AND M.InvoiceNo=" + ToSqlNumber(tbxInvoiceNo.Text);
                        if (mEntOpt == "M")
                            qry = qry + " and NOT M.InvID = " + mInvID + "";
                        tb1 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
                        if (tb1.Rows.Count > 0)
                        {
                            // In add mode a matching number loads the existing invoice without
                            // asking; in modify mode the user is asked first.
                            if (mEntOpt == "M")
                            {
                                if (MessageBox.Show("Invoice no. " + tbxInvoiceNo.Text + " already exists. Do you want to load it", "Already Exists", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    LoadInvoiceValues("", decimal.Parse(tb1.Rows[0]["InvID"].ToString()));
                                }
                            }
                            else
                            {
                                LoadInvoiceValues("", decimal.Parse(tb1.Rows[0]["InvID"].ToString()));
                            }
                        }
                    }
                    else if (sender == dtpInvDate)
                    {
                        lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpInvDate.Value);
                        // Leaving the date resets Isdatechanged and moves on to the party box.
                        if (Isdatechanged)
                            Isdatechanged = false;
                        cboPartyName.Focus();
                    }
                    else if (sender == cboPartyName)
                    {
                        GetPartyDetails();
                        GetPartyBalance();
                        SetFocusToNextGroupBox("pd");
                    }
                }//lostfocus for InvoiceNo,dtpInvDate,cboPartyName
                else if (sender == dgvInvoice)
                {
                    // GetEffectiveTaxAccounts gets "BE" when the grid is left and "FE" from grid
                    // cell entry below.
                    GetEffectiveTaxAccounts("BE");
                }
                else if (sender == cboShippedToPartyName)
                {
                    GetShippedToPartyDetails();
                }
                else if (sender == nudInvTotalDiscountPer)
                {
                    CalculateDiscount("Amt");
                }
                else if (sender == nudInvTotalDiscount)
                {
                    CalculateDiscount("Per");
                }
                invUnderUpdate = false;
            }// !invUnderUpdate
        }

        /// <summary>
        /// Runs the same duplicate queries as the lost-focus handler but only warns, returning true
        /// on a clash without offering to load. For purchases, a query error also returns true
        /// after the message; for other types, errors are not caught here.
        /// </summary>
        private bool DoesInvoiceExists()
        {
            bool retTemp = false;
            String qry;
            DataTable tb1;
            if (m_InvoiceType.Equals("PUR"))
            {
                try
                {
                    qry = "";
                    qry = "Select M.InvID, M.InvoiceCode, M.InvoiceMode, M.InvoiceNo From tblVouchM as M ";
                    qry = qry + " WHERE M.InvoiceCode='" + InvoiceCode + "' AND M.InvoiceType ='" + InvoiceType + "' AND M.InvoiceNo=" + ToSqlNumber(tbxInvoiceNo.Text);
                    qry = qry + " and Convert(NVarChar,M.InvoiceDate,112) = '" + dtpInvDate.Value.ToString("yyyyMMdd") + "'";
                    qry = qry + " and PartyID = " + (String.IsNullOrEmpty(cboPartyName.SelectedValue.ToString()) ? "0" : cboPartyName.SelectedValue);
                    if (mEntOpt == "M")
                        qry = qry + " and NOT InvID = " + mInvID + "";
                    
                    tb1 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
                    if (tb1.Rows.Count > 0)
                    {
                        MessageBox.Show("Purchase Invoice no. " + tbxInvoiceNo.Text + " already exists for the same date and same party.", "Already Exists", MessageBoxButtons.OK);
                        retTemp = true;
                    }
                    else
                    {
                        retTemp = false;
                    }
                }
                catch (Exception exLFE)
                {
                    retTemp = true;
                    MessageBox.Show(exLFE.Message);
                }//try catch end
            }
            else
            {
                qry = "";
                qry = "Select M.InvID, M.InvoiceCode, M.InvoiceMode, M.InvoiceNo From tblVouchM as M ";
                qry = qry + " WHERE M.InvoiceCode='" + InvoiceCode + "' AND M.InvoiceType ='" + InvoiceType + "' AND M.InvoiceNo=" + ToSqlNumber(tbxInvoiceNo.Text);
                if (mEntOpt == "M")
                    qry = qry + " and NOT M.InvID = " + mInvID + "";
                tb1 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
                if (tb1.Rows.Count > 0)
                {
                    if (tb1.Rows.Count > 0)
                    {
                        MessageBox.Show("Sale Invoice no. " + tbxInvoiceNo.Text + " already exists .", "Already Exists", MessageBoxButtons.OK);
                        retTemp = true;
                    }
                    else
                    {
                        retTemp = false;
                    }
                }//tb1rows.Count > 0
            }//!m_InvoiceType.Equals("PUR")
            return retTemp;
        }

        /// <summary>
        /// Gives the number in invariant form so the decimal separator in the SQL text is always a
        /// dot: in a culture that uses a comma, "12,5" parses to 12.5 and becomes "12.5". Text that
        /// does not parse becomes NULL.
        /// </summary>
        private static string ToSqlNumber(string _Value)
        {
            decimal lNumber;
            if (decimal.TryParse(_Value, out lNumber))
                return lNumber.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }

        #endregion

        #region for Invoice Grid
        /// <summary>
        /// Runs as the cursor enters a cell, so the row just edited is recalculated on the way into
        /// the next cell. Columns past index 5 do the rate and amount work, and column 2 drives the
        /// item search. Any parse error ends the handler through the outer catch.
        /// </summary>
        private void dgvInvoice_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int i1 = dgvInvoice.CurrentRow.Index;
            try
            {
                if (e.ColumnIndex > 5)
                {
                    Decimal lTaxRate = 0;
                    Decimal lAmount = 0;
                    Decimal lQty = 0;
                    Decimal RateIncTax = 0;
                    decimal lRate = 0;
                    if (dgvInvoice.Rows[i1].Cells["Qty"].Value != null)
                        lQty = Decimal.Parse(dgvInvoice.Rows[i1].Cells["Qty"].Value.ToString());
                    if (dgvInvoice.Rows[i1].Cells["Amount"].Value != null)
                        lAmount = Decimal.Parse(dgvInvoice.Rows[i1].Cells["Amount"].Value.ToString());
                    if (dgvInvoice.Rows[i1].Cells["Rate"].Value != null)
                        lRate = Decimal.Parse(dgvInvoice.Rows[i1].Cells["Rate"].Value.ToString());
                    if (dgvInvoice.Rows[i1].Cells["RateIncTax"].Value != null)
                        RateIncTax = Decimal.Parse(dgvInvoice.Rows[i1].Cells["RateIncTax"].Value.ToString());
                    // CalculateTop accepts any SalTypeLocCen containing LOCAL, but this check
                    // needs the upper-cased value to equal LOCAL.
                    if (SalTypeLocCen.ToUpper().Equals("LOCAL"))
                    {
                        if (dgvInvoice.Rows[i1].Cells["VATRate"].Value != null)
                            lTaxRate = Decimal.Parse(dgvInvoice.Rows[i1].Cells["VATRate"].Value.ToString());
                    }
                    else
                    {
                        if (dgvInvoice.Rows[i1].Cells["CSTRate"].Value != null)
                            lTaxRate = Decimal.Parse(dgvInvoice.Rows[i1].Cells["CSTRate"].Value.ToString());
                    }

                    // The two rate columns are kept as inverses at the row's tax rate: with
                    // tax-inclusive entry, RateIncTax 100 at 5 percent gives Rate 105; otherwise
                    // Rate 105 at 5 percent gives RateIncTax 100.
                    if (mbTaxInc == true)
                        dgvInvoice.Rows[i1].Cells["Rate"].Value = RateIncTax + ((RateIncTax * lTaxRate) / 100);
                    else
                        dgvInvoice.Rows[i1].Cells["RateIncTax"].Value = ((lRate * 100) / (100 + lTaxRate));

                    //if Qty or Rate is changed
                    if (e.ColumnIndex == 8 || e.ColumnIndex == 7)
                    {
                        // Amount is rewritten only when quantity and both rates are non-zero, so a
                        // row still missing one of them keeps its old Amount.
                        if (mbTaxInc)
                            lAmount = lQty * RateIncTax;
                        else
                            lAmount = lQty * lRate;
                        if (lQty != 0 && RateIncTax != 0 && lRate != 0)                        //if neither Qty nor rate nor Amt =0
                            dgvInvoice.Rows[i1].Cells["Amount"].Value = lAmount;
                    }
                    else if (e.ColumnIndex >= 9) //if amount is changed
                    {
                        try
                        {
                            // Working back from the amount: with tax-inclusive entry, Amount 210
                            // and Qty 2 give RateIncTax 105 and Rate 110.25 at 5 percent. A zero
                            // Qty throws DivideByZeroException, caught here, so both rates are
                            // written back with the values read above.
                            if (mbTaxInc)
                            {
                                RateIncTax = lAmount / lQty;
                                lRate = RateIncTax + ((RateIncTax * lTaxRate) / 100);
                            }
                            else
                            {
                                lRate = lAmount / lQty;
                                RateIncTax = ((lRate * 100) / (100 + lTaxRate));
                            }
                        }
                        catch (Exception exLCE1)
                        {
                        }
                        dgvInvoice.Rows[i1].Cells["Rate"].Value = lRate;
                        dgvInvoice.Rows[i1].Cells["RateIncTax"].Value = RateIncTax;
                    }
                    // The column two past miLastEditableColofGrid counts as leaving the line: a
                    // line with both an amount and a description must have its accounts set, or
                    // the account selection window opens.
                    if (e.ColumnIndex == (miLastEditableColofGrid + 2))
                    {      //if curor in new CurrentCell
                        Decimal dLoc1 = Decimal.Parse(dgvInvoice.Rows[i1].Cells["Amount"].Value.ToString());

                        if (dLoc1 != 0 && dgvInvoice.Rows[i1].Cells["ItemDesc"].Value.ToString().Trim().Length > 0)
                        {
                            string lItemType = dgvInvoice.Rows[i1].Cells["ItemType"].Value.ToString().ToLower();
                            // Ordinary items need CSTAcct, VATAcct and SalPurAcct, each non-empty
                            // and not "0"; disc, sae, cart and others rows need only SalPurAcct.
                            if (!lItemType.Equals("disc") && !lItemType.Equals("sae") && !lItemType.Equals("cart") && !lItemType.Equals("others"))
                            {
                                if (String.IsNullOrEmpty(dgvInvoice.Rows[i1].Cells["CSTAcct"].Value.ToString()) || String.IsNullOrEmpty(dgvInvoice.Rows[i1].Cells["VATAcct"].Value.ToString()) || String.IsNullOrEmpty(dgvInvoice.Rows[i1].Cells["SalPurAcct"].Value.ToString()) || dgvInvoice.Rows[i1].Cells["CSTAcct"].Value.ToString() == "0" || dgvInvoice.Rows[i1].Cells["VATAcct"].Value.ToString() == "0" || dgvInvoice.Rows[i1].Cells["SalPurAcct"].Value.ToString() == "0")
                                {
                                    ShowSelAcctWindow();
                                }
                            }
                            else
                            {
                                if (String.IsNullOrEmpty(dgvInvoice.Rows[i1].Cells["SalPurAcct"].Value.ToString()) || dgvInvoice.Rows[i1].Cells["SalPurAcct"].Value.ToString() == "0")
                                {
                                    ShowSelAcctWindow();
                                }
                            }
                        }
                        // An empty line, with a zero amount and a blank description, ends grid
                        // entry and moves focus to the next group.
                        if (dLoc1 == 0 && (dgvInvoice.Rows[i1].Cells["ItemDesc"].Value.ToString().Trim().Length == 0))
                        {
                            SetFocusToNextGroupBox("grid");
                        }
                        GetEffectiveTaxAccounts("FE");
                    }
                    // Totals are refreshed on every cell entry past column 5, not only when a line
                    // ends.
                    CalculateTotal();
                    // Cells past that column are skipped with a Tab, so the cursor cannot stop on
                    // them.
                    if (e.ColumnIndex > (miLastEditableColofGrid + 2))
                        SendKeys.Send("{Tab}");
                }//if e col index > 5
                else if (e.ColumnIndex == 2)
                {     //for item_codeingrid
                    // With auto search on, an empty item-code cell opens the search only on the
                    // first row or when the row above already has a code, so moving down past
                    // blank rows does not reopen it.
                    if (mbAutOpenSearchItem)
                    {
                        if (!String.IsNullOrEmpty(dgvInvoice.Rows[i1].Cells[2].Value.ToString()))
                        { }
                        else if (i1 == 0)
                            SSWindows();
                        else if (!String.IsNullOrEmpty(dgvInvoice.Rows[i1 - 1].Cells[2].Value.ToString()))
                            SSWindows();
                    }// search is to be opened automatically
                }
            }
            catch (Exception exLCE)
            {
            }//LCE
        }
        #endregion

        /// <summary>
        /// Prepares the search panel in copy mode; that mode string decides what
        /// dgvSearchBill_CellDoubleClick does with the chosen bill.
        /// </summary>
        private void tsbCopyFrom_Click(object sender, EventArgs e)
        {
            DataTable tbLoccbo = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherCode,VoucherType from tblVoucherMaster where VoucherType in ('sal','pur','quo','ord','est')", "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tbLoccbo, "VoucherCode", "VoucherType", ref cboSearchInvCode);
            msInvSearchMode = "copy";
            pnlSearchBill.Text = "Search Bill";
            ShowSearchBillWindows();
        }

        #region Select Accounts Window 
        /// <summary>
        /// Turns the loaded invoice into a new one: addition mode, a fresh number from
        /// MyLocal.GetNewInvoiceNo and the date reset to TELRIBEX.mvpCurrDate. Nothing here clears
        /// the grid, so its lines stay for the new invoice.
        /// </summary>
        private void tsbSaveAs_Click(object sender, EventArgs e)
        {
            tsbVSaveAs.Visible = false;
            mEntOpt = "A";
            this.Text = InvoiceName + " ( Addition )";
            tbxInvoiceNo.Text = MyLocal.GetNewInvoiceNo(TELRIBEX.ConnStrLOC, InvoiceCode, InvoiceType, "");
            dtpInvDate.CustomFormat = "dd/MM/yyyy";
            dtpInvDate.Format = DateTimePickerFormat.Custom;
            dtpGRDate.CustomFormat = "dd/MM/yyyy";
            dtpGRDate.Format = DateTimePickerFormat.Custom;
            dtpInvDate.Value = TELRIBEX.mvpCurrDate;
            setControlersforLockUnlockInvoice(false);
        }

        private void ToolStripLabel2_Click(object sender, EventArgs e)
        {
            RefreshAccounts();
            MessageBox.Show("Refreshing Done...");
        }

        /// <summary>
        /// Reloads the lookup combos from the database. The SalPurAcct list draws on groups whose
        /// type starts with Expense for purchase invoices and Income otherwise; the VAT and CST
        /// lists both come from Liability groups, and parties come from groups starting with cash
        /// or sundry.
        /// </summary>
        private void RefreshAccounts()
        {
            if (mvShowRefDetInInv)
                Datas.FillComboBox(TELRIBEX.SERVERTYPE, "Select * from tblVouchR", "RefName", "ID", ref cboRefName, TELRIBEX.ConnStrLOC);
            Datas.FillComboBox(TELRIBEX.SERVERTYPE, "Select * from tblAccounts", "AcctName", "AcctID", ref cboShippedToPartyName, TELRIBEX.ConnStrLOC);
            Datas.FillComboBox(TELRIBEX.SERVERTYPE, "Select * from tblVoucherMaster where VoucherType in ('SAL','PUR','EST','QUO')", "VoucherCode", "VoucherType", ref cboSearchInvCode, TELRIBEX.ConnStrLOC);
            DataTable tbLoccbo = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like '" + (InvoiceType.Equals("PUR") ? "Expense" : "Income") + "%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tbLoccbo, "AcctName", "AcctID", ref cboAcctSelSalPur);
            tbLoccbo = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tbLoccbo, "AcctName", "AcctID", ref cboAcctSelVAT);
            tbLoccbo = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tbLoccbo, "AcctName", "AcctID", ref cboAcctSelCST);
            tbLoccbo = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'cash%' or G.GrType Like 'sundry%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tbLoccbo, "AcctName", "AcctID", ref cboPartyName);

        }

        private void tsbDeleteRow_Click(object sender, EventArgs e)
        {
            DeleteCurrentRow();
        }

        /// <summary>
        /// The placeholder new row is never deleted. The row is removed from dt4Grid by the grid's
        /// index, which relies on grid rows and table rows being in the same order; setting the
        /// data source to null and back rebinds the grid. In ADO.NET, Delete marks the row Deleted
        /// in dt4Grid until changes are accepted.
        /// </summary>
        private void DeleteCurrentRow()
        {
            if (dgvInvoice.CurrentRow.IsNewRow == false)
            {
                if (MessageBox.Show("Are You Sure Want To Delete The Current Line", "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    dt4Grid.Rows[dgvInvoice.CurrentRow.Index].Delete();
                    dgvInvoice.DataSource = null;
                    dgvInvoice.DataSource = dt4Grid;
                    CalculateTotal();
                }
            }//CurrentRow not New
        }

        private void btnSelAcctOK_Click(object sender, EventArgs e)
        {
            // The selected values of the three account boxes are stored as text in the current
            // row, where the completeness check in dgvInvoice_CellEnter reads them.
            int li=dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;
            dgvInvoice.Rows[li].Cells["CSTAcct"].Value = cboAcctSelCST.SelectedValue.ToString();
            dgvInvoice.Rows[li].Cells["VATAcct"].Value = cboAcctSelVAT.SelectedValue.ToString();
            dgvInvoice.Rows[li].Cells["SalPurAcct"].Value = cboAcctSelSalPur.SelectedValue.ToString();
            grpbxSelAccouunts.Visible = false;
            dgvInvoice.Focus();
        }

        private void btnSelAcctCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the row's accounts as they were and puts the cursor back on ItemDesc
            // in the same row.
            int li=dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;
            grpbxSelAccouunts.Visible = false;
            dgvInvoice.ClearSelection();
            dgvInvoice.Rows[li].Cells["ItemDesc"].Selected = true;
            dgvInvoice.CurrentCell = dgvInvoice.Rows[li].Cells["ItemDesc"];
            dgvInvoice.Focus();
        }
        #endregion

        private void tsbVDiscount_Click(object sender, EventArgs e)
        {
            CenterGroupBoxes(grpbxDiscount);
            lblTotalTaxableAmt.Text = mdTotalTaxableAmt.ToString();
            // Each click toggles the discount box; the taxable total shown is the one from the
            // last CalculateTop.
            grpbxDiscount.Visible = grpbxDiscount.Visible == true ? false : true;
        }

        private void dgvInvoice_CurrentCellChanged(object sender, EventArgs e)
        {
            // Landing on column 6 of a row with a null or blank description sends focus out of the
            // grid to the bottom section.
            IsAddingComplete = false;
            if (dgvInvoice.CurrentCellAddress.X == 6)
            {
                if (dgvInvoice.CurrentRow.Cells["ItemDesc"].Value == null)
                {
                    SetFocusToBottom("Grid");
                }
                else if (dgvInvoice.CurrentRow.Cells["ItemDesc"].Value.ToString().Trim().Length < 1)
                {
                    SetFocusToBottom("Grid");
                }
            }
        }

        private void tsbVTaxInclusive_Click(object sender, EventArgs e)
        {
            // Ignored while invUnderUpdate is set. Flips between entry by Rate and by RateIncTax,
            // shows only the column that drives amounts, then recalculates so amounts follow the
            // new mode.
            if (invUnderUpdate == false)
            {
                mbTaxInc = mbTaxInc == true ? false : true;
                tsbVTaxInclusive.Checked = mbTaxInc;
                Font ftlocal = new Font(Control.DefaultFont, mbTaxInc ? FontStyle.Bold : FontStyle.Regular);
                tsbVTaxInclusive.Font = ftlocal;
                if (mbTaxInc == true)
                {
                    dgvInvoice.Columns["Rate"].Visible = false;
                    dgvInvoice.Columns["RateIncTax"].Visible = true;
                }
                else
                {
                    dgvInvoice.Columns["Rate"].Visible = true;
                    dgvInvoice.Columns["RateIncTax"].Visible = false;
                }
                CalculateTotal();
            }
            
        }

        private void btnSearchBill_Click(object sender, EventArgs e)
        {
            LoadSearchGrid();
        }

        private void btnCancelSearch_Click(object sender, EventArgs e)
        {
            pnlSearchBill.Visible = false;
        }

        private void dgvSearchBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The InvID cell must hold an integer. msInvSearchMode decides the action: "against"
            // links the chosen bill to this invoice, "copy" pulls its lines into the grid and
            // recalculates, and any other value loads the bill itself; the panel is hidden
            // afterwards.
            int BillID = int.Parse(dgvSearchBill.CurrentRow.Cells["InvID"].Value.ToString());

            if (msInvSearchMode.ToLower().Equals("against"))
            {
                cboPartyName.SelectedValue = dgvSearchBill.CurrentRow.Cells["PartyID"].Value;
                // The party chosen here is taken up as leaving the party box takes it up.
                GetPartyDetails();
                GetPartyBalance();
                tbxAgainstInvNo.Text = dgvSearchBill.CurrentRow.Cells["InvoiceNo"].Value.ToString();
                lblHdnAgainstID.Text = dgvSearchBill.CurrentRow.Cells["InvID"].Value.ToString();
            }
            else if (msInvSearchMode.ToLower().Equals("copy"))
            {
                FillGrid2Copy(BillID.ToString());
                CalculateTotal();
            }
            else
            {
                tbxInvoiceNo.Text = dgvSearchBill.CurrentRow.Cells["InvoiceNo"].Value.ToString();
                LoadInvoiceValues(tbxInvoiceNo.Text, BillID);
            }
            pnlSearchBill.Visible = false;
        }


    }
}
