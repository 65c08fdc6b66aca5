/*
 * Recalculates the invoice grid and its totals, turns the grand total into words with optional
 * round-off, reacts when key controls lose focus or grid cells are entered, and runs several
 * toolbar actions. CalculateTop walks every grid row, writes each row's amounts back into its
 * cells and adds them into the md… total fields. CalculateBottom then reads mdInvGrandTotal and
 * mdTotalTaxableAmt as CalculateTop left them, so it must run after it. The LostFocus handler and
 * DoesInvoiceExists build the same duplicate-invoice query: purchases match on number, date and
 * party, while other types match on number alone. In modify mode ("M") both leave out the invoice
 * being edited.
 */
using System;
namespace CASE.Transections {
      public partial class frmInvoiceGST : System.Windows.Forms.Form {
        /// <summary>
        /// Rebuilds every row and all totals from the cell values; the two parameters are not read.
        /// Any exception, such as a non-numeric Qty or a null ItemType, ends the pass in the empty
        /// catch at the bottom. Rows already processed keep their new cell values, but the labels
        /// and headers are not updated.
        /// </summary>
        private void CalculateTop(int _Ctr, string _CalType) {
            int noOfEntry;
            // The loop below runs to noOfEntry inclusive, so it visits all RowCount rows.
            noOfEntry = dgvInvoice.RowCount - 1;
            // The totals are zeroed before the loop because every row adds into them with +=.
            mdTotalCGSTAmt = 0;mdTotalIGSTAmt = 0;mdTotalSGSTAmt = 0;
            mdTotalTaxableAmt = 0;
            mdTotalDiscount = 0;
            mdShortAndExcess = 0; mdInvGrandTotal = 0;
            decimal Qty = 0, Rate = 0, RateIncTax = 0, Amt = 0, Cgstrate = 0, Sgstrate = 0, Igstrate = 0;
            decimal CgstAmt = 0, SgstAmt = 0, IgstAmt = 0, mdNetTaxAmt = 0, mdDistotalAmt = 0, mdTotalAmt = 0;
            decimal Cessrate = 0, Cessamt = 0, disRate = 0;

            try {
                mdTotalTaxableAmt = 0;
                mdTotalCGSTAmt = 0; mdTotalSGSTAmt = 0; mdTotalIGSTAmt = 0; mdInvGrandTotal = 0;
                mdTotalAmtIncTax = 0;
                mdTotalCessAmt = 0;
                for (int i = 0; i <= noOfEntry; i++) {
                    // Serial numbers are renumbered on every pass, so they close up after rows are
                    // deleted.
                    dgvInvoice.Rows[i].Cells["SNo"].Value = i + 1;
                    // A null ItemType makes ToString throw, which ends the whole pass in the outer
                    // catch.
                    string ItemType = dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower();
                    if (!ItemType.Equals("disc")) {
                        // Per-row values are reset first so nothing carries over from the previous
                        // item row.
                        Qty = 0; Rate = 0; RateIncTax = 0; Amt = 0; disRate = 0;
                        Cgstrate = 0; Sgstrate = 0; Igstrate = 0;
                        mdNetTaxAmt = 0; CgstAmt = 0; SgstAmt = 0; IgstAmt = 0;
                        mdDistotalAmt = 0; mdTotalAmt = 0; Cessrate = 0; Cessamt = 0;
                        if (dgvInvoice.Rows[i].Cells["Qty"].Value != null) {
                            Qty = decimal.Parse(dgvInvoice.Rows[i].Cells["Qty"].Value.ToString());
                        }
                        if (dgvInvoice.Rows[i].Cells["Rate"].Value != null) {
                            Rate = decimal.Parse(dgvInvoice.Rows[i].Cells["Rate"].Value.ToString());
                        }
                        if (dgvInvoice.Rows[i].Cells["RateIncTax"].Value != null) {
                            RateIncTax = decimal.Parse(dgvInvoice.Rows[i].Cells["RateIncTax"].Value.ToString());
                        }
                        // With tax-inclusive entry the line amount uses RateIncTax, otherwise
                        // Rate. If either factor is zero, Amt stays 0 and the row is handled by
                        // the else branch further down.
                        if (mbTaxInc) {
                            if (Qty != 0 && RateIncTax != 0) {
                                Amt = Qty * RateIncTax;
                            }
                        } else {
                            if (Qty != 0 && Rate != 0) {
                                Amt = Qty * Rate;
                            }
                        }

                        decimal tryTaxParse = 0;
                        if (Amt != 0) {
                            // Tax rates are read only when reverse charge is "no" (any case).
                            // Under any other value the rates stay 0, so the row carries no CGST,
                            // SGST, IGST or cess.
                            if (msReverseCharges.ToLower() == "no") {
                                if (dgvInvoice.Rows[i].Cells["CGSTRate"].Value != null) {
                                    Cgstrate = decimal.Parse(dgvInvoice.Rows[i].Cells["CGSTRate"].Value.ToString());
                                }

                                if (dgvInvoice.Rows[i].Cells["SGSTRate"].Value != null) {
                                    Sgstrate = decimal.Parse(dgvInvoice.Rows[i].Cells["SGSTRate"].Value.ToString());
                                }

                                if (dgvInvoice.Rows[i].Cells["IGSTRate"].Value != null) {
                                    Igstrate = decimal.Parse(dgvInvoice.Rows[i].Cells["IGSTRate"].Value.ToString());
                                }



                                if (dgvInvoice.Rows[i].Cells["CessRate"].Value != null) {
                                    // A CessRate that does not parse as a decimal becomes 0
                                    // instead of throwing, unlike the GST rates above.
                                    Cessrate = decimal.TryParse(dgvInvoice.Rows[i].Cells["CessRate"].Value.ToString(), out tryTaxParse) ? decimal.Parse(dgvInvoice.Rows[i].Cells["CessRate"].Value.ToString()) : 0;
                                }

                                // Any SalTypeLocCen containing "LOCAL" (any case) takes CGST plus
                                // SGST; every other value takes IGST only.
                                if (SalTypeLocCen.ToUpper().Contains("LOCAL")) {
                                    if (Cgstrate > 0) {
                                        CgstAmt = Amt * Cgstrate / 100;
                                        // Each row's tax is rounded to 2 places before it is
                                        // added, so the invoice totals are sums of rounded row
                                        // taxes. Example: Amt 200 with CGST 9 gives 18.00.
                                        mdTotalCGSTAmt += Math.Round(CgstAmt, 2);
                                    }
                                    if (Sgstrate > 0) {
                                        SgstAmt = Amt * Sgstrate / 100;
                                        mdTotalSGSTAmt += Math.Round(SgstAmt, 2);
                                    }
                                    mdNetTaxAmt = SgstAmt + CgstAmt;
                                }

                                else {
                                    if (Igstrate > 0) {
                                        IgstAmt = Amt * Igstrate / 100;
                                        mdTotalIGSTAmt += Math.Round(IgstAmt, 2);
                                        mdNetTaxAmt = IgstAmt;
                                    }
                                }
                                // Cess is a percentage of the tax, not of the amount. Example:
                                // CGST 18 plus SGST 18 gives a net tax of 36; a cess rate of 10
                                // then gives 3.60.
                                Cessamt = Math.Round((mdNetTaxAmt * Cessrate / 100), 2);
                            }

                            if (dgvInvoice.Rows[i].Cells["DisRate"].Value != null) {
                                disRate = decimal.TryParse(dgvInvoice.Rows[i].Cells["DisRate"].Value.ToString(), out tryTaxParse) ? decimal.Parse(dgvInvoice.Rows[i].Cells["DisRate"].Value.ToString()) : 0;
                            }

                            if (disRate > 0) {
                                // The discount applies to amount plus tax, leaving cess out.
                                // Example: (200 + 36) × 5 / 100 = 11.80. It is stored only in
                                // DisAmount and is not subtracted from NetAmount.
                                mdDistotalAmt = ((Amt + mdNetTaxAmt) * disRate) / 100;
                            }

                            // Example: 200 + 36 + 3.60 = 239.60 goes to NetAmount and into
                            // mdTotalAmtIncTax.
                            mdTotalAmt = Amt + mdNetTaxAmt + Cessamt;
                            // The rounded Rate and RateIncTax are written back to their cells, so
                            // a rate such as 84.7458 becomes 84.75 for the next pass. Amt was
                            // already computed from the unrounded rate.
                            Rate = Math.Round(Rate, 2); RateIncTax = Math.Round(RateIncTax, 2); Amt = Math.Round(Amt, 2); mdDistotalAmt = Math.Round(mdDistotalAmt, 2);
                            dgvInvoice.Rows[i].Cells["Rate"].Value = Rate;
                            dgvInvoice.Rows[i].Cells["RateIncTax"].Value = RateIncTax;
                            dgvInvoice.Rows[i].Cells["Amount"].Value = Amt;
                            dgvInvoice.Rows[i].Cells["DisRate"].Value = disRate;
                            dgvInvoice.Rows[i].Cells["DisAmount"].Value = mdDistotalAmt;
                            dgvInvoice.Rows[i].Cells["CGSTAmount"].Value = Math.Round(CgstAmt, 2);
                            dgvInvoice.Rows[i].Cells["SGSTAmount"].Value = Math.Round(SgstAmt, 2);
                            dgvInvoice.Rows[i].Cells["IGSTAmount"].Value = Math.Round(IgstAmt, 2);
                            dgvInvoice.Rows[i].Cells["CessAmount"].Value = Math.Round(Cessamt, 2);
                            dgvInvoice.Rows[i].Cells["NetAmount"].Value = Math.Round(mdTotalAmt, 2);
                            mdTotalTaxableAmt += Amt;
                            mdTotalAmtIncTax += mdTotalAmt;
                            mdTotalCessAmt += Cessamt;
                            // Only the pre-tax amount goes into the grand total here; taxes and
                            // cess are added once, after the loop.
                            mdInvGrandTotal += Amt;
                        }
                        else {
                            // A row with no quantity and no rates keeps its typed Amount as an
                            // untaxed line. A row where only one factor is zero (for example Qty
                            // 0, Rate 5) contributes nothing and its cells are not rewritten.
                            if ((Qty == 0 && RateIncTax == 0 && Rate == 0)) {
                                Amt = decimal.Parse(dgvInvoice.Rows[i].Cells["Amount"].Value.ToString());
                                dgvInvoice.Rows[i].Cells["NetAmount"].Value = Amt;
                                mdTotalTaxableAmt += Amt;
                                mdInvGrandTotal += Amt;
                            }

                        }
                    }

                    else {

                        if (dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().Equals("Disc")) {
                            // Each Disc row replaces mdTotalDiscount, so after the loop it holds
                            // the last such row's amount. Every such amount, usually negative, is
                            // still added into the grand total. A non-numeric Amount counts as 0.
                            mdTotalDiscount = decimal.TryParse(dgvInvoice.Rows[i].Cells["Amount"].Value.ToString(), out mdtryout) ? decimal.Parse(dgvInvoice.Rows[i].Cells["Amount"].Value.ToString()) : 0;
                            mdInvGrandTotal += mdTotalDiscount;

                            dgvInvoice.Rows[i].Cells["NetAmount"].Value = mdTotalDiscount;
                        }
                    }
                }
                // The e-way bill fields show only when a limit is set, the tax-inclusive total
                // exceeds it, and the invoice date is on or after the applicable date. The fetch
                // button also needs an invoice type containing "SAL".
                if (mdMinEwayNoLimit > 0 && mdTotalAmtIncTax > mdMinEwayNoLimit && dtpInvDate.Value >= mEWayApplicableDate) {
                    tbxEwayBillNo.Visible = true;
                    lblEway.Visible = true;
                    if (m_InvoiceType.Contains("SAL")) {
                        btnGetEWay.Visible = true;
                    }
                } else {
                    tbxEwayBillNo.Visible = false;
                    lblEway.Visible = false;
                    btnGetEWay.Visible = false;
                }
                if (ShowDisInEachLine && mdTotalDiscount > 0) {
                    // The mode is set before the value is assigned, so anything that reacts to the
                    // discount value sees "Per".
                    mCalDisAmtOrPer = "Per";
                    nudInvTotalDiscount.Value = mdTotalDiscount;
                }
                mdTotalTAX = mdTotalIGSTAmt + mdTotalSGSTAmt + mdTotalCGSTAmt;
                // Example: taxable 200 + CGST 18 + SGST 18 + cess 3.60 gives a grand total of
                // 239.60, before CalculateBottom rounds it.
                mdInvGrandTotal += mdTotalTAX + mdTotalCessAmt;
                // The column headers carry the running totals on a second line.
                dgvInvoice.Columns["NetAmount"].HeaderText = "Net Amount" + System.Environment.NewLine + mdTotalAmtIncTax.ToString("N");
                dgvInvoice.Columns["Amount"].HeaderText = "Amount" + System.Environment.NewLine + mdTotalTaxableAmt.ToString("N");

                lblfInvTotalCGST.Text = mdTotalCGSTAmt.ToString("N");
                lblfInvTotalSGST.Text = mdTotalSGSTAmt.ToString("N");
                lblfInvTotalIGST.Text = mdTotalIGSTAmt.ToString("N");
                lblfTaxableAmount.Text = mdTotalTaxableAmt.ToString("N");
                lblfcess.Text = mdTotalCessAmt.ToString("N2");
                lblfInvTax.Text = mdTotalTAX.ToString("N2");
            } catch (Exception) { }
        }
        /// <summary>
        /// Needs mdInvGrandTotal as CalculateTop left it. It fills the amount-in-words caption,
        /// applies the round-off type and shows the final totals. An exception, such as a total
        /// above int range in Convert.ToInt32, is swallowed and leaves the labels unchanged.
        /// </summary>
        private void CalculateBottom() {
            try {

                // Example: 1234.56 gives 1234 rupees here and 56 paise on the next line. The words
                // are built before round-off, so they describe the unrounded total.
                int lintAmt = Convert.ToInt32(Math.Floor(mdInvGrandTotal));
                int lintPaise = Convert.ToInt32((mdInvGrandTotal - Math.Floor(mdInvGrandTotal)) * 100);
                grpbxInvFoot.Text = Datas.NumberToWords(lintAmt) + " Rupee(s) ";

                if (!lintPaise.Equals(0)) {
                    grpbxInvFoot.Text += "and " + Datas.NumberToWords(lintPaise) + " Paisa";
                }

                if (grpbxInvFoot.Text.Length > 0) {
                    grpbxInvFoot.Text += " Only";
                }

                mdInvGrandTotal = Math.Round(mdInvGrandTotal, 2);
                // "none" (any case) skips round-off. "higher" uses the ceiling, "lower" the floor,
                // and any other value ordinary rounding to a whole number.
                if (!msRoundOffType.ToLower().Equals("none")) {
                    decimal roundvalue = 0;
                    if (msRoundOffType.ToLower().Equals("higher")) {
                        roundvalue = Math.Ceiling(mdInvGrandTotal);
                    }
                    else if (msRoundOffType.ToLower().Equals("lower")) {
                        roundvalue = Math.Floor(mdInvGrandTotal);
                    }
                    else {
                        roundvalue = Math.Round(mdInvGrandTotal, 0);
                    }
                    lblfROGrandTotal.Text = roundvalue.ToString("N");

                    // Example: 1234.56 rounded "higher" gives 1235, so short/excess is 0.44.
                    // Rounded "lower" it gives 1234 and -0.56.
                    mdShortAndExcess = roundvalue - mdInvGrandTotal;
                    lblfInvShortnExcess.Text = mdShortAndExcess.ToString("N2");
                    // After round-off the grand total field holds the whole-number value, and
                    // later readers see that value.
                    mdInvGrandTotal = roundvalue;
                }

                lblfInvTotalItems.Text = mdTotalTaxableAmt.ToString("N2");
                lblfInvGrandTotal.Text = mdInvGrandTotal.ToString("N2");
            } catch (Exception) { }
        }

