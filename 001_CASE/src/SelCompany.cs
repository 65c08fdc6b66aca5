/*
 * Lists the company data folders found under the application's Data folder and lets the user pick
 * one and sign in to it, or mark it for deletion. RefreshCompanies fills the grid through a
 * DataView, and typed letters build a search string in lblSrch whose TextChanged filters that
 * view. ProcessCmdKey catches Enter and Delete on the grid, copies the current row into the
 * Selected* fields, sets msMode and shows the credentials box. OK then runs CheckOK, which reads
 * the folder's case.ini and calls GetIn. GetIn checks the credentials against tblCompany and
 * either fills the shared TELRIBEX state or writes a deletion request.
 */
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CASE
{
    public partial class SelCompany : Form
    {
        #region GLOBAL
        public static bool IsCompanyAddedSuccessfully = false;
        /// <summary>
        /// SelectedPath, SelectedCompany, SelectedCompanyAlias and msMode are set by ProcessCmdKey
        /// from the current grid row, and are read later by CheckOK and GetIn. msMode is either
        /// "SignIn" or "Delete".
        /// </summary>
        private string SelectedPath = "";
        private string SelectedCompany = "";
        private string msMode = "";
        private string SelectedCompanyAlias = "";
        private IContainer components = null;
        /// <summary>
        /// Stays null until a scan finds at least one company, which is why lblSrch_TextChanged
        /// checks it before filtering.
        /// </summary>
        private DataView srchDataView;// to hold the view of the dgvComp

        // altering short cut keys/pressed keys even after key release while the dgvComp is on focus
        bool IsProcessKeyPress = false;
        // set when a company scan has shown an error, so the next activation does not scan again
        bool IsRefreshFailed = false;
        #endregion

        #region INIT

        public SelCompany()
        {
            InitializeComponent();
        }

        private void SelCompany_Load(object sender, EventArgs e)
        {
            lblRegType.Text = TELRIBEX.RegAppType + " Version";
            lblRegtype2.Text = TELRIBEX.RegAppType + " Version";

            // Outside the demo type only lblRegType stays visible, at the top of the group box;
            // the demo type also shows the copy at the bottom.
            if (TELRIBEX.RegAppType != TELRIBEX.ApplicationType.Demo)
            {
                lblRegtype2.Visible = false;
            }

            grpbxSelComp.Visible = false;
            RefreshCompanies();
            // Attaches Resources.mdf from the startup folder's Data directory to the local SQL
            // Express instance as a user instance, using Windows authentication.
            TELRIBEX.ResourcesConnStrLOC = @"Data Source=.\SQLEXPRESS;AttachDbFilename=" + Application.StartupPath + @"\Data\Resources.mdf;Integrated Security=True;User Instance=True";
            CenterToScreen();
            lblVersion.Text = "Version : " + Application.ProductVersion;
        }

        public void RefreshCompanies()
        {
            // Columns are, in order, the caption read from Company.Det, the folder's own name and
            // its full path. For example, a folder Data\C01 whose Company.Det holds "Shop A" gives
            // the row ("Shop A", "C01", "<startup>\Data\C01").
            DataTable aDT = new DataTable();
            aDT.Columns.Add("CompanyName", typeof(string));
            aDT.Columns.Add("Directory", typeof(string));
            aDT.Columns.Add("Path", typeof(string));
            try
            {
                string aStartpath = Application.StartupPath + @"\Data";
                // Throws if the Data folder is missing or unreadable; the catch below reports
                // this.
                string[] dirs = Directory.GetDirectories(aStartpath);
                for (int i = 0; i <= dirs.Length - 1; i++)
                {
                    string lsFile = dirs[i] + @"\Company.Det";
                    if (System.IO.File.Exists(lsFile))
                    {
                        string aCaption = System.IO.File.ReadAllText(lsFile);
                        // A folder whose Company.Det is empty is skipped, just like a folder
                        // without the file.
                        if (aCaption.Length > 0)
                        {
                            DataRow dr = aDT.NewRow();
                            dr["CompanyName"] = aCaption;
                            dr["Directory"] = Path.GetFileName(dirs[i]);
                            dr["Path"] = dirs[i];
                            aDT.Rows.Add(dr);
                        }
                    }
                }
                // When no folder qualifies, the grid and srchDataView keep whatever an earlier
                // scan gave them.
                if (aDT.Rows.Count > 0)
                {
                    srchDataView = new DataView(aDT);
                    dgvComp.DataSource = srchDataView;
                    // Widths are set by index, so they follow the order in which the columns were
                    // added above. Path is hidden but is still read by name in ProcessCmdKey.
                    dgvComp.Columns[0].Width = 300;
                    dgvComp.Columns[1].Width = 120;
                    dgvComp.Columns[2].Visible = false;
                }
                grpbxSelComp.Visible = true;
                dgvComp.Focus();
                // Lets pending window messages run, so the group box that was just made visible is
                // painted before the caller goes on.
                Application.DoEvents();

            }
            catch (Exception ex)
            {
                // Showing the message box deactivates the form, and closing it activates the form
                // again. Without this flag SelCompany_Activated would scan again and show the same
                // error over and over.
                IsRefreshFailed = true;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Events & Procedures

        private void btnTSQuit_Click(System.Object sender, System.EventArgs e)
        {
            LogOut();
        }

        /// <summary>
        /// On No nothing happens and the form stays open. On Yes GetOut clears the login flags and
        /// ends the application.
        /// </summary>
        private void LogOut()
        {
            if (MessageBox.Show("Want to Exit", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                GetOut();
        }

        private void btnSTNew_Click(System.Object sender, System.EventArgs e)
        {
        }

        // To select company to login
        #region GRID CONTROL
        private void dgvComp_KeyDown(object sender, KeyEventArgs e)
        {
            // Only keys other than Backspace and Delete let the KeyPress that follows add a
            // character to the search text.
            IsProcessKeyPress = false;
            if (e.KeyCode == Keys.Back)
            {
                // The search text is trimmed before its last character is removed. For example,
                // "AB " becomes "A" and not "AB".
                if (lblSrch.Text.Trim().Length > 0)
                    lblSrch.Text = lblSrch.Text.Trim().Substring(0, lblSrch.Text.Trim().Length - 1);
            }
            else
                if (e.KeyCode == Keys.Delete)
            {
                // ProcessCmdKey handles Delete first and returns true whenever the grid has a
                // current row, so the search is cleared here only when the grid has no current
                // row.
                lblSrch.Text = "";
            }
            else
            {
                IsProcessKeyPress = true;
            }
        }
        private void dgvComp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (IsProcessKeyPress)
            {
                // Only digits, letters, space, hyphen and comma are added. Each change to
                // lblSrch.Text raises lblSrch_TextChanged, which filters the grid again.
                if (e.KeyChar >= '0' & e.KeyChar <= '9')
                {
                    lblSrch.Text = lblSrch.Text + e.KeyChar.ToString();
                }
                else
                    if (e.KeyChar >= 'A' & e.KeyChar <= 'Z')
                {
                    lblSrch.Text = lblSrch.Text + e.KeyChar.ToString();
                }
                else
                        if (e.KeyChar >= 'a' & e.KeyChar <= 'z')
                {
                    lblSrch.Text = lblSrch.Text + e.KeyChar.ToString();
                }
                else
                            if (e.KeyChar == ' ' | e.KeyChar == '-' | e.KeyChar == ',')
                {
                    lblSrch.Text = lblSrch.Text + e.KeyChar.ToString();
                }
            }
        }

        /// <summary>
        /// Runs before the focused control sees the key. Returning true stops the key there, so
        /// Enter on the grid does not also move to the next row. Returning false lets normal
        /// handling go on, for example Enter on btnOK clicks it.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            bool aRetn = false;

            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return))
            {
                if (dgvComp.Focused)
                {
                    // An empty or fully filtered grid has no current row, so Enter is swallowed
                    // and does nothing.
                    if (dgvComp.CurrentRow == null)
                        return true;
                    grpbxLogin.Text = dgvComp.CurrentRow.Cells["CompanyName"].Value.ToString();
                    grpbxLogin.Visible = true;
                    tbxUN.Focus();
                    SelectedCompany = dgvComp.CurrentRow.Cells["CompanyName"].Value.ToString();
                    SelectedPath = dgvComp.CurrentRow.Cells["Path"].Value.ToString();
                    SelectedCompanyAlias = dgvComp.CurrentRow.Cells["Directory"].Value.ToString();
                    msMode = "SignIn";
                    aRetn = true;
                }
                else
                {
                    if (btnOK.Focused == false)
                    {
                        // Enter acts like Tab in the credentials box. Following the tab order, it
                        // moves from user name to password and then to OK, where the next Enter
                        // falls through to the button.
                        SendKeys.Send("{Tab}");
                        aRetn = true;
                    }
                }
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Delete))
            {
                // Opens the same credentials box as sign-in, but in "Delete" mode, so OK leads to
                // the deletion branch of GetIn.
                if (dgvComp.Focused && dgvComp.CurrentRow != null)
                {
                    grpbxLogin.Text = dgvComp.CurrentRow.Cells["CompanyName"].Value.ToString();
                    grpbxLogin.Visible = true;
                    tbxUN.Focus();
                    SelectedCompany = dgvComp.CurrentRow.Cells["CompanyName"].Value.ToString();
                    SelectedPath = dgvComp.CurrentRow.Cells["Path"].Value.ToString();
                    msMode = "Delete";
                    aRetn = true;
                }
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Escape))
            {
                // Escape first closes an open credentials box and returns focus to the grid. Only
                // when the box is already closed does it ask whether to exit.
                if (grpbxLogin.Visible)
                {
                    grpbxLogin.Visible = false;
                    dgvComp.Focus();
                    aRetn = true;
                }
                else
                {
                    LogOut();
                    aRetn = true;
                }
            }

            return aRetn;
        }

        private void lblSrch_TextChanged(object sender, EventArgs e)
        {
            // Builds a LIKE pattern with wildcards on both sides and doubles single quotes. For
            // example, typing "ab" gives CompanyName like '%ab%'.
            if (srchDataView != null)
                srchDataView.RowFilter = "CompanyName like '%" + lblSrch.Text.Trim().ToLower().Replace("'", "''") + "%'";
            // Keeps the keyboard focus on the grid, so the keystrokes that follow still reach its
            // KeyDown and KeyPress handlers.
            dgvComp.Focus();
        }
        #endregion
        #endregion
        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            // Blank or whitespace-only credentials stop here, before the loading form is shown.
            if (String.IsNullOrEmpty(tbxUN.Text.Trim()) || String.IsNullOrEmpty(tbxPW.Text.Trim()))
            {
                lblLogStatus.Text = "Invalid Login Parameters";
                return;
            }

            CASE.tools.frmLoadingImage processing = new CASE.tools.frmLoadingImage();
            //And your thread object
            Thread thr;
            //Declare new ThreadStart with the anonymous method of calling
            //processing.ShowDialog() without new form running
            thr = new Thread(delegate () { processing.ShowDialog(); });
            //If the main thread exits, kill the form
            thr.IsBackground = true;
            //Start the new Thread
            thr.Start();

            //All the long processing code that go in your main thread              
            //here

            CheckOK();

            //When your processing is done send Stop Message
            processing.StopThread();
            // Join waits for the thread that runs ShowDialog, so it returns only after that
            // loading dialog has closed.
            thr.Join();
            thr.Abort();
            if (thr.IsAlive == true)
            {
                MessageBox.Show("Thread is still alive. ");
            }

        }

        /// <summary>
        /// Clears the user group and the success flag, then points TELRIBEX at the selected folder
        /// before GetIn queries it. If the folder has no case.ini, the SERVERTYPE set earlier stays
        /// in force.
        /// </summary>
        private void CheckOK()
        {
            TELRIBEX.LOCAL_USER_GROUP = "";
            TELRIBEX.mvpisUNPWCorrent = false;
            TELRIBEX.DATAPATH = SelectedPath;
            TELRIBEX.mvpCompAliasName = SelectedCompanyAlias;

            if (System.IO.File.Exists(TELRIBEX.DATAPATH + @"\case.ini"))
            {
                string aCase = System.IO.File.ReadAllText(TELRIBEX.DATAPATH + @"\case.ini");
                string[] aCaseText = aCase.Split('\n');
                try
                {
                    string aDBType;
                    // Skips the five characters of "Data=", then drops ";" and whitespace, which
                    // also removes the '\r' left by splitting on '\n'. For example,
                    // "Data=Compact;\r" gives "Compact".
                    aDBType = aCaseText[1].Substring(aCaseText[1].IndexOf("Data=") + 5).Replace(";", "").Trim();
                    TELRIBEX.msPass = Security.Decrypt(aCaseText[2], "<INI_KEY>");
                    if (aDBType.ToLower().Equals("compact") || aDBType.ToLower().Equals("sql"))
                    {
                        TELRIBEX.SERVERTYPE = aDBType;
                    }
                    else
                    {
                        // An unknown type only shows this message; execution still goes on to
                        // GetIn with the previous SERVERTYPE.
                        MessageBox.Show("'" + TELRIBEX.DATAPATH + @"\case.ini" + "' file is tampered. Can not load the Software.");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

            }

            // Only a successful sign-in closes the form. The delete branch and failed logins
            // return false and leave it open.
            if (GetIn())
            {
                lblLogStatus.Text = "";
                TELRIBEX.mvpisUNPWCorrent = true;
                this.Close();
                this.Dispose();
            }
        }

        private bool GetIn()
        {
            bool aRetn = false;
            string aQry;

            // The working date and connection strings are set from today first so that the
            // tblCompany query can run and no date pinned by an earlier sign-in stays. They may be
            // set again below once the company's financial year is known.
            TELRIBEX.mvpCurrDate = DateTime.Now.Date;
            // Sets the working date and connection strings from today so the tblCompany query can
            // run.
            MyLocal.SetConnectionStrings(DateTime.Now);
            try
            {

                if (String.IsNullOrEmpty(tbxUN.Text))
                {
                    lblLogStatus.Text = "Please mention the User Name";
                }

                aQry = "Select * From tblCompany ";
                if (aRetn == false)
                {
                    // Compares the encrypted user name with CompUN, and the encrypted password
                    // with either CompUPW or CompAPW, so both passwords are accepted by this
                    // query.
                    aQry = aQry + "WHere CompUN='" + Security.Encrypt(tbxUN.Text, "<COMPANY_KEY>").Replace("'", "''") + "' and '" + Security.Encrypt(tbxPW.Text, "<COMPANY_KEY>").Replace("'", "''") + "' in (CompUPW,CompAPW)";
                }

                DataTable aCompDt;
                // A null result means the data could not be read and gives "Something Went
                // Wrong...". An empty table means no credentials matched and gives "Try Again...".
                aCompDt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, aQry, "", "tblCompany", "CompUN", TELRIBEX.MasterConnStrLOC, "CompUN", "", "");
                //If i Can open the Connectioon String...

                if (aCompDt != null)
                    if (aCompDt.Rows.Count > 0)
                    {
                        if (msMode.ToLower().Equals("signin"))
                        {
                            //Retrieve the Company Details
                            TELRIBEX.mvpCompName = Security.Decrypt(aCompDt.Rows[0]["CompName"].ToString(), "<COMPANY_KEY>");
                            TELRIBEX.mvpCompBussType = aCompDt.Rows[0]["CompBussType"].ToString();
                            TELRIBEX.mvpCompGSTIN = Security.Decrypt(aCompDt.Rows[0]["CompGSTIN"].ToString(), "<COMPANY_KEY>");
                            TELRIBEX.mvpCompEMail = aCompDt.Rows[0]["CompEmail"].ToString();
                            // The address is built as "FlatNo, Premises, StreetNo, State - Pin".
                            // Flat number, premises and street are decrypted; state and pin are
                            // stored as plain text.
                            TELRIBEX.mvpCompAdd = Security.Decrypt(aCompDt.Rows[0]["CompFlatNo"].ToString(), "<COMPANY_KEY>") + ", ";
                            TELRIBEX.mvpCompAdd = TELRIBEX.mvpCompAdd + Security.Decrypt(aCompDt.Rows[0]["CompPremises"].ToString(), "<COMPANY_KEY>") + ", ";
                            TELRIBEX.mvpCompAdd = TELRIBEX.mvpCompAdd + Security.Decrypt(aCompDt.Rows[0]["CompStreetNo"].ToString(), "<COMPANY_KEY>") + ", ";
                            TELRIBEX.mvpCompAdd = TELRIBEX.mvpCompAdd + aCompDt.Rows[0]["CompState"].ToString() + " - ";
                            TELRIBEX.mvpCompAdd = TELRIBEX.mvpCompAdd + aCompDt.Rows[0]["CompPin"].ToString();
                            TELRIBEX.mvpCompState = aCompDt.Rows[0]["CompState"].ToString();
                            TELRIBEX.CompCountry = aCompDt.Rows[0]["Country"].ToString();

                            // The CompAPW check runs second, so a password that matches both sets
                            // the group to "MAN". The "User" fallback below differs in case from
                            // "USER".
                            if (tbxPW.Text == Security.Decrypt(aCompDt.Rows[0]["CompUPW"].ToString(), "<COMPANY_KEY>"))
                            {
                                TELRIBEX.LOCAL_USER_GROUP = "USER";
                            }
                            if (tbxPW.Text == Security.Decrypt(aCompDt.Rows[0]["CompAPW"].ToString(), "<COMPANY_KEY>"))
                            {
                                TELRIBEX.LOCAL_USER_GROUP = "MAN";
                            }
                            if (TELRIBEX.LOCAL_USER_GROUP.Trim().Length < 1)
                            {
                                TELRIBEX.LOCAL_USER_GROUP = "User";
                            }


                            // The financial year starts on 1 April. In February of year Y, aFYSD
                            // is 1 April of Y-1; from April onward it is 1 April of Y.
                            DateTime aSDt, aFYSD;
                            aSDt = DateTime.Parse(aCompDt.Rows[0]["CompFYSD"].ToString());
                            if (DateTime.Now.Month >= 4)
                            {
                                aFYSD = new DateTime(DateTime.Now.Year, 4, 1);
                            }
                            else
                            {
                                aFYSD = new DateTime(DateTime.Now.Year - 1, 4, 1);
                            }
                            // If the company's year started earlier, the working date becomes that
                            // year's last day, so a CompFYSD of 1 April Y-2 gives 31 March Y-1. If
                            // it starts later, the working date is its start. If the years are
                            // equal, today's date from the top of the method stays.
                            if (aSDt.Year < aFYSD.Year)
                            {
                                TELRIBEX.mvpCurrDate = aSDt.AddYears(1).AddDays(-1);
                                MyLocal.setFinancilaYearDates();
                                MyLocal.SetConnectionStrings(aSDt.AddYears(1).AddDays(-1));
                            }
                            else
                                if (aSDt.Year > aFYSD.Year)
                            {
                                TELRIBEX.mvpCurrDate = aSDt;
                                MyLocal.setFinancilaYearDates();
                                MyLocal.SetConnectionStrings(aSDt);
                            }
                            aRetn = true;
                        }
                        else
                        {
                            //Password test for Deleting
                            aRetn = false;
                            // Only the admin password (CompAPW) allows deletion. aRetn stays
                            // false, so CheckOK leaves the form open, and the reset below clears
                            // LOCAL_USER_GROUP again.
                            bool mbol = false;

                            if (tbxPW.Text == Security.Decrypt(aCompDt.Rows[0]["CompAPW"].ToString(), "<COMPANY_KEY>"))
                            {
                                TELRIBEX.LOCAL_USER_GROUP = "MAN";
                                mbol = true;
                            }
                            aCompDt.Clear();
                            aCompDt.Dispose();
                            if (mbol)
                            {
                                DeleteDatabases();
                                grpbxLogin.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        aRetn = false;
                        lblLogStatus.Text = "Try Again...";
                    }
                else
                {
                    aRetn = false;
                    lblLogStatus.Text = "Something Went Wrong...";
                }
                // Every failed or delete-mode pass leaves the user group empty and puts the cursor
                // back on the user name.
                if (!aRetn)
                {
                    tbxUN.Focus();
                    TELRIBEX.LOCAL_USER_GROUP = "";
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a CompFYSD that does not parse, ends as a failed login
                // without changing the status text.
                aRetn = false;
            }

            return aRetn;
        }

        /// <summary>
        /// Removing Company.Det makes RefreshCompanies skip the folder from then on; the folder
        /// itself is not deleted here. Leftover.txt is recreated, so it holds only this request:
        /// "Delete" and then the data path.
        /// </summary>
        private void DeleteDatabases()
        {
            File.Delete(TELRIBEX.DATAPATH + @"\Company.Det");
            string abc = Application.StartupPath + @"\Leftover.txt";
            if (File.Exists(abc))
            {
                File.Delete(abc);
            }

            using (System.IO.StreamWriter file = System.IO.File.CreateText(abc))
            {
                file.WriteLine("Delete");
                file.WriteLine(TELRIBEX.DATAPATH);
            }
        }

        /// <summary>
        /// Clears both login flags before exiting, so code that reads them after the message loop
        /// ends sees a login that did not finish.
        /// </summary>
        public void GetOut()
        {
            TELRIBEX.mvpisUNPWCorrent = false;
            TELRIBEX.mvpContinueToLogin = false;
            Application.Exit();
        }

        /// <summary>
        /// Hides the credentials box and clears both fields. msMode and the Selected* fields keep
        /// their values until the next Enter or Delete on the grid.
        /// </summary>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            grpbxLogin.Visible = false;
            tbxPW.Text = "";
            tbxUN.Text = "";
        }

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            GetOut();
        }

        private void linkLabel1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Hands the address to the shell, which opens it in the default handler.
            Process.Start("http://www.vendor.example");
        }

        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            // FrmCompany is shown modelessly. When focus comes back, SelCompany_Activated scans
            // the folders again, so a newly created company then appears in the list.
            FrmCompany fc = new FrmCompany();
            fc.ServerType = TELRIBEX.SERVERTYPE;
            fc.DisplayMode = "New";
            fc.Show();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // RefreshCompanies makes the group box visible again once the scan ends.
            grpbxSelComp.Visible = false;
            RefreshCompanies();
        }

        /// <summary>
        /// Runs on every activation, including a return from FrmCompany or from a message box. A
        /// failed scan skips exactly one activation, because the flag is cleared here.
        /// </summary>
        private void SelCompany_Activated(object sender, EventArgs e)
        {
            if (IsRefreshFailed)
            {
                IsRefreshFailed = false;
                return;
            }
            grpbxSelComp.Visible = false;
            RefreshCompanies();
        }
    }

}
