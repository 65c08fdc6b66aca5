/*
 * Builds a two-sided trading account as of the date in dtpcurrDate and shows it in dgvReport when
 * Generate is clicked. Generate sums voucher amounts per account for trading expense and trading
 * income groups, lays the two lists side by side with subtotals, adds a stock-in-hand figure from
 * GetStockValue_FIFO to the income side, and balances the sides with a gross profit or gross loss
 * row. GetStockValue_FIFO values closing stock item by item from opening stock and from purchase
 * and sale totals. Every query reads the picker value again, so the report uses the date shown at
 * click time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace CASE.reports
{
    public partial class frmTradingAcctRep : Form
    {

        public frmTradingAcctRep()
        {
            // Creates the grid, date picker and button, and wires btnGenerate.Click to
            // btnGenerate_Click.
            InitializeComponent();
        }


        #region Events
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            Generate();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Builds a fresh table on each call and rebinds the grid, so clicking Generate again
        /// replaces the previous report rather than appending to it.
        /// </summary>
        private void Generate()
        {
            string sqlstr = "";
            // Sums Amount per account whose AcctType belongs to a group with a GrType starting
            // 'Trading Expen'. The empty Total column only keeps the result shape; subtotals are
            // computed in code.
            sqlstr = "Select A.AcctName, cast(SUM(Amount)as decimal(18,2)) as Amount,'' as Total from tblVouchT as M ";
            sqlstr += "left outer Join tblAccounts as A on A.AcctID = M.PartyID ";
            // The cutoff is one second before midnight after the picked day, so vouchers from that
            // whole day are counted except those in its final second.
            sqlstr += "where A.AcctType in (Select GrCode from tblGroups where GrType like 'Trading Expen%') and M.Invoicedate < dateAdd(Second,-1,DAteAdd(Day,1,'" + dtpcurrDate.Value.ToString("yyyyMMdd") + "')) ";
            sqlstr += "group by A.AcctID,A.AcctName ";
            DataTable TradingExpTable = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlstr, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");

            sqlstr = "Select A.AcctName, cast(SUM(Amount)as decimal(18,2)) as Amount,'' as Total from tblVouchT as M ";
            sqlstr += "left outer Join tblAccounts as A on A.AcctID = M.PartyID ";
            // Same query as the expense one, but for groups whose GrType starts with 'Trading
            // Income'.
            sqlstr += "where A.AcctType in (Select GrCode from tblGroups where GrType like 'Trading Income%') and M.Invoicedate < dateAdd(Second,-1,DAteAdd(Day,1,'" + dtpcurrDate.Value.ToString("yyyyMMdd") + "')) ";
            sqlstr += "group by A.AcctID,A.AcctName ";
            DataTable TradingIncTable = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlstr, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");

            // All columns hold strings so that the separator dashes and blank cells can sit in the
            // same columns as the amounts. The " " column is only a narrow spacer between the
            // expense side and the income side.
            DataTable tradingTable = new DataTable();
            tradingTable.Columns.Add("Exp. Account Name", typeof(string));
            tradingTable.Columns.Add("Exp. Amount", typeof(string));
            tradingTable.Columns.Add("Exp. Total", typeof(string));
            tradingTable.Columns.Add(" ");
            tradingTable.Columns.Add("Inc. Account Name", typeof(string));
            tradingTable.Columns.Add("Inc. Amount", typeof(string));
            tradingTable.Columns.Add("Inc. Total", typeof(string));

            // The first row carries only the two side headings.
            DataRow dr = tradingTable.NewRow();
            dr["Exp. Account Name"] = "Trading/Direct Expenses";
            dr["Inc. Account Name"] = "Trading/Direct Income";

            tradingTable.Rows.Add(dr);
            // The loop runs RowCount + 1 times, so the longer side also gets one row past its last
            // account for its separator and subtotal.
            int RowCount = Math.Max(TradingExpTable.Rows.Count, TradingIncTable.Rows.Count);
            decimal totalExp = 0;
            decimal totalInc = 0;
            for (int i = 0; i <= RowCount; i++)
            {
                dr = tradingTable.NewRow();
                dr["Exp. Account Name"] = i < TradingExpTable.Rows.Count ? TradingExpTable.Rows[i]["AcctName"].ToString() : "";
                dr["Inc. Account Name"] = i < TradingIncTable.Rows.Count ? TradingIncTable.Rows[i]["AcctName"].ToString() : "";
                dr["Exp. Amount"] = i < TradingExpTable.Rows.Count ? TradingExpTable.Rows[i]["Amount"].ToString() : "";
                dr["Inc. Amount"] = i < TradingIncTable.Rows.Count ? TradingIncTable.Rows[i]["Amount"].ToString() : "";
                // On the row whose index equals a side's account count, that side shows "--------"
                // and its running total. For example, with expenses of 100 and 50, row 2 shows the
                // dashes and 150.00. The shorter side's subtotal lands earlier, and later cells on
                // that side stay blank.
                dr["Exp. Amount"] = i == TradingExpTable.Rows.Count ? "--------" : dr["Exp. Amount"];
                dr["Inc. Amount"] = i == TradingIncTable.Rows.Count ? "--------" : dr["Inc. Amount"];
                dr["Exp. Total"] = i == TradingExpTable.Rows.Count ? totalExp.ToString("0.00") : "";
                dr["Inc. Total"] = i == TradingIncTable.Rows.Count ? totalInc.ToString("0.00") : "";
                // The totals are added only after the subtotal cells are written, so the subtotal
                // at index count covers exactly rows 0 to count-1. If a side has no accounts, it
                // shows 0.00 on the first loop row.
                totalExp += i < TradingExpTable.Rows.Count ? decimal.Parse(TradingExpTable.Rows[i]["Amount"].ToString()) : 0;
                totalInc += i < TradingIncTable.Rows.Count ? decimal.Parse(TradingIncTable.Rows[i]["Amount"].ToString()) : 0;
                tradingTable.Rows.Add(dr);
            }

            // Closing stock, rounded to 2 places, goes on the income side and into totalInc before
            // the two sides are balanced.
            decimal stockinhand = Math.Round(GetStockValue_FIFO(), 2);
            dr = tradingTable.NewRow();
            dr["Inc. Account Name"] = "Stock In Hand";
            dr["Inc. Total"] = stockinhand.ToString("0.00");
            tradingTable.Rows.Add(dr);
            totalInc += stockinhand;

            // The difference goes on the smaller side so that both sides balance. For example,
            // income 500 plus stock 200 against expenses 600 gives a Gross Profit of 100.00 on the
            // expense side. A difference of exactly zero is shown as a Gross Profit of 0.00.
            dr = tradingTable.NewRow();
            if ((totalInc - totalExp) >= 0)
            {
                dr["Exp. Account Name"] = "Gross Profit";
                dr["Exp. Total"] = Math.Abs(totalInc - totalExp).ToString("0.00");
            }
            else
            {
                dr["Inc. Account Name"] = "Gross Loss";
                dr["Inc. Total"] = Math.Abs(totalInc - totalExp).ToString("0.00");
            }
            tradingTable.Rows.Add(dr);

            if (tradingTable.Rows.Count > 0)
            {
                dgvReport.DataSource = tradingTable;
                // Amount and total columns are right-aligned so that the figures line up in each
                // column.
                dgvReport.Columns["Inc. Total"].DefaultCellStyle.Format = @"0.00\";
                dgvReport.Columns["Inc. Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["Exp. Total"].DefaultCellStyle.Format = @"0.00\";
                dgvReport.Columns["Exp. Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["Exp. Amount"].DefaultCellStyle.Format = @"0.00\";
                dgvReport.Columns["Exp. Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["Inc. Amount"].DefaultCellStyle.Format = @"0.00\";
                dgvReport.Columns["Inc. Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport.Columns["Inc. Account Name"].Width = 200;
                dgvReport.Columns["Exp. Account Name"].Width = 200;
                // Keeps the spacer column narrow so it reads as a gap between the two sides.
                dgvReport.Columns[" "].Width = 20;
            }
        }
        private void GetStockValue_LIFO()
        {
            decimal StockInHand = 0;
            DataTable dtStockDetails = new DataTable();

            Stack<decimal> sQty = new Stack<decimal>();
            Stack<decimal> sRate = new Stack<decimal>();
            sQty.Push(0);
            sRate.Push(0);
            decimal stkTemp = 0;
            foreach (DataRow dr in dtStockDetails.Rows)
            {
                if (dr["InvoiceType"].ToString().ToLower().Equals("pur"))
                {
                    sQty.Push(decimal.Parse(dr["Qty"].ToString()));
                    sRate.Push(decimal.Parse(dr["Rate"].ToString()));
                    stkTemp = sQty.Peek();
                }
                else
                {
                    if (stkTemp > decimal.Parse(dr["Qty"].ToString()))
                    {
                        stkTemp = stkTemp - decimal.Parse(dr["Qty"].ToString());
                        if (PopStack(sQty))
                        {
                            sQty.Push(stkTemp);
                        }
                    }
                    else if (stkTemp < decimal.Parse(dr["Qty"].ToString()))
                    {
                        decimal temp = decimal.Parse(dr["Qty"].ToString());
                        do
                        {
                            temp -= stkTemp;
                            PopStack(sQty);
                            PopStack(sRate);
                            try
                            {
                                stkTemp = sQty.Peek();
                            }
                            catch (Exception)
                            {
                                stkTemp = 0;
                            }
                        } while (temp >= stkTemp && stkTemp != 0);
                        if (PopStack(sQty))
                        {
                            if (temp > 0)
                            {
                                sQty.Push(temp);
                            }
                            else
                            {
                                PopStack(sRate);
                            }
                        }
                    }
                }
            }
            while (true)
            {
                if (sQty.Count > 0)
                {
                    StockInHand += sQty.Pop() * sRate.Pop();
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Pops only when the stack has items and reports whether it did. This lets callers drop an
        /// entry without risking the exception that Stack.Pop throws when the stack is empty.
        /// </summary>
        private bool PopStack(Stack<decimal> s)
        {
            bool isSucessful = false;
            if (s.Count > 0)
            {
                s.Pop();
                isSucessful = true;
            }
            return isSucessful;
        }

        /// <summary>
        /// Returns the total closing stock value summed over every row of tblItems. Purchase and
        /// sale totals per item are fetched once; a per-item purchase query runs only for items
        /// whose purchases cover their sales.
        /// </summary>
        private decimal GetStockValue_FIFO()
        {
            // ItemVal is the opening value per unit, and it is 0 unless both OpenVal and OpenStock
            // are positive. This avoids division by zero.
            string sqlstr = " Select ItemID,OpenStock,(case when OpenVal > 0 and openStock > 0 then (openval/openStock)  else 0 end )as ItemVal from tblItems ";
            DataTable dtItems = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlstr, "", "tblItems", "", TELRIBEX.ConnStrLOC, "", "", "");

            // Total quantity sold per item up to the cutoff, counting only Product and Services
            // rows.
            sqlstr = " Select ItemID,Sum(Qty) as TotalSale from tblVouchT where InvoiceType = 'SAL' ";
            sqlstr += " and ItemType in ('Product','Services') and Invoicedate < dateAdd(Second,-1,DateAdd(Day,1,'" + dtpcurrDate.Value.ToString("yyyyMMdd") + "')) Group by ItemID ";
            DataTable dtSaleHistory = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlstr, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");

            // Total quantity purchased per item, using the same filters as the sales query.
            sqlstr = " Select ItemID,Sum(Qty) as TotalPurchase from tblVouchT where InvoiceType = 'PUR' ";
            sqlstr += " and ItemType in ('Product','Services') and Invoicedate < dateAdd(Second,-1,DateAdd(Day,1,'" + dtpcurrDate.Value.ToString("yyyyMMdd") + "')) Group by ItemID ";
            DataTable dtPurchaseHistory = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlstr, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");

            decimal stockvalue = 0;
            foreach (DataRow dr in dtItems.Rows)
            {
                decimal bal_qty = 0;
                decimal val = 0;

                string itemid = dr["ItemID"].ToString().Trim();
                decimal tot_sale = 0;
                decimal tot_pur = 0;

                bal_qty = decimal.Parse(dr["OpenStock"].ToString());
                val = decimal.Parse(dr["ItemVal"].ToString());
                // Linear scans that stop at the first trimmed ItemID match. An item with no sales
                // or no purchases keeps a total of 0.
                foreach (DataRow drSal in dtSaleHistory.Rows)
                {
                    if (drSal["ItemID"].ToString().Trim().Equals(itemid))
                    {
                        tot_sale = decimal.Parse(drSal["TotalSale"].ToString());
                        break;
                    }
                }
                foreach (DataRow drPur in dtPurchaseHistory.Rows)
                {
                    if (drPur["ItemID"].ToString().Trim().Equals(itemid))
                    {
                        tot_pur = decimal.Parse(drPur["TotalPurchase"].ToString());
                        break;
                    }
                }
                // When purchases cover all sales, the units left over are valued at the rates of
                // the newest purchases. Otherwise the else branch values what remains of the
                // opening stock.
                if (tot_sale <= tot_pur && tot_pur > 0)
                {
                    //pick last purchase records where the sum of purchase is greater than tot_sale
                    sqlstr = " Select * from (";
                    // The self-join gives each purchase row a running sum of quantities purchased
                    // on or before its date. Keeping rows whose running sum exceeds tot_sale
                    // leaves the newest purchases, which together hold at least tot_pur - tot_sale
                    // units.
                    sqlstr += " Select t1.InvoiceDate,t1.Rate,t1.Qty,sum(t2.Qty) as RuningSum";
                    sqlstr += " from tblVouchT as t1 ";
                    sqlstr += " join tblvouchT as t2 on t1.Invoicedate >= t2.Invoicedate and t2.ItemID = t1.ItemID and t1.InvoiceType = t2.InvoiceType";
                    sqlstr += " where t1.ItemID = " + itemid + " and t1.InvoiceType = 'PUR' and t1.Invoicedate < dateAdd(Second,-1,DAteAdd(Day,1,'" + dtpcurrDate.Value.ToString("yyyyMMdd") + "'))";
                    sqlstr += " group by t1.InvoiceDate,t1.Qty,t1.Rate ";
                    sqlstr += " ) as newtbl ";
                    // InvariantCulture keeps a '.' decimal point in the SQL text whatever the UI
                    // culture is.
                    sqlstr += " where runingsum > " + tot_sale.ToString(CultureInfo.InvariantCulture);
                    sqlstr += " order by newtbl.Invoicedate desc ";
                    DataTable invoice = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlstr, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
                    if (invoice != null)
                    {
                        if (invoice.Rows.Count > 0)
                        {
                            // Rows are walked newest first until totQty units are covered. For
                            // example, with purchases of 10@5, 20@6 and 15@7 and 18 units sold,
                            // the running sums are 10, 30 and 45, so the 20 and 15 rows are kept
                            // and totQty is 27. The 15@7 row adds 105.
                            decimal totQty = tot_pur - tot_sale;
                            decimal temp1 = 0;
                            foreach (DataRow drInv in invoice.Rows)
                            {
                                decimal pqty = decimal.Parse(drInv["Qty"].ToString());
                                decimal prate = decimal.Parse(drInv["Rate"].ToString());
                                temp1 += pqty;
                                if (temp1 <= totQty)
                                {
                                    stockvalue += pqty * prate;
                                }
                                else
                                {
                                    // The oldest kept row contributes only the units still needed.
                                    // In the example, |35 - 27 - 20| = 12 units at 6 gives 72, for
                                    // a total of 177.
                                    stockvalue += Math.Abs(temp1 - totQty - pqty) * prate;
                                }
                            }
                        }
                    }
                    // Opening stock is added in full at its per-unit opening value, on top of the
                    // purchase value.
                    stockvalue += bal_qty * val;
                }
                else
                {
                    // Sales beyond purchases are taken out of the opening stock. For example, with
                    // an opening stock of 10 at 4, purchases of 3 and sales of 8, 5 units remain
                    // and add 20. If sales exceed purchases plus opening stock, nothing is added,
                    // so an item never contributes a negative value.
                    if (tot_sale <= (tot_pur + bal_qty))
                    {
                        stockvalue += (bal_qty - (tot_sale - tot_pur)) * val;
                    }
                }
            }
            return stockvalue;
        }
        #endregion

    }
}
