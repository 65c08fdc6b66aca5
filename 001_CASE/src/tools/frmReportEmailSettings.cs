/*
 * Edits the mail subject, body and HTML flag stored for a report in tblMailData. In CloseAfterEdit
 * mode it loads the row matching the report name given before showing, hides the navigation strip,
 * and closes after a save. Otherwise it starts on the first row with VchID 0, and the toolstrip
 * steps First, Prev, Next and Last by AID, using msCurrID as the cursor. mEntOpt is "M" once a row
 * has loaded and "A" otherwise. Updatedbase passes it to Datas.ExecuteIM, adding an AID condition
 * only when it is not "A".
 */
using System;
using System.Windows.Forms;

namespace CASE.tools
{
    public partial class frmReportEmailSettings : Form
    {
        #region Enum (EnumOpenMode)
        /// <summary>
        /// Chosen by the caller before showing. CloseAfterEdit edits one named report.
        /// ContinueAfterEdit browses the rows.
        /// </summary>
        public enum EnumOpenMode
        {
            CloseAfterEdit,
            ContinueAfterEdit
        }
        #endregion

        #region Variables
        /// <summary>
        /// Name supplied by the caller. It is put back into the label whenever no row is found in
        /// CloseAfterEdit mode, or when a load fails.
        /// </summary>
        private string msReportName = "";
        private EnumOpenMode meOpenmode;
        /// <summary>
        /// Stays "A" until a row loads. Updatedbase sends it to ExecuteIM and adds the AID
        /// condition only when it is not "A".
        /// </summary>
        private string mEntOpt = "A";
        /// <summary>
        /// AID of the loaded row, kept as text. Prev and Next compare AID against it, and the save
        /// condition uses it.
        /// </summary>
        private string msCurrID = "";
        #endregion

        #region Properties
        /// <summary>
        /// Both properties are write-only and must be set before the form loads, because the Load
        /// handler reads them.
        /// </summary>
        public string ReportName { set { msReportName = value; } }
        public EnumOpenMode OpenMode { set { meOpenmode = value; } }
        #endregion

        #region Constructor
        public frmReportEmailSettings()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        #region Form Events
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmReportEmailSettings_Load(object sender, EventArgs e)
        {
            if (meOpenmode == EnumOpenMode.CloseAfterEdit)
            {
                // An empty _For makes the query match on ReportName instead of navigating.
                LoadReportSettings("", msReportName);
                TlStripL.Visible = false;
                btnCancel.Visible = true;
                btnSave.Visible = true;
            }
            else
            {
                LoadReportSettings("First", "");
                TlStripL.Visible = true;
                btnCancel.Visible = false;
                btnSave.Visible = false;
            }
        }
        /// <summary>
        /// Builds a Top(1) query. A blank _For selects by report name with quotes doubled, so
        /// O'Neil becomes 'O''Neil'. First and Last take the lowest and highest AID among VchID 0
        /// rows. With msCurrID "7", Next gives "AID &gt; 7 ... order by AID", which is the nearest
        /// larger AID. Any other _For leaves the query ending at "Where ".
        /// </summary>
        private string MakeQUeryString(string _For,string _ReportName)
        {
            string lsQry = "";
            lsQry += "Select Top(1)* from tblMailData Where ";
            if (string.IsNullOrEmpty(_For.Trim()))
                lsQry = lsQry + " ReportName = '" + (_ReportName ?? "").Replace("'", "''") + "'";
            else
            {
                switch (_For.ToLower())
                {
                    case "first":
                        lsQry = lsQry + " VchID = 0 order by AID";
                        break;
                    case "prev":
                        lsQry = lsQry + " AID < " + msCurrID + " and VchID = 0 order by AID desc";
                        break;
                    case "next":
                        lsQry = lsQry + " AID > " + msCurrID + " and VchID = 0 order by AID";
                        break;
                    case "last":
                        lsQry = lsQry + " VchID = 0 order by AID desc";
                        break;
                }
            }
            return lsQry;
        }
        #endregion

