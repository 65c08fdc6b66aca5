/*
 * Collects a new company's details and builds its data folder from them. On load the form proposes
 * 1 April of the current financial year as the year start and reads states and countries from the
 * resources database; each country choice then filters the cached states. Save runs a fixed order:
 * check the input, make the folder, create Master.SDF from its script, write the company row,
 * create the first year's database, then write case.ini and Company.Det. Any exception after the
 * folder exists deletes the whole folder, so a failed save leaves nothing behind. ServerType must
 * be set before the form loads, because every Datas call passes it.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace CASE
{
    /// <summary>
    /// Creates a company: its folder under Data, Company.Det, case.ini, Master.SDF (from
    /// Master.sql) with the company row, and the data file of its first financial year.
    /// </summary>
    public partial class FrmCompany : Form
    {
        /// <summary>
        /// Defaults to "" when the caller never sets ServerType; passed unchanged to every Datas
        /// call below.
        /// </summary>
        private string msServerType = "";
        public string ServerType
        {
            set { msServerType = value; }
        }

        private string msDisplayMode = "";
        public string DisplayMode
        {
            set { msDisplayMode = value; }
        }

        /// <summary>
        /// Holds the full States table loaded once; a country change only sets its RowFilter and
        /// does not query again.
        /// </summary>
        private DataView mdvStates;

        public FrmCompany()
        {
            InitializeComponent();
        }

        private void FrmCompany_Load(object sender, EventArgs e)
        {
            // A financial year starts on 1 April: a run in January to March proposes 1 April of
            // the previous year, and a run from April onward proposes 1 April of the current year.
            dtpFYSD.Value = DateTime.Now.Month >= 4 ? new DateTime(DateTime.Now.Year, 4, 1) : new DateTime(DateTime.Now.Year - 1, 4, 1);
            try
            {
                MyLocal.SetConnectionStrings(DateTime.Now);
                // Assigned before the country combo is filled, because filling it can raise
                // SelectedIndexChanged, which reads this view.
                mdvStates = new DataView(Datas.GetDataTable(msServerType, "Select Name,StateCode,Country_ID from States order by Name", "", "States", "", TELRIBEX.ResourcesConnStrLOC));
                DataTable dtCountries = Datas.GetDataTable(msServerType, "Select ID,Name from tblCountries order by Name", "", "tblCountries", "", TELRIBEX.ResourcesConnStrLOC);
                Datas.FillComboBox(dtCountries, "Name", "ID", ref cboCountry);
                // Setting the value raises SelectedIndexChanged, which is what first fills the
                // state list.
                cboCountry.SelectedValue = 101;
            }
            catch (Exception ex)
            {
                // A failed lookup is only reported; the form stays open with the combos left
                // empty.
                MessageBox.Show(ex.Message);
            }
        }

        private void cboCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding raises this event before a value exists, and it may fire before mdvStates is
            // assigned.
            if (mdvStates == null || cboCountry.SelectedValue == null)
                return;
            // With 101 selected, the filter is "Country_ID = 101".
            mdvStates.RowFilter = "Country_ID = " + Convert.ToInt32(cboCountry.SelectedValue);
            cboState.DisplayMember = "Name";
            cboState.ValueMember = "StateCode";
            cboState.DataSource = mdvStates;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string lsAlias = tbxAlias.Text.Trim();
            // The checks trim the input, but the user name and password are stored untrimmed
            // below; the second password may be blank.
            if (tbxCompName.Text.Trim().Length == 0 || lsAlias.Length == 0 || tbxUN.Text.Trim().Length == 0 || tbxUPW.Text.Trim().Length == 0)
            {
                MessageBox.Show("Company Name, Alias, User Name and User Password can not be left blank.");
                return;
            }
            string lsPath = Application.StartupPath + "\\Data\\" + lsAlias;
            // Rejecting an existing folder also keeps the recursive delete in the catch limited to
            // a folder this save created.
            if (lsAlias.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || Directory.Exists(lsPath))
            {
                MessageBox.Show("The Alias '" + lsAlias + "' is not available. Please choose another.");
                return;
            }
            DateTime ldtFYSD = dtpFYSD.Value.Date;
            // Builds the two-digit start and end years of the financial year: a start in May 2024
            // gives "24" + "25" = "2425", and a start in February 2025 belongs to the year that
            // began in 2024, so it also gives "2425".
            string lsDataYear = ldtFYSD.Month < 4 ? ldtFYSD.AddYears(-1).Year.ToString().Substring(2, 2) + ldtFYSD.Year.ToString().Substring(2, 2) : ldtFYSD.Year.ToString().Substring(2, 2) + ldtFYSD.AddYears(1).Year.ToString().Substring(2, 2);
            try
            {
                Directory.CreateDirectory(lsPath);
                string lsMasterConn = "Data Source='" + lsPath + "\\Master.SDF';Password=" + TELRIBEX.msPass + ";";
                // Master.SDF exists as an empty file before the script runs against lsMasterConn.
                File.WriteAllBytes(lsPath + "\\Master.SDF", new byte[0]);
                // The whole Master.sql text goes in one call; a result of "Error" is turned into
                // an exception so that the catch removes the folder.
                if (Datas.ExecuteQuery(msServerType, File.ReadAllText(Application.StartupPath + "\\Master.sql"), lsMasterConn).Equals("Error"))
                {
                    throw new Exception("Master.SDF could not be created.");
                }

                // Each row is one FldName/FldVal pair for tblCompany; ExecuteIM writes them all at
                // once with mode "A".
                DataTable dtIM = new DataTable("FnV");
                dtIM.Columns.Add("FldName", Type.GetType("System.String"));
                dtIM.Columns.Add("FldVal", Type.GetType("System.String"));
                // The name, credentials, GSTIN and address lines are stored encrypted; business
                // type, area, town, state, PIN, contact, bank and EWay fields are stored as plain
                // text.
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompName", Security.Encrypt(tbxCompName.Text.Trim(), "<COMPANY_KEY>")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompUN", Security.Encrypt(tbxUN.Text, "<COMPANY_KEY>")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompUPW", Security.Encrypt(tbxUPW.Text, "<COMPANY_KEY>")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompAPW", Security.Encrypt(tbxAPW.Text, "<COMPANY_KEY>")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompGSTIN", Security.Encrypt(tbxGSTIN.Text.Trim(), "<COMPANY_KEY>")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompFlatNo", Security.Encrypt(tbxFlatNo.Text.Trim(), "<COMPANY_KEY>")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompPremises", Security.Encrypt(tbxPremises.Text.Trim(), "<COMPANY_KEY>")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompStreetNo", Security.Encrypt(tbxStreetNo.Text.Trim(), "<COMPANY_KEY>")));
                // These four fields have no input on this form and start as encrypted empty
                // strings.
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CINOrRegNo", Security.Encrypt("", "YOUR_ENC_KEY")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "UINNo", Security.Encrypt("", "YOUR_ENC_KEY")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompPAN", Security.Encrypt("", "YOUR_ENC_KEY")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "ExpImpLicNo", Security.Encrypt("", "<decryption-key>")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompBussType", tbxBussType.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompArea", tbxArea.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompTownCity", tbxTownCity.Text.Trim()));
                // The state name is the visible text; StateCode is the bound value, which
                // Convert.ToString turns into "" when nothing is selected.
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompState", cboState.Text));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "StateCode", Convert.ToString(cboState.SelectedValue)));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompPin", tbxPin.Text.Trim()));
                // Stores "" when the selected index is 0 or -1.
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "Country", cboCountry.SelectedIndex > 0 ? cboCountry.Text : ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompEmail", tbxEmail.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompPhone", tbxPhone.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompMobile", tbxMobile.Text.Trim()));
                // The financial-year start and the books start both take the same date, written as
                // text in the current culture.
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompFYSD", ldtFYSD.ToString()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CompBSD", ldtFYSD.ToString()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CommSenderMailID", Security.Encrypt(tbxSenderMailID.Text.Trim(), "YOUR_ENC_KEY")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CommSMTP", Security.Encrypt(tbxSMTP.Text.Trim(), "YOUR_ENC_KEY")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CommMailUN", Security.Encrypt(tbxMailUN.Text.Trim(), "YOUR_ENC_KEY")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CommMailPassword", Security.Encrypt(tbxMailPassword.Text, "YOUR_ENC_KEY")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CommBCCMailID", Security.Encrypt(tbxBCCMailID.Text.Trim(), "YOUR_ENC_KEY")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CommMailSSL", Security.Encrypt(chbxMailSSL.Checked.ToString(), "YOUR_ENC_KEY")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CommMailPort", Security.Encrypt(tbxMailPort.Text.Trim(), "YOUR_ENC_KEY")));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankName", tbxBankName.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankAddress", tbxBankAddress.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankPin", tbxBankPin.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankAcctNo", tbxBankAcctNo.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankAcctType", tbxBankAcctType.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankIFSC", tbxBankIFSC.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "EWayClientID", tbxEWayClientID.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "EWayClientSecret", tbxEWayClientSecret.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "EWayUserName", tbxEWayUserName.Text.Trim()));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "EWayPassword", tbxEWayPassword.Text.Trim()));
                Datas.ExecuteIM(msServerType, "tblCompany", ref dtIM, lsMasterConn, "A");

                // MyLocal copies the year's data file into the company folder it finds in DATAPATH.
                TELRIBEX.DATAPATH = lsPath;
                string lsStatus = "";
                // On failure lsStatus holds the reason, which becomes the exception message shown
                // after the rollback.
                if (!MyLocal.CreateNewFinancialYearDataBase(ref lsStatus, lsDataYear))
                {
                    throw new Exception(lsStatus);
                }
                // Writes the section and Data line, then the encrypted database password on the
                // line after them.
                File.WriteAllText(lsPath + "\\case.ini", "[CASE]\nData=Compact;\n" + Security.Encrypt(TELRIBEX.msPass, "<INI_KEY>"));
                // Written last: SelCompany lists a folder only once it holds Company.Det.
                File.WriteAllText(lsPath + "\\Company.Det", tbxCompName.Text.Trim());
                // Static flag that SelCompany reads to learn that a company was added.
                SelCompany.IsCompanyAddedSuccessfully = true;
                MessageBox.Show("Company '" + tbxCompName.Text.Trim() + "' created.");
                this.Close();
            }
            catch (Exception ex)
            {
                // Removes the new folder with everything written so far, including Master.SDF and
                // any year file.
                if (Directory.Exists(lsPath))
                {
                    Directory.Delete(lsPath, true);
                }
                // The form stays open, so the user can change the alias and save again.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
