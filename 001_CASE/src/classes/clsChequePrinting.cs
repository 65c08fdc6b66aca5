/*
 * Prints one cheque by drawing caller-supplied values at positions and in a font read from a
 * stored layout. A caller fills the write-only properties, then calls PrintCheque, which sets up
 * the shared PrintDocument and starts the print job. The job raises PrintPage, whose handler
 * creates a black brush and passes it to DrawReportHead. DrawReportHead reads the layout header by
 * cheque ID, splits the date into digits, then draws one value for each layout detail row. The
 * values are only read while the page is drawn, so every property must be set before PrintCheque
 * is called.
 */
namespace CASE.classes
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    internal class clsChequePrinting
    {
        /// <summary>
        /// Fields default to empty strings, so any property left unset prints as blank text rather
        /// than failing.
        /// </summary>
        private string mvAccountNo = "";
        private string mvAccountPayText = "";
        private decimal mvAmount = 0M;
        private string mvAmountInWords = "";
        private string mvChequeID = "";
        /// <summary>
        /// Left unset, this holds DateTime.MinValue, and its digits are printed like those of any
        /// other date.
        /// </summary>
        private System.DateTime mvDate;
        /// <summary>
        /// The D, M and Y fields each hold a single digit, written by SplitDate and read by
        /// DrawReportHead.
        /// </summary>
        private string mvD0 = "";
        private string mvD1 = "";
        private string mvLine1 = "";
        private string mvLine2 = "";
        private string mvM0 = "";
        private string mvM1 = "";
        private string mvPayee = "";
        private string mvPrinterName = "";
        /// <summary>
        /// One PrintDocument per instance, so every PrintCheque call on the same object reuses the
        /// same handler and page settings.
        /// </summary>
        private PrintDocument mvPrintDocument = new PrintDocument();
        private string mvY0 = "";
        private string mvY1 = "";
        private string mvY2 = "";
        private string mvY3 = "";
        private string msPartyAccountNo = "";
        private StringFormat strForRightAligned = new StringFormat();

        public clsChequePrinting()
        {
            // The handler is attached once here, so each Print call raises exactly one
            // subscription to the drawing code.
            this.mvPrintDocument.PrintPage += new PrintPageEventHandler(this.mvPrintDocument_PrintPage);
        }

        private void SplitDate()
        {
            // The "ddMMyyyy" pattern puts day digits at indexes 0–1, month digits at 2–3 and year
            // digits at 4–7. Each digit gets its own layout slot and can sit in its own printed
            // box.
            char[] strArray2 = this.mvDate.ToString("ddMMyyyy").ToCharArray();
            this.mvD0 = strArray2[0].ToString();
            this.mvD1 = strArray2[1].ToString();
            this.mvM0 = strArray2[2].ToString();
            this.mvM1 = strArray2[3].ToString();
            this.mvY0 = strArray2[4].ToString();
            this.mvY1 = strArray2[5].ToString();
            this.mvY2 = strArray2[6].ToString();
            this.mvY3 = strArray2[7].ToString();
        }

        /// <summary>
        /// Draws nothing and returns quietly when the cheque ID is not a whole number or when no
        /// layout header row exists, which leaves the printed page blank.
        /// </summary>
        private void DrawReportHead(PrintPageEventArgs _e, SolidBrush _color)
        {
            long chequeId;
            if (!long.TryParse(this.mvChequeID, out chequeId))
            {
                return;
            }
            // The ID was parsed as a long, so only digits (and an optional sign) reach this query
            // text.
            string str18 = "Select * from tblChequeMaster where AID = " + chequeId.ToString();
            DataTable table = Datas.GetDataTable(TELRIBEX.SERVERTYPE, str18, "", "tblChequeMaster", "AID", TELRIBEX.MasterConnStrLOC, "", "", "");
            if ((table != null) && (table.Rows.Count > 0))
            {
                // Arial 12 is the fallback whenever the FontName column gives no usable name and
                // size.
                Font font = new Font("Arial", 12F, FontStyle.Regular);
                // FontName is expected as "name#size". For example, "Courier New#10" becomes a
                // 10-point Courier New font; a value without '#' splits into one part and keeps
                // the fallback.
                string[] strArray = table.Rows[0]["FontName"].ToString().Split(new char[] { '#' });
                if (strArray.Length > 1)
                {
                    try
                    {
                        float num = float.Parse(strArray[1]);
                        Font font2 = new Font(strArray[0], num);
                        // The fallback is disposed only after the new font was built, so a bad
                        // size or name leaves Arial 12 in use.
                        font.Dispose();
                        font = font2;
                    }
                    catch (Exception)
                    {
                    }
                }
                // The digit fields must be filled before the loop, because the date cases below
                // read them.
                this.SplitDate();
                string str28 = "Select * from tblChequeMasterDet where CMID = " + chequeId.ToString();
                DataTable table3 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, str28, "", "tblChequeMasterDet", "AID", TELRIBEX.MasterConnStrLOC, "", "", "");
                if ((table3 != null) && (table3.Rows.Count > 0))
                {
                    foreach (DataRow row in table3.Rows)
                    {
                        // Positions must be integer text. A non-numeric xdim or ydim throws from
                        // int.Parse and stops the drawing of the remaining rows.
                        int num2 = int.Parse(row["xdim"].ToString());
                        int num3 = int.Parse(row["ydim"].ToString());
                        string str2 = "";
                        RectangleF ef17 = new RectangleF(num2, num3, 100F, 20F);
                        // Layout types are matched after lower-casing, so "lblAmount" and
                        // "LBLAMOUNT" pick the same case. An unrecognised type falls through with
                        // an empty string.
                        switch (row["ForType"].ToString().ToLower())
                        {
                            case "lblaccountno":
                                str2 = this.mvAccountNo;
                                ef17 = new RectangleF(num2, num3, 150F, 20F);
                                break;
                            case "lblaccountpay":
                                str2 = this.mvAccountPayText;
                                ef17 = new RectangleF(num2, num3, 150F, 20F);
                                break;
                            case "lblamount":
                                // "N2" gives two decimals with group separators of the current
                                // culture, e.g. 1234.5 becomes "1,234.50" under a culture using
                                // commas.
                                str2 = this.mvAmount.ToString("N2");
                                ef17 = new RectangleF(num2, num3, 100F, 20F);
                                break;
                            case "lblpayeename":
                                str2 = this.mvPayee;
                                ef17 = new RectangleF(num2, num3, 500F, 20F);
                                break;
                            case "lbly0":
                                str2 = this.mvY0;
                                ef17 = new RectangleF(num2, num3, 20F, 20F);
                                break;
                            case "lbly1":
                                str2 = this.mvY1;
                                ef17 = new RectangleF(num2, num3, 170F, 20F);
                                break;
                            case "lbly2":
                                str2 = this.mvY2;
                                ef17 = new RectangleF(num2, num3, 170F, 20F);
                                break;
                            case "lbly3":
                                str2 = this.mvY3;
                                ef17 = new RectangleF(num2, num3, 170F, 20F);
                                break;
                            case "lblm0":
                                str2 = this.mvM0;
                                ef17 = new RectangleF(num2, num3, 170F, 20F);
                                break;
                            case "lblm1":
                                str2 = this.mvM1;
                                ef17 = new RectangleF(num2, num3, 170F, 20F);
                                break;
                            case "lbld0":
                                str2 = this.mvD0;
                                ef17 = new RectangleF(num2, num3, 170F, 20F);
                                break;
                            case "lbld1":
                                str2 = this.mvD1;
                                ef17 = new RectangleF(num2, num3, 170F, 20F);
                                break;
                            case "lblline1":
                                {
                                    string str8;
                                    // A non-empty Line1 wins; null or empty falls back to the
                                    // row's DefValue column.
                                    if (!string.IsNullOrEmpty(this.mvLine1))
                                    {
                                        str8 = this.mvLine1;
                                    }
                                    else
                                    {
                                        str8 = row["DefValue"].ToString();
                                    }
                                    str2 = str8;
                                    ef17 = new RectangleF(num2, num3, 370F, 20F);
                                    break;
                                }
                            case "lblline2":
                                {
                                    string str9;
                                    // Line2 follows the same rule: the set value when non-empty,
                                    // otherwise DefValue.
                                    if (!string.IsNullOrEmpty(this.mvLine2))
                                    {
                                        str9 = this.mvLine2;
                                    }
                                    else
                                    {
                                        str9 = row["DefValue"].ToString();
                                    }
                                    str2 = str9;
                                    ef17 = new RectangleF(num2, num3, 370F, 20F);
                                    break;
                                }
                            case "lblamountinwords":
                                str2 = this.mvAmountInWords;
                                ef17 = new RectangleF(num2, num3, 560F, 20F);
                                break;
                            case "lblcontactno":
                                {
                                    string str3 = "";
                                    // Company contact details are queried each time such a row
                                    // appears, and only the first company row is used.
                                    string str10 = "Select CompMobile,CompPhone from tblCompany ";
                                    DataTable table4 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, str10, "", "tblCompany", "", TELRIBEX.MasterConnStrLOC, "", "", "");
                                    if ((table4 != null) && (table4.Rows.Count > 0))
                                    {
                                        str3 = table4.Rows[0]["CompMobile"].ToString() + ", " + table4.Rows[0]["CompPhone"].ToString();
                                    }
                                    else
                                    {
                                        // With no company row the label still prints, followed by
                                        // nothing.
                                        str3 = "";
                                    }
                                    str2 = "Contact No. : " + str3;
                                    ef17 = new RectangleF(num2, num3, 560F, 20F);
                                    break;
                                }
                            case "lblpartyacctno":
                                // The label prints even when PartyAccountNo was never set.
                                str2 = "Account No. : " + this.msPartyAccountNo;
                                ef17 = new RectangleF(num2, num3, 560F, 20F);
                                break;
                        }
                        // The point overload draws at the row's xdim, ydim in page units, with no
                        // wrapping or clipping.
                        _e.Graphics.DrawString(str2, font, _color, num2, num3);
                    }
                }
                // Disposed after all rows, since every row shares the one font.
                font.Dispose();
            }
        }

        private void mvPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The brush lives only for this page. HasMorePages is never set, so the document
            // prints a single page.
            using (SolidBrush brush = new SolidBrush(Color.Black))
            {
                this.DrawReportHead(e, brush);
            }
        }

        public void PrintCheque()
        {
            this.strForRightAligned.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            try
            {
                // A RawKind of 0 marks the paper size as custom. Zero side margins with
                // OriginAtMargins off keep layout coordinates measured from the page's corner.
                this.mvPrintDocument.DefaultPageSettings.PaperSize.RawKind = 0;
                this.mvPrintDocument.DefaultPageSettings.Margins.Left = 0;
                this.mvPrintDocument.DefaultPageSettings.Margins.Right = 0;
                // The printer name is applied on every call, so changing Printer between calls
                // redirects later cheques.
                this.mvPrintDocument.PrinterSettings.PrinterName = this.mvPrinterName;
                this.mvPrintDocument.OriginAtMargins = false;
                this.mvPrintDocument.Print();
            }
            catch (Exception exception)
            {
                // Print errors such as an unknown printer name are shown to the user here rather
                // than passed to the caller.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// The properties below are write-only and simply store values that are read when the page
        /// is drawn.
        /// </summary>
        public string AccountNumber
        {
            set
            {
                this.mvAccountNo = value;
            }
        }

        public string AccountPayText
        {
            set
            {
                this.mvAccountPayText = value;
            }
        }

        public string AmonutInWords
        {
            set
            {
                this.mvAmountInWords = value;
            }
        }

        public decimal Amount
        {
            set
            {
                this.mvAmount = value;
            }
        }

        /// <summary>
        /// The value must parse as a long to select the layout; otherwise the printed page stays
        /// blank.
        /// </summary>
        public string CHequeID
        {
            set
            {
                this.mvChequeID = value;
            }
        }

        public System.DateTime Date
        {
            set
            {
                this.mvDate = value;
            }
        }

        public string Line1
        {
            set
            {
                this.mvLine1 = value;
            }
        }

        public string Line2
        {
            set
            {
                this.mvLine2 = value;
            }
        }

        public string PartyAccountNo
        {
            set
            {
                this.msPartyAccountNo = value;
            }
        }

        public string Payee
        {
            set
            {
                this.mvPayee = value;
            }
        }

        public string Printer
        {
            set
            {
                this.mvPrinterName = value;
            }
        }
    }
}