        private void LoadReportSettings(string _For,string _ReportName)
        {
            try
            {
                System.Data.DataTable dtbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, MakeQUeryString(_For,_ReportName), "", "tblMailData", "", TELRIBEX.ConnStrLOC, "", "", "");
                if (dtbl.Rows.Count > 0)
                {
                    mEntOpt = "M";
                    lblReportName.Text = dtbl.Rows[0]["ReportName"].ToString();
                    tbxMailBody.Text = dtbl.Rows[0]["Body"].ToString();
                    tbxMailSubject.Text = dtbl.Rows[0]["Subject"].ToString();
                    // IsHTML is stored as text. Only "yes", in any letter case, ticks the box.
                    chbxIsHTML.Checked = dtbl.Rows[0]["IsHTML"].ToString().ToLower().Equals("yes") ? true : false;
                    msCurrID = dtbl.Rows[0]["AID"].ToString();
                }
                else
                {
                    // In browse mode an empty result leaves the form and msCurrID untouched, so
                    // stepping past either end keeps the current record shown.
                    if (meOpenmode == EnumOpenMode.CloseAfterEdit)
                    {
                        mEntOpt = "A";
                        ClearAll();
                        lblReportName.Text = msReportName;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure drops back to add mode with blank fields and the caller's report
                // name.
                mEntOpt = "A";
                ClearAll();
                lblReportName.Text = msReportName;
                MessageBox.Show("Error... Record Not Loaded Completely");
            }
        }
        private void ClearAll()
        {
            lblReportName.Text = "";
            tbxMailBody.Text = "";
            tbxMailSubject.Text = "";
            chbxIsHTML.Checked = false;
        }
        /// <summary>
        /// Sends the five columns as FldName/FldVal rows. VchID is written as "0", which keeps
        /// saved rows inside the browse queries.
        /// </summary>
        private void Updatedbase()
        {
            System.Data.DataTable ldTbl = new System.Data.DataTable("FnV");
            ldTbl.Columns.Add("FldName", Type.GetType("System.String"));
            ldTbl.Columns.Add("FldVal", Type.GetType("System.String"));
            ldTbl.Rows.Add(Datas.ReturnDataRow(ldTbl, "Body", tbxMailBody.Text, ""));
            ldTbl.Rows.Add(Datas.ReturnDataRow(ldTbl, "Subject", tbxMailSubject.Text, ""));
            ldTbl.Rows.Add(Datas.ReturnDataRow(ldTbl, "IsHTML", chbxIsHTML.Checked == true ? "Yes" : "No", ""));
            ldTbl.Rows.Add(Datas.ReturnDataRow(ldTbl, "ReportName", lblReportName.Text, ""));
            ldTbl.Rows.Add(Datas.ReturnDataRow(ldTbl, "VchID","0",""));
            string lsRes = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblMailData", ref ldTbl, TELRIBEX.ConnStrLOC, mEntOpt, (mEntOpt == "A") ? "" : " AID=" + msCurrID.Trim());
            // In CloseAfterEdit mode the form closes whatever ExecuteIM returns.
            if (meOpenmode == EnumOpenMode.CloseAfterEdit)
            {
                this.Close();
                return;
            }
            if (lsRes == "1" && mEntOpt == "A")
            {
                // After an add that returns "1", the highest AID is taken as the new row's id, so
                // the Next below moves on from it.
                string str = "Select top(1) AID from tblMailData order by AID desc";
                System.Data.DataTable dtbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, str, "", "tblMailData", "", TELRIBEX.ConnStrLOC, "", "", "");
                if (dtbl.Rows.Count > 0)
                {
                    msCurrID = dtbl.Rows[0]["AID"].ToString();
                }
            }
            // Shows the row after the saved one. If there is none, the saved record stays on
            // screen.
            LoadReportSettings("Next", "");
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is skipped while no report name is displayed, for example when browsing found
            // no rows.
            if (!string.IsNullOrEmpty(lblReportName.Text))
            {
                Updatedbase();
            }
        }
        #region Help
        private void lblHelp_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over Help reveals the placeholder list held in label82.
            label82.Visible = true;
        }
        private void lblHelp_MouseLeave(object sender, EventArgs e)
        {
            label82.Visible = false;
        }
        #endregion
        #endregion

        #region ToolStrip
        private void btnTSMF_Click(object sender, EventArgs e)
        {
            LoadReportSettings("First", "");
        }
        private void btnTSMP_Click(object sender, EventArgs e)
        {
            LoadReportSettings("Prev", "");
        }
        private void btnTSMN_Click(object sender, EventArgs e)
        {
            LoadReportSettings("Next", "");
        }
        private void btnTSML_Click(object sender, EventArgs e)
        {
            LoadReportSettings("Last", "");
        }
        #endregion
    }
}
