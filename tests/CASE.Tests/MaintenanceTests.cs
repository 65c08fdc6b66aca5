using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using CASE;
using CASE.tools;
using CASE.Transections;
using Xunit;

namespace CASE.Tests
{
    /// <summary>The Tools menu's windows (maintenance, query analyser) and the start's Leftover.txt operations.</summary>
    public class MaintenanceTests
    {
        private static string Sql(string sql, string conn = null)
        {
            return Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sql, conn ?? TELRIBEX.ConnStrLOC);
        }

        private static DataTable Rows(string sql, string conn = null)
        {
            return Datas.GetDataTable(TELRIBEX.SERVERTYPE, sql, "", "t", "", conn ?? TELRIBEX.ConnStrLOC);
        }

        private static object Value(string sql, string conn = null)
        {
            return Rows(sql, conn).Rows[0][0];
        }

        /// <summary>
        /// Accounts Cash (opening 1000), Ravi Traders, Sales, Purchase; item Soap; the GST sale
        /// and purchase types; sales S-1, S-2, S-2 again and S-4, and purchase P-1.
        /// </summary>
        private static void Fixtures()
        {
            Sql("INSERT INTO tblAccounts (AcctID, AcctName, AcctType, OpeningBalance, TotalDebit, TotalCredit) VALUES (1, 'Cash', 5, 1000, 0, 0)");
            Sql("INSERT INTO tblAccounts (AcctID, AcctName, AcctType, OpeningBalance, TotalDebit, TotalCredit) VALUES (2, 'Ravi Traders', 6, 0, 0, 0)");
            Sql("INSERT INTO tblAccounts (AcctID, AcctName, AcctType, OpeningBalance, TotalDebit, TotalCredit) VALUES (3, 'Sales', 8, 0, 0, 0)");
            Sql("INSERT INTO tblAccounts (AcctID, AcctName, AcctType, OpeningBalance, TotalDebit, TotalCredit) VALUES (4, 'Purchase', 9, 0, 0, 0)");
            Sql("INSERT INTO tblItems (ItemID, ItemName, ItemType, OpenStock, TotalSale, TotalPurchase) VALUES (1, 'Soap', 'Product', 0, 0, 0)");
            Sql("INSERT INTO tblVoucherMaster (VoucherID, VoucherName, VoucherType, VoucherCode, VoucherTaxes, SNo) VALUES (1, 'Sales GST', 'SAL', 'S', 'GST', 1)");
            Sql("INSERT INTO tblVoucherMaster (VoucherID, VoucherName, VoucherType, VoucherCode, VoucherTaxes, SNo) VALUES (2, 'Purchase GST', 'PUR', 'P', 'GST', 2)");
            int invID = 0;
            foreach (int no in new[] { 1, 2, 2, 4 })
            {
                invID++;
                Sql("INSERT INTO tblVouchM (InvID, InvoiceType, InvoiceCode, InvoiceNo, InvoiceDate, PartyID, NetAmount) VALUES (" + invID + ", 'SAL', 'S', " + no + ", '20270301', 2, 118)");
                Sql("INSERT INTO tblVouchT (InvID, InvoiceType, InvoiceCode, InvoiceNo, PartyID, DrCr, NetAmount) VALUES (" + invID + ", 'SAL', 'S', " + no + ", 2, 'D', 118)");
                Sql("INSERT INTO tblVouchT (InvID, InvoiceType, InvoiceCode, InvoiceNo, PartyID, ItemID, DrCr, Qty, NetAmount) VALUES (" + invID + ", 'SAL', 'S', " + no + ", 3, 1, 'C', 1, 100)");
            }
            Sql("INSERT INTO tblVouchM (InvID, InvoiceType, InvoiceCode, InvoiceNo, InvoiceDate, PartyID, NetAmount) VALUES (5, 'PUR', 'P', 1, '20270302', 2, 400)");
            Sql("INSERT INTO tblVouchT (InvID, InvoiceType, InvoiceCode, InvoiceNo, PartyID, DrCr, NetAmount) VALUES (5, 'PUR', 'P', 1, 2, 'C', 400)");
            Sql("INSERT INTO tblVouchT (InvID, InvoiceType, InvoiceCode, InvoiceNo, PartyID, ItemID, DrCr, Qty, NetAmount) VALUES (5, 'PUR', 'P', 1, 4, 1, 'D', 8, 400)");
        }

