/*
 * Lays out a printed invoice slip with GDI+ and handles the standard invoice form's toolbar,
 * item-search, discount and cartage actions. DrawReport draws the heading and the item lines.
 * While it does so it resets mdTotalTaxableAmt and rebuilds dtTaxRates, and DrawFoot reads both to
 * print the tax breakdown and totals, so DrawReport must run before DrawFoot for the same slip.
 * Both methods take a starting x and y in print units and move y down as they draw. The discount
 * and cartage handlers each write one special line into dgvInvoice and then call CalculateTotal,
 * so the totals include that line straight away.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using CASE;
using System.Drawing.Drawing2D;
using CASE.classes;

namespace CASE.Transections
{
    public partial class frmInvoiceSTD 
    {      
        /// <summary>
        /// Draws the party block, the column heading and one row for each product or service line,
        /// starting at (_xcord, _ycord). It returns the y position 15 units below the closing rule
        /// so the caller can carry on from there. Afterwards mdTotalTaxableAmt and dtTaxRates hold
        /// this slip's figures for DrawFoot.
        /// </summary>
        private int DrawReport(PrintPageEventArgs _e, int _xcord, int _ycord, SolidBrush _color)
        {
            #region HeadData
            _e.Graphics.DrawString("Invoice No.", new Font("Verdana", 9, FontStyle.Regular), _color, _xcord, _ycord);
            // Each value is drawn 90 units right of its label. The date label sits at +150 and its
            // value at +180 on the same line, and y moves down 15 only after all four strings are
            // drawn.
            _e.Graphics.DrawString(": " + tbxInvoiceNo.Text.Trim(), new Font("Verdana", 9, FontStyle.Bold), _color,_xcord + 90, _ycord);
            _e.Graphics.DrawString("Date", new Font("Verdana", 9, FontStyle.Regular), _color,_xcord + 150, _ycord);
            _e.Graphics.DrawString(": " + dtpInvDate.Value.ToString("dd-MMM-yy"), new Font("Verdana", 9, FontStyle.Bold), _color, _xcord + 180, _ycord);
            _ycord += 15;

            DateTime mInvDate = dtpInvDate.Value;
            if (mInvDate.Hour > 20.30)
                mInvDate = mInvDate.AddDays(1);
            
            // The printed name starts as the reference name. The account lookup below may replace
            // it with the party name.
            string sPartyName = cboRefName.Text;

            long lPartyAcctID;
            // TryParse leaves lPartyAcctID at 0 when no party is selected or the selected value
            // isn't numeric, and the query then runs with AcctID 0.
            long.TryParse(Convert.ToString(cboPartyName.SelectedValue), out lPartyAcctID);
            using (DataTable dtAcct = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select AcctType from tblAccounts where AcctID = " + lPartyAcctID, "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", ""))
            {
                if (dtAcct.Rows.Count > 0)
                {
                    // An account whose type contains "cash" in any case prints the reference name.
                    // Any other type, or no matching account row, prints the party name.
                    if (dtAcct.Rows[0]["AcctType"].ToString().ToLower().Contains("cash"))
                    {
                        sPartyName = cboRefName.Text;
                    }
                    else
                    {
                        sPartyName =cboPartyName.Text;
                    }
                }
                else
                    sPartyName = cboPartyName.Text;
            }
            _e.Graphics.DrawString("Name ", new Font("Verdana", 9, FontStyle.Regular), _color, _xcord, _ycord);
            _e.Graphics.DrawString(": " +sPartyName , new Font("Verdana", 9, FontStyle.Regular), _color, _xcord + 90, _ycord);
            _ycord += 12;
            _e.Graphics.DrawString("GSTIN ", new Font("Verdana", 9, FontStyle.Regular), _color, _xcord, _ycord);
            // A blank GSTIN prints "N/A", so the line never ends in a bare colon.
            if (mPartyGSTIN.Trim().Length > 0)
                _e.Graphics.DrawString(": " + mPartyGSTIN, new Font("Verdana", 9, FontStyle.Regular), _color, _xcord + 90, _ycord);
            else
                _e.Graphics.DrawString(": N/A" , new Font("Verdana", 9, FontStyle.Regular), _color, _xcord + 90, _ycord);
                
            _ycord += 12;
            
            #endregion

            #region Data
                        // The column heading sits between two dashed rules. Its x offsets are 0,
                        // 40, 120, 165 and 240, and the data columns below line up with them.
                        _e.Graphics.DrawString("---------------------------------------------------",new Font("Verdana", 10, FontStyle.Regular), _color, _xcord, _ycord);
                        _ycord += 7;
                        _e.Graphics.DrawString("SNo. ", new Font("Arial", 8, FontStyle.Bold), _color, _xcord, _ycord + 5);
                        _e.Graphics.DrawString("Name", new Font("Arial", 8, FontStyle.Bold), _color, _xcord + 40, _ycord + 5);
                        _e.Graphics.DrawString("Qty ", new Font("Arial", 8, FontStyle.Bold), _color, _xcord + 120, _ycord + 5);
                        _e.Graphics.DrawString("Rate", new Font("Arial", 8, FontStyle.Bold), _color, _xcord + 165, _ycord + 5);
                        _e.Graphics.DrawString("Amount", new Font("Arial", 8, FontStyle.Bold), _color, _xcord + 240, _ycord + 5);
                        _ycord += 17;
                        _e.Graphics.DrawString("---------------------------------------------------", new Font("Verdana", 10, FontStyle.Regular), _color, _xcord, _ycord);
                        _ycord += 15;

                    
                        string sVar = "";
                        int iSNo = 0; int iCnt = 1;
                        // The totals are cleared on every call, so printing the same invoice a
                        // second time starts from zero instead of adding to the earlier sum.
                        mdTotalTaxableAmt = 0;
                        mdTotalCSTAmt = 0;
                        mdTotalVATAmt = 0;

                        // One row is kept for each distinct pair of VAT rate and CST rate. All
                        // five columns are decimals, and DrawFoot reads them.
                        dtTaxRates = new DataTable();
                        dtTaxRates.Columns.Add("TaxableAmount", typeof(decimal));
                        dtTaxRates.Columns.Add("CSTTax", typeof(decimal));
                        dtTaxRates.Columns.Add("CSTTaxAmount", typeof(decimal));
                        dtTaxRates.Columns.Add("VATTax", typeof(decimal));
                        dtTaxRates.Columns.Add("VATTaxAmount", typeof(decimal));

                        // The loop stops one row before the end of the grid, so the last grid row
                        // is never printed. iSNo indexes grid rows while iCnt counts only printed
                        // lines, so printed serial numbers run 1, 2, 3 even when rows are skipped.
                        for (iSNo = 0; iSNo <= dgvInvoice.Rows.Count - 2; iSNo++)
                        {
                            // Rows with no description use no print space and are not counted.
                            if (dgvInvoice.Rows[iSNo].Cells["ItemDesc"].Value != null && dgvInvoice.Rows[iSNo].Cells["ItemDesc"].Value.ToString().Length > 0)
                            {
                                // Only rows whose ItemType contains "service" or "product" in any
                                // case are printed and grouped by tax. Lines of type "Disc" or
                                // "Cart", written by the handlers below, are left out here.
                                if (Convert.ToString(dgvInvoice.Rows[iSNo].Cells["ItemType"].Value).ToLower().Contains("service") ||  Convert.ToString(dgvInvoice.Rows[iSNo].Cells["ItemType"].Value).ToLower().Contains("product"))
                                {
                                        _e.Graphics.DrawString(iCnt.ToString().Trim() + ".", new Font("Arial", 9, FontStyle.Regular), _color, _xcord, _ycord);

                                        if (dgvInvoice.Rows[iSNo].Cells["ItemDesc"].Value.ToString() != null)
                                        {
                                            sVar = dgvInvoice.Rows[iSNo].Cells["ItemDesc"].Value.ToString() ;
                                            #region Desc
                                            // The description is cut to at most 15 characters. For
                                            // example, "Printing on A4 sheets" prints as "Printing
                                            // on A4 ".
                                            int iLoc = 15;
                                            if (iLoc > sVar.Trim().Length)
                                                iLoc = sVar.Trim().Length;
                                            sVar = sVar.Substring(0, iLoc);
                                            _e.Graphics.DrawString(sVar, new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 20, _ycord);
                                            #endregion
                                        }
                                        if (dgvInvoice.Rows[iSNo].Cells["Qty"].Value != null)
                                        {
                                            // Each value is right-aligned in its own box with the
                                            // strForRightAligned format. Qty sits in a 50-wide box
                                            // from x+83, so it ends at x+133. Rate sits in a
                                            // 120-wide box from x+83 and ends at x+203. Amount,
                                            // below, sits in a 100-wide box from x+180 and ends at
                                            // x+280.
                                            _e.Graphics.DrawString(dgvInvoice.Rows[iSNo].Cells["Qty"].Value.ToString(), new Font("Arial", 9, FontStyle.Regular), _color, new RectangleF(_xcord + 83, _ycord, 50, 20), strForRightAligned);

                                            // When mbTaxInc is set, the tax-inclusive rate is
                                            // printed in place of the plain rate.
                                            if (mbTaxInc)
                                                _e.Graphics.DrawString(string.Format("{0:n2}", dgvInvoice.Rows[iSNo].Cells["RateIncTax"].Value), new Font("Arial", 9, FontStyle.Regular), _color, new RectangleF(_xcord + 83, _ycord, 120, 20), strForRightAligned);
                                            else
                                                _e.Graphics.DrawString(string.Format("{0:n2}",dgvInvoice.Rows[iSNo].Cells["Rate"].Value), new Font("Arial", 9, FontStyle.Regular), _color, new RectangleF(_xcord + 83, _ycord, 120, 20), strForRightAligned);
                                         }

                                        if (dgvInvoice.Rows[iSNo].Cells["Amount"].Value != null)
                                        {
                                            _e.Graphics.DrawString(string.Format("{0:n2}",dgvInvoice.Rows[iSNo].Cells["Amount"].Value), new Font("Arial", 9, FontStyle.Regular), _color, new RectangleF(_xcord + 180, _ycord, 100, 20), strForRightAligned);
                                            // Only lines that have an amount add to the taxable
                                            // total that DrawFoot prints.
                                            mdTotalTaxableAmt += Decimal.Parse(dgvInvoice.Rows[iSNo].Cells["Amount"].Value.ToString());

                                        }

                                        // Lines with the same rate pair are summed into one row.
                                        // For example, two lines at VAT 5 and CST 0 with amounts
                                        // 100 and 250 give one row with TaxableAmount 350 and
                                        // their tax amounts added together, and a line at 12 then
                                        // adds a second row.
                                        bool bExists = false;
                                        foreach (DataRow r in dtTaxRates.Rows)
                                        {
                                            // Both rates are compared as parsed decimals, so "5"
                                            // and "5.00" count as the same rate.
                                            if (Decimal.Parse(r["VATTax"].ToString()) == Decimal.Parse(dgvInvoice.Rows[iSNo].Cells["VATRate"].Value.ToString()) && Decimal.Parse(r["CSTTax"].ToString()) == Decimal.Parse(dgvInvoice.Rows[iSNo].Cells["CSTRate"].Value.ToString()))
                                            {
                                                r["TaxableAmount"] = Convert.ToDecimal(r["TaxableAmount"].ToString()) + Convert.ToDecimal(dgvInvoice.Rows[iSNo].Cells["Amount"].Value);
                                                r["CSTTaxAmount"] = Convert.ToDecimal(r["CSTTaxAmount"].ToString()) + Convert.ToDecimal(dgvInvoice.Rows[iSNo].Cells["CSTAmount"].Value);
                                                r["VATTaxAmount"] = Convert.ToDecimal(r["VATTaxAmount"].ToString()) + Convert.ToDecimal(dgvInvoice.Rows[iSNo].Cells["VATAmount"].Value);

                                                bExists = true;
                                            }
                                        }

                                        // The first line with a new rate pair starts its own row
                                        // from that line's values.
                                        if (!bExists)
                                        {
                                            DataRow newRow = dtTaxRates.NewRow();
                                            newRow["TaxableAmount"] = (dgvInvoice.Rows[iSNo].Cells["Amount"].Value);
                                            newRow["CSTTax"] = dgvInvoice.Rows[iSNo].Cells["CSTRate"].Value;
                                            newRow["VATTax"] = dgvInvoice.Rows[iSNo].Cells["VATRate"].Value;
                                            newRow["CSTTaxAmount"] = dgvInvoice.Rows[iSNo].Cells["CSTAmount"].Value;
                                            newRow["VATTaxAmount"] = dgvInvoice.Rows[iSNo].Cells["VATAmount"].Value;
                                            dtTaxRates.Rows.Add(newRow);
                                        }
                                    
                                    // Each printed line moves y down 20.
                                    _ycord += 20;
                                    iCnt++;
                                }
                            }
                        }

                        _ycord += 5;
                        // A double rule closes the item list.
                        _e.Graphics.DrawString("================================", new Font("Verdana", 9, FontStyle.Regular), _color, _xcord, _ycord);
                    #endregion  
            
            return _ycord + 15;
        }

        /// <summary>
        /// Prints the tax breakdown, discount, rounded total, payment received, balances and the
        /// fixed terms below the item lines. It uses mdTotalTaxableAmt and dtTaxRates left by
        /// DrawReport, together with mdTotalAmtIncTax, mdInvGrandTotal and the form's discount,
        /// advance and rounding controls.
        /// </summary>
        private int DrawFoot(PrintPageEventArgs _e, int _xcord, int _ycord, SolidBrush _color)
        {

            #region Bottom Tax
            _e.Graphics.DrawString("Taxable Amount : ", new Font("Arial", 9, FontStyle.Regular), _color, _xcord + 5, _ycord);
            _e.Graphics.DrawString(string.Format("{0:n2}", mdTotalTaxableAmt), new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
            _ycord += 15;

            decimal mdTaxSum = 0;
            // A sale type of "LOCAL" in any case lists VAT for each rate row, and any other value
            // lists CST. Each row shows the rate, its taxable base and its tax amount, and
            // mdTaxSum adds up the tax amounts.
            if (SalTypeLocCen.ToUpper() == "LOCAL")
            {
                foreach (DataRow r in dtTaxRates.Rows)
                {
                    _e.Graphics.DrawString("VAT(" + r["VATTax"].ToString() + "%) : ", new Font("Arial", 9, FontStyle.Bold), _color, _xcord + 5, _ycord);
                    _e.Graphics.DrawString("-- of " + string.Format("{0:n2}", r["TaxableAmount"]) + " --", new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 95, _ycord, 100, 15), strForRightAligned);
                    _e.Graphics.DrawString(string.Format("{0:n2}", r["VATTaxAmount"]), new Font("Arial", 9, FontStyle.Regular), _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
                    _ycord += 20;
                    mdTaxSum += Decimal.Parse(r["VATTaxAmount"].ToString());
                }
            }
                
            else
            {
                foreach (DataRow r in dtTaxRates.Rows)
                {
                    _e.Graphics.DrawString("CST(" + r["CSTTax"].ToString() + "%) : ", new Font("Arial", 9, FontStyle.Bold), _color, _xcord + 5, _ycord);
                    _e.Graphics.DrawString("-- of " + string.Format("{0:n2}", r["TaxableAmount"]) + " --", new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 85, _ycord, 100, 15), strForRightAligned);
                    _e.Graphics.DrawString(string.Format("{0:n2}", r["CSTTaxAmount"]), new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
                    _ycord += 20;
                    mdTaxSum += Decimal.Parse(r["CSTTaxAmount"].ToString());
                }
            }


            // The total tax line is printed only for local sales whose tax sum is above zero, so a
            // CST sale never shows it.
            if (mdTaxSum > 0 && SalTypeLocCen.ToUpper() == "LOCAL")
            {
                _e.Graphics.DrawString("Total Tax Amount ", new Font("Arial", 9, FontStyle.Bold), _color, _xcord + 5, _ycord);
                _e.Graphics.DrawString(string.Format("{0:n2}", mdTaxSum), new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
                _ycord += 20;
            }
            // Discount and Net are drawn 15 apart, then y moves down 30. Net is mdTotalAmtIncTax
            // less the discount. For example, 1200 less 50 gives 1150.
            if (nudInvTotalDiscount.Value > 0)
            {
                _e.Graphics.DrawString("Discount ", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord);
                _e.Graphics.DrawString(string.Format("{0:n2}" ,nudInvTotalDiscount.Value), new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);

                _e.Graphics.DrawString("Net ", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord + 15);
                _e.Graphics.DrawString(string.Format("{0:n2}", mdTotalAmtIncTax - nudInvTotalDiscount.Value), new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 177, _ycord + 15, 100, 15), strForRightAligned);
                _ycord += 30;

            }
            // This unrounded payable amount is kept when the "none" rounding option is checked,
            // and then no Total line is printed.
            decimal mdValInRupees = mdTotalAmtIncTax - nudInvTotalDiscount.Value;
            
            if (rbtnSAENone.Checked != true)
            {
                // Rounding to a whole number follows the checked option: higher uses Ceiling,
                // lower uses Floor, and otherwise Math.Round is used, which rounds midpoints to
                // even. For example, 1234.50 becomes 1235, 1234 and 1234 in that order.
                if (rbtnSAEhigher.Checked)
                    mdValInRupees = Math.Ceiling(mdTotalAmtIncTax - nudInvTotalDiscount.Value);
                else if (rbtnSAElower.Checked)
                    mdValInRupees = Math.Floor(mdTotalAmtIncTax - nudInvTotalDiscount.Value);
                else
                    mdValInRupees = Math.Round((mdTotalAmtIncTax - nudInvTotalDiscount.Value), 0);

                _e.Graphics.DrawString("Total (RO)", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord);
                _e.Graphics.DrawString(string.Format("{0:n2}", mdValInRupees), new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
                _ycord += 15;
            }


            

            _e.Graphics.DrawString("Payment Rec.", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5,_ycord);
            _e.Graphics.DrawString(string.Format("{0:n2}", nudAdvance.Value), new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
            _ycord += 15;
            _e.Graphics.DrawString("NET BALANCE", new Font("Arial", 10, FontStyle.Regular), _color, _xcord+5, _ycord);
            // The balance is the payable amount, rounded or not, less the advance. For example,
            // 1235 less 1000 gives 235.
            _e.Graphics.DrawString(string.Format("{0:n2}", mdValInRupees - nudAdvance.Value), new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);

            decimal mdPrevBal = 0;
            // lblPartyBal.Text must hold a decimal number, or Convert.ToDecimal throws. For
            // example, grand total 5000, advance 1000 and a label showing 3000 give 1000, while
            // zero or a negative result prints no line.
            mdPrevBal = mdInvGrandTotal - nudAdvance.Value - Convert.ToDecimal(lblPartyBal.Text);

            if (mdPrevBal > 0)
            {
                _ycord += 15;
                _e.Graphics.DrawString("PREV BALANCE", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord);
                _e.Graphics.DrawString(string.Format("{0:n2}", mdPrevBal), new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
            }

            _ycord += 15;
            #endregion

            decimal mdTotalLines = mdTotalTaxableAmt;


            _e.Graphics.DrawString("-----------------------------------------------------------------", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord);
            _ycord += 15;
            // The terms lines are placed by offsets from y: y itself moves only 10 here, and the
            // later lines sit 20 to 85 units below it.
            _e.Graphics.DrawString("Terms & Conditions:", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord);
            _e.Graphics.DrawString("1.In Case of loss or damage warranty is limited to cost", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 10);
            _ycord += 10;
            _e.Graphics.DrawString("  of row material.", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 10);
            _e.Graphics.DrawString("2.Matching of color is not gauranteed on reprint order.", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 20);
            _e.Graphics.DrawString("3.Cheque bouncing Charges is Rs. 500/-", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 30);
            _e.Graphics.DrawString("4.Interest @2% pm will charged on overdue payments..", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 40);
            _e.Graphics.DrawString("5.All disputes subject to delhi jurisdiction only.", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 50);
            _e.Graphics.DrawString("THANKS FOR YOUR KIND VISIT! VISIT AGAIN", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 65);
            _e.Graphics.DrawString("(Software Developed By : http://www.billingsoft.example/)", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 75);
            _e.Graphics.DrawString("support@billingsoft.example", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 105, _ycord + 85);
            

            return 0;
        }

        /// <summary>
        /// Opens an item search over tblItems that shows and returns ItemName. It is opened with
        /// Show rather than as a dialog, so this method reads nothing back from it.
        /// </summary>
        private void SSBillSearchWindows()
        {
            clSearch ssBill = new clSearch();
            ssBill.TableName = "tblItems";
            ssBill.RetIDFLD = "ItemID";
            ssBill.RetFLDCode = "ItemName";
            ssBill.RetFLDName = "ItemName";
            ssBill.FieldsToShow = "ItemName";
            ssBill.Heading = "Item Search";
            ssBill.ConnString = TELRIBEX.ConnStrLOC;
            ssBill.Show();
        }

        /// <summary>
        /// Centers and shows the account-selection box, then loads the current grid row's three
        /// account cells into the combos. The ItemType, CSTAcct, VATAcct and SalPurAcct cells must
        /// not be null, since ToString is called on each.
        /// </summary>
        private void ShowSelAcctWindow()
        {
            CenterGroupBoxes(grpbxSelAccouunts);
            grpbxSelAccouunts.BringToFront();
            grpbxSelAccouunts.Visible = true;

            int iRowNo = (dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index);
            // For lines of type disc, others, sae or cart, the VAT account combo is hidden. The
            // match is exact and ignores case.
            if (dgvInvoice.Rows[iRowNo].Cells["ItemType"].Value.ToString().ToLower().Equals("disc") ||
                dgvInvoice.Rows[iRowNo].Cells["ItemType"].Value.ToString().ToLower().Equals("others") ||
                dgvInvoice.Rows[iRowNo].Cells["ItemType"].Value.ToString().ToLower().Equals("sae") ||
                dgvInvoice.Rows[iRowNo].Cells["ItemType"].Value.ToString().ToLower().Equals("cart"))
            {
                cboAcctSelVAT.Visible = false;
            }
            else
            {
                cboAcctSelVAT.Visible = true;    
            }

            // An empty stored account falls back to the first entry of its combo.
            if (!string.IsNullOrEmpty(dgvInvoice.Rows[iRowNo].Cells["CSTAcct"].Value.ToString()))
                cboAcctSelCST.SelectedValue = dgvInvoice.Rows[iRowNo].Cells["CSTAcct"].Value.ToString();
            else
                cboAcctSelCST.SelectedIndex = 0;

            if (!string.IsNullOrEmpty(dgvInvoice.Rows[iRowNo].Cells["VATAcct"].Value.ToString()))
                cboAcctSelVAT.SelectedValue = dgvInvoice.Rows[iRowNo].Cells["VATAcct"].Value.ToString();
            else
                cboAcctSelVAT.SelectedIndex = 0;

            if (!string.IsNullOrEmpty(dgvInvoice.Rows[iRowNo].Cells["SalPurAcct"].Value.ToString()))
                cboAcctSelSalPur.SelectedValue = dgvInvoice.Rows[iRowNo].Cells["SalPurAcct"].Value.ToString();
            else
                cboAcctSelSalPur.SelectedIndex = 0;
            

            // Focus lands on the sales/purchase account combo so it can be chosen first.
            cboAcctSelSalPur.Focus();
        }

        /// <summary>
        /// Opens a modal item search over tblItems. It searches ItemAlias when mbSearchOnAlias is
        /// set and otherwise uses the default search field. The shared TELRIBEX.CALLEDFROM is set
        /// to "InvGST" before the dialog opens.
        /// </summary>
        private void SSWindows()
        {
               clSearch ss = new clSearch();
               ss.TableName = "tblItems";
               ss.RetIDFLD = "ItemID";
               ss.RetFLDCode = "ItemName";
               ss.RetFLDName = "ItemName";
               ss.FieldsToShow = "ItemName";
               if (mbSearchOnAlias)
                    ss.FieldToSearch = "ItemAlias";
               
               ss.Heading = "Item Search";
               TELRIBEX.CALLEDFROM = "InvGST";
            ss.ConnString = TELRIBEX.ConnStrLOC;
              // Only an OK result puts the item into the grid. Cancelling leaves the grid as it
              // was. An edit still open on the line is ended first: under Mono ending it later
              // writes the editing box's text over the item just put in.
              if (ss.ShowDialog() == DialogResult.OK)
               {
                dgvInvoice.EndEdit();
                // The value the search returns is handed to SetItemInTheGrid, which places the
                // item in the grid.
                string sItemName = ss.ReturnValue;
                SetItemInTheGrid(sItemName);
               }
        }

        /// <summary>
        /// Only direct children of the form are checked, not controls inside containers. If several
        /// controls share the next TabIndex, each is focused in turn and the last one keeps focus.
        /// If none has it, nothing changes.
        /// </summary>
        public void NextControl(int ctrlTabIndex) // The argument is the TabIndex of the current control
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.TabIndex == ctrlTabIndex + 1)
                {
                    ctrl.Focus();
                }

            }
        }

        private void SetFocusToTop(string _From)
        {

            // Clears the grid selection and moves focus to the party combo. DoEvents then handles
            // queued window messages before control returns.
            dgvInvoice.ClearSelection();
            cboPartyName.Focus();
            Application.DoEvents();
        }

        /// <summary>
        /// Writes the invoice-level discount as one grid line of type "Disc". A zero discount
        /// writes nothing but still closes the box and recalculates.
        /// </summary>
        private void btnAdddiscountOK_Click(object sender, EventArgs e)
        {
            if (nudInvTotalDiscount.Value > 0)
            {

                // The current row is the default target when no better row is found below.
                int iRowNo = (dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index);

                // An existing "Disc" row is reused so the discount never appears twice. Otherwise
                // the first row with an empty description and a zero amount is used. Rows are
                // checked in grid order and the first match wins. A row with a null cell throws,
                // and the catch resets the target to the current row before the search goes on.
                foreach (DataGridViewRow r in dgvInvoice.Rows)
                {
                    try
                    {
                        if (r.Cells["ItemType"].Value.ToString().Equals("Disc"))
                        {
                            iRowNo = r.Index;
                            break;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(r.Cells["ItemDesc"].Value.ToString()) && decimal.Parse(r.Cells["Amount"].Value.ToString()) == 0)
                            {
                                iRowNo = r.Index;
                                break;
                            }
                        }
                    }
                    catch(Exception)
                    {
                        iRowNo = (dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index);
                    }
                }


                // The discount is stored as quantity 1 with a negative rate and amount. For
                // example, a discount of 150 gives -150. The "Disc" type lets the next click find
                // and overwrite this same row.
                dgvInvoice.Rows[iRowNo].Cells["ItemID"].Value = "0";
                dgvInvoice.Rows[iRowNo].Cells["ItemDesc"].Value = "Discount";
                dgvInvoice.Rows[iRowNo].Cells["HSNCode"].Value = "";
                dgvInvoice.Rows[iRowNo].Cells["Qty"].Value = "1";
                dgvInvoice.Rows[iRowNo].Cells["rate"].Value = nudInvTotalDiscount.Value* -1;
                dgvInvoice.Rows[iRowNo].Cells["amount"].Value = nudInvTotalDiscount.Value * -1;
                dgvInvoice.Rows[iRowNo].Cells["ItemType"].Value = "Disc";
                dgvInvoice.Rows[iRowNo].Cells["SalPurAcct"].Value = msCorespDiscAcct;

            }

            grpbxDiscount.Visible = false;
            // The totals are worked out again here: otherwise the new line counts only once a
            // grid cell is entered.
            CalculateTotal();
            
        }

        

        /// <summary>
        /// Fills the narration template by replacing {PartyName}, {RefName} and {InvNo}. The
        /// invoice part is InvoiceCode, a hyphen and the number, so "SI" and "42" give "SI-42". The
        /// replacements are case-sensitive, and any placeholder not in the template is simply
        /// skipped.
        /// </summary>
        private string GenerateAutoNarration()
        {
            string sNarration = "";

            sNarration = msDefNaration.Replace("{PartyName}",cboPartyName.Text);
            sNarration = sNarration.Replace("{RefName}", cboRefName.Text);
            sNarration = sNarration.Replace("{InvNo}", InvoiceCode + "-" + tbxInvoiceNo.Text);
           
            return sNarration;
        }

        /// <summary>
        /// Keeps the discount amount and the discount percentage in step, based on
        /// mdTotalTaxableAmt as it stands when the call is made. A result outside a NumericUpDown's
        /// Minimum and Maximum throws when it is assigned.
        /// </summary>
        private void CalculateDiscount(string _For)
        {
            decimal dDiscAmt = 0;

            dDiscAmt = mdTotalTaxableAmt;

            // The "amt" option, in any case, works out the amount from the percentage. For
            // example, a taxable amount of 2000 at 5% gives 100.
            if (_For.ToLower() == "amt")
            {
                nudInvTotalDiscount.Value = (dDiscAmt * nudInvTotalDiscountPer.Value) / 100;
                mdTotalDiscount = nudInvTotalDiscount.Value;
            }
            else
            {
                // Any other option works out the percentage from the amount. For example, (100 /
                // 2000) * 100 gives 5. With a zero taxable amount the percentage and the stored
                // discount are set to 0, so no division by zero happens.
                if (dDiscAmt > 0)
                {
                    nudInvTotalDiscountPer.Value = (100 / dDiscAmt) * nudInvTotalDiscount.Value;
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
        /// Each click toggles the packaging box on or off and puts the cursor in the cartage field.
        /// </summary>
        private void tsbPackaging_Click(object sender, EventArgs e)
        {
            CenterGroupBoxes(grpbxPackCart);
            grpbxPackCart.Visible = !grpbxPackCart.Visible;
            nudCartage.Focus();
        }

        /// <summary>
        /// Writes cartage as one grid line of type "Cart", using the same row choice as the
        /// discount handler. A zero cartage writes nothing.
        /// </summary>
        private void btnPackagingOK_Click(object sender, EventArgs e)
        {

            int iRowNo = (dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index);
            if (nudCartage.Value > 0)
            {

                #region Cartage

                // An existing "Cart" row is reused, or else the first blank row with a zero
                // amount. A row with a null cell is skipped silently and the search goes on.
                foreach (DataGridViewRow r in dgvInvoice.Rows)
                {
                    try
                    {
                        if (r.Cells["ItemType"].Value.ToString().Equals("Cart"))
                        {
                            iRowNo = r.Index;
                            break;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(r.Cells["ItemDesc"].Value.ToString()) && decimal.Parse(r.Cells["Amount"].Value.ToString()) == 0)
                            {
                                iRowNo = r.Index;
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }


                // Cartage is stored as quantity 1 with a positive rate and amount equal to the
                // entered value. For example, 80 gives 80, and it is booked to msCorespCartAcct.
                dgvInvoice.Rows[iRowNo].Cells["ItemID"].Value = "0";
                dgvInvoice.Rows[iRowNo].Cells["ItemDesc"].Value = "Cartage Charges";
                dgvInvoice.Rows[iRowNo].Cells["HSNCode"].Value = "";
                dgvInvoice.Rows[iRowNo].Cells["Qty"].Value = "1";
                dgvInvoice.Rows[iRowNo].Cells["rate"].Value = nudCartage.Value;
                dgvInvoice.Rows[iRowNo].Cells["amount"].Value = nudCartage.Value;
                dgvInvoice.Rows[iRowNo].Cells["ItemType"].Value = "Cart";
                dgvInvoice.Rows[iRowNo].Cells["SalPurAcct"].Value = msCorespCartAcct;

                #endregion

            }
            
            grpbxPackCart.Visible = false;
            // The totals are worked out again here: otherwise the new line counts only once a
            // grid cell is entered.
            CalculateTotal();
        }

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
            // The search panel is hidden, then the form's variables are reset, then its controls
            // are cleared.
            pnlSearchBill.Visible = false;
            InitializeVariables();
            ClearAll();
        }

        private void ToolStripRClose_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void btnTSVSearch_Click(object sender, EventArgs e)
        {
            ShowSearchBillWindows();
            // The search mode is cleared once ShowSearchBillWindows returns.
            msInvSearchMode = "";
        }
                
        /// <summary>
        /// A change to reverse charge recalculates the totals first and then picks the effective
        /// tax accounts again with the "FE" option.
        /// </summary>
        private void cboRevCharges_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateTotal();
            GetEffectiveTaxAccounts("FE");
        }

        private void btnTSVDeleteRow_Click(object sender, EventArgs e)
        {
            // The grid's new-entry row can't be deleted. The grid row index is used directly on
            // dt4Grid, so grid rows must line up one-to-one with dt4Grid rows.
            if (!dgvInvoice.CurrentRow.IsNewRow)
            {
                if (MessageBox.Show("Are You Sure Want To Delete The Current Line", "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Delete only marks the DataTable row as deleted. Rebinding the DataSource
                    // redraws the grid without it, and then the totals are recalculated.
                    dt4Grid.Rows[dgvInvoice.CurrentRow.Index].Delete();
                    dgvInvoice.DataSource = null;
                    dgvInvoice.DataSource = dt4Grid;
                    CalculateTotal();
                    
                }
            }
        }

        private void btnTSVPrint_Click(object sender, EventArgs e)
        {
            PrintStdInvoice();
        }
    }
}
