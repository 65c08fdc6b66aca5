/*
 * Saves the GST invoice on this form into the voucher tables and, when WillAccountAndStocksAffect
 * is true, posts it to account balances and stock. Editing ("M") and deleting ("D") first undo the
 * old invoice: stock is reduced, the old voucher is deleted and each posted party and tax amount
 * is reversed. For add and edit, each group of fields is packed into a field-name/value DataTable
 * and passed to Datas.ExecuteIM: the header row, the party line, optional detail tables, one line
 * per item row, a short-and-excess line and one line per tax account. mEntOpt and mInvID are
 * shared across all of these steps. The header must be written first, because on add the later
 * rows need the mInvID that is read back after that insert.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace CASE.Transections
{
    public partial class frmInvoiceGST : Form
    {
        private void UpdateDBaseDT()
        {
            // dtbl is filled only when the block below runs with WillAccountAndStocksAffect true,
            // and the reversal loop that reads it checks the same property.
            DataTable dtbl = null;
            // retval is overwritten by each ExecuteIM or ExecuteQuery call, so it only ever holds
            // the result of the latest write.
            string retval = "";
            try
            {
                // Only edit and delete undo the saved invoice. On add ("A") there is nothing to
                // reverse, so control goes straight to building the new rows.
                if (mEntOpt == "M" || mEntOpt == "D")
                {
                    if (WillAccountAndStocksAffect)
                    {
                        // The amounts the save posted (the party line's net amount, SNo 0, and
                        // each tax line) are read here, before DeleteVoucher removes the old rows,
                        // because the reversal loop below needs them once they are gone.
                        string comm = "Select  t.DrCr,Sum(t.NetAmount)as [Amount],t.PartyID ,A.AcctName from tblVoucht as t ";
                        // The query groups by PartyID, AcctName and DrCr, so each account gets one
                        // summed row per side. For example, a sale whose CGST and SGST lines post
                        // 90 each to one tax account comes back as a single "C" row of 180, beside
                        // the party's "D" row for the invoice total.
                        comm += " Left outer join tblAccounts as A on A.AcctID = t.PartyID   where InvID =" + mInvID + " and (t.SNo = 0 or t.ItemType = 'Taxes')  group by PartyID,A.AcctName,t.DrCr";
                        dtbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, comm, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                        // UpdateStocks("REDUCE") is called before DeleteVoucher, while the
                        // invoice's old voucher rows are still in place. Its counterpart,
                        // UpdateStocks("ADD"), runs after the new rows are written.
                        UpdateStocks("REDUCE");
                    }
                    // DeleteVoucher runs for both edit and delete, whether or not accounts are
                    // affected. Because of this, the edit path later inserts every line row again
                    // with mode "A" instead of updating it.
                    DeleteVoucher("Trans");
                    if (WillAccountAndStocksAffect)
                    {
                        foreach (DataRow dr in dtbl.Rows)
                        {
                            // Any stored DrCr that contains "D" after upper-casing is sent as
                            // "DR", and everything else as "CR". For example, a party row stored
                            // as "D" with 1180 goes back as ("DR", 1180) with the "Reverse" flag,
                            // and a tax row "C" goes back as "CR". decimal.Parse throws on a
                            // non-numeric Amount, which ends in the outer catch.
                            UpdatetblAccounts(dr["PartyID"].ToString(), decimal.Parse(dr["Amount"].ToString()), dr["DrCr"].ToString().ToUpper().Contains("D") ? "DR" : "CR", "Reverse");
                        }
                    }

                }
                string sInvDate, sGRDate, sPODate, sChallanDate, sQuotDate;
                sInvDate = "";
                sGRDate = "";
                sPODate = "";
                sChallanDate = "";
                sQuotDate = "";
                // The server type is compared case-insensitively, so "SQL" and "sql" both take the
                // fixed-format branch.
                if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                {
                    // For the "sql" server type, every date uses one fixed pattern: year, month
                    // and day with no separators, a space, then 24-hour time with seconds. That
                    // text does not depend on the machine's culture.
                    sInvDate = dtpInvDate.Value.ToString("yyyyMMdd HH:mm:ss");
                    sGRDate = dtpGRDate.Value.ToString("yyyyMMdd HH:mm:ss");
                    sPODate = dtpPODate.Value.ToString("yyyyMMdd HH:mm:ss");
                    sChallanDate = dtpChallanDate.Value.ToString("yyyyMMdd HH:mm:ss");
                    sQuotDate = dtpQuotDate.Value.ToString("yyyyMMdd HH:mm:ss");
                }
                else
                {
                    // Any other server type gets DateTime.ToString(), whose layout follows the
                    // current culture. The same invoice can therefore produce different date text
                    // on machines with different regional settings.
                    sInvDate = dtpInvDate.Value.ToString();
                    sGRDate = dtpGRDate.Value.ToString();
                    sPODate = dtpPODate.Value.ToString();
                    sChallanDate = dtpChallanDate.Value.ToString();
                    sQuotDate = dtpQuotDate.Value.ToString();
                }
                // Rows with a blank or null ItemDesc are skipped. The header and the
                // one-per-invoice tables are written only in the pass for the first row that
                // has an ItemDesc.
                int iFirst = -1;
                // Every grid row is visited, including rows without a description. Those rows fail
                // the check below and do nothing.
                for (int i = 0; i <= dgvInvoice.Rows.Count - 1; i++)
                {
                    bool blvalid = false;
                    // The null check on the cell value must come first, because Value.ToString()
                    // would throw on an untouched cell. A description of only spaces counts as
                    // blank once it is trimmed.
                    if (dgvInvoice.Rows[i].Cells["ItemDesc"].Value != null && !String.IsNullOrEmpty(dgvInvoice.Rows[i].Cells["ItemDesc"].Value.ToString().Trim()))
                    {
                        blvalid = true;
                    }
                    else
                    {
                        blvalid = false;
                    }
                    if (blvalid)
                    {
                        // iFirst is set once, to the index of the first row with a description.
                        // Every once-per-invoice block below checks i == iFirst, so the header and
                        // the detail tables are written once even when earlier rows are blank.
                        if (iFirst < 0) iFirst = i;
                        // This condition uses the non-short-circuit & where the later blocks use
                        // &&. Both operands are plain comparisons, so the result is the same.
                        if (i == iFirst & (mEntOpt == "A" || mEntOpt == "M"))
                        {
                            // dtb is the only table here with a FldType column. The fourth
                            // argument of each ReturnDataRow call ("S", "D", "N" or empty) fills
                            // that column for the header table.
                            DataTable dtb = new DataTable();
                            dtb.Columns.Add("FldName", typeof(string));
                            dtb.Columns.Add("FldType", typeof(string));
                            dtb.Columns.Add("FldVal", typeof(string));

                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "InvoiceCode", InvoiceCode, "S"));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "InvoiceType", InvoiceType, "S"));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "InvoiceNo", tbxInvoiceNo.Text, "S"));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "InvoiceDate", sInvDate, "D"));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "PartyID", mpPartyID, ""));
                            // When goods are shipped to the billed party, the shipped-to fields
                            // copy the billing party ID and the party combo text. Otherwise they
                            // come from the separate shipped-to party ID and combo.
                            if (cbxIsShippedToSame.Checked)
                            {
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "IsShippedToSame", "Y", "S"));
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "ShippedToPartyID", mpPartyID, ""));
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "ShippedToPartyName", cboPartyName.Text.Trim(), ""));
                            }
                            else
                            {
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "IsShippedToSame", "N", "S"));
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "ShippedToPartyID", mpShiippedToPartyID, ""));
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "ShippedToPartyName", cboShippedToPartyName.Text.Trim(), ""));
                            }


                            // Only the first character of SalTypeLocCen is stored, upper-cased.
                            // For example, "local" gives "L". An empty SalTypeLocCen makes
                            // Substring(0, 1) throw, which ends in the outer catch.
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "LocCen", SalTypeLocCen.ToUpper().Substring(0, 1), ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "Packaging", "0.00", ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "Cartage", nudCartage.Value.ToString(), ""));
                            // Amount and ItemsTotal both receive the taxable total,
                            // mdTotalTaxableAmt. The tax totals follow as separate fields.
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "Amount", mdTotalTaxableAmt.ToString(), ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "ItemsTotal", mdTotalTaxableAmt.ToString(), ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "CGSTAmount", mdTotalCGSTAmt.ToString(), ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "SGSTAmount", mdTotalSGSTAmt.ToString(), ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "IGSTAmount", mdTotalIGSTAmt.ToString(), ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "CessAmount", mdTotalCessAmt.ToString(), ""));
                            // Header-level rates are stored only when one rate applies to the
                            // whole invoice. Otherwise the header gets 0.00 for each rate, and the
                            // real rates live on each line row as CGSTRate, SGSTRate and the
                            // others.
                            if (mbIsTaxRateCommon)
                            {
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "CGSTRate", nudCGSTRateForAll.Value.ToString(), ""));
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "SGSTRate", nudSGSTRateForAll.Value.ToString(), ""));
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "IGSTRate", nudIGSTRateForAll.Value.ToString(), ""));
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "CessRate", nudCessRateForAll.Value.ToString(), ""));
                            }
                            else
                            {
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "CGSTRate", "0.00", ""));
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "SGSTRate", "0.00", ""));
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "IGSTRate", "0.00", ""));
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "CessRate", "0.00", ""));


                            }
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "ReverseCharges", cboRevCharges.Text.ToUpper(), ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "EWayBillNo", tbxEwayBillNo.Text, ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "StateCode", msStateCode, ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "CountryID", msCountry, ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "InvDiscount", nudInvTotalDiscount.Value.ToString(), ""));
                            // AdjustAmt and EmailCount are put in the field list only on add, so
                            // an edit's field list leaves them out. AdjustAmt takes the advance
                            // value only when mvShowAdvBal is set, and 0.00 otherwise.
                            if (mEntOpt == "A")
                            {
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "AdjustAmt", mvShowAdvBal ? nudAdvance.Value.ToString() : "0.00", "N"));
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "EmailCount", "0", ""));
                            }
                            // The AgainstInvID link, taken from the hidden label lblHdnAgainstID,
                            // is added only when m_InvoiceType is "PRE" or "SRE". Note that this
                            // test uses m_InvoiceType while the rest of the method uses
                            // InvoiceType.
                            if (m_InvoiceType.Equals("PRE") || m_InvoiceType.Equals("SRE"))
                            {
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "AgainstInvID", lblHdnAgainstID.Text, "S"));
                            }
                            // The rounding is case-insensitive. "higher" uses Ceiling, "lower"
                            // uses Floor, and any other value except "none" uses Math.Round, which
                            // rounds halves to even. For example, 1234.50 becomes 1235, 1234 and
                            // 1234 under these three settings, and 1235.50 under the last one
                            // becomes 1236.
                            decimal dNetAmount = mdInvGrandTotal;
                            if (!msRoundOffType.ToLower().Equals("none"))
                            {
                                if (msRoundOffType.ToLower().Equals("higher"))
                                {
                                    dNetAmount = Math.Ceiling(mdInvGrandTotal);
                                }
                                else if (msRoundOffType.ToLower().Equals("lower"))
                                {
                                    dNetAmount = Math.Floor(mdInvGrandTotal);
                                }
                                else
                                {
                                    dNetAmount = Math.Round(mdInvGrandTotal, 0);
                                }
                            }
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "Advance", nudAdvance.Value.ToString(), ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "NetAmount", dNetAmount.ToString(), ""));
                            // SAL and PRE invoices mark the header as debit "D", and every other
                            // type as "C". The same split decides the side of the party posting
                            // and the opposite side of the item and tax lines.
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "DebitCredit", InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE") ? "D" : "C", "S"));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "IsSalTaxInc", mbTaxInc ? "Y" : "N", ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "IsNational", mbIsNational ? "Yes" : "No", ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "IsLocked", mdLockAfterSave ? "true" : "false", ""));
                            dtb.Rows.Add(Datas.ReturnDataRow(dtb, "IsReconciled", "false", ""));
                            if (WillAccountAndStocksAffect)
                            {
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "AcctStockAffected", "Both", ""));
                            }
                            else
                            {
                                dtb.Rows.Add(Datas.ReturnDataRow(dtb, "AcctStockAffected", "None", ""));
                            }
                            // For add, ExecuteIM gets mode "A" and no filter. For edit, it gets
                            // "M" and the filter InvID=<mInvID>, so the existing header row is
                            // targeted instead of a new one being inserted.
                            retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchM", ref dtb, TELRIBEX.ConnStrLOC, mEntOpt, mEntOpt == "A" ? "" : " InvID=" + mInvID);

                            if (mEntOpt == "A")
                            {
                                // Immediately after the header insert, the new ID is read back by
                                // invoice code, trimmed invoice number and type. Every later row,
                                // and the tblAgainstVoucherDet update, uses this mInvID, so this
                                // lookup must stay ahead of them.
                                mInvID = MyLocal.GetInvoiceID(TELRIBEX.ConnStrLOC, InvoiceCode, tbxInvoiceNo.Text.Trim(), InvoiceType).ToString();
                            }

                            if (WillAccountAndStocksAffect)
                            {
                                // The party account is posted with the rounded net amount, "Dr"
                                // for SAL and PRE and "Cr" otherwise. The party line written next
                                // (SNo 0) stores the same amount, and that is the row the reversal
                                // query reads back on a later edit.
                                UpdatetblAccounts(mpPartyID, dNetAmount, InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE") ? "Dr" : "Cr", "");
                            }




                        }
                        if (i == iFirst && (mEntOpt == "A" || mEntOpt == "M"))
                        {

                            // This repeats the rounding from the header block with the same
                            // inputs, so the header NetAmount and the SNo 0 line's NetAmount
                            // always agree.
                            decimal dNetAmount = mdInvGrandTotal;
                            if (!msRoundOffType.ToLower().Equals("none"))
                            {
                                if (msRoundOffType.ToLower().Equals("higher"))
                                {
                                    dNetAmount = Math.Ceiling(mdInvGrandTotal);
                                }
                                else if (msRoundOffType.ToLower().Equals("lower"))
                                {
                                    dNetAmount = Math.Floor(mdInvGrandTotal);
                                }
                                else
                                {
                                    dNetAmount = Math.Round(mdInvGrandTotal, 0);
                                }
                            }

                            var tdtb = new DataTable("FnV");
                            tdtb.Columns.Add("FldName", System.Type.GetType("System.String"));
                            tdtb.Columns.Add("FldVal", System.Type.GetType("System.String"));

                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvID", mInvID.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceNo", tbxInvoiceNo.Text, ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "PartyID", mpPartyID, ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceDate", sInvDate, "D"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceType", InvoiceType, "S"));
                            // The party line takes the same side as the header: "D" for SAL and
                            // PRE, "C" otherwise.
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "DrCr", InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE") ? "D" : "C", "S"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Amount", mdTotalTaxableAmt.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "DiscRate", nudInvTotalDiscountPer.Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "DiscAmt", nudInvTotalDiscount.Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "NetAmount", dNetAmount.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "IsLocked", mdLockAfterSave ? "true" : "false", ""));
                            if (WillAccountAndStocksAffect)
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "AcctStockAffected", "Both", ""));
                            }
                            else
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "AcctStockAffected", "None", ""));
                            }
                            // The shared rates go on the party line only when reverse charges is
                            // "no" and a common rate is in use. In every other case this line
                            // carries no rates.
                            if (msReverseCharges.ToLower() == "no")
                            {
                                if (mbIsTaxRateCommon)
                                {
                                    tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CGSTRate", nudCGSTRateForAll.Value.ToString(), ""));
                                    tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "SGSTRate", nudSGSTRateForAll.Value.ToString(), ""));
                                    tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "IGSTRate", nudIGSTRateForAll.Value.ToString(), ""));
                                    tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CessRate", nudCessRateForAll.Value.ToString(), ""));
                                }
                            }
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceCode", InvoiceCode, ""));
                            // SNo "0" marks this as the party line. The edit-time reversal query
                            // picks out rows by SNo = 0 or ItemType 'Taxes', so changing this
                            // value takes the party amount out of that reversal.
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "SNo", "0", ""));
                            retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchT", ref tdtb, TELRIBEX.ConnStrLOC, "A", "");
                        }
                        if (i == iFirst && (mEntOpt == "A" || mEntOpt == "M"))
                        {
                            // The challan, PO and quotation details are written only when
                            // mbSavePOchalanDetails is set. Like the other detail tables, they are
                            // always written with mode "A" and keyed by mInvID.
                            if (mbSavePOchalanDetails)
                            {
                                var tdtb = new DataTable("FnV");
                                tdtb.Columns.Add("FldName", System.Type.GetType("System.String"));
                                tdtb.Columns.Add("FldVal", System.Type.GetType("System.String"));

                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvID", mInvID.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ChallanNo", tbxChallanNo.Text, ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ChallanDate", sChallanDate, ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "PONo", tbxPONo.Text, ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "PODate", sPODate, ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "QuotNo", tbxQuotNo.Text, ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "QuotDate", sQuotDate, ""));
                                retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchO", ref tdtb, TELRIBEX.ConnStrLOC, "A", "");
                            }
                        }
                        if (i == iFirst && (mEntOpt == "A" || mEntOpt == "M"))
                        {
                            // The transport details are stored only when mbSaveTransPortDetails is
                            // set. Their GR date uses the same server-dependent date format as the
                            // other dates.
                            if (mbSaveTransPortDetails)
                            {
                                var tdtb = new DataTable("FnV");
                                tdtb.Columns.Add("FldName", System.Type.GetType("System.String"));
                                tdtb.Columns.Add("FldVal", System.Type.GetType("System.String"));

                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvID", mInvID.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceNo", tbxInvoiceNo.Text, ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "TranMode", tbxTranMode.Text.Trim(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "GRNo", tbxGRNo.Text, ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "GRDate", sGRDate, ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "VehicleNo", tbxVehicleNo.Text, ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "GoodsDesc", tbxGoodDesc.Text, ""));
                                retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchTrns", ref tdtb, TELRIBEX.ConnStrLOC, "A", "");
                            }
                        }
                        if (i == iFirst && (mEntOpt == "A" || mEntOpt == "M"))
                        {
                            // The reference name is upper-cased before saving, while the address
                            // and phone are stored as typed.
                            if (mbSaveRefererDetails)
                            {
                                var tdtb = new DataTable("FnV");
                                tdtb.Columns.Add("FldName", System.Type.GetType("System.String"));
                                tdtb.Columns.Add("FldVal", System.Type.GetType("System.String"));


                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvID", mInvID.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "RefName", cboRefName.Text.ToUpper(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "RefAddress", tbxRefAddress.Text, ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "RefPhone", tbxRefPhoneNo.Text, ""));
                                retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchR", ref tdtb, TELRIBEX.ConnStrLOC, "A", "");
                            }
                        }
                        if (i == iFirst && (mEntOpt == "A" || mEntOpt == "M"))
                        {
                            if (mbSaveRemarks)
                            {
                                // The typed remark wins if it is non-blank or if auto narration is
                                // off. Only a blank remark with auto narration on is replaced by
                                // GenerateAutoNarration. A blank remark with auto narration off
                                // stores the untrimmed text as it is.
                                string sRemarks = !string.IsNullOrEmpty(tbxRemark.Text.Trim()) || !mbIsAutoNarration ? tbxRemark.Text : GenerateAutoNarration();
                                var tdtb = new DataTable("FnV");
                                tdtb.Columns.Add("FldName", System.Type.GetType("System.String"));
                                tdtb.Columns.Add("FldVal", System.Type.GetType("System.String"));


                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvID", mInvID.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Remarks", sRemarks, ""));
                                retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchRem", ref tdtb, TELRIBEX.ConnStrLOC, "A", "");
                            }
                        }
                        // ItemType is compared case-insensitively. Product, services and others
                        // rows take this branch, and every other valid row takes the complementary
                        // branch below, so each row with a description writes exactly one line
                        // row.
                        if ((mEntOpt == "A" || mEntOpt == "M") && (dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() == "product" ||
                            dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() == "services" ||
                            dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() == "others"))
                        {
                            var tdtb = new DataTable("FnV");
                            tdtb.Columns.Add("FldName", System.Type.GetType("System.String"));
                            tdtb.Columns.Add("FldVal", System.Type.GetType("System.String"));


                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceDate", sInvDate, "D"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceType", InvoiceType, "S"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvID", mInvID.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceNo", tbxInvoiceNo.Text, ""));
                            // For a line row, PartyID holds the row's SalPurAcct cell, not the
                            // invoice party. The item amount is recorded against that account.
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "PartyID", dgvInvoice.Rows[i].Cells["SalPurAcct"].Value.ToString(), ""));
                            // An empty ItemID cell is stored as "0". A null cell would throw on
                            // ToString before the check runs.
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ItemID", String.IsNullOrEmpty(dgvInvoice.Rows[i].Cells["ItemID"].Value.ToString()) ? "0" : dgvInvoice.Rows[i].Cells["ItemID"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ItemDesc", dgvInvoice.Rows[i].Cells["ItemDesc"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "HSNCode", dgvInvoice.Rows[i].Cells["HSNCode"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Qty", dgvInvoice.Rows[i].Cells["Qty"].Value.ToString(), ""));
                            // When the invoice's rates include tax, the tax-inclusive rate is
                            // stored in Rate. Otherwise the plain rate is stored.
                            if (mbTaxInc)
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Rate", dgvInvoice.Rows[i].Cells["RateIncTax"].Value.ToString(), ""));
                            }
                            else
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Rate", dgvInvoice.Rows[i].Cells["Rate"].Value.ToString(), ""));
                            }
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Amount", dgvInvoice.Rows[i].Cells["Amount"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "DiscRate", dgvInvoice.Rows[i].Cells["DisRate"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "DiscAmt", dgvInvoice.Rows[i].Cells["DisAmount"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "NetAmount", dgvInvoice.Rows[i].Cells["NetAmount"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CGSTRate", dgvInvoice.Rows[i].Cells["CGSTRate"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "SGSTRate", dgvInvoice.Rows[i].Cells["SGSTRate"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "IGSTRate", dgvInvoice.Rows[i].Cells["IGSTRate"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CessRate", dgvInvoice.Rows[i].Cells["CessRate"].Value.ToString(), ""));
                            // TaxCat is written only in this branch, taking mvVoucherTaxes. Rows
                            // of other item types do not get it.
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "TaxCat", mvVoucherTaxes, ""));
                            // With reverse charges "no", the line carries its tax amounts and the
                            // tax account IDs. Otherwise only the rates are stored.
                            if (msReverseCharges.ToLower() == "no")
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CGSTAmount", dgvInvoice.Rows[i].Cells["CGSTAmount"].Value.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "SGSTAmount", dgvInvoice.Rows[i].Cells["SGSTAmount"].Value.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "IGSTAmount", dgvInvoice.Rows[i].Cells["IGSTAmount"].Value.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CessAmount", dgvInvoice.Rows[i].Cells["CessAmount"].Value.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CGSTAcctID", dgvInvoice.Rows[i].Cells["CGSTAcct"].Value.ToString(), "S"));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "SGSTAcctID", dgvInvoice.Rows[i].Cells["SGSTAcct"].Value.ToString(), "S"));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "IGSTAcctID", dgvInvoice.Rows[i].Cells["IGSTAcct"].Value.ToString(), "S"));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CessAcctID", dgvInvoice.Rows[i].Cells["CessAcct"].Value.ToString(), "S"));
                            }
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceCode", InvoiceCode, ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "SerialNo", dgvInvoice.Rows[i].Cells["ProSerial"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Sno", dgvInvoice.Rows[i].Cells["SNo"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ItemType", dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString(), "S"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "IsLocked", mdLockAfterSave ? "true" : "false", ""));
                            if (WillAccountAndStocksAffect)
                            {
                                // Line rows take the side opposite the party line: "C" for SAL and
                                // PRE and "D" otherwise. No DrCr is stored when accounts are not
                                // affected.
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "DrCr", InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE") ? "C" : "D", ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "AcctStockAffected", "Both", ""));
                            }
                            else
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "AcctStockAffected", "None", ""));
                            }
                            retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchT", ref tdtb, TELRIBEX.ConnStrLOC, "A", "");
                        }
                        // This branch handles item types other than product, services and others.
                        // Unlike the branch above, it stores no HSNCode, CessRate or TaxCat, and
                        // it replaces an empty CessAcct with "0".
                        if ((mEntOpt == "A" || mEntOpt == "M") && (dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() != "product" &&
                            dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() != "services" &&
                            dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString().ToLower() != "others"))
                        {
                            var tdtb = new DataTable("FnV");
                            tdtb.Columns.Add("FldName", System.Type.GetType("System.String"));
                            tdtb.Columns.Add("FldVal", System.Type.GetType("System.String"));

                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceDate", sInvDate, "D"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceType", InvoiceType, "S"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvID", mInvID.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceNo", tbxInvoiceNo.Text, ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "PartyID", dgvInvoice.Rows[i].Cells["SalPurAcct"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ItemID", String.IsNullOrEmpty(dgvInvoice.Rows[i].Cells["ItemID"].Value.ToString()) ? "0" : dgvInvoice.Rows[i].Cells["ItemID"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ItemDesc", dgvInvoice.Rows[i].Cells["ItemDesc"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Qty", dgvInvoice.Rows[i].Cells["Qty"].Value.ToString(), ""));
                            if (mbTaxInc)
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Rate", dgvInvoice.Rows[i].Cells["RateIncTax"].Value.ToString(), ""));
                            }
                            else
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Rate", dgvInvoice.Rows[i].Cells["Rate"].Value.ToString(), ""));
                            }
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Amount", dgvInvoice.Rows[i].Cells["Amount"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "DiscRate", dgvInvoice.Rows[i].Cells["DisRate"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "DiscAmt", dgvInvoice.Rows[i].Cells["DisAmount"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "NetAmount", dgvInvoice.Rows[i].Cells["NetAmount"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceCode", InvoiceCode, ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "SerialNo", dgvInvoice.Rows[i].Cells["ProSerial"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Sno", dgvInvoice.Rows[i].Cells["SNo"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ItemType", dgvInvoice.Rows[i].Cells["ItemType"].Value.ToString(), "S"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CGSTRate", dgvInvoice.Rows[i].Cells["CGSTRate"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "SGSTRate", dgvInvoice.Rows[i].Cells["SGSTRate"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "IGSTRate", dgvInvoice.Rows[i].Cells["IGSTRate"].Value.ToString(), ""));
                            if (msReverseCharges.ToLower() == "no")
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CGSTAmount", dgvInvoice.Rows[i].Cells["CGSTAmount"].Value.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "SGSTAmount", dgvInvoice.Rows[i].Cells["SGSTAmount"].Value.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "IGSTAmount", dgvInvoice.Rows[i].Cells["IGSTAmount"].Value.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CessAmount", dgvInvoice.Rows[i].Cells["CessAmount"].Value.ToString(), ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CGSTAcctID", dgvInvoice.Rows[i].Cells["CGSTAcct"].Value.ToString(), "S"));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "SGSTAcctID", dgvInvoice.Rows[i].Cells["SGSTAcct"].Value.ToString(), "S"));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "IGSTAcctID", dgvInvoice.Rows[i].Cells["IGSTAcct"].Value.ToString(), "S"));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "CessAcctID", String.IsNullOrEmpty(dgvInvoice.Rows[i].Cells["CessAcct"].Value.ToString()) ? "0" : dgvInvoice.Rows[i].Cells["CessAcct"].Value.ToString(), "S"));
                            }
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "IsLocked", mdLockAfterSave ? "true" : "false", ""));
                            if (WillAccountAndStocksAffect)
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "AcctStockAffected", "Both", ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "DrCr", InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE") ? "C" : "D", ""));
                            }
                            else
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "AcctStockAffected", "None", ""));
                            }
                            retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchT", ref tdtb, TELRIBEX.ConnStrLOC, "A", "");
                        }
                        // One short-and-excess line is written per save, even when
                        // mdShortAndExcess is zero. It uses SNo -1, ItemType "SAE" and the
                        // msCorespSAEAcct account.
                        if ((mEntOpt == "A" || mEntOpt == "M") && i == iFirst)
                        {
                            var tdtb = new DataTable("FnV");
                            tdtb.Columns.Add("FldName", System.Type.GetType("System.String"));
                            tdtb.Columns.Add("FldVal", System.Type.GetType("System.String"));

                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceDate", sInvDate, "D"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceType", InvoiceType, "S"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvID", mInvID.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceNo", tbxInvoiceNo.Text, ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "PartyID", msCorespSAEAcct, ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ItemID", "0", ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ItemDesc", "Short And Excess", ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Amount", mdShortAndExcess.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "NetAmount", mdShortAndExcess.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceCode", InvoiceCode, ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Sno", "-1", ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ItemType", "SAE", "S"));
                            if (WillAccountAndStocksAffect)
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "AcctStockAffected", "Both", ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "DrCr", InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE") ? "C" : "D", ""));
                            }
                            else
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "AcctStockAffected", "None", ""));
                            }
                            retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchT", ref tdtb, TELRIBEX.ConnStrLOC, "A", "");
                        }
                    }
                }


                // Tax lines and their account postings are created only when reverse charges is
                // "no". Under reverse charge, no "Taxes" rows are written and no tax account is
                // posted here.
                if (msReverseCharges.ToLower() == "no")
                {
                    // Each row of dgvAccountsReport is one tax account with its amount. Each row
                    // produces one "Taxes" line, which the edit-time reversal query later reads
                    // back.
                    foreach (DataGridViewRow dr in dgvAccountsReport.Rows)
                    {
                        if ((mEntOpt == "A" || mEntOpt == "M"))
                        {
                            var tdtb = new DataTable("FnV");
                            tdtb.Columns.Add("FldName", System.Type.GetType("System.String"));
                            tdtb.Columns.Add("FldVal", System.Type.GetType("System.String"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceDate", sInvDate, "D"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceType", InvoiceType, "S"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvID", mInvID, ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceNo", tbxInvoiceNo.Text, ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "PartyID", dr.Cells["AccountID"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "Amount", dr.Cells["Amount"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "NetAmount", dr.Cells["Amount"].Value.ToString(), ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "InvoiceCode", InvoiceCode, ""));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "ItemType", "Taxes", "S"));
                            tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "IsLocked", mdLockAfterSave ? "true" : "false", ""));
                            if (WillAccountAndStocksAffect)
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "AcctStockAffected", "Both", ""));
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "DrCr", InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE") ? "C" : "D", ""));
                            }
                            else
                            {
                                tdtb.Rows.Add(Datas.ReturnDataRow(tdtb, "AcctStockAffected", "None", ""));
                            }
                            retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblVouchT", ref tdtb, TELRIBEX.ConnStrLOC, "A", "");

                            // The tax account is posted on the side opposite the party: "Cr" for
                            // SAL and PRE. For example, a sale of 1000 with 90 CGST and 90 SGST
                            // posts the party Dr 1180 at the header and the two tax accounts Cr 90
                            // each here. A non-numeric Amount cell makes decimal.Parse throw into
                            // the outer catch.
                            UpdatetblAccounts(dr.Cells["AccountID"].Value.ToString(), decimal.Parse(dr.Cells["Amount"].Value.ToString()), InvoiceType.Equals("SAL") || InvoiceType.Equals("PRE") ? "Cr" : "Dr", "");
                        }
                    }
                }

                // Only on add, rows in tblAgainstVoucherDet that still hold InvoiceID 0 for this
                // invoice type get the new mInvID as InvoiceID. This must run after mInvID
                // has been looked up.
                if (mEntOpt == "A" && mbIsReferenceAdded)
                {
                    // The SQL text is built by joining strings, with mInvID and InvoiceType
                    // inserted directly.
                    string updsql;
                    updsql = "Update tblAgainstVoucherDet set InvoiceID = " + mInvID;
                    updsql += " WHERE InvoiceID = 0 ";
                    updsql += " AND InvoiceType = '" + InvoiceType + "' ";
                    retval = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, updsql, TELRIBEX.ConnStrLOC);
                }


                // Errors in the stock update, closing or printing are caught here. They show their
                // message but leave mEntOpt unchanged, unlike failures in the writes above.
                try
                {
                    if (WillAccountAndStocksAffect)
                    {
                        // Stock is added after all voucher rows are written, matching the "REDUCE"
                        // call done before the old voucher was deleted on edit.
                        UpdateStocks("ADD");

                    }
                    if (mEntOpt == "A" || mEntOpt == "M")
                    {
                        // In "CloseAfterEdit" mode the form closes and disposes itself straight
                        // after saving, without the print prompt or ClearAll.
                        if (m_InvoiceProcessMode.Equals("CloseAfterEdit"))
                        {
                            this.Close();
                            this.Dispose();
                        }
                        else
                        {
                            // A print style of "NONE" (any case) or an empty, blank style skips
                            // the print prompt entirely.
                            if (mvPrintStyle.ToUpper().Equals("NONE") || mvPrintStyle.Trim().Length < 1)
                            {


                            }
                            else
                            {
                                if (MessageBox.Show("Want to Print...?", "Print", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    PrintStdInvoice();

                                }
                            }
                            // ClearAll runs after the print prompt whether the user answered yes
                            // or no.
                            ClearAll();
                        }
                    }
                }
                catch (Exception crep)
                {
                    MessageBox.Show(crep.Message);
                }

            }
            catch (Exception exep)
            {
                // On failure the mode becomes "M", so a second save takes the edit path. It
                // reverses and rewrites the invoice under the current mInvID instead of adding
                // another header. A new invoice that failed before its header was written
                // (mInvID still "0") stays in "A", so a second save adds it.
                if (mInvID != "0") mEntOpt = "M";
                // The error message is shown after mEntOpt has been updated, so the next save
                // attempt takes the updated path.
                MessageBox.Show(exep.Message);
            }

        }
    }
}
