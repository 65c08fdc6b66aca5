/*
 * Saves the invoice form to the voucher tables and keeps account balances and stock in step with
 * it. For a modify or delete it first reads the amounts already posted under mInvID, reduces
 * stock, calls DeleteVoucher and reverses each of those amounts through UpdatetblAccounts. For add
 * or modify it then walks dgvInvoice. The first row with a description triggers the header in
 * tblVouchM (the new mInvID is fetched on add), the party line with SNo 0, the optional side
 * tables and a short-and-excess line, and each described row adds one item line to tblVouchT. Each
 * dgvAccountsReport row then becomes a Taxes line plus an account posting, after which references
 * are linked, stock is added and the form is closed, or offered for print and cleared. Order
 * matters: every line written after the header carries mInvID, and the party and tax lines are the
 * ones a later modify reads back and reverses.
 */
using CASE.Masters;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using static System.Math;
using static TELRIBEX;
namespace CASE.Transections
{
    public partial class frmInvoiceSTD : Form
    {
        /// <summary>
        /// Runs in one of three modes held in mEntOpt: "A" adds, "M" rewrites an existing invoice,
        /// and "D" clears it. In "D" no new voucher rows are written, because every insert below is
        /// gated on "A" or "M". Errors from any step before the final stock and print block reach
        /// the outer catch at the end.
        /// </summary>
        private void UpdateDBaseDT()
        {
            // Filled only when mode is "M" or "D" and WillAccountAndStocksAffect is set, and read
            // only under those same two conditions, so it is never used while still null.
            DataTable dtAcct = null;
            // Holds the text returned by the most recent database call. Each call replaces the
            // previous value.
            string errmsg = "";
            try
            {
                // Modify and delete share this undo step. A modify then writes everything again
                // below, so a changed invoice is reversed and posted afresh rather than adjusted
                // in place.
                if (mEntOpt == "M" || mEntOpt == "D")
                {
                    if (WillAccountAndStocksAffect)
                    {
                        // The amounts the save posted (the party line's net amount, SNo 0, and
                        // each tax line) are read here, before DeleteVoucher removes the old rows,
                        // because the reversal loop below needs them once they are gone.
                        string sqlText = "Select  t.DrCr,Sum(t.NetAmount)as [Amount],t.PartyID ,A.AcctName from tblVoucht as t ";
                        // Grouping by PartyID, AcctName and DrCr sums lines that hit the same
                        // account on the same side, so each account gets one reversal. For
                        // example, two tax lines of 90 each to one account come back as a single
                        // row of 180. The left join keeps a line even when its PartyID has no row
                        // in tblAccounts.
                        sqlText += " Left outer join tblAccounts as A on A.AcctID = t.PartyID   where InvID =" + mInvID + " and (t.SNo = 0 or t.ItemType = 'Taxes')  group by PartyID,A.AcctName,t.DrCr";
                        dtAcct = Datas.GetDataTable(SERVERTYPE, sqlText, "", "tblVouchT", "", ConnStrLOC);
                        // Runs while the old invoice lines still exist, because DeleteVoucher is
                        // called only on the next line.
                        UpdateStocks("REDUCE");

                    }
                   
                    // Called for every modify or delete, whether or not accounts and stock are
                    // affected, so the lines written below never sit beside the old ones.
                    DeleteVoucher("Trans");

                    if (WillAccountAndStocksAffect)
                    {

                        foreach (DataRow dr in dtAcct.Rows)
                        {
                            // Every posted amount is taken back on its own side. Any DrCr
                            // containing "D" becomes "DR", everything else "CR".
                            UpdatetblAccounts(dr["PartyID"].ToString(), decimal.Parse(dr["Amount"].ToString()), dr["DrCr"].ToString().ToUpper().Contains("D") ? "DR" : "CR", "Reverse");
                        }
                    }
                }
                // Five date values are pre-formatted as text once, so every row written in the
                // loop uses the same strings.
                string s_invDate = "";
                string s_gRDate = "";
                string s_pODate = "";
                string s_chalDate = "";
                string s_quotDate = "";
                // The check ignores case, so "SQL" and "Sql" also take this branch.
                if (SERVERTYPE.ToLower().Equals("sql"))
                {
                    // The fixed yyyyMMdd HH:mm:ss pattern does not depend on the machine's
                    // regional settings. For example, 5 March 2024 at 14:30 becomes "20240305
                    // 14:30:00".
                    s_invDate = dtpInvDate.Value.ToString("yyyyMMdd HH:mm:ss");
                    s_gRDate = dtpGRDate.Value.ToString("yyyyMMdd HH:mm:ss");
                    s_pODate = dtpPODate.Value.ToString("yyyyMMdd HH:mm:ss");
                    s_chalDate = dtpChallanDate.Value.ToString("yyyyMMdd HH:mm:ss");
                    s_quotDate = dtpQuotDate.Value.ToString("yyyyMMdd HH:mm:ss");
                }
                else
                {
                    // Other server types get DateTime.ToString() with no format, which follows the
                    // current culture's date and time pattern.
                    s_invDate = dtpInvDate.Value.ToString();
                    s_gRDate = dtpGRDate.Value.ToString();
                    s_pODate = dtpPODate.Value.ToString();
                    s_chalDate = dtpChallanDate.Value.ToString();
                    s_quotDate = dtpQuotDate.Value.ToString();
                }
                // Stays -1 until a row with a description is found. It then holds that row's
                // index, which gates every once-per-invoice write below.
                int iFirst = -1;
                for (int i = 0; i <= dgvInvoice.Rows.Count - 1; i++)
                {
                    bool willAdd = false;
                    // A row whose description is null or only spaces is skipped completely,
                    // including the blank new-entry row a DataGridView shows when it allows adding
                    // rows.
                    if (dgvInvoice.Rows[i].Cells["ItemDesc"].Value != null && !dgvInvoice.Rows[i].Cells["ItemDesc"].Value.ToString().Trim().Equals(""))
                    {
                        willAdd = true;
                    }
                    else
                    {
                        willAdd = false;
                    }
                    if (willAdd)
                    {
                        if (iFirst < 0) iFirst = i;
                        // The header and all side tables are written only while the first grid
                        // row having a description is processed.
                        if (i == iFirst & (mEntOpt == "A" | mEntOpt == "M"))
                        {
                            DataTable dtm = new DataTable();
                            dtm.Columns.Add("FldName", typeof(string));
                            dtm.Columns.Add("FldType", typeof(string));
                            dtm.Columns.Add("FldVal", typeof(string));
                            // The fourth argument is "D" for date fields and "S", "N" or empty for
                            // the others. It is passed through to Datas as given.
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceCode", InvoiceCode, "S"));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceType", InvoiceType, "S"));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceNo", tbxInvoiceNo.Text, "S"));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceDate", s_invDate, "D"));
                            // The party id is stored even though the party name is not. When
                            // shipping to the same party, that id is copied into the shipped-to
                            // fields as well.
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "PartyID", mpPartyID, ""));
                            if (cbxIsShippedToSame.Checked)
                            {
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "IsShippedToSame", "Y", "S"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ShippedToPartyID", mpPartyID, ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ShippedToPartyName", cboPartyName.Text.Trim(), ""));
                            }
                            else
                            {
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "IsShippedToSame", "N", "S"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ShippedToPartyID", mpShiippedToPartyID, ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ShippedToPartyName", cboShippedToPartyName.Text.Trim(), ""));
                            }
                            // Only the first character is kept, upper-cased: "Local" is stored as
                            // "L". An empty SalTypeLocCen would make Substring(0, 1) throw, which
                            // the outer catch reports.
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "LocCen", SalTypeLocCen.ToUpper().Substring(0, 1), ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Packaging", "0.00", ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Cartage", nudCartage.Value.ToString(), ""));
                            // Amount and ItemsTotal both receive the same taxable total.
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Amount", mdTotalTaxableAmt.ToString(), ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ItemsTotal", mdTotalTaxableAmt.ToString(), ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "CSTAmount", mdTotalCSTAmt.ToString(), ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "VATAmount", mdTotalVATAmt.ToString(), ""));
                            // With one rate for the whole invoice the form-level rates are stored.
                            // Otherwise the header gets 0.00 and the per-line rates are stored on
                            // each line row instead.
                            if (mbIsTaxRateCommon)
                            {
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "VATRate", nudVATRateForAll.Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "CSTRate", nudCSTRateForAll.Value.ToString(), ""));
                            }
                            else
                            {
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "VATRate", "0.00", ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "CSTRate", "0.00", ""));
                            }
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "EWayBillNo", tbxEwayBillNo.Text, ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "StateCode", msStateCode, ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "CountryID", msCountry, ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvDiscount", nudInvTotalDiscount.Value.ToString(), ""));
                            // Only an add sends AdjustAmt and EmailCount, so a modify leaves both
                            // fields out of its update. AdjustAmt is the advance only when
                            // mvShowAdvBal is set, otherwise "0.00".
                            if (mEntOpt == "A")
                            {
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "AdjustAmt", mvShowAdvBal ? nudAdvance.Value.ToString() : "0.00", "N"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "EmailCount", "0", ""));
                            }

                            // Only the two return types PRE and SRE carry a link to the invoice
                            // they are raised against. The id is read from a hidden label.
                            if (m_InvoiceType.Equals("PRE") || m_InvoiceType.Equals("SRE"))
                            {
                                dtm.Rows.Add(
                                Datas.ReturnDataRow(dtm, "AgainstInvID", lblHdnAgainstID.Text, "S"));
                            }

                            // Round-off rules: "none" keeps the exact total, "higher" rounds up
                            // and "lower" rounds down. Any other setting uses Math.Round, whose
                            // decimal default sends halves to the even neighbour. For example,
                            // 1234.5 gives 1235 higher, 1234 lower and 1234 otherwise, while
                            // 1235.5 gives 1236 otherwise.
                            decimal DtmAmt = mdInvGrandTotal;
                            if (!msRoundOffType.ToLower().Equals("none"))
                            {
                                if (msRoundOffType.ToLower().Equals("higher"))
                                    DtmAmt = Math.Ceiling(mdInvGrandTotal);
                                else if (msRoundOffType.ToLower().Equals("lower"))
                                    DtmAmt = Math.Floor(mdInvGrandTotal);
                                else
                                    DtmAmt = Math.Round(mdInvGrandTotal, 0);
                            }
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Advance", nudAdvance.Value.ToString(), ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "NetAmount", DtmAmt.ToString(), ""));
                            // SAL and PRE are marked "D" and every other invoice type "C". An SRE
                            // invoice, for instance, is stored as "C".
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "DebitCredit", (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? "D" : "C", "S"));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "IsSalTaxInc", mbTaxInc ? "Y" : "N", ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "IsNational", mbIsNational ? "Yes" : "No", ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "IsLocked", mdLockAfterSave ? "true" : "false", ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "IsReconciled", "false", ""));
                            if (WillAccountAndStocksAffect)
                            {
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "AcctStockAffected", "Both", ""));
                            }
                            else
                            {
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "AcctStockAffected", "None", ""));
                            }
                            // The mode is passed straight through. An add sends no condition,
                            // while a modify sends InvID=<mInvID> as the condition for the row to
                            // update.
                            errmsg = Datas.ExecuteIM(SERVERTYPE, "tblVouchM", ref dtm, ConnStrLOC, mEntOpt, mEntOpt == "A" ? "" : " InvID=" + mInvID);
                            if (mEntOpt == "A")
                            {
                                // The lookup keys on invoice code, trimmed invoice number and
                                // type, so it relies on that combination naming the header just
                                // inserted. Every row written after this point uses the id it
                                // returns.
                                mInvID = MyLocal.GetInvoiceID(ConnStrLOC, InvoiceCode, tbxInvoiceNo.Text.Trim(), InvoiceType).ToString();
                            }
                            if (WillAccountAndStocksAffect)
                            {
                                // The party is posted with the rounded DtmAmt, the same value
                                // stored as NetAmount on the SNo 0 line below. For example, a SAL
                                // invoice of 1180 posts Dr 1180 here and writes DrCr "D" with
                                // 1180; a later modify reads that row back and reverses 1180 on
                                // "DR".
                                UpdatetblAccounts(mpPartyID, DtmAmt, (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? "Dr" : "Cr", "");
                            }

                        }
                        // The | operator binds tighter than &&, so this reads as i == iFirst && (A
                        // or M), which is the same test as the neighbouring blocks.
                        if (i == iFirst && mEntOpt == "A" | mEntOpt == "M")
                        {
                            DataTable dtmO = null;
                            // This uses the same rules as the header block, so the party line's
                            // NetAmount always equals the header's NetAmount and the amount posted
                            // to the party.
                            decimal DtmAmt = mdInvGrandTotal;
                            if (!msRoundOffType.ToLower().Equals("none"))
                            {
                                if (msRoundOffType.ToLower().Equals("higher"))
                                    DtmAmt = Math.Ceiling(mdInvGrandTotal);
                                else if (msRoundOffType.ToLower().Equals("lower"))
                                    DtmAmt = Math.Floor(mdInvGrandTotal);
                                else
                                    DtmAmt = Math.Round(mdInvGrandTotal, 0);
                            }
                            // This table has only FldName and FldVal. The header table built
                            // earlier also has FldType.
                            dtmO = new DataTable("FnV"); dtmO.Columns.Add("FldName", Type.GetType("System.String")); dtmO.Columns.Add("FldVal", Type.GetType("System.String"));
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "InvID", mInvID.ToString(), ""));
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "InvoiceNo", tbxInvoiceNo.Text, ""));
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "PartyID", mpPartyID, ""));
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "InvoiceDate", s_invDate, "D")); dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "InvoiceType", InvoiceType, "S"));
                            // The party line's side matches the header's DebitCredit: "D" for SAL
                            // and PRE, "C" otherwise.
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "DrCr", (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? "D" : "C", "S"));
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "Amount", mdTotalTaxableAmt.ToString(), ""));
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "DiscRate", nudInvTotalDiscountPer.Value.ToString(), ""));
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "DiscAmt", nudInvTotalDiscount.Value.ToString(), ""));
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "NetAmount", DtmAmt.ToString(), ""));
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "IsLocked", mdLockAfterSave ? "true" : "false", ""));
                            if (WillAccountAndStocksAffect)
                            {
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "AcctStockAffected", "Both", ""));
                            }
                            else
                            {
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "AcctStockAffected", "None", ""));
                            }
                            // The rate fields are sent only with a common rate. Unlike the header,
                            // no 0.00 is written otherwise.
                            if (mbIsTaxRateCommon)
                            {
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "VATRate", nudVATRateForAll.Value.ToString(), ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "CSTRate", nudCSTRateForAll.Value.ToString(), ""));
                            }
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "InvoiceCode", InvoiceCode, ""));
                            // SNo 0 is what the reversal query at the top looks for, so this is
                            // the row a later modify or delete reads to undo the party posting.
                            dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "SNo", "0", ""));
                            // Inserted with "A" even on a modify, since DeleteVoucher has already
                            // run in that case.
                            errmsg = Datas.ExecuteIM(SERVERTYPE, "tblVouchT", ref dtmO, ConnStrLOC, "A", "");
                        }
                        if (i == iFirst & (mEntOpt == "A" | mEntOpt == "M"))
                        {
                            // Challan, purchase-order and quotation details are saved only when
                            // this option is on, using the dates formatted before the loop.
                            if (mbSavePOchalanDetails == true)
                            {
                                DataTable dtmO = null;
                                dtmO = new DataTable("FnV");
                                dtmO.Columns.Add("FldName", Type.GetType("System.String"));
                                dtmO.Columns.Add("FldVal", Type.GetType("System.String"));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "InvID", mInvID.ToString(), ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "ChallanNo", tbxChallanNo.Text, ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "ChallanDate", s_chalDate, ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "PONo", tbxPONo.Text, ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "PODate", s_pODate, ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "QuotNo", tbxQuotNo.Text, ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "QuotDate", s_quotDate, ""));
                                errmsg = Datas.ExecuteIM(SERVERTYPE, "tblVouchO", ref dtmO, ConnStrLOC, "A", "");
                            }
                        }
                        if (i == iFirst & (mEntOpt == "A" | mEntOpt == "M"))
                        {
                            // Transport details, including the GR date formatted earlier, are
                            // saved only when this option is on.
                            if (mbSaveTransPortDetails == true)
                            {
                                DataTable dtmO = null;
                                dtmO = new DataTable("FnV");
                                dtmO.Columns.Add("FldName", Type.GetType("System.String"));
                                dtmO.Columns.Add("FldVal", Type.GetType("System.String"));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "InvID", mInvID.ToString(), ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "InvoiceNo", tbxInvoiceNo.Text, ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "TranMode", tbxTranMode.Text.Trim(), ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "GRNo", tbxGRNo.Text, ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "GRDate", s_gRDate, ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "VehicleNo", tbxVehicleNo.Text, ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "GoodsDesc", tbxGoodDesc.Text, ""));
                                errmsg = Datas.ExecuteIM(SERVERTYPE, "tblVouchTrns", ref dtmO, ConnStrLOC, "A", "");
                            }
                        }
                        if (i == iFirst & (mEntOpt == "A" | mEntOpt == "M"))
                        {
                            // The referrer name is stored in upper case. Address and phone are
                            // kept as typed.
                            if (mbSaveRefererDetails == true)
                            {
                                DataTable dtmO = null;
                                dtmO = new DataTable("FnV");
                                dtmO.Columns.Add("FldName", Type.GetType("System.String"));
                                dtmO.Columns.Add("FldVal", Type.GetType("System.String"));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "InvID", mInvID.ToString(), ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "RefName", cboRefName.Text.ToUpper(), ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "RefAddress", tbxRefAddress.Text, ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "RefPhone", tbxRefPhoneNo.Text, ""));
                                errmsg = Datas.ExecuteIM(SERVERTYPE, "tblVouchR", ref dtmO, ConnStrLOC, "A", "");
                            }
                        }
                        if (i == iFirst && (mEntOpt == "A" || mEntOpt == "M"))
                        {
                            if (mbSaveRemarks == true)
                            {
                                // A remark that is blank after trimming is replaced by
                                // GenerateAutoNarration() only when auto narration is on.
                                // Otherwise the remark text is saved as typed, untrimmed.
                                string s = (string.IsNullOrEmpty(tbxRemark.Text.Trim()) && mbIsAutoNarration) ? GenerateAutoNarration() : tbxRemark.Text;
                                DataTable dtmO = null;
                                dtmO = new DataTable("FnV");
                                dtmO.Columns.Add("FldName", Type.GetType("System.String"));
                                dtmO.Columns.Add("FldVal", Type.GetType("System.String"));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "InvID", mInvID.ToString(), ""));
                                dtmO.Rows.Add(Datas.ReturnDataRow(dtmO, "Remarks", s, ""));
                                errmsg = Datas.ExecuteIM(SERVERTYPE, "tblVouchRem", ref dtmO, ConnStrLOC, "A", "");
                            }
                        }
                        // The item type is lower-cased before comparing, so "Product" and
                        // "SERVICES" also match. Together with the next block's negated test, each
                        // described row in "A" or "M" gets exactly one line. Calling ToString on a
                        // null cell value throws, which ends the save through the outer catch.
                        if (mEntOpt == "A" | mEntOpt == "M" && (dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() == "product" || dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() == "services" || dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() == "others"))
                        {
                            // An exception for one line is passed on to the outer catch, so the
                            // save stops and the error is shown.
                            try
                            {
                                DataTable dtm = new DataTable("FnV");
                                dtm.Columns.Add("FldName", Type.GetType("System.String"));
                                dtm.Columns.Add("FldVal", Type.GetType("System.String"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceDate", s_invDate, "D"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceType", InvoiceType, "S"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvID", mInvID.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceNo", tbxInvoiceNo.Text, ""));
                                // Each line carries the sales or purchase account chosen on its
                                // grid row, not the invoice party.
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "PartyID", dgvInvoice.Rows[i].Cells["SalPurAcct"].Value.ToString(), ""));
                                // A blank ItemID is stored as "0".
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ItemID", (string.IsNullOrEmpty(dgvInvoice.Rows[i].Cells["ItemID"].Value.ToString()) ? "0" : dgvInvoice.Rows[i].Cells["ItemID"].Value.ToString()), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ItemDesc", dgvInvoice.Rows[i].Cells["ItemDesc"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "HSNCode", dgvInvoice.Rows[i].Cells["HSNCode"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Qty", dgvInvoice.Rows[i].Cells["Qty"].Value.ToString(), ""));
                                // For tax-inclusive invoices the stored rate is the tax-inclusive
                                // one. The amount columns are copied as they are either way.
                                if (mbTaxInc)
                                {
                                    dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Rate", dgvInvoice.Rows[i].Cells["RateIncTax"].Value.ToString(), ""));
                                }
                                else
                                {
                                    dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Rate", dgvInvoice.Rows[i].Cells["Rate"].Value.ToString(), ""));
                                }
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Amount", dgvInvoice.Rows[i].Cells["Amount"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "DiscRate", dgvInvoice.Rows[i].Cells["DisRate"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "DiscAmt", dgvInvoice.Rows[i].Cells["DisAmount"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "NetAmount", dgvInvoice.Rows[i].Cells["NetAmount"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "CSTRate", dgvInvoice.Rows[i].Cells["cstrate"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "VATRate", dgvInvoice.Rows[i].Cells["vatrate"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "CSTAmt", dgvInvoice.Rows[i].Cells["cstamount"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "VATAmt", dgvInvoice.Rows[i].Cells["vatamount"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "CSTAcctID", dgvInvoice.Rows[i].Cells["CSTAcct"].Value.ToString(), "S"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "VATAcctID", dgvInvoice.Rows[i].Cells["VATAcct"].Value.ToString(), "S"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "TaxCat", mvVoucherTaxes, ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceCode", InvoiceCode, ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "SerialNo", dgvInvoice.Rows[i].Cells["ProSerial"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Sno", dgvInvoice.Rows[i].Cells["SNo"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ItemType", dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString(), "S"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "IsLocked", mdLockAfterSave ? "true" : "false", ""));
                                if (WillAccountAndStocksAffect)
                                {
                                    // Lines take the side opposite to the party line: "C" for SAL
                                    // and PRE, "D" otherwise. When accounts are not affected no
                                    // DrCr is sent at all.
                                    dtm.Rows.Add(Datas.ReturnDataRow(dtm, "DrCr", (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? "C" : "D", ""));
                                    dtm.Rows.Add(Datas.ReturnDataRow(dtm, "AcctStockAffected", "Both", ""));
                                }
                                else
                                {
                                    dtm.Rows.Add(Datas.ReturnDataRow(dtm, "AcctStockAffected", "None", ""));
                                }
                                errmsg = Datas.ExecuteIM(SERVERTYPE, "tblVouchT", ref dtm, ConnStrLOC, "A", "");
                            }
                            catch (Exception Exc)
                            {
                                Exc.Message.ToString();
                                throw;
                            }



                        }
                        // Any other item type lands here. This row differs from the block above
                        // only in sending no HSNCode and no TaxCat.
                        if (mEntOpt == "A" | mEntOpt == "M" && (dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() != "product" && dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() != "services" && dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() != "others"))
                        {
                            // As above, a failure on one line stops the save and is shown.
                            try
                            {
                                DataTable dtm = new DataTable("FnV");
                                dtm.Columns.Add("FldName", Type.GetType("System.String"));
                                dtm.Columns.Add("FldVal", Type.GetType("System.String"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceDate", s_invDate, "D"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceType", InvoiceType, "S"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvID", mInvID.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceNo", tbxInvoiceNo.Text, ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "PartyID", dgvInvoice.Rows[i].Cells["SalPurAcct"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ItemID", (string.IsNullOrEmpty(dgvInvoice.Rows[i].Cells["ItemID"].Value.ToString()) ? "0" : dgvInvoice.Rows[i].Cells["ItemID"].Value.ToString()), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ItemDesc", dgvInvoice.Rows[i].Cells["ItemDesc"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Qty", dgvInvoice.Rows[i].Cells["Qty"].Value.ToString(), ""));
                                if (mbTaxInc)
                                {
                                    dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Rate", dgvInvoice.Rows[i].Cells["RateIncTax"].Value.ToString(), ""));
                                }
                                else
                                {
                                    dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Rate", dgvInvoice.Rows[i].Cells["Rate"].Value.ToString(), ""));
                                }
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Amount", dgvInvoice.Rows[i].Cells["Amount"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "DiscRate", dgvInvoice.Rows[i].Cells["DisRate"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "DiscAmt", dgvInvoice.Rows[i].Cells["DisAmount"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "NetAmount", dgvInvoice.Rows[i].Cells["NetAmount"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceCode", InvoiceCode, ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "SerialNo", dgvInvoice.Rows[i].Cells["ProSerial"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Sno", dgvInvoice.Rows[i].Cells["SNo"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ItemType", dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString(), "S"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "CSTRate", dgvInvoice.Rows[i].Cells["cstrate"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "VATRate", dgvInvoice.Rows[i].Cells["vatrate"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "CSTAmt", dgvInvoice.Rows[i].Cells["cstamount"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "VATAmt", dgvInvoice.Rows[i].Cells["vatamount"].Value.ToString(), ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "CSTAcctID", dgvInvoice.Rows[i].Cells["CSTAcct"].Value.ToString(), "S"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "VATAcctID", dgvInvoice.Rows[i].Cells["VATAcct"].Value.ToString(), "S"));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "IsLocked", mdLockAfterSave ? "true" : "false", ""));
                                if (WillAccountAndStocksAffect)
                                {
                                    dtm.Rows.Add(Datas.ReturnDataRow(dtm, "AcctStockAffected", "Both", ""));
                                    dtm.Rows.Add(Datas.ReturnDataRow(dtm, "DrCr", (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? "C" : "D", ""));
                                }
                                else
                                {
                                    dtm.Rows.Add(Datas.ReturnDataRow(dtm, "AcctStockAffected", "None", ""));
                                }
                                errmsg = Datas.ExecuteIM(SERVERTYPE, "tblVouchT", ref dtm, ConnStrLOC, "A", "");
                            }
                            catch (Exception Exc)
                            {
                                Exc.Message.ToString(); ;
                                throw;
                            }
                        }
                        // Written once per invoice together with the header, whatever the value of
                        // mdShortAndExcess, including zero. It posts against msCorespSAEAcct.
                        if (mEntOpt == "A" | mEntOpt == "M" && i == iFirst)
                        {
                            DataTable dtm = new DataTable("FnV");
                            dtm.Columns.Add("FldName", Type.GetType("System.String"));
                            dtm.Columns.Add("FldVal", Type.GetType("System.String"));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceDate", s_invDate, "D"));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceType", InvoiceType, "S"));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvID", mInvID.ToString(), ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceNo", tbxInvoiceNo.Text, ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "PartyID", msCorespSAEAcct, ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ItemID", "0", ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ItemDesc", "Short And Excess", ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Amount", mdShortAndExcess.ToString(), ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "NetAmount", mdShortAndExcess.ToString(), ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceCode", InvoiceCode, ""));
                            // SNo -1 sets this row apart from the party line, which uses 0.
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Sno", "-1", ""));
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ItemType", "SAE", "S"));
                            if (WillAccountAndStocksAffect)
                            {
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "AcctStockAffected", "Both", ""));
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "DrCr", (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? "C" : "D", ""));
                            }
                            else
                            {
                                dtm.Rows.Add(Datas.ReturnDataRow(dtm, "AcctStockAffected", "None", ""));
                            }
                            errmsg = Datas.ExecuteIM(SERVERTYPE, "tblVouchT", ref dtm, ConnStrLOC, "A", "");
                        }
                    }

                }
                // Each row of this grid is one tax amount. It is saved as a Taxes line, which the
                // reversal query at the top also reads.
                foreach (DataGridViewRow v3 in dgvAccountsReport.Rows)
                {
                    if (mEntOpt == "A" | mEntOpt == "M")
                    {
                        DataTable dtm = new DataTable("FnV");
                        dtm.Columns.Add("FldName", Type.GetType("System.String"));
                        dtm.Columns.Add("FldVal", Type.GetType("System.String"));
                        dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceDate", s_invDate, "D"));
                        dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceType", InvoiceType, "S"));
                        // mInvID is passed here without ToString(), unlike the line rows above.
                        dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvID", mInvID, ""));
                        dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceNo", tbxInvoiceNo.Text, ""));
                        dtm.Rows.Add(Datas.ReturnDataRow(dtm, "PartyID", v3.Cells["AccountID"].Value.ToString(), ""));
                        dtm.Rows.Add(Datas.ReturnDataRow(dtm, "Amount", v3.Cells["Amount"].Value.ToString(), ""));
                        dtm.Rows.Add(Datas.ReturnDataRow(dtm, "NetAmount", v3.Cells["Amount"].Value.ToString(), ""));
                        dtm.Rows.Add(Datas.ReturnDataRow(dtm, "InvoiceCode", InvoiceCode, ""));
                        dtm.Rows.Add(Datas.ReturnDataRow(dtm, "ItemType", "Taxes", "S"));
                        dtm.Rows.Add(Datas.ReturnDataRow(dtm, "IsLocked", mdLockAfterSave ? "true" : "false", ""));
                        if (WillAccountAndStocksAffect)
                        {
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "AcctStockAffected", "Both", ""));
                            // Like item lines, tax lines take the side opposite to the party line.
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "DrCr", (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? "C" : "D", ""));
                        }
                        else
                        {
                            dtm.Rows.Add(Datas.ReturnDataRow(dtm, "AcctStockAffected", "None", ""));
                        }
                        errmsg = Datas.ExecuteIM(SERVERTYPE, "tblVouchT", ref dtm, ConnStrLOC, "A", "");
                        // Posts Cr for SAL and PRE and Dr otherwise, opposite to the party's
                        // posting. For example, a SAL invoice of 1000 plus two taxes of 90 posts
                        // the party Dr 1180 and each tax account Cr 90. decimal.Parse reads the
                        // amount text with the current culture.
                        UpdatetblAccounts(v3.Cells["AccountID"].Value.ToString(), decimal.Parse(v3.Cells["Amount"].Value.ToString()), (InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE")) ? "Cr" : "Dr", "");
                    }
                }
                // On add, reference rows saved earlier with InvoiceID 0 for this invoice type
                // (frmAgainstVoucher keeps the current voucher in InvoiceID/InvoiceType) are linked to
                // the new invoice.
                if (mEntOpt == "A" && mbIsReferenceAdded)
                {
                    string sqltext = "Update tblAgainstVoucherDet set InvoiceID = " + mInvID;
                    sqltext += " WHERE InvoiceID = 0 ";
                    sqltext += " AND InvoiceType = '" + InvoiceType + "' ";
                    errmsg = Datas.ExecuteQuery(SERVERTYPE, sqltext, ConnStrLOC);
                }
                // Errors from here on are reported by the inner catch, so they do not switch
                // mEntOpt to "M" the way errors in the writes above do.
                try
                {
                    if (WillAccountAndStocksAffect)
                    {
                        // Stock is added back only after all new lines have been written,
                        // mirroring the REDUCE done on modify before the old lines were deleted.
                        UpdateStocks("ADD");
                    }

                    if (mEntOpt == "A" || mEntOpt == "M")
                    {
                        // In "CloseAfterEdit" mode the form closes and is disposed right after
                        // saving, with no print prompt and no ClearAll.
                        if (m_InvoiceProcessMode.Equals("CloseAfterEdit"))
                        {
                            Close();
                            Dispose();
                        }
                        else
                        {
                            // A print style of "NONE" in any case, or one that is blank after
                            // trimming, skips the print prompt.
                            if ((mvPrintStyle.ToUpper().Equals("NONE") || mvPrintStyle.Trim().Length < 1))
                            {
                                // do nothing
                            }
                            else
                            {
                                // Printing runs only if the user answers Yes, and the save is
                                // already complete either way.
                                if (MessageBox.Show("Want to Print...?", "Print", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {


                                    PrintStdInvoice();

                                }
                            }
                            // Runs whether or not printing was chosen, after a successful add or
                            // modify.
                            ClearAll();
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Only the message is shown. The data written above stays as saved and the
                    // mode is left unchanged.
                    MessageBox.Show(exc.Message);
                }
            }
            catch (Exception exc)
            {
                // Setting the mode to "M" makes a retry take the modify path. That path reverses
                // and deletes whatever is already posted under mInvID before writing again, so a
                // half-finished save is not posted twice. A new invoice that failed before its
                // header was written (mInvID still "0") stays in "A", so a second save adds it.
                if (mInvID != "0") mEntOpt = "M";
                MessageBox.Show(exc.Message);
            }
        }
    }
}
