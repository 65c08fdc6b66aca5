/*
 * Keeps running item quantities and account totals in step with invoice postings, clears an
 * invoice's voucher rows, and moves the form between stored invoices. UpdateStocks and
 * DeleteVoucher both act on the rows of the current mInvID, and UpdateStocks reads tblVouchT, so
 * it must run before DeleteVoucher removes those lines. NavigateInvoices asks for confirmation,
 * shows a loading image on a second thread, gets the neighbouring InvID from GetInvoiceAID, then
 * loads that invoice and sets mEntOpt to "M". InvoiceType, InvoiceCode, mInvID, mEntOpt and
 * tbxInvoiceNo are the form state these methods share.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using CASE.tools;
using System.Data;
using CASE.services;

namespace CASE.Transections
{
	public partial class frmInvoiceGST : Form
	{
        /// <summary>
        /// Reads the product and service lines of mInvID and pushes each quantity into tblItems.
        /// The column follows InvoiceType: TotalSale for SAL and SRE, TotalPurchase for PUR and
        /// PRE. ADD raises totals for SAL and PUR and lowers them for SRE and PRE, and REDUCE does
        /// the opposite. For example, a SAL line with Qty 5 for item 7 adds 5 to item 7's TotalSale
        /// on ADD and subtracts 5 on REDUCE.
        /// </summary>
        private void UpdateStocks(string _FOR)
        {
            try
            {

                string Sql;
                DataTable dt;
                // Only lines whose ItemType starts with Product or Service change stock, so other
                // line types are left out of the totals.
                Sql = "SELECT Qty, ItemID  FROM  tblVouchT WHERE  InvID = " + mInvID + "and (ItemType like'Product%' or ItemType like 'Service%')";
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Sql, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                // An invoice with no matching lines changes nothing.
                if ((dt.Rows.Count > 0))
                {
                    if (_FOR == "REDUCE")
                    {
                        // REDUCE acts only while mEntOpt is "M", the mode NavigateInvoices sets
                        // after loading an invoice. In any other mode REDUCE does nothing.
                        if (mEntOpt == "M")
                        {
                            foreach (DataRow drow in dt.Rows)
                            {
                                if (InvoiceType.Equals("SAL") || InvoiceType.Equals("PUR"))
                                {
                                    Sql = "Update tblItems SET " + (InvoiceType.Equals("SAL") ? "TotalSale = TotalSale - " : "TotalPurchase = TotalPurchase - ") + drow["Qty"] + " WHERE ItemID = " + drow["itemID"];
                                }
                                else if (InvoiceType.Equals("SRE") || InvoiceType.Equals("PRE"))
                                {
                                    // Returns move the total the other way from the original
                                    // document, so a sales return of 5 lowers TotalSale by 5 on
                                    // REDUCE.
                                    Sql = "Update tblItems SET " + (InvoiceType.Equals("SRE") ? "TotalSale = TotalSale + " : "TotalPurchase = TotalPurchase + ") + drow["Qty"] + " WHERE ItemID = " + drow["itemID"];
                                }
                                Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Sql, TELRIBEX.ConnStrLOC);
                            }
                        }
                    }
                    // ADD does not check mEntOpt, so it posts every time it is called.
                    if (_FOR == "ADD")
                    {
                        foreach (DataRow drow in dt.Rows)
                        {
                            if (InvoiceType.Equals("SAL") || InvoiceType.Equals("PUR"))
                            {
                                Sql = "Update tblItems SET " + (InvoiceType.Equals("SAL") ? "TotalSale = TotalSale + " : "TotalPurchase = TotalPurchase + ") + drow["Qty"] + " WHERE ItemID = " + drow["itemID"];
                            }
                            else if (InvoiceType.Equals("SRE") || InvoiceType.Equals("PRE"))
                            {
                                Sql = "Update tblItems SET " + (InvoiceType.Equals("SRE") ? "TotalSale = TotalSale - " : "TotalPurchase = TotalPurchase - ") + drow["Qty"] + " WHERE ItemID = " + drow["itemID"];
                            }
                            Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Sql, TELRIBEX.ConnStrLOC);
                        }
                    }

                }


            }
            catch (Exception ex)
            {
                // Each update runs as its own query, so rows updated before an exception stay
                // changed, and the error is only shown to the user.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With "All", removes the tblVouchM header and every against-voucher link that names this
        /// invoice. Any other value keeps both and clears only the child tables below.
        /// </summary>
        private void DeleteVoucher(string _AllorTran)
        {
            string Sql = "";
            string Rv;
            if (_AllorTran.Equals("All"))
            {
                Sql = "Delete tblVouchM WHERE InvID=" + mInvID;
                Rv = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Sql, TELRIBEX.ConnStrLOC);
                // The IN list matches rows where the invoice appears as either InvoiceID or
                // AgnstInvoiceID.
                Sql = "Delete from tblAgainstVoucherDet WHERE " + mInvID + " in (InvoiceID,AgnstInvoiceID )";
                Rv = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Sql, TELRIBEX.ConnStrLOC);
            }
            // These child tables are cleared in both modes, so a caller can rewrite an invoice's
            // lines and keep its header.
            Sql = "DELETE tblVouchO WHERE InvID=" + mInvID;
            Rv = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Sql, TELRIBEX.ConnStrLOC);
            Sql = "DELETE tblVouchT WHERE InvID=" + mInvID;
            Rv = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Sql, TELRIBEX.ConnStrLOC);
            Sql = "DELETE tblVouchTrns WHERE InvID=" + mInvID;
            Rv = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Sql, TELRIBEX.ConnStrLOC);
            Sql = "DELETE tblVouchR WHERE InvID=" + mInvID;
            Rv = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Sql, TELRIBEX.ConnStrLOC);
            Sql = "DELETE tblVouchRem WHERE InvID=" + mInvID;
            Rv = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Sql, TELRIBEX.ConnStrLOC);
        }

        /// <summary>
        /// Adds Amount to one total of tblAccounts, or subtracts it when _for is "reverse" in any
        /// letter case. DrCr equal to "DR" in any case selects TotalDebit, and any other value
        /// selects TotalCredit. For example, AcctID 12, Amount 250, "Dr", "Reverse" gives
        /// TotalDebit = TotalDebit - 250 for account 12.
        /// </summary>
        private void UpdatetblAccounts(string AcctID, decimal Amount, string DrCr, string _for)
        {
            try
            {
                string Sql = "";
                string _Result;

                if (_for.ToLower() == "reverse")
                {
                    Sql = "Update tblAccounts SET " + (DrCr.ToUpper().Equals("DR") ? "TotalDebit = TotalDebit - " : "TotalCredit = TotalCredit - ") + Amount + " WHERE AcctID = " + AcctID;
                    _Result = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Sql, TELRIBEX.ConnStrLOC);
                }
                else
                {
                    Sql = "Update tblAccounts SET " + (DrCr.ToUpper().Equals("DR") ? "TotalDebit = TotalDebit + " : "TotalCredit = TotalCredit + ") + Amount + " WHERE AcctID = " + AcctID;
                    _Result = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Sql, TELRIBEX.ConnStrLOC);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The four navigation buttons pass keys that GetInvoiceAID compares in lower case.
        /// </summary>
        private void btnTSVNF_Click(object sender, System.EventArgs e)
        {
            NavigateInvoices("First");
        }

        private void btnTSVNP_Click(object sender, System.EventArgs e)
        {
            NavigateInvoices("Prev");
        }

        private void btnTSVNN_Click(object sender, System.EventArgs e)
        {
            NavigateInvoices("Next");
        }

        private void btnTSVNL_Click(object sender, System.EventArgs e)
        {
            NavigateInvoices("Last");
        }

        public void NavigateInvoices(string _For)
        {
            // Only Yes goes on. No and Cancel both leave the current invoice on screen.
            if (MessageBox.Show("Change Made in the current Invoice Will not be saved , Continuew Anyway", "Continue", MessageBoxButtons.YesNoCancel) == System.Windows.Forms.DialogResult.Yes)
            {
                Thread newThread;
                decimal InvID;
                FormLoader f = new FormLoader();
                f.processing = new tools.frmLoadingImage();
                newThread = new Thread(f.cb);
                // The loading image runs on its own thread so it stays visible while the lookup
                // and load block the form's thread.
                newThread.Start();
                try
                {
                    btnTSVDeleteInvoice.Enabled = true;
                    InvID = GetInvoiceAID(_For);
                    // Zero is the sentinel from GetInvoiceAID for no row found, or for Next from
                    // an unnumbered invoice.
                    if (InvID == 0)
                    {
                        MessageBox.Show("Reached at the limit... Can't navigate further");
                    }
                    else
                    {
                        // Setting mode "M" before loading lets a later REDUCE call in UpdateStocks
                        // act on the loaded invoice.
                        mEntOpt = "M";
                        LoadInvoiceValues(tbxInvoiceNo.Text, InvID);
                    }
                }
                finally
                {
                    // This sits in finally, so the loading image is stopped and its thread joined
                    // even if the lookup or load throws.
                    f.processing.StopThread();
                    newThread.Join();
                    newThread.Abort();
                    if (newThread.IsAlive)
                    {
                        MessageBox.Show("thread Is still alive. ");
                    }
                }
            }
        }

        /// <summary>
        /// Builds a top(1) query over tblVouchM for the form's InvoiceType and InvoiceCode. Every
        /// branch closes the quote left open after InvoiceCode before adding its own filter and
        /// order. Sales invoices step by InvoiceNo taken from tbxInvoiceNo, and other types step by
        /// InvID taken from mInvID. For example, SAL with "120" typed and "Next" adds "and
        /// InvoiceNo &gt; 120 order by InvoiceNo", so the smallest number above 120 is returned.
        /// </summary>
        private decimal GetInvoiceAID(string For)
        {
            string Sql = "";
            // Single quotes in the type and code are doubled so they stay inside the SQL string
            // literals.
            Sql = "Select top(1) InvID from tblVouchM where InvoiceType = '" + (InvoiceType ?? "").Replace("'", "''") + "' and InvoiceCode = '" + (InvoiceCode ?? "").Replace("'", "''");
            if (InvoiceType.Equals("SAL"))
            {
                // Text that is not a number counts as 0, which is then treated as having no
                // current position.
                decimal InvID = decimal.TryParse(tbxInvoiceNo.Text, out mdtryout) ? decimal.Parse(tbxInvoiceNo.Text) : 0;
                if (For.ToLower().Equals("first"))
                {
                    Sql += "'  order by InvoiceNo ";
                }
                else if (For.ToLower().Equals("last"))
                {
                    Sql += "'  order by InvoiceNo Desc";
                }
                else if (InvID > 0)
                {
                    if (For.ToLower().Equals("prev"))
                    {
                        Sql += "' and InvoiceNo < " + InvID + "  order by InvoiceNo Desc";
                    }
                    else if (For.ToLower().Equals("next"))
                    {
                        Sql += "' and InvoiceNo > " + InvID + "  order by InvoiceNo ";
                    }
                }
                else if (InvID == 0)
                {
                    if (For.ToLower().Equals("prev"))
                    {
                        Sql += "' order by InvoiceNo Desc";
                    }
                    else if (For.ToLower().Equals("next"))
                    {
                        MessageBox.Show("Next Invoice Not Available");
                        return 0;
                    }
                }
            }
            else
            {
                // Non-sales types use the internal mInvID instead of the visible number, so the
                // steps follow InvID order.
                decimal InvID = decimal.TryParse(mInvID, out mdtryout) ? decimal.Parse(mInvID) : 0;
                if (For.ToLower().Equals("first"))
                {
                    Sql += "'  order by InvID ";
                }
                else if (For.ToLower().Equals("last"))
                {
                    Sql += "'  order by InvID Desc";
                }
                else if (InvID > 0)
                {
                    if (For.ToLower().Equals("prev"))
                    {
                        Sql += "' and InvID < " + InvID + "  order by InvID Desc";
                    }
                    else if (For.ToLower().Equals("next"))
                    {
                        Sql += "' and InvID > " + InvID + "  order by InvID ";
                    }
                }
                else if (InvID == 0)
                {
                    if (For.ToLower().Equals("prev"))
                    {
                        Sql += "' order by InvID Desc";
                    }
                    else if (For.ToLower().Equals("next"))
                    {
                        MessageBox.Show("Next Invoice Not Available");
                        return 0;
                    }
                }
            }

            // Stays 0 when the query returns nothing or no rows, which NavigateInvoices reads as
            // reaching the end.
            decimal id = 0;
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Sql, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Even on sales invoices the InvID column is returned, not InvoiceNo, because
                    // LoadInvoiceValues expects the record id.
                    id = decimal.Parse(dt.Rows[0]["InvID"].ToString());
                }
            }
            return id;
        }
    }
}
