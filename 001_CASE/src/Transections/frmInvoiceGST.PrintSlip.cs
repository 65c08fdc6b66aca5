/*
 * Prints a GST tax invoice slip from what the invoice form currently shows on screen.
 * GetPrintFilePath looks up the chosen print style to set mvPrintFilePath and mvPrinterName, and
 * PrintSlip sets up the string formats and page settings before calling Print, which raises the
 * PrintPage handler. The handler draws four sections in a fixed order (report head, page head,
 * item table, footer), passing a shared y coordinate from one to the next. DrawReport resets and
 * refills mdTotalTaxableAmt and dtTaxRates from the grid, and DrawFoot reads both, so DrawReport
 * must run before DrawFoot on every page. SSBillSearchWindows separately opens an item search
 * window.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;

namespace CASE.Transections
{
    public partial class frmInvoiceGST : Form
    {
        /// <summary>
        /// Fills mvPrintFilePath and mvPrinterName from the first tblPrintMaster row whose
        /// PrintName matches the text of the print style combo box.
        /// </summary>
        private void GetPrintFilePath()
        {
            try
            {
                // Each single quote in the combo text is doubled so that a style name containing
                // an apostrophe does not end the SQL string literal early.
                DataTable dtbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE,
                                                    "Select * From tblPrintMaster where PrintName='" + cboPrintStyle.Text.Replace("'", "''") + "'",
                                                    "", "tblPrintMaster", "",
                                                    TELRIBEX.ConnStrLOC, "", "", "");
                // When nothing comes back or no row matches, neither field is assigned, so both
                // keep whatever values an earlier lookup left in them.
                if (dtbl != null)
                {
                    if (dtbl.Rows.Count > 0)
                    {
                        // Only the first row is read, so if several rows share a PrintName, the
                        // rest are ignored.
                        mvPrintFilePath = dtbl.Rows[0]["PrintFilePath"].ToString();
                        mvPrinterName = dtbl.Rows[0]["PrinterName"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only shown in a message box; the caller carries on with the two
                // fields unchanged.
                MessageBox.Show(ex.Message);
            }
        }
        //=======================GST New Format Print Out=========================

        void PrintSlip()
        {
            
            // DirectionRightToLeft makes DrawString lay text out from the right edge of its layout
            // rectangle, which is how every numeric column below is right-aligned. The centered
            // format aligns on both axes and is used for the heading lines.
            strForRightAligned.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            strForCenterAligned.Alignment = StringAlignment.Center;
            strForCenterAligned.LineAlignment = StringAlignment.Center;

            try
            {
                // A RawKind of 0 matches PaperKind.Custom. The margins are in hundredths of an
                // inch, so left and right are set to 1 each.
                m_PrintDocument.DefaultPageSettings.PaperSize.RawKind = 0;
                m_PrintDocument.DefaultPageSettings.Margins.Left = 1;
                m_PrintDocument.DefaultPageSettings.Margins.Right = 1;

                // Only styles whose name contains "DMP" (in any case) are sent to mvPrinterName,
                // so GetPrintFilePath must already have run for the chosen style. Every other
                // style keeps the printer already set in PrinterSettings.
                if (cboPrintStyle.Text.ToUpper().Contains("DMP"))
                    m_PrintDocument.PrinterSettings.PrinterName = mvPrinterName;
               
                // With OriginAtMargins false, the page Graphics origin sits at the top-left of the
                // printable area and not at the margins, so the drawing methods' x of 0 is
                // measured from there.
                m_PrintDocument.OriginAtMargins = false;

                // Print raises BeginPrint, then PrintPage once per page until HasMorePages is
                // false, then EndPrint.
                m_PrintDocument.Print();
            }
            catch (Exception exp)
            {
                // Print errors are shown to the user and the method ends with nothing printed.
                MessageBox.Show(exp.Message);
                return;
            }
        }

        /// <summary>
        /// Left empty, so no setup happens when a job starts; page counters keep whatever values
        /// they already had.
        /// </summary>
        void m_PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
        }

        /// <summary>
        /// Left empty, so nothing is reset when a job ends.
        /// </summary>
        void m_PrintDocument_EndPrint(object sender, PrintEventArgs e)
        {
        }



        /// <summary>
        /// Draws one whole page. Each section gets the running y value and returns the next free y,
        /// so sections stack from top to bottom in the order they are called. ox stays at 0, the
        /// left edge of the printable area.
        /// </summary>
        void m_PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            int ox = 0;
            int oy = 0;

            // A single black brush is shared by all four sections and is disposed once the page is
            // drawn.
            using (SolidBrush _Brush = new SolidBrush(Color.Black))
            {
                oy = DrawReportHead(e, ox, oy, _Brush);

                oy = DrawPageHead(e, ox, oy, _Brush);

                oy = DrawReport(e, ox, oy, _Brush);

                // DrawFoot returns 0, and nothing reads oy after this call.
                oy = DrawFoot(e, ox, oy, _Brush);
            }


            // Paging depends only on miPageNo and miTotalPages, which the drawing methods never
            // read, so every page repeats the same content. For example, with miTotalPages at 2
            // and miPageNo at 1, page 1 asks for another page and moves miPageNo to 2; on page 2,
            // 2 < 2 is false and printing stops.
            if (miPageNo < miTotalPages)
            {
                e.HasMorePages = true;
                miPageNo++;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Marks the point (x, y) with a red cross whose arms reach 10 units each way, then draws
        /// the text in the form's Font, centered on that point horizontally and vertically.
        /// </summary>
        void CenterTextAt(Graphics gr, string txt, float x, float y)
        {
            gr.DrawLine(Pens.Red, x - 10, y, x + 10, y);
            gr.DrawLine(Pens.Red, x, y - 10, x, y + 10);

            StringFormat SF = new StringFormat();
            SF.LineAlignment = StringAlignment.Center;
            SF.Alignment = StringAlignment.Center;
            gr.DrawString(txt, this.Font, Brushes.Black, x, y, SF);
            // StringFormat holds GDI+ resources, so it is disposed as soon as the string has been
            // drawn.
            SF.Dispose();

        }



        /// <summary>
        /// Draws nothing and returns y unchanged; it only keeps its place in the PrintPage
        /// sequence.
        /// </summary>
        int DrawPageHead(PrintPageEventArgs _e, int _xcord, int _ycord, SolidBrush _color)
        {
            return _ycord;
   
        }

        int DrawReportHead(PrintPageEventArgs _e, int _xcord, int _ycord, SolidBrush _color)
        {
            _e.Graphics.DrawString("TAX INVOICE", new Font("Arial", 12, FontStyle.Bold)
                                  , _color, new RectangleF(0, _ycord, 270, 15), strForCenterAligned);
            _ycord += 18;
            // The logo is optional. The 80-unit gap is added whether or not the file exists, so
            // the text below stays in the same place either way.
            if (File.Exists(TELRIBEX.DATAPATH + "\\Logo.jpg"))
            {
                using Image img = Image.FromFile(TELRIBEX.DATAPATH + "\\Logo.jpg");
                using Bitmap bmImage = new Bitmap(img, 150, 70);
                // An x of 60 centers the 150-wide bitmap in the 270-wide strip, since (270 - 150)
                // / 2 = 60.
                _e.Graphics.DrawImage(bmImage, new Point(_xcord + 60, _ycord));
            }
            _ycord += 80;
            // The name, address, phone, e-mail and GSTIN lines sit at offsets 0, 10, 20, 30 and 40
            // from the same y, each in its own 10-unit rectangle.
            _e.Graphics.DrawString(TELRIBEX.mvpCompName, new Font("Arial", 8, FontStyle.Bold)
                                  , _color, new RectangleF(0, _ycord, 270, 10), strForCenterAligned);
            _e.Graphics.DrawString(TELRIBEX.mvpCompAdd, new Font("Arial", 7, FontStyle.Bold)
                                  , _color, new RectangleF(0, _ycord + 10, 270, 10), strForCenterAligned);
            _e.Graphics.DrawString("Phone : 00000001, 00000002, 00000003", new Font("Arial", 7, FontStyle.Bold)
                                  , _color, new RectangleF(0, _ycord + 20, 270, 10), strForCenterAligned);
            _e.Graphics.DrawString(TELRIBEX.mvpCompEMail, new Font("Arial", 7, FontStyle.Bold)
                                  , _color, new RectangleF(0, _ycord + 30, 270, 10), strForCenterAligned);
            _e.Graphics.DrawString("GSTIN No. :" + TELRIBEX.mvpCompGSTIN, new Font("Arial", 7, FontStyle.Bold)
                                  , _color, new RectangleF(0, _ycord + 40, 270, 10), strForCenterAligned);
            // Points just below the GSTIN line, which began at y + 40 and is 10 units tall.
            return _ycord + 50;
        }

        /// <summary>
        /// Draws the invoice number, date, customer name and GSTIN, then one line per item. While
        /// drawing it also rebuilds mdTotalTaxableAmt and dtTaxRates, which DrawFoot needs for its
        /// totals.
        /// </summary>
        int DrawReport(PrintPageEventArgs _e, int _xcord, int _ycord, SolidBrush _color)
        {
            _e.Graphics.DrawString("Invoice No.", new Font("Verdana", 9, FontStyle.Regular),
                                      _color, _xcord, _ycord);
            _e.Graphics.DrawString(": " + tbxInvoiceNo.Text.Trim(), new Font("Verdana", 9, FontStyle.Bold),
                                      _color, _xcord + 90, _ycord);
            _e.Graphics.DrawString("Date", new Font("Verdana", 9, FontStyle.Regular),
                                      _color, _xcord + 150, _ycord);
            // The date is printed as two-digit day, abbreviated month name and two-digit year,
            // split by hyphens.
            _e.Graphics.DrawString(": " + dtpInvDate.Value.ToString("dd-MMM-yy"), new Font("Verdana", 9, FontStyle.Bold),
                                      _color, _xcord + 180, _ycord);
            _ycord += 15;
            var _with1 = dtpInvDate.Value;
            // Hour is a whole number, so this test passes for hours 21 to 23 and moves the local
            // copy forward one day.
            if (_with1.Hour > 20.3)
            {
                _with1 = _with1.AddDays(1);
            }

            // The reference name is only a starting value; the account lookup below decides which
            // name is printed.
            string cCustName = cboRefName.Text;

            // Reads the account type of the selected party. A type containing "cash" prints the
            // reference name typed on the form; any other type, or no matching account, prints the
            // party's own name.
            using (DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE,
                           "Select AcctType from tblAccounts where AcctID = " + Convert.ToString(cboPartyName.SelectedValue).Replace("'", "''"), "", "tblAccounts", "",
                            TELRIBEX.ConnStrLOC, "", "", ""))
            {
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["AcctType"].ToString().ToLower().Contains("cash"))
                        cCustName = cboRefName.Text;
                    else
                        cCustName = cboPartyName.Text;
                }
                else cCustName = cboPartyName.Text;
            }



            _e.Graphics.DrawString("Name ", new Font("Verdana", 9, FontStyle.Regular),
                                      _color, _xcord, _ycord);
            _e.Graphics.DrawString(": " + cCustName, new Font("Verdana", 9, FontStyle.Regular),
                                      _color, _xcord + 90, _ycord);
            _ycord += 12;

            _e.Graphics.DrawString("GSTIN ", new Font("Verdana", 9, FontStyle.Regular),
                                      _color, _xcord, _ycord);
            // mPartyGSTIN must not be null because Trim is called on it. A blank value prints
            // "N/A" rather than an empty field.
            if (mPartyGSTIN.Trim().Length > 0)
            {
                _e.Graphics.DrawString(": " + mPartyGSTIN, new Font("Verdana", 9, FontStyle.Regular),
                                       _color, _xcord + 90, _ycord);
            }
            else
            {
                _e.Graphics.DrawString(": N/A", new Font("Verdana", 9, FontStyle.Regular),
                                       _color, _xcord + 90, _ycord);
            }
            _ycord += 12;
            _e.Graphics.DrawString("---------------------------------------------------", new Font("Verdana", 10, FontStyle.Regular),
                                      _color, _xcord, _ycord);
            _ycord += 7;
            
            // Column headings sit at x = 0, 40, 120, 165 and 240, five units lower than the rule
            // above them.
            _e.Graphics.DrawString("SNo. ", new Font("Arial", 8, FontStyle.Bold),
                                      _color, _xcord, _ycord + 5);
            _e.Graphics.DrawString("Name", new Font("Arial", 8, FontStyle.Bold),
                                      _color, _xcord + 40, _ycord + 5);
            _e.Graphics.DrawString("Qty ", new Font("Arial", 8, FontStyle.Bold),
                                      _color, _xcord + 120, _ycord + 5);
            _e.Graphics.DrawString("Rate", new Font("Arial", 8, FontStyle.Bold),
                                      _color, _xcord + 165, _ycord + 5);
            _e.Graphics.DrawString("Amount", new Font("Arial", 8, FontStyle.Bold),
                                      _color, _xcord + 240, _ycord + 5);
            _ycord += 17;
            _e.Graphics.DrawString("---------------------------------------------------", new Font("Verdana", 10, FontStyle.Regular),
                                      _color, _xcord, _ycord);
            _ycord += 15;
            int i = 0;
            int iSNo = 1;
            string sData = "";
            // All four totals and the rate table start again from zero on every call, so each page
            // works them out fresh from the grid instead of adding to the previous page's figures.
            mdTotalTaxableAmt = 0;
            mdTotalCGSTAmt = 0;
            mdTotalSGSTAmt = 0;
            mdTotalIGSTAmt = 0;
            // Gets one row for each distinct IGST rate among the printed items, holding the rates
            // and the summed amounts for that rate.
            dtTaxRates = new DataTable ();
            dtTaxRates.Columns.Add ("TaxableAmount",typeof(decimal));
            dtTaxRates.Columns.Add ("CGSTTax",typeof(decimal));
            dtTaxRates.Columns.Add("CGSTTaxAmount", typeof(decimal));
            dtTaxRates.Columns.Add("SGSTTax", typeof(decimal));
            dtTaxRates.Columns.Add("SGSTTaxAmount", typeof(decimal));
            dtTaxRates.Columns.Add("IGSTTax", typeof(decimal));
            dtTaxRates.Columns.Add("IGSTTaxAmount", typeof(decimal));
            // The loop stops at Count - 2, so the last grid row is never printed or totalled; with
            // 5 rows it visits indices 0 to 3.
            for (i = 0; i <= dgvInvoice.Rows.Count - 2; i++)
            {
                // Rows with no description are skipped and do not use up a serial number.
                if (dgvInvoice.Rows[i].Cells["ItemDesc"].Value != null && dgvInvoice.Rows[i].Cells["ItemDesc"].Value.ToString().Length >0)
                {
                    // Only item types that contain "service" or "product" (in any case) are
                    // printed. Any other row is left out of both the totals and the rate grouping.
                    if (Convert.ToString(dgvInvoice.Rows[i].Cells["ItemType"].Value).ToLower().Contains("service") ||
                        Convert.ToString(dgvInvoice.Rows[i].Cells["ItemType"].Value).ToLower().Contains("product"))
                    { 
                        _e.Graphics.DrawString(iSNo.ToString().Trim() + ".", new Font("Arial", 9, FontStyle.Regular),
                                      _color, _xcord, _ycord);

                        if (dgvInvoice.Rows[i].Cells["ItemDesc"].Value.ToString() != null)
                        {
                            sData = dgvInvoice.Rows[i].Cells["ItemDesc"].Value.ToString();
                            // The description is cut to at most 15 characters; a shorter one keeps
                            // its full trimmed length.
                            int ilen = 15;
                            if (ilen > sData.Trim().Length) ilen = sData.Trim().Length;

                            sData = sData.Substring(0, ilen);

                            _e.Graphics.DrawString(sData, new Font("Arial", 8), _color, _xcord + 20, _ycord);
                        }

                        if (dgvInvoice.Rows[i].Cells["Qty"].Value != null)
                        {
                            // Qty is right-aligned in a rectangle from x + 83 to x + 133. The rate
                            // rectangle also starts at x + 83 but is 120 wide, so the rate ends at
                            // x + 203. Rate is only printed when Qty has a value.
                            _e.Graphics.DrawString(dgvInvoice.Rows[i].Cells["Qty"].Value.ToString(),
                                      new Font("Arial", 9, FontStyle.Regular), _color, new RectangleF(_xcord + 83, _ycord, 50, 20), strForRightAligned);

                            // mbTaxInc chooses whether the printed rate is the tax-inclusive
                            // column or the plain rate.
                            if (mbTaxInc == true)
                            {
                                _e.Graphics.DrawString(String.Format("{0:n2}",dgvInvoice.Rows[i].Cells["RateIncTax"].Value),
                                              new Font("Arial", 9, FontStyle.Regular), _color, new RectangleF(_xcord + 83, _ycord, 120, 20), strForRightAligned);
                            }
                            else
                            {
                                _e.Graphics.DrawString(String.Format("{0:n2}", dgvInvoice.Rows[i].Cells["Rate"].Value),
                                              new Font("Arial", 9, FontStyle.Regular), _color, new RectangleF(_xcord + 83, _ycord, 120, 20), strForRightAligned);
                            }
                        }

                        if (dgvInvoice.Rows[i].Cells["Amount"].Value != null)
                        {
                            // Amount ends at x + 280 and is added to the taxable total. It is
                            // parsed from the cell's text, so the text must be a number in the
                            // current culture.
                            _e.Graphics.DrawString(String.Format("{0:n2}", dgvInvoice.Rows[i].Cells["Amount"].Value),
                                          new Font("Arial", 9, FontStyle.Regular), _color, new RectangleF(_xcord + 180, _ycord, 100, 20), strForRightAligned);
                       
                            mdTotalTaxableAmt = mdTotalTaxableAmt + decimal.Parse(dgvInvoice.Rows[i].Cells["Amount"].Value.ToString());
                        }

                        // Items are grouped only by IGST rate. Items 100.00 and 50.00, both at 18%
                        // with CGST and SGST amounts of 9.00 and 4.50 each, end up in one row with
                        // TaxableAmount 150.00 and CGSTTaxAmount and SGSTTaxAmount of 13.50 each.
                        Boolean IsRateExists = false;
                        foreach (DataRow r in dtTaxRates.Rows)
                        {
                            if (decimal.Parse(r["IGSTTax"].ToString()) == decimal.Parse(dgvInvoice.Rows[i].Cells["IGSTRate"].Value.ToString()))
                            {
                                // The amounts are added to the matching row. Convert.ToDecimal
                                // turns a null cell into 0, so a missing amount adds nothing.
                                r["TaxableAmount"] = Convert.ToDecimal( r["TaxableAmount"].ToString()) + Convert.ToDecimal (dgvInvoice.Rows[i].Cells["Amount"].Value);
                                r["IGSTTaxAmount"] = Convert.ToDecimal( r["IGSTTaxAmount"].ToString()) + Convert.ToDecimal (dgvInvoice.Rows[i].Cells["IGSTAmount"].Value);
                                r["CGSTTaxAmount"] = Convert.ToDecimal( r["CGSTTaxAmount"].ToString()) + Convert.ToDecimal (dgvInvoice.Rows[i].Cells["CGSTAmount"].Value);
                                r["SGSTTaxAmount"] = Convert.ToDecimal( r["SGSTTaxAmount"].ToString()) + Convert.ToDecimal (dgvInvoice.Rows[i].Cells["SGSTAmount"].Value);
                                IsRateExists = true;
                            }
                        }

                        if (!IsRateExists)
                        {

                            // The first item at a new IGST rate adds a row. Its CGST and SGST
                            // rates then stand for every later item at that IGST rate.
                            DataRow dr = dtTaxRates.NewRow();
                            dr["TaxableAmount"] = dgvInvoice.Rows[i].Cells["Amount"].Value;
                            dr["CGSTTax"] = dgvInvoice.Rows[i].Cells["CGSTRate"].Value;
                            dr["SGSTTax"] = dgvInvoice.Rows[i].Cells["SGSTRate"].Value;
                            dr["IGSTTax"] = dgvInvoice.Rows[i].Cells["IGSTRate"].Value;
                            dr["CGSTTaxAmount"] = dgvInvoice.Rows[i].Cells["CGSTAmount"].Value;
                            dr["SGSTTaxAmount"] = dgvInvoice.Rows[i].Cells["SGSTAmount"].Value;
                            dr["IGSTTaxAmount"] = dgvInvoice.Rows[i].Cells["IGSTAmount"].Value;
                            dtTaxRates.Rows.Add(dr);
                        }


                        
                        // Each printed item takes 20 units of height.
                        _ycord += 20;
                        iSNo = iSNo + 1;
                    }
                }
            }

            _ycord += 5;
            // Draws a closing rule under the last item and returns 15 units below it.
            _e.Graphics.DrawString("================================", new Font("Verdana", 9, FontStyle.Regular),
                                      _color, _xcord, _ycord);
            return _ycord + 15;
        }

        /// <summary>
        /// Prints the totals, tax breakdown, rounding, payments and balances, then the fixed terms.
        /// It relies on the totals and dtTaxRates that DrawReport built for this page.
        /// </summary>
        int DrawFoot(PrintPageEventArgs _e, int _xcord, int _ycord, SolidBrush _color)
        {
            decimal dTaxTotAmt;
            decimal dBalAmount; decimal BillAmount;
            _e.Graphics.DrawString("Taxable Amount : ", new Font("Arial", 9, FontStyle.Regular),
                                _color, _xcord + 5, _ycord);

            _e.Graphics.DrawString(String.Format("{0:n2}",mdTotalTaxableAmt), new Font("Arial", 9, FontStyle.Bold),
                                _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
            _ycord += 15;
            dTaxTotAmt = 0;
            // When SalTypeLocCen is "LOCAL" (in any case), each rate group prints a CGST line and
            // an SGST line. Any other value prints one IGST line per group.
            if (SalTypeLocCen.ToUpper() == "LOCAL")
            {
                foreach (DataRow dr in dtTaxRates.Rows)
                {
                    _e.Graphics.DrawString("CGST(" + dr["CGSTTax"].ToString() + "%) : ", new Font("Arial", 9, FontStyle.Bold),
                                _color, _xcord + 5, _ycord);
                    // Shows the group's taxable base, for example "-- of 150.00 --", between the
                    // label and the tax amount.
                    _e.Graphics.DrawString("-- of "+String.Format("{0:n2}",dr["TaxableAmount"] )+" --" , new Font("Arial", 9, FontStyle.Bold),
                                _color, new RectangleF(_xcord + 95, _ycord, 100, 15), strForRightAligned);

                    _e.Graphics.DrawString(String.Format("{0:n2}",dr["CGSTTaxAmount"] ), new Font("Arial", 9, FontStyle.Regular),
                                _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);

                    _ycord += 15;

                    _e.Graphics.DrawString("SGST(" + dr["SGSTTax"].ToString() + "%) : ", new Font("Arial", 9, FontStyle.Bold),
                                _color, _xcord + 5, _ycord);
                    _e.Graphics.DrawString("-- of " + String.Format("{0:n2}", dr["TaxableAmount"] )+" --", new Font("Arial", 9, FontStyle.Bold),
                                _color, new RectangleF(_xcord + 95, _ycord, 100, 15), strForRightAligned);


                    _e.Graphics.DrawString(String.Format("{0:n2}", dr["SGSTTaxAmount"] ), new Font("Arial", 9, FontStyle.Regular),
                                _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);

                    _ycord += 20;

                    // Adds up both halves of the local tax; for the 150.00 group above, that is
                    // 13.50 + 13.50 = 27.00.
                    dTaxTotAmt = dTaxTotAmt + decimal.Parse(dr["CGSTTaxAmount"].ToString()) + decimal.Parse(dr["SGSTTaxAmount"].ToString());


                }
            }
            else
            {
                foreach (DataRow dr in dtTaxRates.Rows)
                {
                    _e.Graphics.DrawString("IGST(" + dr["IGSTTax"].ToString() + "%) : ", new Font("Arial", 9, FontStyle.Bold),
                                _color, _xcord + 5, _ycord);
                    _e.Graphics.DrawString("-- of "+String.Format("{0:n2}",dr["TaxableAmount"]) + " --", new Font("Arial", 9, FontStyle.Bold),
                                _color, new RectangleF(_xcord + 85, _ycord, 100, 15), strForRightAligned);
                    _e.Graphics.DrawString(String.Format("{0:n2}", dr["IGSTTaxAmount"]), new Font("Arial", 9, FontStyle.Bold),
                                _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);

                    _ycord += 20;
                    // For IGST, the total is just the sum of each group's IGST amount.
                    dTaxTotAmt = dTaxTotAmt + decimal.Parse(dr["IGSTTaxAmount"].ToString());

                }
            }

            // The total tax line is printed only for local sales that carry some tax; the IGST
            // path prints no separate total.
            if (dTaxTotAmt > 0 && SalTypeLocCen.ToUpper() == "LOCAL")
            {
                _e.Graphics.DrawString("Total Tax Amount ", new Font("Arial", 9, FontStyle.Bold),
                                          _color, _xcord + 5, _ycord);
                _e.Graphics.DrawString(String.Format("{0:n2}",dTaxTotAmt), new Font("Arial", 9, FontStyle.Bold),
                                          _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
                _ycord += 20;
            }

            // The Discount and Net lines appear only when there is a discount. Net is the
            // tax-inclusive total minus the discount, for example 1180.00 - 30.00 = 1150.00.
            if (nudInvTotalDiscount.Value > 0)
            {
                _e.Graphics.DrawString("Discount ", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord);
                _e.Graphics.DrawString(String.Format("{0:n2}",nudInvTotalDiscount.Value), new Font("Arial", 9, FontStyle.Bold),
                                          _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);

                _e.Graphics.DrawString("Net ", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord + 15);
                _e.Graphics.DrawString(String.Format("{0:n2}",mdTotalAmtIncTax - nudInvTotalDiscount.Value), new Font("Arial", 9, FontStyle.Bold),
                                          _color, new RectangleF(_xcord + 177, _ycord + 15, 100, 15), strForRightAligned);

                _ycord += 30;
            }
            // With no rounding option chosen, the balance stays unrounded.
            dBalAmount = mdTotalAmtIncTax - nudInvTotalDiscount.Value;
            // "higher" uses Ceiling and "lower" uses Floor, so 1150.20 becomes 1151 or 1150.
            // Otherwise Math.Round uses banker's rounding: 1150.50 becomes 1150 and 1151.50
            // becomes 1152.
            if (rbtnSAENone.Checked == false)
            {
                if (rbtnSAEhigher.Checked)
                {
                    dBalAmount = System.Math.Ceiling(mdTotalAmtIncTax - nudInvTotalDiscount.Value);
                }
                else if (rbtnSAElower.Checked)
                {
                    dBalAmount = System.Math.Floor(mdTotalAmtIncTax - nudInvTotalDiscount.Value);
                }
                else
                {
                    dBalAmount = System.Math.Round(mdTotalAmtIncTax - nudInvTotalDiscount.Value, 0);
                }


                // The "Total (RO)" line is printed only when one of the rounding options is
                // chosen.
                _e.Graphics.DrawString("Total (RO)", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord);
                _e.Graphics.DrawString(String.Format("{0:n2}",dBalAmount), new Font("Arial", 9, FontStyle.Bold),
                                          _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);

                _ycord += 15;
            }
            _e.Graphics.DrawString("Payment Rec.", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord);
            _e.Graphics.DrawString(String.Format("{0:n2}", nudAdvance.Value), new Font("Arial", 9, FontStyle.Bold),
                                          _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
            _ycord += 15;

            _e.Graphics.DrawString("NET BALANCE", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord);
            // NET BALANCE is the rounded or unrounded total minus the payment received, for
            // example 1151.00 - 500.00 = 651.00.
            _e.Graphics.DrawString(String.Format("{0:n2}",dBalAmount - nudAdvance.Value), new Font("Arial", 9, FontStyle.Bold), _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
            dBalAmount = 0;

            // dBalAmount is reused here for the previous balance: the grand total minus the
            // advance minus the party balance label. The label must hold text that
            // Convert.ToDecimal can parse, and the line is printed only when the result is above
            // zero.
            dBalAmount = mdInvGrandTotal - nudAdvance.Value - System.Convert.ToDecimal(lblPartyBal.Text);
            if (dBalAmount > 0)
            {
                _ycord += 15;
                _e.Graphics.DrawString("PREV BALANCE", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord);
                _e.Graphics.DrawString(String.Format("{0:n2}",dBalAmount), new Font("Arial", 9, FontStyle.Bold),
                                          _color, new RectangleF(_xcord + 177, _ycord, 100, 15), strForRightAligned);
            }
            _ycord += 15;

            BillAmount = mdTotalTaxableAmt;

            _e.Graphics.DrawString("-----------------------------------------------------------------", new Font("Arial", 10, FontStyle.Regular), _color, _xcord + 5, _ycord);

            _ycord += 15;
            // The terms lines are 10 units apart. The extra 10 added here, partway through, moves
            // the later lines down so the wrapped second half of term 1 has room.
            _e.Graphics.DrawString("Terms & Conditions:", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord);
            _e.Graphics.DrawString("1.In Case of loss or damage warranty is limited to cost", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 10);
            _ycord += 10;
            _e.Graphics.DrawString("  of row material.", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 10);
            _e.Graphics.DrawString("2.Matching of color is not gauranteed on reprint order.", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 20);
            _e.Graphics.DrawString("3.Cheque bouncing Charges is Rs. 500/-", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 30);
            _e.Graphics.DrawString("4.Interest @2% pm will charged on overdue payments..", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 40);
            _e.Graphics.DrawString("5.All disputes subject to delhi jurisdiction only.", new Font("Arial", 8, FontStyle.Regular), _color, _xcord + 5, _ycord + 50);


            // The closing lines sit 65, 75 and 85 units below the last y value, after the terms
            // block.
            _e.Graphics.DrawString("THANKS FOR YOUR KIND VISIT! VISIT AGAIN", new Font("Arial", 8, FontStyle.Regular),
                                      _color, _xcord + 5, _ycord + 65);
            _e.Graphics.DrawString("(Software Developed By : http://www.softwarevendor.example/)", new Font("Arial", 8, FontStyle.Regular),
                                      _color, _xcord + 5, _ycord + 75);

            _e.Graphics.DrawString("support@softwarevendor.example", new Font("Arial", 8, FontStyle.Regular),
                                      _color, _xcord + 105, _ycord + 85);
            // Returns 0 rather than the last y position; PrintPage does not use this value.
            return 0;
        }

        /// <summary>
        /// Sets up a search over tblItems that returns ItemID and uses ItemName as both its code
        /// field and its name field, using the local connection string, and then shows it. This
        /// method reads nothing back from the search object.
        /// </summary>
        private void SSBillSearchWindows()
        {
            classes.clSearch _frmS = new classes.clSearch();
            _frmS.TableName = "tblItems";
            _frmS.RetIDFLD = "ItemID";
            _frmS.RetFLDCode = "ItemName";
            _frmS.RetFLDName = "ItemName";
            _frmS.FieldsToShow = "ItemName";
            _frmS.Heading = "Item Search";
            _frmS.ConnString = TELRIBEX.ConnStrLOC;
            _frmS.Show();
        }
        
    }
}
