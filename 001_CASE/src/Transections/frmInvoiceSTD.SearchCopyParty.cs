/*
 * Provides the search, copy, item-lookup, party-lookup, printing and focus helpers of the standard
 * invoice form. LoadSearchGrid lists earlier invoices through a parameterized query on either SQL
 * Server or SQL Server Compact, and FillGrid2Copy rebuilds dt4Grid from the item lines of a chosen
 * invoice. SetItemInTheGrid fills the current grid row from an item's master data, and
 * GetPartyDetails loads the typed party's address, GSTIN, state and country. These methods share
 * form state: mpPartyID, which SetItemInTheGrid reads, and SalTypeLocCen, which FillGrid2Copy
 * reads, are both set by GetPartyDetails. msInvSearchMode decides whether the search panel and
 * query work across invoice types or only within this form's own code and type.
 */
#region Using Directives

using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;


#endregion

namespace CASE.Transections
{
    public partial class frmInvoiceSTD : Form
    {
        #region Additional Functions for STD Invoice
        private void AddAgainstVoucher(int _InvID, string _InvType)
        {
            string linestr = "Insert into tblAgainstVoucherDet (InvoiceID, InvoiceType, AgnstInvoiceID, AgnstInvoiceType) values ";
            linestr = linestr + " (" + mInvID + ", '" + InvoiceType + "', " + _InvID + ", '" + _InvType + "')";
            string mymessage = "";
        }
        #region Event Handling Function

        /// <summary>
        /// Validation and the choice between printing directly or opening the print-style picker
        /// all happen in PrintStdInvoice.
        /// </summary>
        private void btnSTPrint_Click(object sender, EventArgs e)
        {
            PrintStdInvoice();
        }

        /// <summary>
        /// Closes the print-style panel that PrintStdInvoice opens in its SHOW OPTIONS path,
        /// without printing.
        /// </summary>
        private void btnPrintCancel_Click(object sender, EventArgs e)
        {
            grpbxPrintInvoice.Visible = false;
        }

        private void btnTSDelete_Click(object sender, EventArgs e)
        {
            DeleteInv();
        }

        /// <summary>
        /// ShowSearchBillWindows still sees the old mode when it decides whether to show the
        /// invoice-code picker. The mode is cleared only afterwards, so LoadSearchGrid then filters
        /// on this form's own invoice code and type.
        /// </summary>
        private void btnSTList_Click(object sender, EventArgs e)
        {
            ShowSearchBillWindows();
            msInvSearchMode = "";
        }

        #endregion

