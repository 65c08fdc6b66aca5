/*
 * Runs the side panels and item lookup of the GST invoice form: the per-row account picker, the
 * discount box, the tax-inclusive toggle, the invoice search panel, copying item lines from
 * another invoice, and filling a grid row from an item code. The search panel serves three modes
 * held in msInvSearchMode. With "against" it links the invoice being entered to a chosen invoice
 * and its party, with "copy" it loads the chosen invoice's lines into dt4Grid, and with any other
 * value it opens the chosen invoice through LoadInvoiceValues. Reads go to SQL Server or SQL
 * Server Compact, as TELRIBEX.SERVERTYPE names, over TELRIBEX.ConnStrLOC. Copying lines, toggling
 * tax-inclusive mode and applying common rates each end with CalculateTotal so the totals follow
 * the grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Data.SqlClient;
using CrystalDecisions.Windows;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
namespace CASE.Transections
{
    public partial class frmInvoiceGST : Form
    {
        /// <summary>
        /// Writes the five account choices from the picker combos into the current invoice row,
        /// then hides the picker and returns focus to the grid. The combos need a selection,
        /// because SelectedValue.ToString() is called on each of them.
        /// </summary>
        void btnSelAcctOK_Click(object sender, EventArgs e)
        {
            // A negative current-row index maps to row 0. Any other index is used as it is.
            int RowIdx = dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;
            dgvInvoice.Rows[RowIdx].Cells["CGSTAcct"].Value = cboAcctSelCGST.SelectedValue.ToString();
            dgvInvoice.Rows[RowIdx].Cells["SGSTAcct"].Value = cboAcctSelSGST.SelectedValue.ToString();
            dgvInvoice.Rows[RowIdx].Cells["IGSTAcct"].Value = cboAcctSelIGST.SelectedValue.ToString();
            dgvInvoice.Rows[RowIdx].Cells["CessAcct"].Value = cboAcctSelCess.SelectedValue.ToString();
            dgvInvoice.Rows[RowIdx].Cells["SalPurAcct"].Value = cboAcctSelSalPur.SelectedValue.ToString();
            grpbxSelAccouunts.Visible = false;
            dgvInvoice.Focus();
        }
        /// <summary>
        /// Closes the account picker without changing the row and puts the cursor back on that
        /// row's ItemDesc cell. The selection is cleared first so that only that one cell stays
        /// highlighted.
        /// </summary>
        void btnSelAcctCancel_Click(object sender, EventArgs e)
        {
            int RowIdx = dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;
            grpbxSelAccouunts.Visible = false;
            dgvInvoice.ClearSelection();
            dgvInvoice.Rows[RowIdx].Cells["ItemDesc"].Selected = true;
            dgvInvoice.CurrentCell = dgvInvoice.Rows[RowIdx].Cells["ItemDesc"];
            dgvInvoice.Focus();
        }
        /// <summary>
        /// Centres the discount box on each click and toggles it between shown and hidden. Each
        /// click refreshes the taxable total label from mdTotalTaxableAmt.
        /// </summary>
        void tsbVDiscount_Click(object sender, EventArgs e)
        {
            CenterGroupBoxes(grpbxDiscount);
            lblTotalTaxableAmt.Text = mdTotalTaxableAmt.ToString();
            grpbxDiscount.Visible = !grpbxDiscount.Visible;
        }
        /// <summary>
        /// Fires on every move of the current cell, and each move resets IsAddingComplete to false.
        /// </summary>
        void dgvInvoice_CurrentCellChanged(object sender, EventArgs e)
        {
            IsAddingComplete = false;
            // When the current cell is in column index 6 and the row's ItemDesc is null, empty or
            // only spaces, focus leaves the grid for the bottom of the form through
            // SetFocusToBottom("Grid"). A row with a description keeps the cursor in the grid.
            if (dgvInvoice.CurrentCellAddress.X == 6)
            {
                if (dgvInvoice.CurrentRow.Cells["ItemDesc"].Value == null)
                    SetFocusToBottom("Grid");
                else if(dgvInvoice.CurrentRow.Cells["ItemDesc"].Value.ToString().Trim().Length < 1)
                    SetFocusToBottom("Grid");
            }
        }
        void dgvInvoice_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }    
        /// <summary>
        /// Does nothing while invUnderUpdate is true, so the tax-inclusive mode cannot change while
        /// an invoice is being updated.
        /// </summary>
        void tsbVTaxInclusive_Click(object sender, EventArgs e)
        {
            if (!invUnderUpdate)
            {
                // The flag, the button's checked state and its bold font are kept in step, so the
                // button shows the current mode.
                mbTaxInc = !mbTaxInc;
                tsbVTaxInclusive.Checked = mbTaxInc;

                Font font = new Font(DefaultFont, mbTaxInc ? FontStyle.Bold : FontStyle.Regular);
                tsbVTaxInclusive.Font = font;
                // Only one of the two rate columns is visible at a time. Rate shows when tax is
                // exclusive and RateIncTax when tax is inclusive.
                if (mbTaxInc)
                {
                    dgvInvoice.Columns["Rate"].Visible = false;
                    dgvInvoice.Columns["RateIncTax"].Visible = true;
                }
                else
                {
                    dgvInvoice.Columns["Rate"].Visible = true;
                    dgvInvoice.Columns["RateIncTax"].Visible = false;
                }
                //Recalc Amounts
                CalculateTotal();
            }
        }
        /// <summary>
        /// Runs the search with the current filters. The mode in force is whatever msInvSearchMode
        /// holds at that moment.
        /// </summary>
        void btnSearchBill_Click(object sender, EventArgs e)
        {
            LoadSearchGrid();
        }
        void btnCancelSearch_Click(object sender, EventArgs e)
        {
            pnlSearchBill.Visible = false;
        }
        /// <summary>
        /// Acts on the double-clicked search row according to msInvSearchMode, then hides the
        /// search panel in every mode. The InvID cell must hold an integer, or int.Parse throws
        /// before anything changes.
        /// </summary>
        void dgvSearchBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int _mInvID = int.Parse(dgvSearchBill.CurrentRow.Cells["InvID"].Value.ToString());
            // Against mode fills the party, its details and its balance, plus the visible
            // against-invoice number and the hidden against-ID label. The lines of the invoice
            // being entered stay as they are.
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
                FillGrid2Copy(_mInvID.ToString());
                CalculateTotal();
            }
            else
            {
                tbxInvoiceNo.Text = dgvSearchBill.CurrentRow.Cells["InvoiceNo"].Value.ToString();
                LoadInvoiceValues(tbxInvoiceNo.Text, _mInvID);
            }
            pnlSearchBill.Visible = false;
        }
        private void AddAgainstVoucher(int _InvID, string _InvType)
        {
            string mStrSQL = "Insert into tblAgainstVoucherDet (InvoiceID, InvoiceType, AgnstInvoiceID, AgnstInvoiceType) values ";
            string mStrOrd;
            mStrSQL = mStrSQL + " (" + mInvID + ", '" + InvoiceType + "', " + _InvID + ", '" + _InvType + "')";
            mStrOrd = "";            
        }        
        void btnSTPrint_Click(object sender, EventArgs e)
        {
            PrintStdInvoice();
        }
        void btnPrintCancel_Click(object sender, EventArgs e)
        {
            grpbxPrintInvoice.Visible = false;
        }
        void btnTSDelete_Click(object sender, EventArgs e)
        {
            DeleteInv();
        }
        /// <summary>
        /// The mode is cleared after ShowSearchBillWindows runs. That call therefore sets the
        /// invoice-code box's visibility from the mode left by any earlier search, while searches
        /// started from this panel afterwards run in the default (open-invoice) mode.
        /// </summary>
        void btnSTList_Click(object sender, EventArgs e)
        {
            ShowSearchBillWindows();
            msInvSearchMode = "";
        }        
        /// <summary>
        /// Copies the item lines of invoice mInvID2Copy into dt4Grid and pads the grid with blank
        /// rows. Rows whose ItemType is 'Taxes' are left out by the query. When the source invoice
        /// has no rows, dt4Grid is not cleared and keeps its current lines.
        /// </summary>
        private void FillGrid2Copy(string mInvID2Copy)
        {
            string mStrSql = "Select * From tblVouchT WHERE InvID=" + mInvID2Copy + " and Not ItemType = 'Taxes'";
            DataTable mTrans1Rs = Datas.GetDataTable(TELRIBEX.SERVERTYPE, mStrSql, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (mTrans1Rs != null)
            {
                if (mTrans1Rs.Rows.Count > 0)
                {
                    dt4Grid.Rows.Clear();
                    foreach (DataRow dr in mTrans1Rs.Rows)
                    {
                        // Lines with ItemID "0" or an empty ItemID are skipped. A DBNull column
                        // gives "" from ToString(), so it counts as empty.
                        if (dr["ItemID"].ToString() != "0" && !String.IsNullOrEmpty(dr["ItemID"].ToString()))
                        {
                            DataRow mrow = dt4Grid.NewRow();
                            if (!String.IsNullOrEmpty(dr["ItemID"].ToString()))
                                mrow["ItemID"] = decimal.Parse(dr["ItemID"].ToString());
                            else
                                mrow["ItemID"] = 0;
                            // A missing ItemType is stored as "Others". A missing serial,
                            // description or HSN code is stored as an empty string.
                            if (!String.IsNullOrEmpty(dr["ItemType"].ToString()))
                                mrow["ItemType"] = dr["ItemType"].ToString();
                            else
                                mrow["ItemType"] = "Others";
                            if (!String.IsNullOrEmpty(dr["SerialNo"].ToString()))
                                mrow["ProSerial"] = dr["SerialNo"].ToString();
                            else
                                mrow["ProSerial"] = "";
                            if (!String.IsNullOrEmpty(dr["ItemDesc"].ToString()))
                                mrow["ItemDesc"] = dr["ItemDesc"].ToString();
                            else
                                mrow["ItemDesc"] = "";
                            if (!String.IsNullOrEmpty(dr["HSNCode"].ToString()))
                                mrow["HSNCode"] = dr["HSNCode"].ToString();
                            else
                                mrow["HSNCode"] = "";
                            if (!String.IsNullOrEmpty(dr["qty"].ToString()))
                                mrow["Qty"] = decimal.Parse(dr["qty"].ToString());
                            else
                                mrow["Qty"] = 0;
                            // LocTaxRate is the tax rate used to move between the two rate
                            // columns. For a LOCAL sale it is CGST plus SGST, for example 9 + 9 =
                            // 18. For any other sale type it is IGST alone. A rate column that is
                            // empty adds nothing.
                            decimal LocTaxRate = 0;
                            if (SalTypeLocCen.ToUpper().Equals("LOCAL"))
                            {
                                if (!String.IsNullOrEmpty(dr["cgstrate"].ToString()))
                                    LocTaxRate = Convert.ToDecimal(dr["cgstrate"].ToString());
                                if (!String.IsNullOrEmpty(dr["sgstrate"].ToString()))
                                    LocTaxRate += Convert.ToDecimal(dr["sgstrate"].ToString());
                            }
                            else
                            {
                                if (!String.IsNullOrEmpty(dr["igstrate"].ToString()))
                                    LocTaxRate = Convert.ToDecimal(dr["igstrate"].ToString());
                            }
                            if (!String.IsNullOrEmpty(dr["Rate"].ToString()))
                            {
                                // Trace with a stored Rate of 100 and LocTaxRate 18: rateinctax
                                // becomes 100 and Rate becomes 100 * 118 / 100 = 118.
                                if (mbTaxInc)
                                {
                                    mrow["rateinctax"] = decimal.Parse(dr["Rate"].ToString());
                                    mrow["Rate"] = decimal.Parse(dr["Rate"].ToString()) * (100 + LocTaxRate) / 100;
                                }
                                else
                                {
                                    // Trace with a stored Rate of 118 and LocTaxRate 18: Rate
                                    // stays 118 and rateinctax becomes 118 * 100 / 118 = 100.
                                    mrow["Rate"] = decimal.Parse(dr["Rate"].ToString());
                                    mrow["rateinctax"] = Convert.ToDecimal(decimal.Parse(dr["Rate"].ToString()) * 100 / (100 + LocTaxRate));
                                }
                            }
                            else
                            {
                                mrow["Rate"] = 0;
                                mrow["rateinctax"] = 0;
                            }
                            // GST
                            mrow["cgstrate"] = String.IsNullOrEmpty(dr["cgstrate"].ToString()) ? 0 : decimal.Parse(dr["cgstrate"].ToString());
                            mrow["cgstamount"] = String.IsNullOrEmpty(dr["cgstamount"].ToString()) ? 0 : decimal.Parse(dr["cgstamount"].ToString());
                            mrow["sgstrate"] = String.IsNullOrEmpty(dr["sgstrate"].ToString()) ? 0 : decimal.Parse(dr["sgstrate"].ToString());
                            mrow["sgstamount"] = String.IsNullOrEmpty(dr["sgstamount"].ToString()) ? 0 : decimal.Parse(dr["sgstamount"].ToString());
                            mrow["igstrate"] = String.IsNullOrEmpty(dr["igstrate"].ToString()) ? 0 : decimal.Parse(dr["igstrate"].ToString());
                            mrow["igstamount"] = String.IsNullOrEmpty(dr["igstamount"].ToString()) ? 0 : decimal.Parse(dr["igstamount"].ToString());
                            mrow["cessrate"] = String.IsNullOrEmpty(dr["cessrate"].ToString()) ? 0 : decimal.Parse(dr["cessrate"].ToString());
                            mrow["cessamount"] = String.IsNullOrEmpty(dr["cessamount"].ToString()) ? 0 : decimal.Parse(dr["cessamount"].ToString());
                            if (!String.IsNullOrEmpty(dr["Amount"].ToString()))
                            {
                                if (mbTaxInc)
                                {
                                    decimal LocAmt = decimal.Parse(dr["Amount"].ToString());
                                    mrow["amount"] = (LocAmt * 100) / (Convert.ToDecimal(mrow["rateinctax"]) + 100);
                                }
                                else
                                    mrow["amount"] = decimal.Parse(dr["Amount"].ToString());
                            }
                            else
                                mrow["amount"] = 0;
                            // The source line's PartyID becomes the row's sales or purchase
                            // account. Each tax account is copied, or set to "" when missing.
                            if (!String.IsNullOrEmpty(dr["PartyID"].ToString()))
                                mrow["SalPurAcct"] = dr["PartyID"].ToString();
                            else
                                mrow["SalPurAcct"] = "";
                            if (!String.IsNullOrEmpty(dr["CGSTAcctID"].ToString()))
                                mrow["CGSTAcct"] = dr["CGSTAcctID"].ToString();
                            else
                                mrow["CGSTAcct"] = "";
                            if (!String.IsNullOrEmpty(dr["SGSTAcctID"].ToString()))
                                mrow["SGSTAcct"] = dr["SGSTAcctID"].ToString();
                            else
                                mrow["SGSTAcct"] = "";
                            if (!String.IsNullOrEmpty(dr["IGSTAcctID"].ToString()))
                                mrow["IGSTAcct"] = dr["IGSTAcctID"].ToString();
                            else
                                mrow["IGSTAcct"] = "";
                            if (!String.IsNullOrEmpty(dr["CessAcctID"].ToString()))
                                mrow["CessAcct"] = dr["CessAcctID"].ToString();
                            else
                                mrow["CessAcct"] = "";
                            dt4Grid.Rows.Add(mrow);
                        }
                    }
                    AddEmptyLines(ROWSININVOICE - dt4Grid.Rows.Count < 0 ? ROWSININVOICE : ROWSININVOICE - dt4Grid.Rows.Count);
                }
            }
        }        
        /// <summary>
        /// Applies the three shared GST rates to every grid row, including blank padding rows, and
        /// then recalculates. It does nothing unless mbIsTaxRateCommon is set. The cess rate is not
        /// touched here.
        /// </summary>
        private void UpdateTaxRatesinGrid()
        {
            if (mbIsTaxRateCommon)
            {
                foreach (DataGridViewRow row in dgvInvoice.Rows)
                {
                    row.Cells["IGSTRate"].Value = nudIGSTRateForAll.Value;
                    row.Cells["CGSTRate"].Value = nudCGSTRateForAll.Value;
                    row.Cells["SGSTRate"].Value = nudSGSTRateForAll.Value;
                }
                CalculateTotal();
            }
        }       
        /// <summary>
        /// Builds and runs the invoice search and binds the result to dgvSearchBill. Voucher number
        /// and account name are matched as substrings. The amount range applies only when its upper
        /// bound is above zero.
        /// </summary>
        private void LoadSearchGrid()
        {
            lblSearchMessage.Text = "";
            dgvSearchBill.DataSource = null;
            string mStrSQL = "";
            string mSrchInvCode;
            string mSrchInvType = null;
            // Style 103 formats the date as dd/mm/yyyy. NetAmount is rounded to two decimals for
            // display only.
            mStrSQL = " Select M.InvoiceType,M.InvID,M.InvoiceNo,Convert(Nvarchar,M.InvoiceDate,103) as [Invoice Date],M.PartyID, A.AcctName as [Party Name],Round(M.NetAmount,2) as NetAmount ,M.ReverseCharges as [Rev charge] From tblVouchM as M ";
            mStrSQL += " Left outer Join tblAccounts as A on M.PartyID = A.AcctID ";
            //Always there will be an INVOICE WHERE
            //As it is common to all.
            if (msInvSearchMode.ToLower().Equals("copy") || msInvSearchMode.ToLower().Equals("against"))
            {
                mStrSQL += " WHERE M.InvoiceCode = @InvCode ";
                mSrchInvCode = cboSearchInvCode.Text ?? "";
            }
            else
            {
                mStrSQL = mStrSQL + " WHERE M.InvoiceCode = @InvCode AND M.InvoiceType = @InvType ";
                mSrchInvCode = InvoiceCode ?? "";
                mSrchInvType = InvoiceType ?? "";
            }
            // The LIKE on A.AcctName only matches rows that have a joined account name, so an
            // invoice with no matching account row is not returned. An empty search box becomes
            // "%%" and matches every name.
            mStrSQL = mStrSQL + "  AND M.InvoiceNo like @VouchNo AND A.AcctName  like @AcctName AND ";
            // The bounds are written with the invariant culture so that the SQL text always uses
            // '.' as the decimal separator, whatever the machine's regional settings are. From is
            // not checked against To.
            if (nudSearchTo.Value > 0)
                mStrSQL += " (M.NetAmount BETWEEN " + nudSearchFrom.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND " + nudSearchTo.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") AND ";
            // The upper bound is one day less one second after @Todt. With @Todt at midnight this
            // covers the whole To day up to 23:59:59. Both @Todt and @Fromdt are cut to
            // midnight.
            mStrSQL += " M.InvoiceDate between @Fromdt AND DATEADD(second , -1, DateAdd(Day,1, @Todt))  order by ";
            // The sort follows the order-by combo's text. Ticking the checkbox sorts descending,
            // and leaving it unticked sorts ascending, the SQL default.
            if (cboSearchOrderBy.Text.ToLower().Contains("invoice date"))
            {
                mStrSQL += "M.InvoiceDate ";
                mStrSQL += chbxSearchAscOrDesc.Checked ? " Desc " : "";
            }
            else if (cboSearchOrderBy.Text.ToLower().Contains("voucher"))
            {
                mStrSQL += "M.InvoiceNo ";
                mStrSQL += chbxSearchAscOrDesc.Checked ? " Desc " : "";
            }

            try
            {
                DataTable rsSearchBill = new DataTable();
                if (TELRIBEX.SERVERTYPE.ToUpper().Equals("SQL"))
                {
                    using (SqlConnection cnn = new SqlConnection(TELRIBEX.ConnStrLOC))
                    using (SqlCommand cmd = new SqlCommand(mStrSQL, cnn))
                    {
                        // .Date strips the time of day from the pickers, which the date window in
                        // the query relies on.
                        cmd.Parameters.Add("@Fromdt", SqlDbType.DateTime).Value = dtpSrchDateFrom.Value.Date;
                        cmd.Parameters.Add("@Todt", SqlDbType.DateTime).Value = dtpSrchDateTo.Value.Date;
                        cmd.Parameters.Add("@InvCode", SqlDbType.NVarChar).Value = mSrchInvCode;
                        // @InvType is bound only in the default mode, which is the only mode whose
                        // SQL text contains it.
                        if (mSrchInvType != null)
                            cmd.Parameters.Add("@InvType", SqlDbType.NVarChar).Value = mSrchInvType;
                        cmd.Parameters.Add("@VouchNo", SqlDbType.NVarChar).Value = "%" + tbxSearchVouchNo.Text + "%";
                        cmd.Parameters.Add("@AcctName", SqlDbType.NVarChar).Value = "%" + tbxSrchAcctName.Text + "%";
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(rsSearchBill);
                    }
                }
                else if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
                {
                    using (SqlCeConnection cnn = new SqlCeConnection(TELRIBEX.ConnStrLOC))
                    using (SqlCeCommand cmd = new SqlCeCommand(mStrSQL, cnn))
                    {
                        cmd.Parameters.Add("@Fromdt", SqlDbType.DateTime).Value = dtpSrchDateFrom.Value.Date;
                        cmd.Parameters.Add("@Todt", SqlDbType.DateTime).Value = dtpSrchDateTo.Value.Date;
                        cmd.Parameters.Add("@InvCode", SqlDbType.NVarChar).Value = mSrchInvCode;
                        if (mSrchInvType != null)
                            cmd.Parameters.Add("@InvType", SqlDbType.NVarChar).Value = mSrchInvType;
                        cmd.Parameters.Add("@VouchNo", SqlDbType.NVarChar).Value = "%" + tbxSearchVouchNo.Text + "%";
                        cmd.Parameters.Add("@AcctName", SqlDbType.NVarChar).Value = "%" + tbxSrchAcctName.Text + "%";
                        SqlCeDataAdapter da = new SqlCeDataAdapter(cmd);
                        da.Fill(rsSearchBill);
                    }
                }
                // With results, the ID, type and party ID columns are hidden but stay in the bound
                // table for the double-click handler. Column sorting on the grid is switched off
                // for the number and date columns, so the query's ORDER BY decides their order.
                if (rsSearchBill.Rows.Count > 0)
                {
                    dgvSearchBill.DataSource = rsSearchBill;
                    dgvSearchBill.Visible = true;
                    dgvSearchBill.Columns["InvID"].Visible = false;
                    dgvSearchBill.Columns["InvoiceType"].Visible = false;
                    dgvSearchBill.Columns["PartyID"].Visible = false;
                    dgvSearchBill.Columns["InvoiceNo"].Width = 50;
                    dgvSearchBill.Columns["Rev charge"].Width = 50;
                    dgvSearchBill.Columns["Invoice Date"].Width = 80;
                    dgvSearchBill.Columns["Party Name"].Width = 160;
                    dgvSearchBill.Columns["NetAmount"].HeaderText = "Net Amount";
                    dgvSearchBill.Columns["InvoiceNo"].HeaderText = "Invoice No";
                    dgvSearchBill.Columns["NetAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSearchBill.Columns["InvoiceNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgvSearchBill.Columns["Invoice Date"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    pnlSearchBill.Width = 500; pnlSearchBill.Height = 450;
                    dgvSearchBill.Width = 470; dgvSearchBill.Height = 270;
                }
                else
                {
                    pnlSearchBill.Width = 320; pnlSearchBill.Height = 200;
                    dgvSearchBill.Visible = false;
                    lblSearchMessage.Text = "No Invoice Found.";
                }
                lblSearchNOR.Text = "Records : " + rsSearchBill.Rows.Count.ToString();
            }
            catch (Exception Ex)
            {
                // Any database error is only shown to the user. dgvSearchBill was set to null at
                // the start, so it stays empty.
                MessageBox.Show(Ex.Message);
            }
        }        
        /// <summary>
        /// Toggles the search panel: a visible panel is hidden, and a hidden one is centred, set up
        /// for the current mode and shown.
        /// </summary>
        private void ShowSearchBillWindows()
        {
            // The From date is reset to TELRIBEX.mvpFYSDate on every call, even when the call hides the
            // panel.
            dtpSrchDateFrom.Value = TELRIBEX.mvpFYSDate;
            lblSearchVouchNo.Visible = true;
            tbxSearchVouchNo.Visible = true;
            if (pnlSearchBill.Visible)
                pnlSearchBill.Visible = false;
            else
            {
                CenterGroupBoxes(pnlSearchBill);
                // The invoice-code box appears only for copy and against searches, the two modes
                // that read cboSearchInvCode.
                if (msInvSearchMode.ToLower().Equals("copy") || msInvSearchMode.ToLower().Equals("against"))
                {
                    lblSearchInvCode.Visible = true;
                    cboSearchInvCode.Visible = true;
                }
                else
                {
                    lblSearchInvCode.Visible = false;
                    cboSearchInvCode.Visible = false;
                }                
                // Pending window messages are processed before the panel is raised and shown.
                // Focus then goes to the account-name filter.
                Application.DoEvents();
                pnlSearchBill.BringToFront();
                pnlSearchBill.Visible = true;
                tbxSrchAcctName.Focus();
            }
        }        
        /// <summary>
        /// Runs a parameterised query on whichever engine TELRIBEX.SERVERTYPE names. names and values
        /// are parallel arrays of equal length: values[i] binds to names[i], and AddWithValue
        /// infers the type. Any other server type returns an empty table, never null. The data
        /// adapter opens and closes the connection itself.
        /// </summary>
        private DataTable GetParamDataTable(string query, string[] names, object[] values)
        {
            DataTable dt = new DataTable();
            if (TELRIBEX.SERVERTYPE.ToUpper().Equals("SQL"))
            {
                using (SqlConnection cnn = new SqlConnection(TELRIBEX.ConnStrLOC))
                using (SqlCommand cmd = new SqlCommand(query, cnn))
                {
                    // Parameters are added by index, so a values array shorter than names throws
                    // IndexOutOfRangeException.
                    for (int i = 0; i < names.Length; i++)
                        cmd.Parameters.AddWithValue(names[i], values[i]);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                }
            }
            else if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
            {
                using (SqlCeConnection cnn = new SqlCeConnection(TELRIBEX.ConnStrLOC))
                using (SqlCeCommand cmd = new SqlCeCommand(query, cnn))
                {
                    for (int i = 0; i < names.Length; i++)
                        cmd.Parameters.AddWithValue(names[i], values[i]);
                    SqlCeDataAdapter da = new SqlCeDataAdapter(cmd);
                    da.Fill(dt);
                }
            }
            return dt;
        }
        /// <summary>
        /// Centres ctrl within the form and brings it to the top of the z-order. Trace: form Width
        /// 800 and ctrl Width 500 give Left = 400 - 250 = 150. Width and Height are the form's
        /// outer size, including borders and title bar.
        /// </summary>
        private void CenterGroupBoxes(Control ctrl)
        {
            ctrl.Left = (this.Width / 2) - (ctrl.Width / 2);
            ctrl.Top = (this.Height / 2) - (ctrl.Height / 2);
            ctrl.BringToFront();
        }

        /// <summary>
        /// Fills the current grid row from item _Code: ID, name, HSN code, type, quantity 1,
        /// account, rate, tax accounts and tax rates. If no row comes back, the grid is left as it
        /// is. Any exception is shown in a message box, and cells already set before the failure
        /// keep their new values.
        /// </summary>
        public void SetItemInTheGrid(string _Code)
        {
            string Query = null;
            // With a party set, the query joins tblPWIR to get that party's own rate for the item
            // as PWIR.
            if (mpPartyID.Trim().Length > 0)
            {
                Query = "SELECT  I.ItemID,I.ItemType, I.ItemName, I.ItemSaleRate,I.ItemPurcRate, I.ItemHSNCode, I.ItemCGST,I.ItemSGST,I.ItemIGST,I.ItemVAT, I.ItemCST, I.ItemTaxCat,";
                Query += "I.CessAcct,I.ItemCess,I.CGSTAcct,I.SGSTAcct,I.IGSTAcct,I.SaleAcct,I.PurcAcct,I.PurcAcct,tblPWIR.ItemRates AS PWIR FROM tblItems as I LEFT OUTER JOIN tblPWIR ON tblPWIR.AcctID = @PartyID AND tblPWIR.ItemID = @ItemCode";
                Query += "  WHERE I.ItemID = @ItemCode";
            }
            else
            {
                Query = "SELECT Convert(Nvarchar,H.efftdt,112) as Fromdate,Convert(Nvarchar,H.efftdt,108) as fromTime,Convert(Nvarchar,H.efftdtto,112) as todate,Convert(Nvarchar,H.efftdtto,108) as toTime,I.ItemID,I.ItemType, I.ItemName, I.ItemSaleRate,I.ItemPurcRate, I.ItemHSNCode, I.ItemCGST,I.ItemSGST,I.ItemIGST,I.ItemVAT, I.ItemCST, I.ItemTaxCat,H.CGST,H.SGST,H.IGST,h.Cess,";
                Query += "I.CessAcct,I.ItemCess,I.CGSTAcct,I.SGSTAcct,I.IGSTAcct,I.SaleAcct,I.PurcAcct,I.PurcAcct,I.ItemSaleRate AS PWIR FROM tblItems as I ";
                Query = Query + " Left Outer Join tblHSNSACRates as H on I.ItemHSNCode = H.HSNCode  WHERE I.ItemID = @ItemCode" + " and ";
                // The invoice date goes into the text as a yyyyMMdd literal, and the BETWEEN is
                // inclusive at both ends.
                Query = Query + "'" + dtpInvDate.Value.ToString("yyyyMMdd") + "' between H.Efftdt and H.efftdtTo " ;
            }
            try
            {
                DataTable rs;
                if (mpPartyID.Trim().Length > 0)
                    rs = GetParamDataTable(Query, new string[] { "@PartyID", "@ItemCode" }, new object[] { mpPartyID, _Code });
                else
                    rs = GetParamDataTable(Query, new string[] { "@ItemCode" }, new object[] { _Code });
                if (rs != null)
                {
                    if (rs.Rows.Count > 0)
                    {
                        // The current-row index is clamped the same way as in the account picker.
                        int idx = dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;
                        dgvInvoice.Rows[idx].Cells["ItemID"].Value = rs.Rows[0]["ItemID"].ToString();
                        dgvInvoice.Rows[idx].Cells["ItemDesc"].Value = rs.Rows[0]["ItemName"].ToString();
                        dgvInvoice.Rows[idx].Cells["HSNCode"].Value = rs.Rows[0]["ItemHSNCode"].ToString();
                        dgvInvoice.Rows[idx].Cells["ItemType"].Value = rs.Rows[0]["ItemType"].ToString();
                        dgvInvoice.Rows[idx].Cells["Qty"].Value = "1";
                        // SAL and PRE invoices use the item's sale account. Every other invoice
                        // type uses the purchase account. A missing account or one equal to "0"
                        // becomes "0".
                        if (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE"))
                        {
                            if (!String.IsNullOrEmpty(rs.Rows[0]["SaleAcct"].ToString()) && rs.Rows[0]["SaleAcct"].ToString() != "0")
                                dgvInvoice.Rows[idx].Cells["SalPurAcct"].Value = rs.Rows[0]["SaleAcct"].ToString();
                            else
                                dgvInvoice.Rows[idx].Cells["SalPurAcct"].Value = "0";
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(rs.Rows[0]["PurcAcct"].ToString()) && rs.Rows[0]["PurcAcct"].ToString() != "0")
                                dgvInvoice.Rows[idx].Cells["SalPurAcct"].Value = rs.Rows[0]["PurcAcct"].ToString();
                            else
                                dgvInvoice.Rows[idx].Cells["SalPurAcct"].Value = "0";
                        }
                        // With mbShowPartywiseRate set, a non-empty PWIR is used as the rate.
                        // Otherwise the rate is the item's sale rate for SAL and PRE, and its
                        // purchase rate for all other types.
                        if (mbShowPartywiseRate)
                        {
                            if (String.IsNullOrEmpty(rs.Rows[0]["PWIR"].ToString()))
                                dgvInvoice.Rows[idx].Cells["Rate"].Value = ((InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? rs.Rows[0]["ItemSaleRate"].ToString() : rs.Rows[0]["ItemPurcRate"].ToString());
                            else
                                dgvInvoice.Rows[idx].Cells["Rate"].Value = rs.Rows[0]["PWIR"].ToString();
                        }
                        else
                            dgvInvoice.Rows[idx].Cells["Rate"].Value = ((InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? rs.Rows[0]["ItemSaleRate"].ToString() : rs.Rows[0]["ItemPurcRate"].ToString());
                        //GST
                        if (!String.IsNullOrEmpty(rs.Rows[0]["ItemHSNCode"].ToString()))
                        {
                            // With an HSN code, the tax rates come from the tblHSNSACRates row
                            // effective on the invoice date. If no row is effective on that date,
                            // the tax accounts and rates in the grid are left unchanged.
                            Query = "SELECT H.CGST,H.SGST,H.IGST,h.Cess,h.CGSTAcct,h.SGSTAcct,h.IGSTAcct,h.CessAcct ";
                            Query += " FROM tblHSNSACRates AS H WHERE HSNCode = @HSNCode";
                            Query += " AND '" + dtpInvDate.Value.ToString("yyyyMMdd") + "' BETWEEN H.Efftdt AND H.efftdtTo "; 
                            DataTable rsHSN = GetParamDataTable(Query, new string[] { "@HSNCode" }, new object[] { rs.Rows[0]["ItemHSNCode"].ToString() });
                            if (rsHSN != null)
                            {
                                if (rsHSN.Rows.Count > 0)
                                {
                                    decimal cgst = 0, sgst = 0, igst = 0, cess = 0;
                                    // A null rate column makes decimal.Parse throw. The catch
                                    // below then reports the error, with the item, account and
                                    // rate cells already filled.
                                    cgst = decimal.Parse(rsHSN.Rows[0]["CGST"].ToString());
                                    sgst = decimal.Parse(rsHSN.Rows[0]["SGST"].ToString());
                                    igst = decimal.Parse(rsHSN.Rows[0]["IGST"].ToString());
                                    cess = decimal.Parse(rsHSN.Rows[0]["Cess"].ToString());
                                    if (!String.IsNullOrEmpty(rs.Rows[0]["CGSTAcct"].ToString()))
                                        dgvInvoice.Rows[idx].Cells["CGSTAcct"].Value = rsHSN.Rows[0]["CGSTAcct"].ToString();
                                    if (!String.IsNullOrEmpty(rs.Rows[0]["SGSTAcct"].ToString()))
                                        dgvInvoice.Rows[idx].Cells["SGSTAcct"].Value = rsHSN.Rows[0]["SGSTAcct"].ToString();
                                    if (!String.IsNullOrEmpty(rs.Rows[0]["IGSTAcct"].ToString()))
                                        dgvInvoice.Rows[idx].Cells["IGSTAcct"].Value = rsHSN.Rows[0]["IGSTAcct"].ToString();
                                    // A missing cess account or one equal to "0" sets the row's
                                    // CessAcct to "0".
                                    if (!String.IsNullOrEmpty(rs.Rows[0]["CessAcct"].ToString()) && rs.Rows[0]["CessAcct"].ToString() != "0")
                                        dgvInvoice.Rows[idx].Cells["CessAcct"].Value = rsHSN.Rows[0]["CessAcct"].ToString();
                                    else
                                        dgvInvoice.Rows[idx].Cells["CessAcct"].Value = "0";
                                    // With common rates on, the four shared values replace the
                                    // looked-up CGST, SGST, IGST and cess rates.
                                    if (mbIsTaxRateCommon)
                                    {
                                        dgvInvoice.Rows[idx].Cells["IGSTRate"].Value = nudIGSTRateForAll.Value;
                                        dgvInvoice.Rows[idx].Cells["CGSTRate"].Value = nudCGSTRateForAll.Value;
                                        dgvInvoice.Rows[idx].Cells["SGSTRate"].Value = nudSGSTRateForAll.Value;
                                        dgvInvoice.Rows[idx].Cells["CessRate"].Value = nudCessRateForAll.Value;
                                    }
                                    else
                                    {
                                        dgvInvoice.Rows[idx].Cells["IGSTRate"].Value = igst;
                                        dgvInvoice.Rows[idx].Cells["CGSTRate"].Value = cgst;
                                        dgvInvoice.Rows[idx].Cells["SGSTRate"].Value = sgst;
                                        dgvInvoice.Rows[idx].Cells["CessRate"].Value = cess;
                                    }

                                }
                            }
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(rs.Rows[0]["CGSTAcct"].ToString()))
                                dgvInvoice.Rows[idx].Cells["CGSTAcct"].Value = rs.Rows[0]["CGSTAcct"].ToString();
                            if (!String.IsNullOrEmpty(rs.Rows[0]["SGSTAcct"].ToString()))
                                dgvInvoice.Rows[idx].Cells["SGSTAcct"].Value = rs.Rows[0]["SGSTAcct"].ToString();
                            if (!String.IsNullOrEmpty(rs.Rows[0]["IGSTAcct"].ToString()))
                                dgvInvoice.Rows[idx].Cells["IGSTAcct"].Value = rs.Rows[0]["IGSTAcct"].ToString();
                            if (!String.IsNullOrEmpty(rs.Rows[0]["CessAcct"].ToString()) && rs.Rows[0]["CessAcct"].ToString() != "0")
                                dgvInvoice.Rows[idx].Cells["CessAcct"].Value = rs.Rows[0]["CessAcct"].ToString();
                            else
                                dgvInvoice.Rows[idx].Cells["CessAcct"].Value = "0";
                            if (mbIsTaxRateCommon)
                            {
                                dgvInvoice.Rows[idx].Cells["IGSTRate"].Value = nudIGSTRateForAll.Value;
                                dgvInvoice.Rows[idx].Cells["CGSTRate"].Value = nudCGSTRateForAll.Value;
                                dgvInvoice.Rows[idx].Cells["SGSTRate"].Value = nudSGSTRateForAll.Value;
                                dgvInvoice.Rows[idx].Cells["CessRate"].Value = nudCessRateForAll.Value;
                            }
                            else
                            {
                                // These columns must hold numbers. A null column makes
                                // decimal.Parse throw into the catch below.
                                dgvInvoice.Rows[idx].Cells["CGSTRate"].Value = decimal.Parse(rs.Rows[0]["ItemCGST"].ToString());
                                dgvInvoice.Rows[idx].Cells["SGSTRate"].Value = decimal.Parse(rs.Rows[0]["ItemSGST"].ToString());
                                dgvInvoice.Rows[idx].Cells["IGSTRate"].Value = decimal.Parse(rs.Rows[0]["ItemIGST"].ToString());
                                dgvInvoice.Rows[idx].Cells["CessRate"].Value = decimal.Parse(rs.Rows[0]["ItemCess"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
    }
}
