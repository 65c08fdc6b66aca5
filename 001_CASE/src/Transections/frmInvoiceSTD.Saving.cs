/*
 * Binds the invoice line table to the grid, formats and sizes its columns from the form's display
 * flags, and checks an invoice before it is saved. SetupGrid rebinds dt4Grid, sets headers,
 * formats and rate-column visibility, then hands off to SetGridColumnWidth, which sizes columns,
 * hides optional ones and fits the grid and its group boxes into the form. The Save button runs
 * SavingPrinting, which does nothing for a locked invoice and otherwise needs IsEntryOK to pass
 * and a Yes answer before UpdateDBaseDT runs. IsEntryOK stops at the first failed check, and on
 * success sets four flags naming the optional sections to save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CASE.Transections
{
    public partial class frmInvoiceSTD : Form
    {

        /// <summary>
        /// A value of "F" puts the current cell on the first row, and any other value puts it on
        /// the last row. Any exception during setup, such as a column name absent from dt4Grid, is
        /// shown in a message box and the rest of the setup is skipped.
        /// </summary>
        private void SetupGrid(string _FirstorLast)
        {
            // Clearing the source first makes the next assignment a real change, so the grid
            // rebuilds its columns from dt4Grid even when the same table is assigned again.
            dgvInvoice.DataSource = null;
            try
            {
                dgvInvoice.DataSource = dt4Grid;
                // Sorting is turned off so a header click cannot reorder rows away from their
                // serial numbers or from the first/last row chosen below.
                dgvInvoice.Columns["SNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["ItemDesc"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["HSNCode"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["Qty"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["Rate"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["RateIncTax"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["vatrate"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["vatamount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["cstrate"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["cstamount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["Amount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["NetAmount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                // This is turned off only after binding, so the columns already generated from
                // dt4Grid stay in place.
                dgvInvoice.AutoGenerateColumns = false;

                dgvInvoice.Columns["SNo"].HeaderText = "S.No";
                dgvInvoice.Columns["ItemDesc"].HeaderText = "Item Desciption ";
                dgvInvoice.Columns["ItemDesc"].DefaultCellStyle.WrapMode =
                    mbWordWrap ? DataGridViewTriState.True : DataGridViewTriState.False;
                dgvInvoice.Columns["HSNCode"].HeaderText = "HSN/SAC Code";

                dgvInvoice.Columns["Qty"].HeaderText = "Qty";
                dgvInvoice.Columns["Qty"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dgvInvoice.Columns["Rate"].HeaderText = "Rate";
                dgvInvoice.Columns["Rate"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dgvInvoice.Columns["RateIncTax"].HeaderText = "Rate";
                dgvInvoice.Columns["RateIncTax"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["RateIncTax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dgvInvoice.Columns["ItemType"].Visible = false;
                // Only one rate column shows at a time. Both are headed "Rate", so the user sees a
                // single Rate column that is either tax-inclusive or not, depending on mbTaxInc.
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
                dgvInvoice.Columns["VATAcct"].Visible = false;
                dgvInvoice.Columns["CSTAcct"].Visible = false;
                dgvInvoice.Columns["SalPurAcct"].Visible = false;
                dgvInvoice.Columns["ProSerial"].HeaderText = "Product Serial";

                // The Amount header's second line is fixed text. The NetAmount header below shows
                // the live taxable total with the "N" format, e.g. 12345.5 shown as 12,345.50 in a
                // culture that groups with commas.
                dgvInvoice.Columns["Amount"].HeaderText = "Amount" + Environment.NewLine + "0.00";
                dgvInvoice.Columns["Amount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dgvInvoice.Columns["disrate"].HeaderText = "Disc Rate";
                dgvInvoice.Columns["disrate"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["disrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dgvInvoice.Columns["disAmount"].HeaderText = "Disc Amount";
                dgvInvoice.Columns["disAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["disAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dgvInvoice.Columns["vatrate"].HeaderText = "VAT";
                dgvInvoice.Columns["vatrate"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["vatrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dgvInvoice.Columns["vatamount"].HeaderText = "VAT Amt";
                dgvInvoice.Columns["vatamount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["vatamount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dgvInvoice.Columns["cstrate"].HeaderText = "CST";
                dgvInvoice.Columns["cstrate"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["cstrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dgvInvoice.Columns["cstamount"].HeaderText = "CST Amt";
                dgvInvoice.Columns["cstamount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["cstamount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dgvInvoice.Columns["NetAmount"].HeaderText = "Net Amount" + Environment.NewLine + mdTotalTaxableAmt.ToString("N");
                dgvInvoice.Columns["NetAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["NetAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                // Widths are set last because SetGridColumnWidth also hides the discount and tax
                // columns and works out the grid's overall width.
                SetGridColumnWidth();

                if (_FirstorLast.Equals("F"))
                {
                    // The indexer takes the column first, then the row.
                    dgvInvoice.CurrentCell = dgvInvoice[0, 0];
                }
                else
                {
                    dgvInvoice.CurrentCell = dgvInvoice[0, dgvInvoice.RowCount - 1];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// iGridWidth collects the total width of the visible columns. The base 940 is
        /// 35+375+90+80+120+120+120, which counts only one of Rate and RateIncTax because SetupGrid
        /// shows just one of them.
        /// </summary>
        private void SetGridColumnWidth()
        {
            int iGridWidth = 0;
            dgvInvoice.Columns["SNo"].Width = 35;
            dgvInvoice.Columns["ItemDesc"].Width = 375;
            dgvInvoice.Columns["HSNCode"].Width = 90;
            dgvInvoice.Columns["Qty"].Width = 80;
            dgvInvoice.Columns["Rate"].Width = 120;
            dgvInvoice.Columns["RateIncTax"].Width = 120;
            dgvInvoice.Columns["Amount"].Width = 120;
            dgvInvoice.Columns["NetAmount"].Width = 120;
            iGridWidth = 940;

            // Either per-line option switches to a narrower base layout. Its 730 is
            // 35+275+90+50+80+100+100, leaving room for the extra columns added below.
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
                iGridWidth = 730;
            }

            if (mbWordWrap)
            {
                // The row height comes from mdItemDescColHeight only when word wrap is on, so
                // wrapped descriptions have room.
                dgvInvoice.RowTemplate.Height = (int) mdItemDescColHeight;
            }

            dgvInvoice.Columns["ItemType"].Visible = false;

            if (mbShowProSerial)
            {
                dgvInvoice.Columns["ProSerial"].Visible = true;
                dgvInvoice.Columns["ProSerial"].Width = 90;
                iGridWidth += 90;
            }
            else
            {
                dgvInvoice.Columns["ProSerial"].Visible = false;
            }

            // Discount columns add 40+80=120 to the width. miLastEditableColofGrid is raised by 2
            // on every call made with this option on.
            if (ShowDisInEachLine)
            {
                dgvInvoice.Columns["disrate"].Width = 40;
                dgvInvoice.Columns["disAmount"].Width = 80;
                miLastEditableColofGrid += 2;
                iGridWidth += 120;
            }
            else
            {
                dgvInvoice.Columns["disrate"].Visible = false;
                dgvInvoice.Columns["disAmount"].Visible = false;
            }

            // The four tax columns add 40+70+40+70=220 to the width.
            if (mvShowTAXInEachLine)
            {
                dgvInvoice.Columns["cstrate"].Width = 40;
                dgvInvoice.Columns["cstamount"].Width = 70;
                dgvInvoice.Columns["vatrate"].Width = 40;
                dgvInvoice.Columns["vatamount"].Width = 70;
                iGridWidth += 220;
            }
            else
            {
                dgvInvoice.Columns["cstrate"].Visible = false;
                dgvInvoice.Columns["cstamount"].Visible = false;
                dgvInvoice.Columns["vatrate"].Visible = false;
                dgvInvoice.Columns["vatamount"].Visible = false;
            }

            dgvInvoice.Columns["SNo"].ReadOnly = true;
            dgvInvoice.Columns["NetAmount"].ReadOnly = true;
            dgvInvoice.Columns["ItemID"].Visible = false;

            // A 30-pixel margin is added to the column total. With no options and no serial
            // column, this gives 940+30=970.
            iGridWidth += 30;
            dgvInvoice.Width = iGridWidth;

            Size formSize = Size;
            // The grid is capped at the form width less the left tool strip and 45 pixels. For
            // example, a 1200 form with a 150 strip allows 1005. With every option on, the grid
            // would need 730+90+120+220+30=1190, so it is capped at 1005.
            int iAvailableWidth = formSize.Width - TlStripL.Width - 45;
            if (iGridWidth > iAvailableWidth)
            {
                dgvInvoice.Width = iAvailableWidth;
            }
            else
            {
                dgvInvoice.Width = iGridWidth;
            }

            // The group boxes follow the grid. With a 1005 grid, the centre box becomes 1025 and
            // the totals box 1025-551=474.
            grpxInvCentre.Width = dgvInvoice.Width + 20;
            grpbxViewTotals.Width = grpxInvCentre.Width - 551;
        }

        private void btnTSSave_Click(object sender, EventArgs e)
        {
            SavingPrinting();
        }

        /// <summary>
        /// A locked invoice is ignored without any message. Answering No saves nothing and returns
        /// focus to the party name.
        /// </summary>
        private void SavingPrinting()
        {
            if (!mbisInvoiceLocked)
            {
                if (IsEntryOK())
                {
                    if (MessageBox.Show("Want To Save Bill...?", "SAVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        UpdateDBaseDT();
                    }
                    else
                    {
                        cboPartyName.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// The checks run in a fixed order: party, date, total, accounts, duplicate. Only the first
        /// failure is reported, and where the code sets it, focus moves to the field at fault.
        /// </summary>
        private bool IsEntryOK()
        {
            bool bEntryOK = true;

            if (cboPartyName.Text.Trim().Equals(""))
            {
                MessageBox.Show("Please select the Party Name");
                bEntryOK = false;
                cboPartyName.Focus();
            }
            else if (dtpInvDate.Value < TELRIBEX.mvpFYSDate || dtpInvDate.Value > TELRIBEX.mvpFYEDate)
            {
                // The range check is inclusive, so the first and last days of the financial year
                // pass.
                MessageBox.Show("Invoice Date out of current financial year range");
                bEntryOK = false;
                dtpInvDate.Focus();
            }
            else if (mdInvGrandTotal <= 0)
            {
                // A grand total of zero or less means no usable lines, so nothing is saved.
                MessageBox.Show("Please Enter Some Details for " + cboPartyName.Text);
                bEntryOK = false;
                dgvInvoice.Focus();
            }
            else if (!GetEffectiveTaxAccounts("BE"))
            {
                // The message is shown only after GetEffectiveTaxAccounts has returned false.
                bEntryOK = false;
                MessageBox.Show("Please Enter Corresponding Account Details for items");
            }
            else if (DoesInvoiceExists())
            {
                // No message is shown here. Any report to the user has to come from
                // DoesInvoiceExists itself.
                bEntryOK = false;
            }
            else
            {
                // The flags are cleared first so values from an earlier attempt on this form do
                // not carry into this save.
                mbSaveRemarks = false;
                mbSaveRefererDetails = false;
                mbSaveTransPortDetails = false;
                mbSavePOchalanDetails = false;

                // A remark that is empty after trimming is replaced by the generated narration
                // only when auto narration is on. Otherwise the untrimmed remark is kept, so a
                // remark of only spaces with auto narration off still sets mbSaveRemarks.
                string sNarration = (string.IsNullOrEmpty(tbxRemark.Text.Trim()) && mbIsAutoNarration)
                    ? GenerateAutoNarration()
                    : tbxRemark.Text;
                if (!string.IsNullOrEmpty(sNarration))
                {
                    mbSaveRemarks = true;
                }

                // Any one non-blank referrer field is enough to save the referrer details.
                if (cboRefName.Text.Trim().Length > 0 || tbxRefPhoneNo.Text.Trim().Length > 0 ||
                    tbxRefAddress.Text.Trim().Length > 0)
                {
                    mbSaveRefererDetails = true;
                }

                // The same rule applies to transport: any one of mode, GR number, vehicle number
                // or goods description is enough.
                if (tbxTranMode.Text.Trim().Length > 0 || tbxGRNo.Text.Trim().Length > 0 ||
                    tbxVehicleNo.Text.Trim().Length > 0 || tbxGoodDesc.Text.Trim().Length > 0)
                {
                    mbSaveTransPortDetails = true;
                }

                // Any one of challan, PO or quotation number is enough to save the PO/challan
                // section.
                if (tbxChallanNo.Text.Trim().Length > 0 || tbxPONo.Text.Trim().Length > 0 ||
                    tbxQuotNo.Text.Trim().Length > 0)
                {
                    mbSavePOchalanDetails = true;
                }

                bEntryOK = true;
            }

            return bEntryOK;
        }
    }
}