        /// <summary>Signs in, opens the main window and a Tools menu item's window.</summary>
        private static T Open<T>(mdiMain main, string menu) where T : Form
        {
            UI.Load(main);
            UI.Call(main, menu);
            Application.DoEvents();
            return main.MdiChildren.OfType<T>().Last();
        }

        [Fact]
        public void RefreshAccountsRecomputesTotalsAndStockFromTheVouchers()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.UserPassword);
                Fixtures();
                Sql("UPDATE tblAccounts SET TotalDebit = 999, TotalCredit = 999");
                using (mdiMain main = new mdiMain())
                {
                    frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                    Dialogs.Reset();
                    UI.Call(form, "btnRefAccounts_Click");
                    Assert.Equal("Done", Dialogs.All);
                }
                DataTable accounts = Rows("SELECT AcctName, TotalDebit, TotalCredit FROM tblAccounts ORDER BY AcctID");
                Assert.Equal(new[] { "Cash 0 0", "Ravi Traders 472 400", "Sales 0 400", "Purchase 400 0" },
                    accounts.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0") + " " + Convert.ToDecimal(r[2]).ToString("0")));
                DataRow soap = Rows("SELECT TotalSale, TotalPurchase FROM tblItems").Rows[0];
                Assert.Equal(4m, Convert.ToDecimal(soap["TotalSale"]));
                Assert.Equal(8m, Convert.ToDecimal(soap["TotalPurchase"]));
            }
        }

        [Fact]
        public void TransferToTheNewYearCarriesMastersAndClosingBalancesAndSignInLandsThere()
        {
            using (TestCompany company = new TestCompany())
            {
                try
                {
                    company.SignIn(TestCompany.UserPassword);
                    Fixtures();
                    Sql("INSERT INTO tblGroups (GrCode, GrName, GrType, GrParent, GrLevel, DrCr, IsDefault) VALUES (12, 'Local Debtors', 'Sundry Debtors', 6, 1, 'Dr', 0)");
                    using (mdiMain main = new mdiMain())
                    {
                        frmMaintanance form = Open<frmMaintanance>(main, "mnuMaintenance_Click");
                        Dialogs.Reset();
                        UI.Call(form, "btnTransferNewYear_Click");
                    }
                    Assert.True(File.Exists(Path.Combine(company.Folder, "Data2728.sdf")));
                    company.SignIn(TestCompany.UserPassword);
                    Assert.Contains("Data2728", TELRIBEX.ConnStrLOC);
                    Assert.Equal(new DateTime(2027, 4, 1), TELRIBEX.mvpCurrDate);
                    DataTable accounts = Rows("SELECT AcctName, OpeningBalance, TotalDebit, TotalCredit FROM tblAccounts ORDER BY AcctID");
                    Assert.Equal(new[] { "Cash 1000 0 0", "Ravi Traders 72 0 0", "Sales -400 0 0", "Purchase 400 0 0" },
                        accounts.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]).ToString("0") + " " + Convert.ToDecimal(r[2]).ToString("0") + " " + Convert.ToDecimal(r[3]).ToString("0")));
                    Assert.Equal("Soap", Value("SELECT ItemName FROM tblItems WHERE ItemID = 1"));
                    Assert.Equal(2L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblVoucherMaster")));
                    Assert.Equal("Local Debtors", Value("SELECT GrName FROM tblGroups WHERE GrCode = 12"));
                    Assert.Equal(12L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblGroups")));
                    Assert.Equal(0L, Convert.ToInt64(Value("SELECT COUNT(*) FROM tblVouchM")));
                    Assert.Equal(new DateTime(2027, 4, 1), Convert.ToDateTime(Value("SELECT CompFYSD FROM tblCompany", TELRIBEX.MasterConnStrLOC)));
                }
                finally
                {
                    TELRIBEX.mvpCurrDate = DateTime.Now.Date;
                    MyLocal.setFinancilaYearDates();
                }
            }
        }
    }
}