        #region Grid Control
        /// <summary>
        /// Replaces the lines in dt4Grid with the item lines of the invoice whose InvID is given,
        /// then pads the grid with blank lines. If the query returns null or no rows, dt4Grid is
        /// left exactly as it was.
        /// </summary>
        private void FillGrid2Copy(string mInvID2Copy)
        {
            // Rows whose ItemType is 'Taxes' are left out, so only item lines are copied.
            string Str = "Select * From tblVouchT WHERE InvID=" + mInvID2Copy + " AND Not ItemType = 'Taxes'";
            System.Data.DataTable mLocalTbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Str, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (mLocalTbl != null)
            {
                if (mLocalTbl.Rows.Count > 0)
                {
                    dt4Grid.Rows.Clear();
                    DataRow row;
                    decimal mvTaxTotal, mTotalAmount;
                    foreach (DataRow gt in mLocalTbl.Rows)
                    {
                        // Rows with an empty ItemID or an ItemID of "0" have no item and are
                        // skipped, so they add no grid line.
                        if (gt["ItemID"].ToString() != "0" && !string.IsNullOrEmpty(gt["ItemID"].ToString())) 
                        {
                            row = dt4Grid.NewRow();
                            row["ItemID"] = string.IsNullOrEmpty(gt["Itemid"].ToString()) ? 0 : decimal.Parse(gt["Itemid"].ToString());
                            row["ItemType"] = string.IsNullOrEmpty(gt["itemtype"].ToString()) ? "Others" : gt["itemtype"].ToString();
                            row["ProSerial"] = string.IsNullOrEmpty(gt["SerialNo"].ToString()) ? "" : gt["SerialNo"].ToString();
                            row["ItemDesc"] = string.IsNullOrEmpty(gt["ItemDesc"].ToString()) ? "" : gt["ItemDesc"].ToString();
                            row["HSNCode"] = string.IsNullOrEmpty(gt["HSNCode"].ToString()) ? "" : gt["HSNCode"].ToString();

                            row["Qty"] = string.IsNullOrEmpty(gt["qty"].ToString()) ? 0 : decimal.Parse(gt["qty"].ToString());

                            mvTaxTotal = 0;
                            // The case-insensitive compare matters because GetPartyDetails sets
                            // SalTypeLocCen to "LOCAL", "Local" or "Central". Both spellings of
                            // local use the VAT rate, and anything else uses the CST rate; an
                            // empty rate leaves the tax at 0.
                            if (SalTypeLocCen.ToUpper().Equals("LOCAL")) { if (!string.IsNullOrEmpty(gt["vatrate"].ToString())) { mvTaxTotal = Convert.ToDecimal(gt["vatrate"].ToString()); } }
                            else { if (!string.IsNullOrEmpty(gt["cstrate"].ToString())) { mvTaxTotal = Convert.ToDecimal(gt["cstrate"].ToString()); } }

                            if (!string.IsNullOrEmpty(gt["Rate"].ToString()))
                            {
                                // For a stored Rate of 100 and a tax of 18, mbTaxInc gives
                                // rateinctax 100 and Rate 118. Without it, Rate is 100 and
                                // rateinctax is 100*100/118, about 84.75. A tax of 0 leaves both
                                // equal.
                                if(mbTaxInc)
                                {
                                    row["rateinctax"] = decimal.Parse(gt["Rate"].ToString());
                                    row["Rate"] = decimal.Parse(gt["Rate"].ToString()) *(100+mvTaxTotal)/100;
                                }
                                else
                                {
                                    row["Rate"] = decimal.Parse(gt["Rate"].ToString());
                                    row["rateinctax"] = decimal.Parse(gt["Rate"].ToString())*100/(100+mvTaxTotal);
                                }
                            }
                            else
                            {
                                row["Rate"] = 0;
                                row["rateinctax"] = 0;
                            }
                            // The stored CST and VAT rates and amounts are copied as they are,
                            // whichever tax was picked above for the rate conversion; empty values
                            // become 0.
                            row["cstrate"] = string.IsNullOrEmpty(gt["cstrate"].ToString()) ? 0 : decimal.Parse(gt["cstrate"].ToString());
                            row["cstamount"] = string.IsNullOrEmpty(gt["cstamt"].ToString()) ? 0 : decimal.Parse(gt["cstamt"].ToString());

                            row["vatrate"] = string.IsNullOrEmpty(gt["vatrate"].ToString()) ? 0 : decimal.Parse(gt["vatrate"].ToString());
                            row["vatamount"] = string.IsNullOrEmpty(gt["vatamt"].ToString()) ? 0 : decimal.Parse(gt["vatamt"].ToString());

                            if (!string.IsNullOrEmpty(gt["Amount"].ToString()))
                            {
                                if (mbTaxInc)
                                {
                                    mTotalAmount = decimal.Parse(gt["Amount"].ToString());
                                    row["amount"] = (mTotalAmount * 100) / (System.Convert.ToDecimal(row["rateinctax"]) + 100);
                                }
                                else
                                {
                                    row["amount"] = decimal.Parse(gt["Amount"].ToString());
                                }
                            }
                            else { row["amount"] = 0; }
                            // Account IDs stay as strings, and a missing value becomes an empty
                            // string rather than "0".
                            row["SalPurAcct"] = string.IsNullOrEmpty(gt["PartyID"].ToString()) ? "" : gt["PartyID"].ToString();
                            row["CSTAcct"] = string.IsNullOrEmpty(gt["CSTAcctID"].ToString()) ? "" : gt["CSTAcctID"].ToString();
                            row["VATAcct"] = string.IsNullOrEmpty(gt["VATAcctID"].ToString()) ? "" : gt["VATAcctID"].ToString();

                            dt4Grid.Rows.Add(row);
                        }
                    }
                    // With ROWSININVOICE 10 and 3 copied lines, 7 blank lines are added. With 12
                    // copied lines the difference is negative, so a full ROWSININVOICE (10) blank
                    // lines are added instead.
                    AddEmptyLines(ROWSININVOICE - dt4Grid.Rows.Count < 0 ? ROWSININVOICE : ROWSININVOICE - dt4Grid.Rows.Count);
                }
            }
        }

        /// <summary>
        /// Only in common-tax-rate mode, it overwrites every grid row's CST and VAT rate cells with
        /// the two shared spinners and then recalculates totals. Otherwise each row keeps its own
        /// rates and nothing is recalculated here.
        /// </summary>
        private void UpdateTaxRatesinGrid()
        {
            if (mbIsTaxRateCommon)      //if = True
            {
                foreach (DataGridViewRow row in dgvInvoice.Rows)
                {
                    row.Cells["CSTRate"].Value = nudCSTRateForAll.Value;
                    row.Cells["VATRate"].Value = nudVATRateForAll.Value;
                }
                CalculateTotal();
            }
        }
        #endregion

        #region Search ...........

