/*
 * Sizes the invoice grid's columns to match the per-line display options, and puts invoice saving
 * behind a lock check, validation and a confirmation prompt. SetGridColumnWidth keeps a running
 * total width in kk, caps it at the space the form leaves beside the left tool strip, and sizes
 * the two group boxes from the resulting grid width. The Save button calls SavingPrinting, which
 * runs IsEntryOK and then UpdateDBaseDT. When every check passes, IsEntryOK also sets four flags
 * recording which optional detail groups hold text.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace CASE.Transections
{
    public partial class frmInvoiceGST : Form
    {
        private void SetGridColumnWidth()
        {
            int kk = 0;

            dgvInvoice.Columns["SNo"].Width = 35;

            dgvInvoice.Columns["ItemDesc"].Width = 375;

            dgvInvoice.Columns["HSNCode"].Width = 90;

            dgvInvoice.Columns["Qty"].Width = 80;

            dgvInvoice.Columns["Rate"].Width = 120;

            dgvInvoice.Columns["RateIncTax"].Width = 120;

            dgvInvoice.Columns["Amount"].Width = 120;

            dgvInvoice.Columns["NetAmount"].Width = 120;

            // kk starts at a base total for the core columns, and each optional group adds its
            // share below.
            kk = 940;

            // Either per-line tax or per-line discount narrows the core columns to make room and
            // lowers the base to 730. For example, with tax shown and discount off, kk is 730 +
            // 330 + 30 = 1090.
            if (mvShowTAXInEachLine || ShowDisInEachLine)
            {
                dgvInvoice.Columns["SNo"].Width = 35;

                dgvInvoice.Columns["ItemDesc"].Width = 275;

                dgvInvoice.Columns["HSNCode"].Width = 90;

                dgvInvoice.Columns["Qty"].Width = 50;

                dgvInvoice.Columns["Rate"].Width = 80;

                dgvInvoice.Columns["RateIncTax"].Width = 80;

                dgvInvoice.Columns["Amount"].Width = 100;

                dgvInvoice.Columns["NetAmount"].Width = 100;

                kk = 730;
            }
            if (mbWordWrap)
            {
                // With word wrap on, new rows take their height from mdItemDescColHeight.
                dgvInvoice.RowTemplate.Height = (int)mdItemDescColHeight;
            }

            if (mbShowProSerial)
            {
                kk += 90;
                dgvInvoice.Columns["ProSerial"].Width = 90;
            }
            if (ShowDisInEachLine)
            {
                dgvInvoice.Columns["DisRate"].Width = 40;

                dgvInvoice.Columns["DisAmount"].Width = 80;

                // Adds two to miLastEditableColofGrid, one for each discount column shown. The
                // field is added to on every call, not set, so calling this twice adds four.
                miLastEditableColofGrid += 2;

                kk += 120;
            }
            else
            {
                // Columns for options that are off are hidden rather than sized, so they add
                // nothing to kk.
                dgvInvoice.Columns["DisRate"].Visible = false;

                dgvInvoice.Columns["DisAmount"].Visible = false;

            }
            if (mvShowTAXInEachLine)
            {
                dgvInvoice.Columns["CGSTRate"].Width = 40;

                dgvInvoice.Columns["CGSTAmount"].Width = 70;

                dgvInvoice.Columns["SGSTRate"].Width = 40;;

                dgvInvoice.Columns["SGSTAmount"].Width = 70;

                dgvInvoice.Columns["IGSTRate"].Width = 40;

                dgvInvoice.Columns["IGSTAmount"].Width = 70;

                kk += 330;

            }
            else
            {
                dgvInvoice.Columns["CGSTRate"].Visible = false;

                dgvInvoice.Columns["CGSTAmount"].Visible = false;

                dgvInvoice.Columns["SGSTRate"].Visible = false;

                dgvInvoice.Columns["SGSTAmount"].Visible = false;

                dgvInvoice.Columns["IGSTRate"].Visible = false;

                dgvInvoice.Columns["IGSTAmount"].Visible = false;
            }

            if (mbShowCessInEachLine)
            {
                dgvInvoice.Columns["CessRate"].Width = 40;

                dgvInvoice.Columns["CessAmount"].Width = 70;
                kk += 110;
            }
            else
            {
                dgvInvoice.Columns["CessRate"].Visible = false;

                dgvInvoice.Columns["CessAmount"].Visible = false;
            }
            dgvInvoice.Columns["SNo"].ReadOnly = true;
            dgvInvoice.Columns["NetAmount"].ReadOnly = true;
            dgvInvoice.Columns["ItemID"].Visible = false;
            // Adds a fixed 30 on top of the summed column widths before the total is applied to
            // the grid.
            kk += 30;
            dgvInvoice.Width = kk;

            // jj is the form width left after the left tool strip and a 45-pixel margin. The grid
            // is clamped to jj so it never grows past the form.
            int jj = Size.Width - TlStripL.Width - 45;

            if (kk > jj)
            {
                dgvInvoice.Width = jj;
            }
            else
            {
                dgvInvoice.Width = kk;
            }

            // The centre group box stays 20 wider than the grid, and the totals box is 551
            // narrower than the centre box, so both follow the clamped grid width.
            grpxInvCentre.Width = dgvInvoice.Width + 20;
            grpbxViewTotals.Width = grpxInvCentre.Width - 551;
        }



        private void btnTSSave_Click(object sender, EventArgs e)
        {
            SavingPrinting();
        }

        private void SavingPrinting()
        {
            // A locked invoice ends the save silently, with no message shown.
            if (!mbisInvoiceLocked)
            {
                if (IsEntryOK() == true)
                {
                    // Answering No returns focus to the party name and saves nothing.
                    if (MessageBox.Show("Want To Save Bill...?", "SAVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        string piInvNo = tbxInvoiceNo.Text;
                        UpdateDBaseDT();
                    }
                    else
                    {
                        cboPartyName.Focus();
                    }
                }
            }
        }
         

        private bool IsEntryOK()
        {

            // The checks run in order and stop at the first failure, which shows its message and
            // moves focus to the field at fault. The date check treats the financial-year bounds
            // as inclusive, and a grand total of zero fails the same way a negative one does.
            bool isEntryOK = true;

            if (cboPartyName.Text.Trim().Equals(""))
            {
                MessageBox.Show("Please select the Party Name");
                isEntryOK = false;
                cboPartyName.Focus();
            }
            else if (dtpInvDate.Value < TELRIBEX.mvpFYSDate || dtpInvDate.Value > TELRIBEX.mvpFYEDate)
            {
                MessageBox.Show("Invoice Date out of current financial year range");
                isEntryOK = false;
                dtpInvDate.Focus();
            }
            else if (mdInvGrandTotal <= 0)
            {
                MessageBox.Show("Please Enter Some Details for " + cboPartyName.Text);
                isEntryOK = false;
                dgvInvoice.Focus();
            }
            else if (!GetEffectiveTaxAccounts("BE"))
            {
                isEntryOK = false;
                MessageBox.Show("Please Enter Corresponding Account Details for items");
            }
            else if (DoesInvoiceExists())
            {
                isEntryOK = false;
            }
            else
            {
                // The four flags are cleared before being worked out again, so values from an
                // earlier validation cannot carry over.
                mbSaveRemarks = false;
                mbSaveRefererDetails = false;
                mbSaveTransPortDetails = false;


                mbSavePOchalanDetails = false;
                string SaveNarr = tbxRemark.Text;
                // An auto narration is generated only when the remark is blank and
                // mbIsAutoNarration is set. A remark made only of spaces, with auto narration off,
                // is not empty, so mbSaveRemarks still becomes true.
                if (string.IsNullOrEmpty(tbxRemark.Text.Trim()) && mbIsAutoNarration)
                {
                    SaveNarr = GenerateAutoNarration();
                }
                if (!string.IsNullOrEmpty(SaveNarr))
                {
                    mbSaveRemarks = true;
                }
                // Each flag is set when any one of its group's fields has non-blank text.
                if (cboRefName.Text.Trim().Length > 0 || tbxRefPhoneNo.Text.Trim().Length > 0
                    || tbxRefAddress.Text.Trim().Length > 0)
                {
                    mbSaveRefererDetails = true;
                }
                if (tbxTranMode.Text.Trim().Length > 0 || tbxGRNo.Text.Trim().Length > 0
                    || tbxVehicleNo.Text.Trim().Length > 0 || tbxGoodDesc.Text.Trim().Length > 0)
                {
                    mbSaveTransPortDetails = true;
                }

                if (tbxChallanNo.Text.Trim().Length > 0 || tbxPONo.Text.Trim().Length > 0
                    || tbxQuotNo.Text.Trim().Length > 0)
                {
                    mbSavePOchalanDetails = true;
                }

                isEntryOK = true;
            }
            return isEntryOK;
        }

    }
}
