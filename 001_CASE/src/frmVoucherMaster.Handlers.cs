/*
 * Loads, shows and edits voucher definitions on this form. NavigateRecord passes a direction
 * string and the name shown in grpbxVouchers to Datas.GetDataTable, copies the first returned row
 * into the controls, loads mail text from tblMailData, and calls FillPrintCombo and HidenShow to
 * rebuild the print lists and the tax-field visibility. Load fills the account and cheque combos
 * and saves the form's default back color; Shown then opens the "First" record. Fields set during
 * navigation, such as mpCurID, msvouchType and mLastCboPrintStyle, are read later by renumbering,
 * print-list caching and confirmation messages. Selection handlers show or hide panels by matching
 * text in the voucher-type, tax, print-style and word-wrap combos.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CASE
{
    public partial class frmVoucherMaster : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the form from one voucher row. _For is passed unchanged to Datas.GetDataTable
        /// along with mSTblName, the key column "VoucherName" and the current group box caption.
        /// Every control is set straight from a column of row 0. Any exception stops the copying at
        /// that control, so later controls keep the previous record's values, and the message is
        /// shown in a box.
        /// </summary>
        public void NavigateRecord(string _For)
        {
            // This status text is replaced only by "Retrived" or "No Record Found". If the table
            // comes back null or an exception is caught, "Retriving..." stays on the status bar.
            StBar.Panels["StBarMode"].Text = "Retriving...";
            try {
                DataTable dtblMaster = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", _For, mSTblName, "VoucherName", TELRIBEX.ConnStrLOC, "VoucherName", grpbxVouchers.Text.Trim(), "");
                if (dtblMaster != null) {
                    if (dtblMaster.Rows.Count > 0) {
                        // mpCurVouchers and mpCurID both take the VoucherID. mpCurVouchers keys
                        // the tblMailData query below, and RenumberInvoice filters on mpCurID.
                        mEntOpt = "M";
                        mpCurVouchers = dtblMaster.Rows[0]["VoucherID"].ToString();
                        mpCurID = dtblMaster.Rows[0]["VoucherID"].ToString();
                        grpbxVouchers.Text = dtblMaster.Rows[0]["VoucherName"].ToString();
                        tbxVoucherCode.Text = dtblMaster.Rows[0]["VoucherCode"].ToString();
                        tbxVouchersName.Text = dtblMaster.Rows[0]["VoucherName"].ToString();
                        // A space is appended both when saving msvouchType and when searching.
                        // FindString does a case-insensitive prefix match and returns the first
                        // item whose text starts with the search string. For example, "SAL"
                        // becomes "SAL ", which matches an item "SAL - ..." but not "SALX". When
                        // nothing matches, the result is -1 and the selection is cleared.
                        msvouchType = dtblMaster.Rows[0]["VoucherType"].ToString() + " ";
                        cboVouchType.SelectedIndex = cboVouchType.FindString(dtblMaster.Rows[0]["VoucherType"].ToString() + " ");
                        // Runs after the voucher-type combo is set, because FillPrintCombo builds
                        // its filter from cboVouchType.Text.
                        FillPrintCombo(cboVouchType.Text);

                        // The checkbox is ticked exactly when the stored default account name is
                        // non-empty.
                        cbxDefAccount.Checked = dtblMaster.Rows[0]["DefAcctName"].ToString().Length <= 0 ? false : true;
                        cboDefAcctName.Text = dtblMaster.Rows[0]["DefAcctName"].ToString();
                        // An empty account ID becomes 0 before it is used as SelectedValue.
                        cboCartageAcct.SelectedValue = string.IsNullOrEmpty(dtblMaster.Rows[0]["CorrespCartAcctID"].ToString()) ? 0 : int.Parse(dtblMaster.Rows[0]["CorrespCartAcctID"].ToString());
                        cboSAEAcct.SelectedValue = string.IsNullOrEmpty(dtblMaster.Rows[0]["CorrespSAEAcctID"].ToString()) ? 0 : int.Parse(dtblMaster.Rows[0]["CorrespSAEAcctID"].ToString());
                        cboDiscAcct.SelectedValue = string.IsNullOrEmpty(dtblMaster.Rows[0]["CorrespDiscAcctID"].ToString()) ? 0 : int.Parse(dtblMaster.Rows[0]["CorrespDiscAcctID"].ToString());

                        tbxShortKey.Text = dtblMaster.Rows[0]["SearchMode"].ToString();
                        cboNumMode.Text = dtblMaster.Rows[0]["NumbringMode"].ToString();
                        tbxPrefix.Text = dtblMaster.Rows[0]["Prefix"].ToString();
                        // Convert.ToDecimal throws on an empty or non-numeric string. The
                        // NumericUpDown throws on a value outside its Minimum/Maximum. Either case
                        // ends in the catch block, leaving every control after this one unfilled.
                        nudStartNum.Value = Convert.ToDecimal(dtblMaster.Rows[0]["StartNum"].ToString());
                        tbxSufix.Text = dtblMaster.Rows[0]["Sufix"].ToString();
                        cboPrintStyle.Text = dtblMaster.Rows[0]["PrintStyle"].ToString();
                        cboDefaultprt.Text = dtblMaster.Rows[0]["DefPrintStyle"].ToString();
                        nudNORInInv.Value = Convert.ToDecimal(dtblMaster.Rows[0]["NOROWIINV"].ToString());
                        cboPWIR.Text = dtblMaster.Rows[0]["IsPWIR"].ToString();
                        cboVoucherTaxes.Text = dtblMaster.Rows[0]["VoucherTaxes"].ToString();
                        nudTaxCalOn.Value = Convert.ToDecimal(dtblMaster.Rows[0]["TaxCalOn"].ToString());
                        cboVATFromIM.Text = dtblMaster.Rows[0]["VatFromIM"].ToString();
                        cboSTFromIM.Text = dtblMaster.Rows[0]["STFromIM"].ToString();
                        cboPickTaxesFrom.Text = dtblMaster.Rows[0]["PickTaxesFrom"].ToString();
                        nudVATRATE.Value = Convert.ToDecimal(dtblMaster.Rows[0]["VATRATE"].ToString());
                        nudCSTRATE.Value = Convert.ToDecimal(dtblMaster.Rows[0]["CSTRATE"].ToString());
                        cboSaleTaxInc.Text = dtblMaster.Rows[0]["SaleTaxInc"].ToString();
                        cboSaleTaxROType.Text = dtblMaster.Rows[0]["SaleTaxROType"].ToString();
                        nudSaleTaxROTo.Value = Convert.ToDecimal(dtblMaster.Rows[0]["SaleTaxROTo"].ToString());
                        nudSerTax.Value = Convert.ToDecimal(dtblMaster.Rows[0]["SerTaxRate"].ToString());
                        nudSerTaxCess.Value = Convert.ToDecimal(dtblMaster.Rows[0]["SerTaxCessRate"].ToString());
                        nudSerTaxEduCess.Value = Convert.ToDecimal(dtblMaster.Rows[0]["SerTaxEduCessRate"].ToString());
                        nudSwachhBharatRate.Value = Convert.ToDecimal(dtblMaster.Rows[0]["SwachhBharatRate"].ToString());
                        nudKKCRate.Value = Convert.ToDecimal(dtblMaster.Rows[0]["KKCRate"].ToString());
                        nudSerTaxTotal.Value = Convert.ToDecimal(dtblMaster.Rows[0]["SerTaxTotalRate"].ToString());
                        cboSerTaxInc.Text = dtblMaster.Rows[0]["SerTaxInc"].ToString();
                        cboSerTaxROType.Text = dtblMaster.Rows[0]["SerTaxROType"].ToString();
                        nudSerTaxROTo.Value = Convert.ToDecimal(dtblMaster.Rows[0]["SerTaxROTo"].ToString());
                        nudSequenceNo.Value = Convert.ToDecimal(dtblMaster.Rows[0]["SNo"].ToString());
                        cboSTrDInInv.Text = dtblMaster.Rows[0]["ShowTranDetail"].ToString();
                        cboSRDInInv.Text = dtblMaster.Rows[0]["ShowRefDetail"].ToString();
                        cboSITDInInv.Text = dtblMaster.Rows[0]["ShowInvTypeDetail"].ToString();
                        cboCOQDetail.Text = dtblMaster.Rows[0]["ShowCOQDetail"].ToString();
                        cboSiteDetail.Text = dtblMaster.Rows[0]["ShowSiteDetail"].ToString();
                        cboSDISInInv.Text = dtblMaster.Rows[0]["ShowDiscInEachLine"].ToString();
                        cboSTAXIELOI.Text = dtblMaster.Rows[0]["ShowVATInEachLine"].ToString();
                        cboSCessIELOI.Text = dtblMaster.Rows[0]["ShowCessInEachLine"].ToString();
                        cboSSTIELOI.Text = dtblMaster.Rows[0]["ShowSTInEachLine"].ToString();
                        cboShowDiscount.Text = dtblMaster.Rows[0]["ShowDiscount"].ToString();
                        cboShowBankColl.Text = dtblMaster.Rows[0]["ShowBankColl"].ToString();
                        cboShowAdvBal.Text = dtblMaster.Rows[0]["ShowAdvBal"].ToString();
                        cboShowCashColl.Text = dtblMaster.Rows[0]["ShowCashColl"].ToString();
                        cboAOIS.Text = dtblMaster.Rows[0]["AutOpenSearch"].ToString();
                        cboGrdSrchMode.Text = dtblMaster.Rows[0]["GridSearchMode"].ToString();
                        tbxNumColorCode.Text = dtblMaster.Rows[0]["VouchBackColor"].ToString();
                        cboGRTotalROType.Text = dtblMaster.Rows[0]["GRTotalROType"].ToString();
                        //SMS
                        cbxSMS.Text = dtblMaster.Rows[0]["SMSTYPE"].ToString();
                        tbxSMSUID.Text = dtblMaster.Rows[0]["SMSUID"].ToString();
                        tbxSMSPWD.Text = dtblMaster.Rows[0]["SMSPWD"].ToString();
                        tbxSENDERID.Text = dtblMaster.Rows[0]["SMSSENDERID"].ToString();
                        tbxSMSURL.Text = dtblMaster.Rows[0]["SMSURL"].ToString();
                        tbxShortMsg.Text = dtblMaster.Rows[0]["SMSMSGTEXT"].ToString();
                        // TryParse sets num to 0 when parsing fails. An empty or bad GST rate
                        // therefore shows 0 instead of throwing, as the Convert.ToDecimal calls
                        // above would.
                        decimal num = 0;
                        decimal.TryParse(dtblMaster.Rows[0]["CGSTRate"].ToString(), out num);
                        nudCGSTRate.Value = num;
                        decimal.TryParse(dtblMaster.Rows[0]["SGSTRate"].ToString(), out num);
                        nudSGSTRate.Value = num;
                        decimal.TryParse(dtblMaster.Rows[0]["IGSTRate"].ToString(), out num);
                        nudIGSTRate.Value = num;
                        cmbxGSTInclusive.Text = dtblMaster.Rows[0]["IsGSTInclisive"].ToString();
                        cboGRTotalROType.Text = dtblMaster.Rows[0]["GSTROType"].ToString();
                        cboSTAXIELOI.Text = dtblMaster.Rows[0]["ShowGSTInEachLine"].ToString();
                        cboSPSIELOI.Text = dtblMaster.Rows[0]["ShowSerialNo"].ToString();
                        //grid settings
                        nudColHeight.Value = decimal.TryParse(dtblMaster.Rows[0]["ColHeight"].ToString(), out num) ? decimal.Parse(dtblMaster.Rows[0]["ColHeight"].ToString()) : 22;
                        cboWordWrap.Text = dtblMaster.Rows[0]["WordWrap"].ToString();
                        cboLockAfterSave.Text = dtblMaster.Rows[0]["LockAfterSave"].ToString();
                        //Naration
                        tbxNaration.Text = dtblMaster.Rows[0]["Naration"].ToString();
                        cboIsAutoNaration.Text = dtblMaster.Rows[0]["IsAutoNarration"].ToString();
                        //Banking
                        cboDefChequePrint.SelectedValue = string.IsNullOrEmpty(dtblMaster.Rows[0]["DefChequeMaster"].ToString()) ? 0 : int.Parse(dtblMaster.Rows[0]["DefChequeMaster"].ToString());
                        // An empty ReportShowRefVoucher is shown as "No".
                        cboRepShowRef.Text = string.IsNullOrEmpty(dtblMaster.Rows[0]["ReportShowRefVoucher"].ToString()) ? "No" : dtblMaster.Rows[0]["ReportShowRefVoucher"].ToString();
                        //EWAY Bill
                        if (cboVouchType.Text.Contains("SAL"))
                        {
                            tbxEwayMinLim.Text = dtblMaster.Rows[0]["EWayApplicableLimit"].ToString();
                            dtpEwayApplication.Value = DateTime.Parse(dtblMaster.Rows[0]["EWayApplicableDate"].ToString());
                        }
                        else { tbxEwayMinLim.Text = "0"; }

                        //mail Data
                        dtblMaster = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select * from tblMailData where vchID = " + mpCurVouchers + "", "", "tblMailData", "", TELRIBEX.ConnStrLOC, "", "", "");
                        if (dtblMaster.Rows.Count > 0)
                        {
                            tbxMailSubject.Text = dtblMaster.Rows[0]["Subject"].ToString();
                            tbxEmailBody.Text = dtblMaster.Rows[0]["Body"].ToString();
                            cboIsMailHTML.Text = dtblMaster.Rows[0]["IsHTML"].ToString();
                        }
                        else
                        {
                            // Clearing the mail fields when no row exists keeps the previous
                            // voucher's subject and body from staying on screen.
                            tbxMailSubject.Text = "";
                            tbxEmailBody.Text = "";
                            cboIsMailHTML.Text = "";
                        }

                        // The color is stored as a signed ARGB integer written by
                        // btnSelColor_Click; for example, -65536 gives opaque red. An empty value
                        // returns the form to mDefBackColor, which was saved in
                        // frmVoucherMaster_Load.
                        if (tbxNumColorCode.Text.Length > 0)
                        {
                            btnSelColor.BackColor = Color.FromArgb(Convert.ToInt32(tbxNumColorCode.Text));
                            base.BackColor = btnSelColor.BackColor;
                        }
                        else
                        {
                            base.BackColor = mDefBackColor;
                        }

                        // Runs after cboVoucherTaxes.Text has been set, so the visible tax
                        // controls match the loaded tax mode.
                        HidenShow();
                        StBar.Panels["StBarMode"].Text = "Retrived";
                    }
                    else
                    {
                        StBar.Panels["StBarMode"].Text = "No Record Found";
                        // When the lookup returns no rows, the form switches to AddInProc.
                        this.AddInProc();
                    }
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

  
        /// <summary>
        /// Resets the editing controls to new-record defaults: yearly numbering, 50 rows per
        /// invoice, no taxes, most display options "No", and zero VAT and service-tax rates.
        /// Controls not listed here, such as tbxPrefix, the GST rates and the SMS fields, keep
        /// whatever they held.
        /// </summary>
        private void ClearBoxes()
        {
            tbxVouchersName.Text = "";
            tbxVoucherCode.Text = "";
            cboVouchType.Text = "";
            cbxDefAccount.Checked = false;
            cboDefAcctName.Text = "";
           
            cboNumMode.Text = "Yearly";
            nudNORInInv.Value = 50;
            cboVoucherTaxes.Text = "None";
            tbxShortKey.Text = "";

            cboSTrDInInv.Text = "No";
            cboSRDInInv.Text = "No";
            cboSITDInInv.Text = "No";
            cboSDISInInv.Text = "No";
            cboSTAXIELOI.Text = "Yes";
            cboSSTIELOI.Text = "No";
            cboVATFromIM.Text = "No";
            cboSTFromIM.Text = "No";
            cboPWIR.Text = "No";
            cboShowDiscount.Text = "Yes";
            cboShowBankColl.Text = "No";
            cboShowAdvBal.Text = "No";
            cboShowCashColl.Text = "No";
            // Uses an index rather than text, so the combo shows its first list item.
            cboSCessIELOI.SelectedIndex = 0;
            cboAOIS.Text = "No";
            cboGrdSrchMode.Text = "On Name";
            grpbxVouchers.Text = "";
            tbxNumColorCode.Text = "";
            nudVATRATE.Value = 0;
            nudCSTRATE.Value = 0;
            cboSaleTaxInc.Text = "No";
            nudSerTaxTotal.Value = 0;
            nudSerTax.Value = 0;
            nudSwachhBharatRate.Value = 0;
            nudSerTaxCess.Value = 0;
            nudSerTaxEduCess.Value = 0;
            cboSerTaxInc.Text = "No";
            cboDefAcctName.Text = "";
            cboRepShowRef.Text = "No";
        }

        /// <summary>
        /// Rebuilds the two print-layout combos for a voucher type. mLastCboPrintStyle remembers
        /// the last _For, so passing the same type again skips both queries.
        /// </summary>
        private void FillPrintCombo(string _For)
        {
            if (mLastCboPrintStyle != _For)
            {
                // The filter is the text before " -". For example, "SAL - Sales" has '-' at index
                // 4, so Substring(0, 3) gives "SAL". A '-' at index 0, or no '-' at all, gives a
                // negative length and Substring throws. Single quotes are doubled before the text
                // goes into the LIKE pattern.
                string vouchTypeFilter = cboVouchType.Text.Substring(0, cboVouchType.Text.IndexOf('-') - 1).Replace("'", "''");
                DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select PrintName,PrnMID from tblPrintMaster where VouchType like '%" + vouchTypeFilter + "%'", "", "tblPrintMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
                // Two fixed entries are placed at the top of the list: "None" with ID 0 and "Show
                // Options" with ID 1. cboPrintStyle_SelectedIndexChanged matches on exactly these
                // texts.
                DataRow row = dt.NewRow();
                row["PrintName"] = "None";
                row["PrnMID"] = 0;
                dt.Rows.InsertAt(row, 0);

                row = dt.NewRow();
                row["PrintName"] = "Show Options";
                row["PrnMID"] = 1;
                dt.Rows.InsertAt(row, 1);

                Datas.FillComboBox(dt, "PrintName", "PrnMID", ref this.cboPrintStyle);
                // cboDefaultprt gets its own fresh query result, without the two fixed entries, so
                // it lists only real layouts.
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select PrintName,PrnMID from tblPrintMaster where VouchType like '%" + vouchTypeFilter + "%'", "", "tblPrintMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
                Datas.FillComboBox(dt, "PrintName", "PrnMID", ref this.cboDefaultprt);
                mLastCboPrintStyle = _For;
            }
        }


        /// <summary>
        /// Shows or hides the tax-related controls according to cboVoucherTaxes.Text. The checks
        /// run in order and only the first match applies. Hidden combos are forced to "No", so a
        /// saved record cannot keep an option that is not visible. Text that matches no branch
        /// leaves visibility unchanged.
        /// </summary>
        private void HidenShow()
        {

            if (cboVoucherTaxes.Text == "None")
            {
                grbpxVouchLO1.Visible = false;
                lblShowTAXInEachLine.Visible = false;
                cboSTAXIELOI.Visible = false;
                cboSTAXIELOI.Text = "No";
                lblShowSTInEachLine.Visible = false;
                cboSSTIELOI.Visible = false;
                cboSSTIELOI.Text = "No";
                cboSCessIELOI.Visible = false;
                lblShowCessInEachLine.Visible = false;
                lblVATFromItMst.Visible = false;
                cboVATFromIM.Visible = false;
                cboVATFromIM.Text = "No";
                lblSTFromItMst.Visible = false;
                cboSTFromIM.Visible = false;
                cboSTFromIM.Text = "No";
            }
            else if (cboVoucherTaxes.Text.ToLower().Equals("gst"))
            {
                grbpxVouchLO1.Visible = true;
                grpbxVATs.Visible = false;
                grpbxServiceTax.Visible = false;
                lblShowSTInEachLine.Visible = false;
                cboSSTIELOI.Visible = false;
                cboSSTIELOI.Text = "No";
                lblShowTAXInEachLine.Visible = true;
                cboSTAXIELOI.Visible = true;
                cboSCessIELOI.Visible = true;
                lblShowCessInEachLine.Visible = true;
                lblVATFromItMst.Visible = false;
                cboVATFromIM.Visible = false;
                lblSTFromItMst.Visible = false;
                cboSTFromIM.Visible = false;
                cboSTFromIM.Text = "No";
            }
            else if (cboVoucherTaxes.Text == "Service Tax")
            {
                grbpxVouchLO1.Visible = true;
                lblShowTAXInEachLine.Visible = false;
                cboSTAXIELOI.Visible = false;
                cboSTAXIELOI.Text = "No";
                lblShowSTInEachLine.Visible = true;
                cboSSTIELOI.Visible = true;
                cboSCessIELOI.Visible = false;
                lblShowCessInEachLine.Visible = false;
                lblVATFromItMst.Visible = false;
                cboVATFromIM.Visible = false;
                cboVATFromIM.Text = "No";
                lblSTFromItMst.Visible = true;
                cboSTFromIM.Visible = true;
            }
            else if (cboVoucherTaxes.Text.ToLower().Contains("vat"))
            {
                grbpxVouchLO1.Visible = true;
                lblShowTAXInEachLine.Visible = true;
                cboSTAXIELOI.Visible = true;
                grpbxVATs.Visible = true;
                grpbxGST.Visible = false;
                grpbxServiceTax.Visible = false;
                cboSCessIELOI.Visible = false;
                lblShowCessInEachLine.Visible = false;
                lblSTFromItMst.Visible = false;
                cboSTFromIM.Visible = false;
                lblVATFromItMst.Visible = true;
                cboVATFromIM.Visible = true;
            }
            else if (cboVoucherTaxes.Text == "Both")
            {
                grbpxVouchLO1.Visible = true;
                lblShowTAXInEachLine.Visible = true;
                cboSTAXIELOI.Visible = true;
                lblShowSTInEachLine.Visible = true;
                cboSSTIELOI.Visible = true;
                lblVATFromItMst.Visible = true;
                cboVATFromIM.Visible = true;
                lblSTFromItMst.Visible = true;
                cboSTFromIM.Visible = true;
            }
            // Processes pending window messages so the visibility changes are painted before the
            // caller continues.
            Application.DoEvents();
        }

        private void btnSTList_Click(object sender, System.EventArgs e)
        {
            SSWindows();
        }

        /// <summary>
        /// The four navigation buttons pass "First", "Prev", "Next" and "Last". NavigateRecord
        /// forwards these strings unchanged to the data lookup.
        /// </summary>
        private void btnTSMF_Click(object sender, System.EventArgs e)
        {
            NavigateRecord("First");
        }

        private void btnTSMP_Click(object sender, System.EventArgs e)
        {
            NavigateRecord("Prev");
        }

        private void btnTSMN_Click(object sender, System.EventArgs e)
        {
            NavigateRecord("Next");
        }

        private void btnTSML_Click(object sender, System.EventArgs e)
        {
            NavigateRecord("Last");
        }

        private void btnTSSave_Click(object sender, System.EventArgs e)
        {
            // UpdateDBase runs only when CheckValidity returns true.
            if (CheckValidity())
            {
                UpdateDBase();
            }
        }

        private void btnTSDelete_Click(object sender, System.EventArgs e)
        {
            DeleteInProc();
        }

        private void btnSTNew_Click(object sender, System.EventArgs e)
        {
            AddInProc();
        }

        /// <summary>
        /// Opens the color dialog on the stored color when there is one. On OK it writes the
        /// color's text form to tbxColorCode and its ARGB integer to tbxNumColorCode;
        /// NavigateRecord reads back the integer. The form background is recolored at once.
        /// </summary>
        private void btnSelColor_Click(object sender, System.EventArgs e)
        {
            if (tbxNumColorCode.Text.Length > 0)
            {
                ColorDialog1.Color = Color.FromArgb(Convert.ToInt32(tbxNumColorCode.Text));
            }
            if (ColorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                btnSelColor.BackColor = ColorDialog1.Color;
                tbxColorCode.Text = ColorDialog1.Color.ToString();
                tbxNumColorCode.Text = ColorDialog1.Color.ToArgb().ToString();
                this.BackColor = ColorDialog1.Color;
            }
        }

        private void btnStartDelete_Click(object sender, System.EventArgs e)
        {
            // The voucher code comes from the text box. The date range comes from
            // dtpVNFrom/dtpVNTo, which btnDelVoucher_Click sets.
            AutoDelete(tbxVoucherCode.Text);
        }
        private void btnDelVoucher_Click(object sender, System.EventArgs e)
        {
            // The range starts as TELRIBEX.mvpFYSDate to TELRIBEX.mvpFYEDate.
            dtpVNFrom.Value = TELRIBEX.mvpFYSDate;
            dtpVNTo.Value = TELRIBEX.mvpFYEDate;
            // Brings the delete group to the front so it is drawn above the tab pages, and shows
            // the process group that holds it.
            grpbxDeleteVouchers.BringToFront();
            grpbxProcess.Visible = true;
            grpbxDeleteVouchers.Visible = true;
            lblProcStatus.Text = "Deleting Voucher";
        }

        /// <summary>
        /// Lists the tblVouchM invoices with the given code, dated within the dtpVNFrom–dtpVNTo
        /// range, whose InvoiceType is an empty string, ordered by invoice number. Any exception is
        /// shown in a message box.
        /// </summary>
        private void AutoDelete(string _VouchCode)
        {
            string Stm;
            Stm = "SELECT InvID, InvoiceNo, InvoiceDate, InvoiceCode, InvoiceType, InvoiceMode ";
            Stm = Stm + " FROM tblVouchM ";
            // A null code is treated as empty. Single quotes are doubled so the value stays inside
            // the SQL string literal.
            Stm = Stm + "WHERE InvoiceCode='" + (_VouchCode ?? "").Replace("'", "''") + "' ";
            // Only the date part of each picker is used, formatted yyyy/MM/dd. BETWEEN includes
            // both end dates.
            Stm = Stm + "AND  (InvoiceDate BETWEEN  '" + dtpVNFrom.Value.ToString("yyyy/MM/dd") + "' AND '" + dtpVNTo.Value.ToString("yyyy/MM/dd") + "')";
            Stm = Stm + " AND InvoiceType = '' ";
            Stm = Stm + "ORDER BY InvoiceNo";
            try {
                DataTable Dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Stm, "", "tblVouchM", "", ConnStrLOC, "", "", "");

                if (Dt != null) {
                    if (Dt.Rows.Count > 0) {
                    }
                }
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Splits the tab strip's width evenly across the tabs, less a 10-pixel margin. For
        /// example, a 610-pixel control with 3 tabs gives (610 - 10) / 3 = 200-pixel tabs, 25
        /// pixels high, using integer division.
        /// </summary>
        private void SetSizeOfTabs()
        {
            System.Drawing.Size tabSize = new System.Drawing.Size((this.tctrlVouchDet.Width - 10) / this.tctrlVouchDet.TabCount, 25);
            tctrlVouchDet.ItemSize = tabSize;
        }
        
        /// <summary>
        /// Fills the four account combos (default, discount, SAE and cartage) with account names
        /// shown and AcctID as the value. Each combo gets its own DataTable from a separate query.
        /// NavigateRecord later selects items in them by AcctID.
        /// </summary>
        private void RefreshAccounts()
        {
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select AcctName,AcctID from tblAccounts", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dt, "AcctName", "AcctID", ref cboDefAcctName);

            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select AcctName,AcctID from tblAccounts", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dt, "AcctName", "AcctID", ref cboDiscAcct);

            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select AcctName,AcctID from tblAccounts", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dt, "AcctName", "AcctID", ref cboSAEAcct);

            dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select AcctName,AcctID from tblAccounts", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dt, "AcctName", "AcctID", ref cboCartageAcct);
        }

        /// <summary>
        /// Sizes the tabs, then loads the account lists and the cheque layouts, before Shown calls
        /// NavigateRecord, which selects values in these combos.
        /// </summary>
        private void frmVoucherMaster_Load(object sender, System.EventArgs e)
        {
            SetSizeOfTabs();
            RefreshAccounts();
            //cboDefChequePrint
            string Qrystr = "Select (BankName +' ('+BankIFSC+')') as Cheques,AID from tblChequeMaster order by BankName";
            DataTable dtblR;
            // Cheque layouts come from TELRIBEX.MasterConnStrLOC, not from TELRIBEX.ConnStrLOC, which is
            // used for the other lists.
            dtblR = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qrystr, "", "tblChequeMaster", "", TELRIBEX.MasterConnStrLOC, "", "", "");
            Datas.FillComboBox(dtblR, "Cheques", "AID", ref cboDefChequePrint);
            // Sets the shared TELRIBEX.CALLEDFROM value to "Voucher" and puts TELRIBEX.mvpCompName
            // in the window title.
            TELRIBEX.CALLEDFROM = "Voucher";
            this.Text = "Vouchers (" + TELRIBEX.mvpCompName + ")";
            // Saves the starting back color before any record can recolor the form. NavigateRecord
            // restores this color for vouchers with no stored color.
            mDefBackColor = this.BackColor;
        }

        /// <summary>
        /// Runs after Load, so the combos are already filled when the form opens on its "First"
        /// record.
        /// </summary>
        private void frmVoucherMaster_Shown(object sender, System.EventArgs e)
        {
            StBar.Panels["StBarMode"].Text = "Connected";
            mEntOpt = "M";
            if (mEntOpt != "A")
            {
                NavigateRecord("First");
            }
            else
            {
                AddInProc();
            }
        }

        /// <summary>
        /// Shows the GST group when the tax text contains "gst" in any case. HidenShow runs
        /// afterwards and can override the visibility set here; for example, its vat branch hides
        /// grpbxGST and shows grpbxVATs.
        /// </summary>
        private void cboVoucherTaxes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboVoucherTaxes.Text.ToLower().Contains("gst"))
            {
                grpbxGST.Visible = true;
            }
            else
            {
                grpbxGST.Visible = false;
            }
            grpbxVATs.Visible = (cboVoucherTaxes.Text.ToLower().Contains("gst")) ? true : false;
            HidenShow();
        }

        /// <summary>
        /// Relies on the "Show Options" and "None" entries that FillPrintCombo puts at the top of
        /// cboPrintStyle. "Show Options" enables the default-layout combo. "None" hides it. A real
        /// layout keeps it visible but disabled and clears its text.
        /// </summary>
        private void cboPrintStyle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboPrintStyle.Text.ToLower().Equals("show options"))
            {
                cboDefaultprt.Enabled = true;
                cboDefaultprt.Visible = true;
            }
            else if (cboPrintStyle.Text.ToLower().Equals("none"))
            {
                cboDefaultprt.Visible = false;
            }
            else
            {
                cboDefaultprt.Enabled = false;
                cboDefaultprt.Visible = true;
                cboDefaultprt.Text = "";
            }
        }

        /// <summary>
        /// First of two confirmations; RenumberInvoice asks again before it changes anything.
        /// </summary>
        private void btnReNumber_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Want to Renumber all '" + msvouchType + "' type Invoices...?", "Renumbering", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                RenumberInvoice();
            }
        }

        /// <summary>
        /// Renumbers every invoice of the current voucher (mpCurID) in date order. A counter
        /// restarts whenever the numbering period changes, per cboNumMode, and each new number is
        /// written through UpdateInvoiceNos. The progress bar and lblStatus are updated on each
        /// row.
        /// </summary>
        private void RenumberInvoice()
        {
            if (System.Windows.Forms.MessageBox.Show("Are you sure, you want to Renumber all '" + msvouchType + "' type Invoices...?", "Non reversable process", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                grpbxProcess.Visible = true;
                grpbxProcess.BringToFront();
                prbarScanning.Value = 0;
                // SQL Server's CONVERT style 112 gives yyyymmdd text, which ParseExact below reads
                // back. The join matches invoices to the voucher master on code and type. Ordering
                // by date and then InvID keeps a day's invoices in creation order.
                string Stm = "Select Convert (Nvarchar,InvoiceDate,112) as InvDate,InvID,InvoiceNo from tblVouchM as M ";
                Stm += "left outer join tblvouchermaster as VM On VM.VoucherCode = M.InvoiceCode and  VM.VoucherType = M.InvoiceType  ";
                Stm = Stm + "where voucherID = " + mpCurID + " order by Invoicedate,InvID";
                DataTable dtblMaster = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Stm, "", mSTblName, "", TELRIBEX.ConnStrLOC, "", "", "");
                decimal decPos = 0;
                if (dtblMaster != null)
                {
                    if (dtblMaster.Rows.Count > 0)
                    {
                        // Each row adds an equal share of 100 to the progress. For example, 8 rows
                        // add 12.5 each, and Convert.ToInt32 rounds half to even, so the bar shows
                        // 12, 25, 38, 50 and so on up to 100.
                        decimal decStp = (decimal)100 / dtblMaster.Rows.Count;
                        string numMode = cboNumMode.Text.ToLower();
                        int DocNo = 0;
                        // bInvDate starts at DateTime.MinValue, so the first row never matches it
                        // and starts its period at 1.
                        DateTime bInvDate = DateTime.MinValue;
                        DateTime aInvDate;

                        foreach (DataRow drow in dtblMaster.Rows)
                        {
                            aInvDate = DateTime.ParseExact(drow["InvDate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                            // Daily numbering continues only while consecutive rows share the same
                            // date. For example, three invoices on one day get 1, 2 and 3, and the
                            // next day restarts at 1.
                            if (numMode.Equals("daily"))
                            {
                                if (bInvDate == aInvDate)
                                {
                                    DocNo++;
                                }
                                else
                                {
                                    DocNo = 1;
                                }
                            }
                            else if (numMode.Equals("weekly")) 
                            { 
                            }
                            else if (numMode.Equals("monthly"))
                            {
                                // Monthly numbering compares both month and year, so the same
                                // month in different years starts over.
                                if (bInvDate.Month == aInvDate.Month && bInvDate.Year == aInvDate.Year)
                                {
                                    DocNo++;
                                }
                                else
                                {
                                    DocNo = 1;
                                }
                            }
                            else if (numMode.Equals("yearly"))
                            {
                                // Yearly numbering restarts when the calendar year changes.
                                if (bInvDate.Year == aInvDate.Year)
                                {
                                    DocNo++;
                                }
                                else
                                {
                                    DocNo = 1;
                                }
                            }
                            string strTbl = "";
                            // Quotation, order and estimate types map to "Estimate" and every
                            // other type to "Vouch". UpdateInvoiceNos builds names like
                            // tblEstimateM or tblVouchM from this value.
                            if (msvouchType.ToLower().Equals("quo") || msvouchType.ToLower().Equals("ord") || msvouchType.ToLower().Equals("est"))
                            {
                                strTbl = "Estimate";
                            }
                            else
                            {
                                strTbl = "Vouch";
                            }
                            UpdateInvoiceNos(strTbl, drow["InvID"].ToString(), DocNo);
                            decPos = decPos + decStp;
                            prbarScanning.Value = System.Convert.ToInt32(decPos);
                            // The label shows the number just assigned, not the row's position in
                            // the list.
                            lblStatus.Text = DocNo + " / " + dtblMaster.Rows.Count + " done";
                            // Lets the form repaint the progress bar and label during the loop.
                            System.Windows.Forms.Application.DoEvents();
                            // The current date becomes the comparison point for the next row's
                            // period check.
                            bInvDate = aInvDate;
                        }
                        prbarScanning.Value = 100;
                        lblStatus.Text = "Renumbering Successfully Done";
                    }
                    else
                    {
                        lblStatus.Text = "No Record Found To Renumber";
                    }
                }
                else
                {
                    lblStatus.Text = "Something Went Wrong";
                }
            }
            // Runs even when the user declines the second prompt; in that case the status bar
            // copies whatever lblStatus already showed.
            StBar.Panels["StBarMode"].Text = lblStatus.Text;
            grpbxProcess.Visible = false;
        }

        /// <summary>
        /// Writes one new invoice number into the header, line and transaction tables built from
        /// _tblName. For example, "Vouch" gives tblVouchM, tblVouchT and tblVouchTrns. Each UPDATE
        /// runs through its own ExecuteQuery call, matched on InvID.
        /// </summary>
        private void UpdateInvoiceNos(string _tblName, string _InvID, int _InvoiceNo)
        {
            string Stm;
            string Res;
           
            Stm = "Update tbl" + _tblName + "M set InvoiceNo = " + _InvoiceNo + " where InvID = " + _InvID;
            Res = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Stm, TELRIBEX.ConnStrLOC);
            Stm = "Update tbl" + _tblName + "T set InvoiceNo = " + _InvoiceNo + " where InvID = " + _InvID;
            Res = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Stm, TELRIBEX.ConnStrLOC);
            Stm = "Update tbl" + _tblName + "Trns set InvoiceNo = " + _InvoiceNo + " where InvID = " + _InvID;
            Res = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Stm, TELRIBEX.ConnStrLOC);
        }

        private void btnVchSerialCancel_Click(object sender, System.EventArgs e)
        {
            grpVoucherSerial.Visible = false;
            // Hides the serial panel and puts focus back on the voucher code box.
            tbxVoucherCode.Focus();
        }

        /// <summary>
        /// Saves the grid's sequence numbers to tblVOucherMaster, one UPDATE per row. Rows with an
        /// empty Sno are skipped. A non-numeric Sno is saved as 0. Rows whose VoucherID is not a
        /// whole number are skipped.
        /// </summary>
        private void btnVchSerialOk_Click(object sender, System.EventArgs e)
        {
            decimal tmp = 0;
            foreach (DataGridViewRow dr in dgvVoucherSerial.Rows)
            {
                if (!string.IsNullOrEmpty(dr.Cells["Sno"].Value.ToString()))
                {
                    decimal SNo = decimal.TryParse(dr.Cells["Sno"].Value.ToString(), out tmp) ? decimal.Parse(dr.Cells["Sno"].Value.ToString()) : 0;
                    long vchID;
                    if (!long.TryParse(dr.Cells["VoucherID"].Value.ToString(), out vchID))
                    {
                        continue;
                    }
                    // The invariant culture always writes '.' as the decimal separator; for
                    // example, 2.5 becomes "2.5" whatever the regional settings are.
                    string Qry = "Update tblVOucherMaster Set Sno = " + SNo.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where VoucherID =  " + vchID + "";
                    string Res;
                    Res = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Qry, TELRIBEX.ConnStrLOC);
                }
            }
        }

        /// <summary>
        /// Adjusts the layout to the voucher type by substring matching on the combo text. Trading
        /// types (EST, QUO, ORD, PUR, SAL, SRE, PRE) show the grid, corresponding accounts and tax
        /// layout. Types containing "SAL" also show the e-way panel. Any other type hides those
        /// groups.
        /// </summary>
        private void cboVouchType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string[] ary1 = { "EST", "QUO", "ORD", "PUR", "SAL", "SRE", "PRE" };
            if (ary1.Any(cboVouchType.Text.Contains))
            {
                if (cboVouchType.Text.Contains("SAL"))
                {
                    pnlEway.Visible = true;
                }
                else
                {
                    pnlEway.Visible = false;
                }
                pnlGrid.Visible = true;
                grpbxCorrespAccts.Visible = true;
                grbpxVouchLO1.Visible = true;
                // Places the "others" group 5 pixels to the right of the tax layout group when
                // that group is shown. When it is hidden, the "others" group takes its position.
                grbpxVouchOthers.Left = grbpxVouchLO1.Left + grbpxVouchLO1.Width + 5;
                grpbcNaration.Visible = true;
                nudNORInInv.Visible = true;
                Label5.Visible = true;
            }
            else
            {
                pnlEway.Visible = false;
                grpbxCorrespAccts.Visible = false;
                grbpxVouchLO1.Visible = false;
                grbpxVouchOthers.Left = grbpxVouchLO1.Left;
                // Cash and bank types hide the grid and row count and show the bulk
                // narration-update button and its progress bar. Other non-trading types show the
                // grid again.
                string[] aryNar = new string[] { "CASR", "CASP", "BANR", "BANP" };
                if (aryNar.Any(cboVouchType.Text.Contains))
                {
                    grpbcNaration.Visible = true;
                    btnUpdateAllNar.Visible = true;
                    prgbrUpdateNar.Visible = true;
                    nudNORInInv.Visible = false;
                    Label5.Visible = false;
                    pnlGrid.Visible = false;
                }
                else
                {
                    pnlGrid.Visible = true;
                    btnUpdateAllNar.Visible = false;
                    prgbrUpdateNar.Visible = false;
                    nudNORInInv.Visible = true;
                    Label5.Visible = true;
                }
            }
            // The case-insensitive "banp" check shows cheque printing only for those types,
            // whichever branch above ran.
            if (cboVouchType.Text.ToLower().Contains("banp")) 
            {
                grpbxChequePrinting.Visible = true;
            }
            else 
            {
                grpbxChequePrinting.Visible = false;
            }
        }

        /// <summary>
        /// The column height can be edited only when word wrap contains "yes".
        /// </summary>
        private void cboWordWrap_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboWordWrap.Text.ToLower().Contains("yes"))
            {
                nudColHeight.Enabled = true;
            }
            else
            {
                nudColHeight.Enabled = false;
            }
        }

        /// <summary>
        /// The help panel is shown only while the mouse is over the help label.
        /// </summary>
        private void lblHelp_MouseEnter(object sender, System.EventArgs e)
        {
            panelHelp.Visible = true;
        }

        private void lblHelp_MouseLeave(object sender, System.EventArgs e)
        {
            panelHelp.Visible = false;
        }
    }
}
