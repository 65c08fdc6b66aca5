/*
 * Stores and restores the check states of this dialog's ledger options in the tblReportSettings
 * row whose SettingName equals the caller name. The caller name must be set through CalledFrom
 * before the form loads, because the Load handler uses it to read the row and to decide whether
 * the ledger group is shown. LoadSettings records the row's SettingAID in msCurrAID, and the OK
 * handler then uses it to choose between inserting a new row and updating the existing one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CASE.tools
{
    public partial class frmReportSettings : Form
    {
        /// <summary>
        /// Key for the settings row, matched against SettingName; an empty value reads and writes
        /// the row with an empty name.
        /// </summary>
        private string msCalledFrom = "";
        public string CalledFrom
        {
            set { msCalledFrom = value; }
        }

        /// <summary>
        /// Empty until LoadSettings finds a matching row; a non-empty value makes OK update rather
        /// than insert.
        /// </summary>
        private string msCurrAID = "";
        public frmReportSettings()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string lscmd = "";
            // No stored row was found at load time, so a new row is created under the caller name.
            if (String.IsNullOrEmpty(msCurrAID.Trim()))
            {
                lscmd = "Insert Into tblReportSettings (Setting,SettingName) values('"
                + makeSettingString().Replace("'", "''") + "','" + msCalledFrom.Replace("'", "''") + "') ";
            }
            else
            {
                lscmd = "Update tblReportSettings set Setting = '"
                    + makeSettingString().Replace("'", "''") + "' Where SettingName = '" + msCalledFrom.Replace("'", "''") + "'";
            }

            String rets = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, lscmd, TELRIBEX.ConnStrLOC);
            // The dialog closes with OK only when the query result is not "error"; otherwise it
            // stays open with no message.
            if(!rets.ToLower().Equals("error"))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Builds "type name=value" pairs joined by commas, in the group box's control order, e.g.
        /// "chbx chbxShowDayWiseOB3=true,chbx chbxIgnoreblank1=false".
        /// </summary>
        private String makeSettingString()
        {
            String ret = "";
            foreach (Control ctrl in grpbxAcctLedger.Controls)
            {
                if (ctrl as CheckBox != null)
                {
                    ret += "chbx " +ctrl.Name + "=" + (((CheckBox)ctrl).Checked ? "true" : "false") + ",";
                }
                if (ctrl as ComboBox != null)
                {
                    ret += "cmbx " + ctrl.Name + "=" + ((ComboBox)ctrl).Text + ",";
                }
                if (ctrl as TextBox != null)
                {
                    ret += "tbx " + ctrl.Name + "=" + ((TextBox)ctrl).Text + ",";
                }
            }
            // Drops the trailing comma left by the last pair.
            ret = ret.Substring(0, ret.Length - 1);
            return ret;
        }

        private void frmReportSettings_Load(object sender, EventArgs e)
        {
            LoadSettings();
            // The case-insensitive check means any caller name containing "accountledger" shows
            // the ledger options.
            if (msCalledFrom.ToLower().Contains("accountledger"))
            {
                grpbxAcctLedger.Visible = true;
                grpbxAcctLedger.Top = 5;
                grpbxAcctLedger.Left = 5;
            }
        }

        private void LoadSettings()
        {
            String lsCmd = "Select * from tblReportSettings where SettingName = '" + msCalledFrom.Replace("'", "''") + "'";
            // Any exception leaves the controls at their designer defaults.
            try
            {
                msCurrAID = "";
                DataTable ldt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, lsCmd, "", "tblReportSettings", "", TELRIBEX.ConnStrLOC, "", "", "");
                if (ldt != null)
                {
                    if (ldt.Rows.Count > 0)
                    {
                        msCurrAID = ldt.Rows[0]["SettingAID"].ToString();
                        // Splitting on both separators gives alternating name and value tokens,
                        // e.g. "chbx a=true,chbx b=false" becomes "chbx a", "true", "chbx b",
                        // "false".
                        String[] sa = ldt.Rows[0]["Setting"].ToString().Split(new char[] { ',', '=' });
                        if (sa.Length > 1)
                        {
                            for (int i = 0; i < sa.Length; i += 2)
                            {
                                bool lbControlFound = false;
                                // Removes the type prefix up to the first space, so "chbx a"
                                // becomes "a".
                                String lscName = sa[i].Substring(sa[i].IndexOf(" ")+1);
                                // Only controls in the group box are matched, by Name; a stored
                                // name with no matching control is skipped.
                                foreach (Control ctrl in grpbxAcctLedger.Controls)
                                {
                                    if (ctrl as CheckBox != null && lscName.Equals(ctrl.Name))
                                    {
                                        lbControlFound = true;
                                        ((CheckBox)ctrl).Checked = sa[i + 1].ToLower().Equals("true") ? true : false;
                                        break;
                                    }
                                    if (ctrl as ComboBox != null && lscName.Equals(ctrl.Name))
                                    {
                                        lbControlFound = true;
                                        ((ComboBox)ctrl).Text = sa[i + 1];
                                        break;
                                    }
                                    if (ctrl as TextBox != null && lscName.Equals(ctrl.Name))
                                    {
                                        lbControlFound = true;
                                        ((TextBox)ctrl).Text = sa[i + 1]; 
                                        break;
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex1)
            {
            }
        }
    }
}