        /// <summary>
        /// Builds and runs the invoice search from the panel's filters and binds the result to
        /// dgvSearchBill. The grid is unbound first, so a failed or empty search never leaves old
        /// results showing.
        /// </summary>
        private void LoadSearchGrid()
        {
            lblSearchMessage.Text = "";
            dgvSearchBill.DataSource = null;
            string mySql = "";
            mySql = " Select M.InvoiceType,M.InvID,M.InvoiceNo,Convert(Nvarchar,M.InvoiceDate,103) as [Invoice Date],M.PartyID, A.AcctName as [Party Name],Round(M.NetAmount,2) as NetAmount ,M.ReverseCharges as [Rev charge] From tblVouchM as M ";
            mySql += " Left outer Join tblAccounts as A on M.PartyID = A.AcctID ";

            string mySearchInvCode;
            string mySearchInvType = null;
            // Copy and against modes search every invoice type under the code picked in
            // cboSearchInvCode. Any other mode is limited to this form's InvoiceCode and
            // InvoiceType, with null values turned into empty strings.
            if (msInvSearchMode.ToLower().Equals("copy") || msInvSearchMode.ToLower().Equals("against"))
            {
                mySql = mySql + " WHERE M.InvoiceCode = @InvCode ";
                mySearchInvCode = cboSearchInvCode.Text;
            }
            else
            {
                mySql = mySql + " WHERE M.InvoiceCode = @InvCode AND M.InvoiceType = @InvType ";
                mySearchInvCode = InvoiceCode ?? "";
                mySearchInvType = InvoiceType ?? "";
            }

            // Number and party name are substring matches, so empty boxes match every non-null
            // value. The name test sits in WHERE, so an invoice with no matching account has a
            // null name and is not listed.
            mySql = mySql + "  AND M.InvoiceNo like '%' + @VouchNo + '%' AND A.AcctName  like '%' + @AcctName + '%' AND ";
            // The amount range is applied only when the To value is above zero; a From value alone
            // is ignored.
            bool mySearchByAmount = nudSearchTo.Value > 0;
            if (mySearchByAmount) { mySql = mySql + " (M.NetAmount BETWEEN @AmtFrom AND @AmtTo) AND "; }
            // For a To date D the upper bound is D plus one day minus one second, 23:59:59 on D,
            // so invoices stamped with any time on that day are included.
            mySql += " M.InvoiceDate between @Fromdt AND DATEADD(second , -1, DateAdd(Day,1, @Todt))  order by ";
            // A checked box appends Desc; otherwise the SQL default ascending order applies.
            if (cboSearchOrderBy.Text.ToLower().Contains("invoice date"))
            {
                mySql += "M.InvoiceDate ";
                mySql += chbxSearchAscOrDesc.Checked ? " Desc " : "";
            }
            else if (cboSearchOrderBy.Text.ToLower().Contains("voucher"))
            {
                mySql += "M.InvoiceNo ";
                mySql += chbxSearchAscOrDesc.Checked ? " Desc " : "";
            }
            try
            {
                DataTable mLocalTbl = new System.Data.DataTable();
                // Both providers receive the same parameters. For any other SERVERTYPE the table
                // stays empty and the "No Invoice Found." branch runs.
                if (TELRIBEX.SERVERTYPE.ToUpper().Equals("SQL"))
                {
                    using (SqlConnection myConn = new SqlConnection(TELRIBEX.ConnStrLOC))
                    {
                        using (SqlCommand myCmd = new System.Data.SqlClient.SqlCommand(mySql, myConn))
                        {
                            myCmd.Parameters.Add("@InvCode", SqlDbType.NVarChar).Value = mySearchInvCode;
                            // @InvType is added only when the query text refers to it, which is
                            // the non-copy, non-against branch.
                            if (mySearchInvType != null) { myCmd.Parameters.Add("@InvType", SqlDbType.NVarChar).Value = mySearchInvType; }
                            myCmd.Parameters.Add("@VouchNo", SqlDbType.NVarChar).Value = tbxSearchVouchNo.Text;
                            myCmd.Parameters.Add("@AcctName", SqlDbType.NVarChar).Value = tbxSrchAcctName.Text;
                            if (mySearchByAmount)
                            {
                                myCmd.Parameters.Add("@AmtFrom", SqlDbType.Decimal).Value = nudSearchFrom.Value;
                                myCmd.Parameters.Add("@AmtTo", SqlDbType.Decimal).Value = nudSearchTo.Value;
                            }
                            myCmd.Parameters.Add("@Fromdt", SqlDbType.DateTime).Value = dtpSrchDateFrom.Value.Date;
                            // Only the date part is passed; the end-of-day extension is done
                            // inside the SQL.
                            myCmd.Parameters.Add("@Todt", SqlDbType.DateTime).Value = (dtpSrchDateTo.Value.Date);
                            using (SqlDataAdapter myda = new System.Data.SqlClient.SqlDataAdapter(myCmd))
                            {
                                myda.Fill(mLocalTbl);
                            }
                        }
                    }
                }
                else if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
                {
                    using (SqlCeConnection myConn = new SqlCeConnection(TELRIBEX.ConnStrLOC))
                    {
                        using (SqlCeCommand myCmd = new SqlCeCommand(mySql, myConn))
                        {
                            myCmd.Parameters.Add("@InvCode", SqlDbType.NVarChar).Value = mySearchInvCode;
                            if (mySearchInvType != null) { myCmd.Parameters.Add("@InvType", SqlDbType.NVarChar).Value = mySearchInvType; }
                            myCmd.Parameters.Add("@VouchNo", SqlDbType.NVarChar).Value = tbxSearchVouchNo.Text;
                            myCmd.Parameters.Add("@AcctName", SqlDbType.NVarChar).Value = tbxSrchAcctName.Text;
                            if (mySearchByAmount)
                            {
                                myCmd.Parameters.Add("@AmtFrom", SqlDbType.Decimal).Value = nudSearchFrom.Value;
                                myCmd.Parameters.Add("@AmtTo", SqlDbType.Decimal).Value = nudSearchTo.Value;
                            }
                            myCmd.Parameters.Add("@Fromdt", SqlDbType.DateTime).Value = dtpSrchDateFrom.Value.Date;
                            myCmd.Parameters.Add("@Todt", SqlDbType.DateTime).Value = (dtpSrchDateTo.Value.Date);
                            using (SqlCeDataAdapter myda = new System.Data.SqlServerCe.SqlCeDataAdapter(myCmd))
                            {
                                myda.Fill(mLocalTbl);
                            }
                        }
                    }
                }
                if (mLocalTbl.Rows.Count > 0)
                {
                    this.dgvSearchBill.DataSource = mLocalTbl;
                    this.dgvSearchBill.Visible = true;
                    // These ID and type columns stay in the bound table for use by code that reads
                    // the selected row, but are hidden from the user.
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
                    // Turning off header sorting keeps the order chosen by the query's ORDER BY.
                    dgvSearchBill.Columns["InvoiceNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgvSearchBill.Columns["Invoice Date"].SortMode = DataGridViewColumnSortMode.NotSortable;
                    pnlSearchBill.Width = 500;
                    pnlSearchBill.Height = 450;
                    dgvSearchBill.Width = 470;
                    dgvSearchBill.Height = 270;
                }
                else
                {
                    // With no results, the panel shrinks to a small message box size and the grid
                    // is hidden.
                    pnlSearchBill.Width = 320;
                    pnlSearchBill.Height = 200;
                    dgvSearchBill.Visible = false;
                    lblSearchMessage.Text = "No Invoice Found.";
                }
                // The record count is shown for both outcomes, including "Records : 0".
                lblSearchNOR.Text = "Records : " + mLocalTbl.Rows.Count.ToString();

            }
            catch (System.Exception ex)
            {
                // On a failure only the message is shown; the grid stays unbound because
                // DataSource was cleared at the start.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Toggles the search panel. Each call resets the From date to TELRIBEX.mvpFYSDate, even
        /// when the panel is being hidden.
        /// </summary>
        private void ShowSearchBillWindows()
        {
            dtpSrchDateFrom.Value = TELRIBEX.mvpFYSDate;
            lblSearchVouchNo.Visible = true;
            tbxSearchVouchNo.Visible = true;
            if (pnlSearchBill.Visible)
            {
                pnlSearchBill.Visible = false;
            }
            else
            {
                CenterGroupBoxes(pnlSearchBill);
                // The invoice-code picker is shown only in copy and against modes, matching the
                // modes in which LoadSearchGrid reads cboSearchInvCode.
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
                // Processes pending window messages before the panel is raised and shown.
                Application.DoEvents();
                pnlSearchBill.BringToFront();
                pnlSearchBill.Visible = true;
                tbxSrchAcctName.Focus();
            }
        }
        #endregion

        #region Setup Red & Blue Sides ....
        /// <summary>
        /// Centers a control on the form using the form's outer Width and Height with integer
        /// division. For a 1000 by 700 form and a 500 by 450 panel this gives Left 250 and Top 125.
        /// </summary>
        private void CenterGroupBoxes(Control ctrl)
        {
            ctrl.Left = (this.Width / 2) - (ctrl.Width / 2);
            ctrl.Top = (this.Height / 2) - (ctrl.Height / 2);
            ctrl.BringToFront();
        }
        #endregion
       
        #region Retrieve Item Details
        /// <summary>
        /// Fills the current grid row from the item master for the given item code. A null or
        /// non-numeric code returns silently. If the query returns no row, the grid is not touched.
        /// </summary>
        public void SetItemInTheGrid(string _Code)
        {
            //=== initializing ===========
            string Str = null;
            decimal myItemIDValue;
            if (_Code == null || !decimal.TryParse(_Code.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out myItemIDValue)) { return; }
            // The parsed value is written back in invariant form, so " 12 " becomes "12" before it
            // is placed in the SQL text.
            string myItemID = myItemIDValue.ToString(CultureInfo.InvariantCulture);
            // With a party, the party-wise rate table is joined to supply PWIR. Without one, PWIR
            // is just the purchase rate, and an item matches only if an HSN rate row covers the
            // invoice date.
            if (mpPartyID.Trim().Length > 0)
            {
                Str = "SELECT  I.ItemID,I.ItemType, I.ItemName, I.ItemSaleRate,I.ItemPurcRate, I.ItemHSNCode, I.ItemVAT, I.ItemCST, I.ItemTaxCat,VATAcct,CSTAcct,";
                Str = Str + "I.SaleAcct,I.PurcAcct,tblPWIR.ItemRates AS PWIR FROM tblItems as I LEFT OUTER JOIN tblPWIR ON tblPWIR.AcctID = " + mpPartyID + " AND tblPWIR.ItemID = " + myItemID; ;
                Str = Str + "  WHERE I.ItemID = " + myItemID;
            }
            else
            {
                Str = "SELECT I.ItemID,I.ItemType, I.ItemName, I.ItemHSNCode, I.ItemVAT, I.ItemCST, I.ItemTaxCat,VATAcct,CSTAcct,";
                Str += "I.SaleAcct,I.PurcAcct,I.ItemSaleRate,I.ItemPurcRate,I.ItemPurcRate AS PWIR FROM tblItems as I ";
                Str = Str + " Left Outer Join tblHSNSACRates as H on I.ItemHSNCode = H.HSNCode  WHERE I.ItemID = " + myItemID + " and ";
                // The invoice date is sent as a yyyyMMdd string and compared against the HSN rate
                // row's effective-from and effective-to columns. Because that test is in WHERE, an
                // item with no covering rate row returns nothing.
                Str = Str + "'"+dtpInvDate.Value.ToString("yyyyMMdd")+"' between H.Efftdt and H.efftdtTo ";
            }
            try
            {
                System.Data.DataTable mLocalTbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Str, "", "tblItems", "ItemName", TELRIBEX.ConnStrLOC, "ItemName", "", "");
                if (mLocalTbl != null)
                {
                    if (mLocalTbl.Rows.Count > 0)
                    {
                        // Writes to the current row, with indexes at or below 0 mapped to the
                        // first row.
                        int r = dgvInvoice.CurrentRow.Index <= 0 ? 0 : dgvInvoice.CurrentRow.Index;
                        dgvInvoice.Rows[r].Cells["ItemID"].Value = mLocalTbl.Rows[0]["ItemID"].ToString();
                        dgvInvoice.Rows[r].Cells["ItemDesc"].Value = mLocalTbl.Rows[0]["ItemName"].ToString();
                        dgvInvoice.Rows[r].Cells["HSNCode"].Value = mLocalTbl.Rows[0]["ItemHSNCode"].ToString();
                        dgvInvoice.Rows[r].Cells["ItemType"].Value = mLocalTbl.Rows[0]["ItemType"].ToString();
                        // Quantity always starts at 1 for a freshly chosen item.
                        dgvInvoice.Rows[r].Cells["Qty"].Value = "1";
                        // SAL and PRE invoices take the item's sale account and sale rate; every
                        // other type takes the purchase ones. A missing account or one equal to
                        // "0" is stored as "0".
                        if (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE"))
                        {
                            if (!string.IsNullOrEmpty(mLocalTbl.Rows[0]["SaleAcct"].ToString()) && mLocalTbl.Rows[0]["SaleAcct"].ToString() != "0")
                            {
                                dgvInvoice.Rows[r].Cells["SalPurAcct"].Value = mLocalTbl.Rows[0]["SaleAcct"].ToString();
                            }
                            else
                            {
                                dgvInvoice.Rows[r].Cells["SalPurAcct"].Value = "0";
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(mLocalTbl.Rows[0]["PurcAcct"].ToString()) && mLocalTbl.Rows[0]["PurcAcct"].ToString() != "0")
                            {
                                dgvInvoice.Rows[r].Cells["SalPurAcct"].Value = mLocalTbl.Rows[0]["PurcAcct"].ToString();
                            }
                            else
                            {
                                dgvInvoice.Rows[r].Cells["SalPurAcct"].Value = "0";
                            }
                        }
                        // The party-wise rate is used only when this option is on and PWIR is not
                        // empty; otherwise the sale or purchase rate is used.
                        if (mbShowPartywiseRate)
                        {
                            if (string.IsNullOrEmpty(mLocalTbl.Rows[0]["PWIR"].ToString()))
                            {
                                dgvInvoice.Rows[r].Cells["Rate"].Value = (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? mLocalTbl.Rows[0]["ItemSaleRate"].ToString() : mLocalTbl.Rows[0]["ItemPurcRate"].ToString();
                            }
                            else
                            {
                                dgvInvoice.Rows[r].Cells["Rate"].Value = mLocalTbl.Rows[0]["PWIR"].ToString();
                            }
                        }
                        else
                        {
                            dgvInvoice.Rows[r].Cells["Rate"].Value = (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? mLocalTbl.Rows[0]["ItemSaleRate"].ToString() : mLocalTbl.Rows[0]["ItemPurcRate"].ToString();
                        }
                        // An empty CST or VAT account leaves whatever value the cell already held.
                        if (!string.IsNullOrEmpty(mLocalTbl.Rows[0]["CSTAcct"].ToString()))
                        {
                            dgvInvoice.Rows[r].Cells["CSTAcct"].Value = mLocalTbl.Rows[0]["CSTAcct"].ToString();
                        }
                        if (!string.IsNullOrEmpty(mLocalTbl.Rows[0]["VATAcct"].ToString()))
                        {
                            dgvInvoice.Rows[r].Cells["VATAcct"].Value = mLocalTbl.Rows[0]["VATAcct"].ToString();
                        }
                        // In common-rate mode the shared spinners win over the item's own CST and
                        // VAT rates.
                        if (mbIsTaxRateCommon) //if = True
                        {
                            dgvInvoice.Rows[r].Cells["VATRate"].Value = nudVATRateForAll.Value;
                            dgvInvoice.Rows[r].Cells["CSTRate"].Value = nudCSTRateForAll.Value;
                        }
                        else
                        {
                            dgvInvoice.Rows[r].Cells["CSTRate"].Value = decimal.Parse(mLocalTbl.Rows[0]["ItemCST"].ToString());
                            dgvInvoice.Rows[r].Cells["VATRate"].Value = decimal.Parse(mLocalTbl.Rows[0]["ItemVAT"].ToString());
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Set forcus to here or there....

        /// <summary>
        /// Moves focus to the next bottom-panel control based on the name of the control focus is
        /// leaving. An unknown source name changes nothing, and any exception is swallowed.
        /// </summary>
        private void SetFocusToBottom(string _From)
        {
            try
            {
                if (_From.Equals("Grid"))
                {
                    if (mvShowDiscount)
                    {
                        nudInvTotalDiscountPer.Focus();
                    }
                    else if (mvVoucherTaxes.ToUpper().Equals("VAT") | mvVoucherTaxes.ToUpper().Equals("CST"))
                    {
                        nudVATRateForAll.Focus();
                    }
                }
                else if (_From.Equals("nudInvTotalBankCollection"))
                {
                    if (mvShowAdvBal)
                    {
                        nudAdvance.Focus();
                    }
                    else if (mvVoucherTaxes.ToUpper().Equals("VAT") | mvVoucherTaxes.ToUpper().Equals("CST"))
                    {
                        nudVATRateForAll.Focus();
                    }
                }
                else if (_From.Equals("nudPackaging"))
                {
                    nudCartage.Focus();
                }
                Application.DoEvents();
            }
            catch (System.Exception) { }        
        }

        #region GetBasicDetails from TblAccounts....
        /// <summary>
        /// Looks up the party typed in cboPartyName by a trimmed, case-insensitive name match. It
        /// sets mpPartyID, SalTypeLocCen and mbIsNational, fills the address and GSTIN labels, and
        /// adjusts which tax-rate spinner is visible. If no account matches, all of these keep
        /// their previous values.
        /// </summary>
        private void GetPartyDetails()
        {
            if (cboPartyName.Text.Trim().Length < 1) { return; }
            try
            {
                // Quotes in the name are doubled so that names containing an apostrophe still form
                // valid SQL text.
                string Str = "SELECT A.AcctID, A.AcctName, G.GrType as AcctType FROM tblAccounts as A Left Outer Join tblGroups as G On G.GrCode = A.AcctType WHERE RTRIM(LTRIM(LOWER(A.AcctName)))='" + cboPartyName.Text.ToLower().Replace("'", "''") + "'";
                System.Data.DataTable mLocalTbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Str, "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
                string AcctType = "";

                if (mLocalTbl != null)
                {
                    if (mLocalTbl.Rows.Count > 0)
                    {
                        mpPartyID = mLocalTbl.Rows[0]["AcctID"].ToString().Trim();
                        AcctType = mLocalTbl.Rows[0]["AcctType"].ToString();
                        // Every matched party starts as a local sale; only the sundry branch below
                        // can switch it to "Central".
                        SalTypeLocCen = "LOCAL";            //default Local
                        // Only accounts whose group type contains "sundry" have their address
                        // details read from tblAccountDet.
                        if (AcctType.ToLower().Contains("sundry"))
                        {
                            Str = "SELECT * FROM tblAccountDet WHERE AcctID =" + mpPartyID;
                            System.Data.DataTable mTbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Str, "", "tblAccountDet", "", TELRIBEX.ConnStrLOC, "", "", "");
                            if (mTbl.Rows.Count > 0)
                            {
                                lblAddress.Text = mTbl.Rows[0]["FlatNo"].ToString().Trim();
                                // The address is built as Flat, Premises / Street, Area / State :
                                // Pin / Country. Each separator is added only when the part before
                                // it is non-empty.
                                lblAddress.Text += (lblAddress.Text.Trim().Length > 0 ? ", " : "") + mTbl.Rows[0]["Premises"].ToString().Trim() + Environment.NewLine;
                                lblAddress.Text += mTbl.Rows[0]["StreetNo"].ToString().Trim();
                                lblAddress.Text += (mTbl.Rows[0]["StreetNo"].ToString().Trim().Length > 0 ? ", " : "") + mTbl.Rows[0]["Area"].ToString().Trim() + Environment.NewLine;
                                lblAddress.Text += mTbl.Rows[0]["State"].ToString().Trim();
                                lblAddress.Text += (mTbl.Rows[0]["State"].ToString().Trim().Length > 0 ? " : " : "") + mTbl.Rows[0]["Pin"].ToString().Trim() + Environment.NewLine;
                                lblAddress.Text += mTbl.Rows[0]["Country"].ToString().Trim();
                                lblGSTIN.Text = mTbl.Rows[0]["GSTIN"].ToString().Trim();
                                // In common-rate mode the VAT spinner is shown and the CST spinner
                                // hidden, both here and in the inter-state branch below.
                                if (mbIsTaxRateCommon)
                                {
                                    lblCST.Visible = false;
                                    nudCSTRateForAll.Visible = false;
                                    lblVAT.Visible = true;
                                    nudVATRateForAll.Visible = true;
                                }
                                mPartyGSTIN = mTbl.Rows[0]["GSTIN"].ToString().Trim();
                                //Check whether Local or Inter-state.
                                if (mTbl.Rows[0]["State"].ToString().Trim().Length > 0 && !mTbl.Rows[0]["State"].ToString().ToLower().Contains("select"))
                                {
                                    // A blank state or a placeholder containing "select" keeps the
                                    // sale local. Any other state that differs, ignoring case and
                                    // spaces, from the company state makes it "Central".
                                    if (mTbl.Rows[0]["State"].ToString().Trim().ToUpper() != TELRIBEX.mvpCompState.Trim().ToUpper())
                                    {
                                        SalTypeLocCen = "Central";
                                        if (mbIsTaxRateCommon)
                                        {
                                            lblVAT.Visible = true;
                                            nudVATRateForAll.Visible = true;
                                            lblCST.Visible = false;
                                            nudCSTRateForAll.Visible = false;
                                        }
                                    }
                                }
                                msStateCode = mTbl.Rows[0]["StateCode"].ToString();
                                // GetCountryID returns "0" when the country name is not found.
                                msCountry = GetCountryID(mTbl.Rows[0]["Country"].ToString());
                                // When the shipped-to-same box is checked, the shipped-to party,
                                // name and address mirror the billing party.
                                if (cbxIsShippedToSame.Checked)
                                {
                                    mpShiippedToPartyID = mpPartyID;
                                    cboShippedToPartyName.Text = cboPartyName.Text;
                                    lblShippedToAddress.Text = lblAddress.Text;
                                }
                                // The party counts as national only when its country equals the
                                // company country, ignoring case and surrounding spaces.
                                if (mTbl.Rows[0]["Country"].ToString().Trim().ToUpper() == TELRIBEX.CompCountry.Trim().ToUpper())
                                {
                                    mbIsNational = true;
                                }
                                else
                                {
                                    mbIsNational = false;
                                }
                            }
                        }
                        else
                        {
                            // Parties outside sundry groups are always treated as local and
                            // national, and their address labels are not refreshed.
                            SalTypeLocCen = "Local";
                            mbIsNational = true;
                            if (mbIsTaxRateCommon)
                            {
                                lblCST.Visible = false;
                                nudCSTRateForAll.Visible = false;
                                lblVAT.Visible = true;
                                nudVATRateForAll.Visible = true;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the ID of the first row whose name matches the given country, read through
        /// TELRIBEX.ResourcesConnStrLOC rather than the main connection string. It falls back to
        /// "0" when the table is null or has no match.
        /// </summary>
        private string GetCountryID(string CountryName)
        {
            string myID = "0";
            string Str = "Select distinct Name , ID from tblcountries where Name = '" + CountryName.Trim().Replace("'", "''") + "' ";
            System.Data.DataTable mLocalTbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Str, "", "tblcountries", "", TELRIBEX.ResourcesConnStrLOC, "", "", "");
            if (mLocalTbl != null)
            {
                if (mLocalTbl.Rows.Count > 0)
                {
                    myID = mLocalTbl.Rows[0]["ID"].ToString();
                }
            }
            return myID;
        }
        #endregion

        #region GetPartyBalance....
        /// <summary>
        /// Shows the party's balance as OpeningBalance + TotalDebit - TotalCredit. For example,
        /// 1000 + 250 - 400 gives 850, which is shown as "850.00" with current-culture grouping.
        /// </summary>
        private void GetPartyBalance()
        {
            if (cboPartyName.Text.Trim().Length < 1) { lblPartyBal.Text = "0.00"; return; }
            // The label is reset before the query, so no match or a failed query leaves "0.00"
            // showing instead of the previous party's balance.
            lblPartyBal.Text = "0.00";
            try
            {
                string Str = "SELECT (tblAccounts.OpeningBalance + tblAccounts.TotalDebit - tblAccounts.TotalCredit) as Balance " +
                        " FROM TblAccounts WHERE RTRIM(LTRIM(LOWER(tblAccounts.AcctName)))='" + cboPartyName.Text.ToLower().Replace("'", "''") + "'";

                System.Data.DataTable mLocalTbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Str, "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");

                if (mLocalTbl != null)
                {
                    if (mLocalTbl.Rows.Count > 0)
                    {
                        lblPartyBal.Text = string.Format("{0:n2}", mLocalTbl.Rows[0]["Balance"]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // A null Balance formats as an empty string, and this puts "0.00" back in that case.
            if (lblPartyBal.Text.Trim().Length < 1) { lblPartyBal.Text = "0.00"; }
        }
        #endregion
        #endregion
        #region Print Specific

        /// <summary>
        /// Checks that the invoice has a positive grand total and a party, in that order, before
        /// printing. It then either reports that there is no print style, opens the print-style
        /// picker, or prints directly. Exceptions are swallowed, so a failed print gives no
        /// message.
        /// </summary>
        private void PrintStdInvoice()
        {
            try
            {
                if (mdInvGrandTotal <= 0)
                {
                    MessageBox.Show("Please enter some values");
                    cboPartyName.Focus();
                }
                else if (cboPartyName.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Account Name Not Selected");
                    cboPartyName.Focus();
                }
                else
                {
                    //=== no print style so we simply return =============
                    if (mvPrintStyle.ToUpper().Equals("NONE") | mvPrintStyle.Trim().Length < 1)
                    {
                        MessageBox.Show("No Printing is asociated with this Voucher");
                    }
                    else
                    {
                        //=== Justify==========
                        if (mvPrintStyle.ToUpper().Equals("SHOW OPTIONS"))
                        {
                            grpbxPrintInvoice.Visible = true;
                            cboPrintStyle.Enabled = true;
                            cboPrintStyle.Items.Clear();
                            Datas.FillComboBox(TELRIBEX.SERVERTYPE, "Select * from tblPrintMaster where VouchType like '%" + InvoiceType + "%'", "PrintName", "", ref cboPrintStyle, TELRIBEX.ConnStrLOC);
                            if (string.IsNullOrEmpty(mvDefPrintStyle)) { cboPrintStyle.Text = mvPrintStyle; }
                            else { cboPrintStyle.Text = mvDefPrintStyle; }
                            CenterGroupBoxes(grpbxPrintInvoice);
                            grpbxPrintInvoice.BringToFront();
                            cboPrintStyle.Focus();
                        }
                        else
                        {
                            // For a fixed style, the combo is set first because GetPrintFilePath
                            // follows it, and the invoice is then printed by its number.
                            cboPrintStyle.Text = mvPrintStyle;
                            GetPrintFilePath();
                            PrintInvoice(tbxInvoiceNo.Text);
                        }
                    }
                }
            }
            catch (System.Exception) { }
        }
        #endregion

        #endregion
        #region Other Codes To Be Put Up
        /// <summary>
        /// Moves focus from the section named by the code ("pd", "rd", "td" or "grid") to the next
        /// visible section. Any section that is turned off is skipped, and exceptions are
        /// swallowed.
        /// </summary>
        private void SetFocusToNextGroupBox(string _From)
        {
            try
            {
                if (_From.Equals("pd"))
                {
                    if (mvShowRefDetInInv)
                    {
                        cboRefName.Focus();
                    }
                    else if (mvShowTranDetInInv)
                    {
                        tbxTranMode.Focus();
                    }
                    else
                    {
                        dgvInvoice.Focus();
                        // Editing starts in the first row's third cell. This branch is also used
                        // by "rd" and "td" when no later section is shown.
                        dgvInvoice.CurrentCell = dgvInvoice.Rows[0].Cells[2];
                        dgvInvoice.BeginEdit(true);
                    }
                }
                else if (_From.Equals("rd"))
                {
                    if (mvShowTranDetInInv)
                    {
                        tbxTranMode.Focus();
                    }
                    else
                    {
                        dgvInvoice.Focus();
                        dgvInvoice.CurrentCell = dgvInvoice.Rows[0].Cells[2];
                        dgvInvoice.BeginEdit(true);
                    }
                }
                else if (_From.Equals("td"))
                {
                    dgvInvoice.Focus();
                    dgvInvoice.CurrentCell = dgvInvoice.Rows[0].Cells[2];
                    dgvInvoice.BeginEdit(true);
                }
                else if (_From.Equals("grid"))
                {
                    if (nudCSTRateForAll.Visible)
                    {
                        nudCSTRateForAll.Focus();
                    }
                    else if (nudVATRateForAll.Visible)
                    {
                        nudVATRateForAll.Focus();
                    }
                    else
                    {
                        cboPartyName.Focus();
                    }
                }
                Application.DoEvents();
            }
            catch (System.Exception) { }
        }
        #endregion
    }
}