        /// <summary>
        /// Turns user text into a SQL numeric literal, parsed with the invariant culture and
        /// NumberStyles.Number. Example: "1,200" gives "1200". Text that does not parse gives
        /// "NULL", and an equality against NULL is never true in SQL, so the duplicate query then
        /// matches no rows.
        /// </summary>
        private static string ToSqlNumber(string text) {
            decimal number;
            return decimal.TryParse(text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number)
                ? number.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
        }

        /// <summary>
        /// Shared LostFocus handler. invUnderUpdate guards against re-entry, because the focus
        /// changes and form updates made here can raise LostFocus again. The flag is cleared at the
        /// end only when the branch completes without an exception.
        /// </summary>
        private void Controlers_LostFocus(object sender, EventArgs e) {
            if (!invUnderUpdate) {
                invUnderUpdate = true;
                if (sender == tbxRefPhoneNo) {
                    SetFocusToNextGroupBox("rd");
                }
                else if (sender == tbxGoodDesc) {
                    SetFocusToNextGroupBox("td");
                }
                else if (sender == nudIGSTRateForAll || sender == nudCGSTRateForAll || sender == nudSGSTRateForAll) {
                    // Leaving any of the three "rate for all" boxes pushes the rates into the grid
                    // rows.
                    UpdateTaxRatesinGrid();
                }
                else if (sender == tbxInvoiceNo || sender == dtpInvDate || sender == cboPartyName) {
                    string strSQL;
                    System.Data.DataTable dt;
                    // For purchases, a duplicate means the same code, type, number, calendar day
                    // and party. Leaving the number, the date or the party runs the check.
                    if (m_InvoiceType.Equals("PUR")) {
                        try {
                            strSQL = "";
                            strSQL = "Select M.InvID, M.InvoiceCode, M.InvoiceMode, M.InvoiceNo From tblVouchM as M ";
                            strSQL += " WHERE M.InvoiceCode='" + InvoiceCode + "'" + " AND M.InvoiceType ='" + InvoiceType + "'" + " AND M.InvoiceNo=" + ToSqlNumber(tbxInvoiceNo.Text);
                            // Style 112 formats the stored date as yyyymmdd, so the time of day is
                            // ignored when comparing with the picker's date.
                            strSQL += " and Convert(NVarChar,M.InvoiceDate,112) = '" + dtpInvDate.Value.ToString("yyyyMMdd") + "'";
                            // A null SelectedValue throws on ToString; the catch below shows the
                            // message.
                            strSQL += " and PartyID = " + (string.IsNullOrEmpty(cboPartyName.SelectedValue.ToString()) ? "0" : cboPartyName.SelectedValue);
                            if (mEntOpt == "M") {
                                // In modify mode the invoice being edited is left out, so it never
                                // matches itself.
                                strSQL += " and NOT InvID = " + mInvID;
                            }

                            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strSQL, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
                            if (dt.Rows.Count > 0) {
                                if (System.Windows.Forms.MessageBox.Show("Invoice no. " + tbxInvoiceNo.Text + " already exists for the same date and same party. Do you want to load it", "Already Exists", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                                    LoadInvoiceValues("", decimal.Parse(dt.Rows[0]["InvID"].ToString()));
                                    // The flag is set again after the load so the guard still
                                    // holds until this handler ends, even if the load changed it.
                                    invUnderUpdate = true;

                                }
                                else {
                                    // Declining the load clears the form.
                                    InitializeVariables();
                                    ClearAll();
                                    invUnderUpdate = true;
                                }
                            }
                            else {
                                // Party details and balance load only when no duplicate was found
                                // and the party box itself lost focus.
                                if (sender == cboPartyName) {
                                    GetPartyDetails();
                                    GetPartyBalance();
                                    SetFocusToNextGroupBox("pd");
                                }
                            }
                            lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpInvDate.Value);
                            // Focus goes back to the party only from the number and the date; from
                            // the party itself it would be pulled back each time it leaves.
                            if (sender != cboPartyName) {
                                cboPartyName.Focus();
                            }
                        } catch (Exception ex) {
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }
                    } else if (sender == tbxInvoiceNo) {
                        strSQL = "";
                        strSQL = "Select M.InvID, M.InvoiceCode, M.InvoiceMode, M.InvoiceNo From tblVouchM as M ";
                        strSQL += " WHERE M.InvoiceCode='" + InvoiceCode + "'" + " AND M.InvoiceType ='" + InvoiceType + "'" + " AND M.InvoiceNo=" + ToSqlNumber(tbxInvoiceNo.Text);
                        if (mEntOpt == "M") {
                            strSQL += " and NOT M.InvID = " + mInvID;
                        }

                        dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strSQL, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
                        if (dt.Rows.Count > 0) {
                            if (mEntOpt == "M") {
                                if (System.Windows.Forms.MessageBox.Show("Invoice no. " + tbxInvoiceNo.Text + " already exists. Do you want to load it", "Already Exists", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                                    LoadInvoiceValues("", decimal.Parse(dt.Rows[0]["InvID"].ToString()));
                                }
                            } else {
                                LoadInvoiceValues("", decimal.Parse(dt.Rows[0]["InvID"].ToString()));
                            }
                        }
                    } else if (sender == dtpInvDate) {
                        lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpInvDate.Value);
                        // Isdatechanged is consumed here, so HSN rates are compared once per date
                        // change and not on every focus loss.
                        if (this.Isdatechanged) {
                            this.Isdatechanged = false;
                            CompareHSNRateswithSavedRates();
                        }
                        cboPartyName.Focus();
                    } else if (sender == cboPartyName) {
                        GetPartyDetails();
                        GetPartyBalance();
                        SetFocusToNextGroupBox("pd");
                    }
                }
                else if (sender == dgvInvoice) {
                    GetEffectiveTaxAccounts("BE");
                }
                else if (sender == cboShippedToPartyName) {
                    GetShippedToPartyDetails();
                }
                else if (sender == nudInvTotalDiscountPer) {
                    // Leaving the percentage box recomputes the amount, and leaving the amount box
                    // recomputes the percentage.
                    CalculateDiscount("Amt");
                }
                else if (sender == nudInvTotalDiscount) {
                    CalculateDiscount("Per");
                }

                invUnderUpdate = false;
            }
        }
        /// <summary>
        /// Returns true when a duplicate is found, after telling the user, and false otherwise. On
        /// the purchase path a failed query also returns true, so callers treat it as a duplicate.
        /// The other path has no try, so query errors propagate to the caller.
        /// </summary>
        private bool DoesInvoiceExists() {
            string strSQL;
            System.Data.DataTable dt;
            bool rValue = false;
            if (m_InvoiceType.Equals("PUR")) {
                try {
                    strSQL = "";
                    strSQL = "Select M.InvID, M.InvoiceCode, M.InvoiceMode, M.InvoiceNo From tblVouchM as M ";
                    strSQL += " WHERE M.InvoiceCode='" + InvoiceCode + "'" + " AND M.InvoiceType ='" + InvoiceType + "'" + " AND M.InvoiceNo=" + ToSqlNumber(tbxInvoiceNo.Text);
                    strSQL += " and Convert(NVarChar,M.InvoiceDate,112) = '" + dtpInvDate.Value.ToString("yyyyMMdd") + "'";
                    strSQL += " and PartyID = " + (string.IsNullOrEmpty(cboPartyName.SelectedValue.ToString()) ? "0" : cboPartyName.SelectedValue);
                    if (mEntOpt == "M") {
                        strSQL += " and NOT InvID = " + mInvID;
                    }

                    dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strSQL, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
                    if (dt.Rows.Count > 0) {
                        System.Windows.Forms.MessageBox.Show("Purchase Invoice no. " + tbxInvoiceNo.Text + " already exists for the same date and same party.", "Already Exists", System.Windows.Forms.MessageBoxButtons.OK);
                        rValue = true;
                    } else {
                        rValue = false;
                    }
                } catch (Exception ex) {
                    rValue = true;
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            } else {
                strSQL = "";
                strSQL = "Select M.InvID, M.InvoiceCode, M.InvoiceMode, M.InvoiceNo From tblVouchM as M ";
                strSQL += " WHERE M.InvoiceCode='" + InvoiceCode + "'" + " AND M.InvoiceType ='" + InvoiceType + "'" + " AND M.InvoiceNo=" + ToSqlNumber(tbxInvoiceNo.Text);
                if (mEntOpt == "M") {
                    strSQL += " and NOT M.InvID = " + mInvID;
                }

                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strSQL, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
                if (dt.Rows.Count > 0) {
                    if (dt.Rows.Count > 0) {
                        System.Windows.Forms.MessageBox.Show("Sale Invoice no. " + tbxInvoiceNo.Text + " already exists .", "Already Exists", System.Windows.Forms.MessageBoxButtons.OK);
                        rValue = true;
                    } else {
                        rValue = false;
                    }
                }

            }
            return rValue;
        }
        /// <summary>
        /// On entering a cell in column 6 or later, keeps Rate, RateIncTax and Amount consistent
        /// for the current row, then recalculates totals. On entering column 2 it may open item
        /// search. Any exception, such as a null CessRate cell, ends the handler silently.
        /// </summary>
        private void dgvInvoice_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            decimal mintQty = 0;
            decimal mintAmt = 0;
            decimal mintRate = 0;
            int mintRowno;
            decimal Cgstrate = 0;
            mintRowno = dgvInvoice.CurrentRow.Index;
            try {
                if (e.ColumnIndex > 5) {
                    Cgstrate = 0;decimal RateIncTax = 0;
                    if (dgvInvoice.Rows[mintRowno].Cells["Qty"].Value != null) {
                        mintQty = decimal.Parse(dgvInvoice.Rows[mintRowno].Cells["Qty"].Value.ToString());
                    }
                    if (dgvInvoice.Rows[mintRowno].Cells["Amount"].Value != null) {
                        mintAmt = decimal.Parse(dgvInvoice.Rows[mintRowno].Cells["Amount"].Value.ToString());
                    }
                    if (dgvInvoice.Rows[mintRowno].Cells["Rate"].Value != null) {
                        mintRate = decimal.Parse(dgvInvoice.Rows[mintRowno].Cells["Rate"].Value.ToString());
                    }

                    if (dgvInvoice.Rows[mintRowno].Cells["RateIncTax"].Value != null) {
                        RateIncTax = decimal.Parse(dgvInvoice.Rows[mintRowno].Cells["RateIncTax"].Value.ToString());
                    }
                    // Here only a SalTypeLocCen of exactly "LOCAL" (any case) adds CGST and SGST;
                    // CalculateTop accepts any value containing it.
                    if (SalTypeLocCen.ToUpper().Equals("LOCAL")) {
                        if (dgvInvoice.Rows[mintRowno].Cells["CGSTRate"].Value != null) {
                            Cgstrate = decimal.Parse(dgvInvoice.Rows[mintRowno].Cells["CGSTRate"].Value.ToString());
                        }
                        if (dgvInvoice.Rows[mintRowno].Cells["SGSTRate"].Value != null) {
                            Cgstrate = Cgstrate + decimal.Parse(dgvInvoice.Rows[mintRowno].Cells["SGSTRate"].Value.ToString());
                        }

                    } else {
                        if (dgvInvoice.Rows[mintRowno].Cells["IGSTRate"].Value != null) {
                            Cgstrate = decimal.Parse(dgvInvoice.Rows[mintRowno].Cells["IGSTRate"].Value.ToString());
                        }
                    }
                    // The cess rate is added as a percentage of the tax rate, giving an effective
                    // rate. Example: 9 + 9 = 18 with cess 10 gives 18 + 1.8 = 19.8.
                    Cgstrate = Cgstrate + ((decimal.Parse(dgvInvoice.Rows[mintRowno].Cells["CessRate"].Value.ToString()) * Cgstrate) / 100);
                    if (mbTaxInc) {
                        dgvInvoice.Rows[mintRowno].Cells["Rate"].Value = RateIncTax + ((RateIncTax * Cgstrate) / 100);
                    }
                    else {
                        // Example: at an effective rate of 19.8, Rate 119.8 gives RateIncTax 11980
                        // / 119.8 = 100.
                        dgvInvoice.Rows[mintRowno].Cells["RateIncTax"].Value = ((mintRate * 100) / (100 + Cgstrate));
                    }
                    // Entering column 7 or 8 rebuilds Amount from quantity and rate. It is written
                    // only when quantity, RateIncTax and Rate are all nonzero.
                    if (e.ColumnIndex == 8 || e.ColumnIndex == 7) {
                        if (mbTaxInc) {
                            mintAmt = mintQty * RateIncTax;
                        }
                        else {
                            mintAmt = mintQty * mintRate;
                        }
                        if (mintQty != 0 & RateIncTax != 0 & mintRate != 0) {
                            dgvInvoice.Rows[mintRowno].Cells["Amount"].Value = mintAmt;
                        }
                    } else {
                        // From column 9 on, the rates are derived back from Amount ÷ Qty. A zero
                        // quantity throws DivideByZeroException; the inner catch keeps the
                        // previous rates, and those are written back unchanged.
                        if (e.ColumnIndex >= 9) {
                            try {
                                if (mbTaxInc) {
                                    RateIncTax = (mintAmt / mintQty);
                                    mintRate = RateIncTax + ((RateIncTax * Cgstrate) / 100);
                                }
                                else {
                                    mintRate = (mintAmt / mintQty);
                                    RateIncTax = (mintRate * 100) / (100 + Cgstrate);
                                }
                            } catch (Exception) {
                            }
                            dgvInvoice.Rows[mintRowno].Cells["Rate"].Value = mintRate;
                            dgvInvoice.Rows[mintRowno].Cells["RateIncTax"].Value = RateIncTax;
                        }
                    }

                    // Reaching two columns past the last editable one completes the row. Item rows
                    // need all tax and sales/purchase accounts set. Disc, sae, cart and others
                    // rows need only the sales/purchase account. An empty or "0" account opens the
                    // account picker.
                    if (e.ColumnIndex == miLastEditableColofGrid + 2) {
                        decimal mintNetAmt = decimal.Parse(dgvInvoice.Rows[mintRowno].Cells["Amount"].Value.ToString());
                        if (mintNetAmt != 0 && dgvInvoice.Rows[mintRowno].Cells["ItemDesc"].Value.ToString().Trim().Length > 0) {
                            if (!dgvInvoice.Rows[mintRowno].Cells["ItemType"].Value.ToString().ToLower().Equals("disc") &&
                                !dgvInvoice.Rows[mintRowno].Cells["ItemType"].Value.ToString().ToLower().Equals("sae") &&
                                !dgvInvoice.Rows[mintRowno].Cells["ItemType"].Value.ToString().ToLower().Equals("cart") &&
                                !dgvInvoice.Rows[mintRowno].Cells["ItemType"].Value.ToString().ToLower().Equals("others")) {
                                if (string.IsNullOrEmpty(dgvInvoice.Rows[mintRowno].Cells["CGSTAcct"].Value.ToString())
                                   || string.IsNullOrEmpty(dgvInvoice.Rows[mintRowno].Cells["CessAcct"].Value.ToString())
                                   || string.IsNullOrEmpty(dgvInvoice.Rows[mintRowno].Cells["SGSTAcct"].Value.ToString())
                                   || string.IsNullOrEmpty(dgvInvoice.Rows[mintRowno].Cells["IGSTAcct"].Value.ToString())
                                   || string.IsNullOrEmpty(dgvInvoice.Rows[mintRowno].Cells["SalPurAcct"].Value.ToString())
                                   || dgvInvoice.Rows[mintRowno].Cells["CessAcct"].Value.ToString() == "0"
                                   || dgvInvoice.Rows[mintRowno].Cells["CGSTAcct"].Value.ToString() == "0"
                                   || dgvInvoice.Rows[mintRowno].Cells["SGSTAcct"].Value.ToString() == "0"
                                   || dgvInvoice.Rows[mintRowno].Cells["IGSTAcct"].Value.ToString() == "0"
                                   || dgvInvoice.Rows[mintRowno].Cells["SalPurAcct"].Value.ToString() == "0") {
                                    ShowSelAcctWindow();
                                }
                            } else {
                                if (string.IsNullOrEmpty(dgvInvoice.Rows[mintRowno].Cells["SalPurAcct"].Value.ToString()) || dgvInvoice.Rows[mintRowno].Cells["SalPurAcct"].Value.ToString() == "0") {
                                    ShowSelAcctWindow();
                                }
                            }
                        }

                        // A row with no amount and no description moves focus out of the grid.
                        if (mintNetAmt == 0 && dgvInvoice.Rows[mintRowno].Cells["ItemDesc"].Value.ToString().Trim().Length == 0) {
                            SetFocusToNextGroupBox("grid");
                        }

                        GetEffectiveTaxAccounts("FE");
                    }

                    CalculateTotal();

                    // Columns beyond that point are skipped by sending Tab.
                    if (e.ColumnIndex > miLastEditableColofGrid + 2) {
                        System.Windows.Forms.SendKeys.Send("{Tab}");
                    }
                }
                else if (e.ColumnIndex == 2) {
                    // Item search opens automatically only on an empty item cell, and only on the
                    // first row or when the row above already has an item. This keeps search from
                    // opening on rows left blank below the last item.
                    if (mbAutOpenSearchItem) {
                        if (!string.IsNullOrEmpty(dgvInvoice.Rows[mintRowno].Cells[2].Value.ToString())) {
                            return;
                        }
                        if (mintRowno == 0) {
                            SSWindows();
                        } else {
                            if (!string.IsNullOrEmpty(dgvInvoice.Rows[mintRowno - 1].Cells[2].Value.ToString())) {
                                SSWindows();
                            } else {
                                return;
                            }
                        }
                    }
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Loads the voucher codes of sale, purchase, quotation, order and estimate types and opens
        /// the bill search in "copy" mode.
        /// </summary>
        private void tsbCopyFrom_Click(object sender, EventArgs e) {
            System.Data.DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherCode,VoucherType from tblVoucherMaster where VoucherType in ('sal','pur','quo','ord','est')", "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dt, "VoucherCode", "VoucherType", ref cboSearchInvCode);
            msInvSearchMode = "copy";
            pnlSearchBill.Text = "Search Bill";
            ShowSearchBillWindows();
        }

        /// <summary>
        /// Turns the loaded invoice into a new one in addition mode, with a fresh number and the
        /// current date, and unlocks the controls. The grid rows stay as loaded.
        /// </summary>
        private void tsbSaveAs_Click(object sender, EventArgs e) {

            tsbVSaveAs.Visible = false;
            mEntOpt = "A";
            this.Text = InvoiceName + " ( Addition )";
            tbxInvoiceNo.Text = MyLocal.GetNewInvoiceNo(TELRIBEX.ConnStrLOC, InvoiceCode, InvoiceType, "");
            dtpInvDate.CustomFormat = "dd/MM/yyyy";
            dtpInvDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpGRDate.CustomFormat = "dd/MM/yyyy";
            dtpGRDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpInvDate.Value = TELRIBEX.mvpCurrDate;
            setControlersforLockUnlockInvoice(false);

        }

        private void ToolStripLabel2_Click(object sender, EventArgs e) {
            RefreshAccounts();
            System.Windows.Forms.MessageBox.Show("Refreshing Done...");
        }
        /// <summary>
        /// Reloads the lookup combos from the database. The tax account pickers list accounts whose
        /// group type starts with Liability. The sales/purchase picker lists Expense groups for PUR
        /// and Income groups otherwise. The party list takes cash and sundry groups.
        /// </summary>
        private void RefreshAccounts() {
            if (mvShowRefDetInInv) {
                Datas.FillComboBox(TELRIBEX.SERVERTYPE, "Select * from tblVouchR", "RefName", "ID", ref cboRefName, TELRIBEX.ConnStrLOC);
            }
            Datas.FillComboBox(TELRIBEX.SERVERTYPE, "Select * from tblAccounts", "AcctName", "AcctID", ref cboShippedToPartyName, TELRIBEX.ConnStrLOC);
            Datas.FillComboBox(TELRIBEX.SERVERTYPE, "Select * from tblVoucherMaster where VoucherType in ('SAL','PUR','EST','QUO')", "VoucherCode", "VoucherType", ref cboSearchInvCode, TELRIBEX.ConnStrLOC);
            System.Data.DataTable dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE,
          "Select A.AcctName,A.AcctID from tblAccounts as A " +
                  " Left Outer Join tblGroups as G on G.GrCode = A.AcctType " +
                  " where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dttemp, "AcctName", "AcctID", ref cboAcctSelCGST);

            dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE,
               "Select A.AcctName,A.AcctID from tblAccounts as A " +
                       " Left Outer Join tblGroups as G on G.GrCode = A.AcctType " +
                       " where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dttemp, "AcctName", "AcctID", ref cboAcctSelSGST);

            dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE,
                   "Select A.AcctName,A.AcctID from tblAccounts as A " +
                           " Left Outer Join tblGroups as G on G.GrCode = A.AcctType " +
                           " where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dttemp, "AcctName", "AcctID", ref cboAcctSelIGST);

            dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE,
                   "Select A.AcctName,A.AcctID from tblAccounts as A " +
                           " Left Outer Join tblGroups as G on G.GrCode = A.AcctType " +
                           " where G.GrType Like '" + (InvoiceType.Equals("PUR") ? "Expense" : "Income") + "%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dttemp, "AcctName", "AcctID", ref cboAcctSelSalPur);

            dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE,
                   "Select A.AcctName,A.AcctID from tblAccounts as A " +
                           " Left Outer Join tblGroups as G on G.GrCode = A.AcctType " +
                           " where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dttemp, "AcctName", "AcctID", ref cboAcctSelCess);

            dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE,
                   "Select A.AcctName,A.AcctID from tblAccounts as A " +
                           " Left Outer Join tblGroups as G on G.GrCode = A.AcctType " +
                           " where G.GrType Like 'cash%' or G.GrType Like 'sundry%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dttemp, "AcctName", "AcctID", ref cboPartyName);
        }
        private void tsbDeleteRow_Click(object sender, EventArgs e) {
            DeleteCurrentRow();
        }
        /// <summary>
        /// The new-row placeholder cannot be deleted. The grid's row index is used to delete from
        /// dt4Grid, so the two must list rows in the same order. The grid is then rebuilt and
        /// totals recalculated.
        /// </summary>
        private void DeleteCurrentRow() {
            if (!dgvInvoice.CurrentRow.IsNewRow) {
                if (System.Windows.Forms.MessageBox.Show("Are You Sure Want To Delete The Current Line", "Delete", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                    dt4Grid.Rows[dgvInvoice.CurrentRow.Index].Delete();
                    SetupGrid("F");
                    CalculateTotal();
                }
            }
        }
    }
}
