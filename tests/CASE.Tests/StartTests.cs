/*
 * Drives the startup path end to end: creating a company and its files, listing companies in
 * SelCompany, signing in with user, manager, wrong or empty passwords, deleting a company, and
 * building mdiMain's voucher menus. Sign-in results and company details are read from TELRIBEX
 * statics, which every test shares. Tests that change one of those flags set it back before
 * ending. Each TestCompany is disposed by a using block so its folder goes away after the test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CASE;
using Xunit;

namespace CASE.Tests
{
    public class StartTests
    {
        [Fact]
        public void CreatingACompanyMakesItsFilesAndSelCompanyListsIt()
        {
            using (TestCompany company = new TestCompany("Alpha Traders"))
            {
                Assert.Equal("Alpha Traders", File.ReadAllText(Path.Combine(company.Folder, "Company.Det")));
                string[] ini = File.ReadAllText(Path.Combine(company.Folder, "case.ini")).Split('\n');
                Assert.Equal("Data=Compact;", ini[1]);
                Assert.Equal(TELRIBEX.msPass, Delved.security.Decrypt(ini[2], "<INI_KEY>"));
                Assert.True(File.Exists(Path.Combine(company.Folder, "Master.SDF")));
                // The financial year starts in April. Before April, the year's data file belongs
                // to the previous calendar year.
                int year = DateTime.Now.Month >= 4 ? DateTime.Now.Year : DateTime.Now.Year - 1;
                // The file name joins the two year numbers modulo 100 without padding, so a start
                // year ending in 09 gives Data910.sdf.
                Assert.True(File.Exists(Path.Combine(company.Folder, "Data" + (year % 100) + ((year + 1) % 100) + ".sdf")));

                using (SelCompany list = new SelCompany())
                {
                    UI.Load(list);
                    DataGridView grid = UI.Get<DataGridView>(list, "dgvComp");
                    // The list's Directory column shows the company's alias, not its full path.
                    Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["CompanyName"].Value.ToString() == "Alpha Traders" && r.Cells["Directory"].Value.ToString() == company.Alias);

                    // Enter on a list that a search has left empty opens no login box.
                    UI.Get<Label>(list, "lblSrch").Text = "qqq";
                    // The grid still has focus, so the key goes to the grid's Enter handling, with
                    // no rows to pick from.
                    Assert.True(grid.Focused);
                    Assert.Equal(0, grid.Rows.Count);
                    // 0x100 is WM_KEYDOWN. It goes through ProcessCmdKey so the form's own key
                    // routing runs.
                    UI.Call(list, "ProcessCmdKey", Message.Create(list.Handle, 0x100, (IntPtr)(int)Keys.Return, IntPtr.Zero), Keys.Return);
                    Assert.False(UI.Get<GroupBox>(list, "grpbxLogin").Visible);
                }
            }
        }

        [Fact]
        public void ACompanyWithoutNameOrPasswordIsRefused()
        {
            // Clears recorded message boxes so only this save's messages are checked.
            Dialogs.Reset();
            using (FrmCompany form = new FrmCompany { ServerType = "COMPACT", DisplayMode = "New" })
            {
                UI.Load(form);
                UI.Type(form, "tbxCompName", "No Password");
                UI.Type(form, "tbxAlias", "nopassword");
                UI.Type(form, "tbxUN", "admin");
                UI.Call(form, "btnSave_Click");
            }
            // With the password left empty, saving shows a blank-field message and creates no
            // company folder under the alias.
            Assert.Contains("can not be left blank", Dialogs.All);
            Assert.False(Directory.Exists(Path.Combine(ProgramFolder.Data, "nopassword")));
        }

        [Fact]
        public void SignInTakesTheUserOrManagerPasswordAndRefusesOthers()
        {
            using (TestCompany company = new TestCompany("Beta Stores"))
            {
                company.SignIn(TestCompany.UserPassword);
                // A user password sets the USER group, and the manager password switches the same
                // session to MAN.
                Assert.True(TELRIBEX.mvpisUNPWCorrent);
                Assert.Equal("USER", TELRIBEX.LOCAL_USER_GROUP);
                Assert.Equal("Beta Stores", TELRIBEX.mvpCompName);

                company.SignIn(TestCompany.ManagerPassword);
                Assert.True(TELRIBEX.mvpisUNPWCorrent);
                Assert.Equal("MAN", TELRIBEX.LOCAL_USER_GROUP);

                // SignIn returns the SelCompany form it used, kept here to read its status label.
                using (SelCompany form = company.SignIn("wrong"))
                {
                    Assert.False(TELRIBEX.mvpisUNPWCorrent);
                    // A wrong password and an empty one get different status texts.
                    Assert.Equal("Try Again...", UI.Text(form, "lblLogStatus"));
                }
                using (SelCompany form = company.SignIn(""))
                {
                    Assert.False(TELRIBEX.mvpisUNPWCorrent);
                    Assert.Equal("Invalid Login Parameters", UI.Text(form, "lblLogStatus"));
                }
            }
        }

        [Fact]
        public void DeletingACompanyNeedsTheManagerPassword()
        {
            using (TestCompany company = new TestCompany("Gamma Mills"))
            {
                // Any leftover file from an earlier run is removed first, so the file checked
                // below must come from this test's delete.
                string leftover = Path.Combine(ProgramFolder.Path, "Leftover.txt");
                File.Delete(leftover);

                // With only the user password, the delete does nothing: the company file stays and
                // no leftover file is written.
                company.SignIn(TestCompany.UserPassword, mode: "Delete").Dispose();
                Assert.True(File.Exists(Path.Combine(company.Folder, "Company.Det")));
                Assert.False(File.Exists(leftover));

                using (SelCompany form = company.SignIn(TestCompany.ManagerPassword, mode: "Delete"))
                {
                    Assert.False(File.Exists(Path.Combine(company.Folder, "Company.Det")));
                    // The manager's delete removes the company file and records the action and the
                    // folder as two lines in Leftover.txt.
                    Assert.Equal(new[] { "Delete", company.Folder }, File.ReadAllLines(leftover));
                    // The list is refreshed explicitly before checking that the deleted folder no
                    // longer appears.
                    UI.Call(form, "RefreshCompanies");
                    Assert.DoesNotContain(UI.Get<DataGridView>(form, "dgvComp").Rows.Cast<DataGridViewRow>(), r => r.Cells["Path"].Value.ToString() == company.Folder);
                }
                File.Delete(leftover);
            }
        }

        [Fact]
        public void TheMainWindowBuildsTheVoucherMenuFromTheVoucherTypes()
        {
            using (TestCompany company = new TestCompany())
            {
                company.SignIn(TestCompany.UserPassword);
                // The SNo values are inserted out of alphabetical order, so the menu order below
                // shows it follows SNo.
                Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, "INSERT INTO tblVoucherMaster (VoucherName, VoucherType, VoucherCode, VoucherTaxes, SNo) VALUES ('Sales GST', 'SAL', 'S', 'GST', 2)", TELRIBEX.ConnStrLOC);
                Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, "INSERT INTO tblVoucherMaster (VoucherName, VoucherType, VoucherCode, VoucherTaxes, SNo) VALUES ('Journal', 'JRV', 'J', 'None', 1)", TELRIBEX.ConnStrLOC);
                using (mdiMain main = new mdiMain())
                {
                    UI.Load(main);
                    Assert.StartsWith(company.Name + " - Financial Year ", main.Text);
                    Assert.Equal(TELRIBEX.mvpFYSDate, TELRIBEX.mvpRepFromDate);
                    ToolStripMenuItem vouchers = UI.Get<ToolStripMenuItem>(main, "mnuVouchers");
                    // The Vouchers menu lists both types by SNo. The Books menu shows only the
                    // sales type.
                    Assert.Equal(new[] { "Journal", "Sales GST" }, vouchers.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                    Assert.Equal(new[] { "Sales GST" }, UI.Get<ToolStripMenuItem>(main, "mnuBooks").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                    Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, "DELETE FROM tblVoucherMaster WHERE VoucherType = 'JRV'", TELRIBEX.ConnStrLOC);
                    // ReCreate rebuilds the existing menu items from the table, so the deleted
                    // journal type drops out.
                    main.CreateMyMenu("ReCreate");
                    Assert.Equal(new[] { "Sales GST" }, vouchers.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                    UI.Call(main, "mnuChangeCompany_Click");
                    // Changing company clears the sign-in flag and asks for a new login. The flag
                    // is reset afterwards because TELRIBEX statics outlast this test.
                    Assert.True(TELRIBEX.mvpContinueToLogin);
                    Assert.False(TELRIBEX.mvpisUNPWCorrent);
                    TELRIBEX.mvpContinueToLogin = false;
                }
            }
        }
    }
}
