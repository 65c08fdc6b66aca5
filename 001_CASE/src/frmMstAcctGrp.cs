/*
 * Edits records of the tblGroups table one at a time, with toolbar buttons and function keys
 * leading to the same few methods. NavigateRecord loads one row into the controls and sets the
 * current code and the mode. Saving runs CheckValidity and then UpdateDBase, which takes level and
 * DrCr from the chosen parent through GetGroupLevel, writes through Datas.ExecuteIM and then moves
 * on with NavigateRecord. These methods share the mode in mEntOpt ("A" new, "M" edit, "D" delete),
 * the current GrCode in mpCurID, and the group box caption, which holds the name last shown. The
 * load handler fills both combo boxes before the first record is shown, because showing a record
 * selects its parent in one of them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using CASE;

namespace CASE
{
    public partial class frmMstAcctGrp : Form
    {
        /// <summary>
        /// Mode read by UpdateDBase and CheckValidity. SetEntOpt is the only method that assigns
        /// it, and it also echoes the mode in the status bar.
        /// </summary>
        private string mEntOpt = "A";
        /// <summary>
        /// Lowered by one after each delete in UpdateDBase.
        /// </summary>
        private int miCRecNo = 0;// For Navegation
        private int miTotRec = 0;
        /// <summary>
        /// GrCode of the record on screen, set by NavigateRecord and by the search dialog. It is
        /// used in the edit and delete conditions and to exclude the record itself from the
        /// duplicate-name check.
        /// </summary>
        private string mpCurID = "";
        /// <summary>
        /// Holds the same GrCode as mpCurID; DeleteinProc needs both to be non-empty.
        /// </summary>
        private string mpCurCatagory = "";
        private int LastASCIIKeyPress = 0;

        public frmMstAcctGrp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps function keys to the toolbar actions before the focused control sees them: F5
        /// search, F8 new, F9 delete, F1 help, F10 save, and F6 and F7 for previous and next.
        /// Returning true marks the key as handled; every other key returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool result = false;
            Keys keyCode = (Keys)(int)msg.WParam & Keys.KeyCode;
            if ((int)msg.WParam == Convert.ToInt32(Keys.F5))
            {
                SSWindows();
                result = true;
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F8))
            {
                AddinProc();
                result = true;
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F9))
            {
                DeleteinProc();
                result = true;
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F1))
            {
                getHelp();
                result = true;
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F10))
            {
                // F10 saves only after CheckValidity passes, the same rule as the Save button.
                if (CheckValidity())
                    UpdateDBase();
                result = true;
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F6))
            {
                NavigateRecord("Prev");
                result = true;
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F7))
            {
                NavigateRecord("Next");
                result = true;
            }
            else if (msg.Msg == 0x100 && keyCode == (Keys.F6) && ModifierKeys == Keys.Alt)
            {
                NavigateRecord("First");
                result = true;
            }
            else if (msg.Msg == 0x100 && keyCode == (Keys.F7) && ModifierKeys == Keys.Alt)
            {
                NavigateRecord("Last");
                result = true;
            }
            return result;
        }

        private void btnSTNew_Click(object sender, EventArgs e)
        {
            AddinProc();
        }

        /// <summary>
        /// Switches to New mode and, unless Preserve Values is ticked, clears the form for a fresh
        /// group.
        /// </summary>
        private void AddinProc()
        {
            SetEntOpt("A");
            if (ChbxPreVal.Checked)
            {
                //Do Nothing
            }
            else
            {
                tbxCatagoryName.Text = "";
                tbxCatagoryName.Enabled = true;
                cboParent.Visible = Label1.Visible = true;
                // The caption is blanked because NavigateRecord passes it along as the reference
                // name for the move made after saving.
                grpbxCatarogy.Text = "";
                // Index 0 needs both combo boxes to hold at least one item, which the load handler
                // supplies; on an empty list the assignment throws.
                cboGroupNature.SelectedIndex = 0;
                cboParent.SelectedIndex = 0;
            }
            tbxCatagoryName.Focus();
        }

        /// <summary>
        /// Only "A", "M" and "D" change the status text; any other value is stored but leaves the
        /// mode panel as it was.
        /// </summary>
        private void SetEntOpt(string _EntOpt)
        {
            mEntOpt = _EntOpt;
            if (mEntOpt == "A")
                StBar.Panels["StBarMode"].Text = "New";
            else if (mEntOpt == "M")
                StBar.Panels["StBarMode"].Text = "Edit";
            else if (mEntOpt == "D")
                StBar.Panels["StBarMode"].Text = "Delete";
        }

        private void btnTSDelete_Click(object sender, EventArgs e)
        {
            DeleteinProc();
        }

        /// <summary>
        /// Deleting needs a record on screen, that is, both current fields filled by
        /// NavigateRecord. On Yes it goes through UpdateDBase in "D" mode without CheckValidity, so
        /// it still depends on the parent lookup succeeding.
        /// </summary>
        private void DeleteinProc()
        {
            if (mpCurID.Length == 0 || mpCurCatagory.Length == 0)
            {
                MessageBox.Show("No Records To Delete");
                return;
            }
            if (MessageBox.Show("Delete ", "Want to Delete" + tbxCatagoryName.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SetEntOpt("D");
                StBar.Panels["StBarMode"].Text = "Delete";
                UpdateDBase();
            }
        }

        /// <summary>
        /// Reads the parent row for the current selection: the parent combo's value when that combo
        /// is visible, otherwise the nature combo's value. On success it fills RetGroup with
        /// GrLevel and RetDrCr with DrCr, copies GrType into the nature combo text, and returns
        /// true. A null table or a missing row shows a message and returns false, leaving the refs
        /// unchanged.
        /// </summary>
        private bool GetGroupLevel(ref string RetGroup, ref string RetDrCr)
        {
            bool flg = false;
            string sqlstr = "Select GrLevel,DrCr,GrType from tblGroups where GrCode = " + (cboParent.Visible ? cboParent.SelectedValue : cboGroupNature.SelectedValue);

            DataTable uRecs = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlstr, "", "tblGroups", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (uRecs != null)
            {
                if (uRecs.Rows.Count > 0)
                {
                    // The parent's level is passed on as it is; UpdateDBase stores it unchanged as
                    // the new group's GrLevel.
                    RetGroup = uRecs.Rows[0]["GrLevel"].ToString();
                    RetDrCr = uRecs.Rows[0]["DrCr"].ToString();
                    // Setting the text here is what supplies the GrType that UpdateDBase writes.
                    cboGroupNature.Text = uRecs.Rows[0]["GrType"].ToString();
                    flg = true;
                }
                else
                    MessageBox.Show("No Parent Group Found");
            }
            else
                MessageBox.Show("Error Occured ");
            return flg;
        }

        private void UpdateDBase()
        {
            string RetGrLevel = "";
            string RetDrCr = "";
            string Result = "";
            // Level, DrCr and the nature are copied from the parent row. If that lookup fails, nothing is
            // written and the mode and status text stay as they were.
            if (GetGroupLevel(ref RetGrLevel, ref RetDrCr))
            {
                try
                {

                    if (mEntOpt == "A" | mEntOpt == "M")
                    {
                        // FnV holds one row per column to write, a field name and its value as
                        // text, for Datas.ExecuteIM to build the insert or update from.
                        DataTable FnV = new DataTable("FnV");
                        FnV.Columns.Add("FldName", System.Type.GetType("System.String"));
                        FnV.Columns.Add("FldVal", System.Type.GetType("System.String"));

                        FnV.Rows.Add(Datas.ReturnDataRow(FnV, "GrName", tbxCatagoryName.Text, ""));
                        FnV.Rows.Add(Datas.ReturnDataRow(FnV, "GrType", cboGroupNature.Text, ""));
                        // With the parent combo hidden, GrParent is left out of the field list
                        // altogether.
                        if (cboParent.Visible == true)
                            FnV.Rows.Add(Datas.ReturnDataRow(FnV, "GrParent", cboParent.SelectedValue.ToString(), ""));
                        FnV.Rows.Add(Datas.ReturnDataRow(FnV, "GrLevel", RetGrLevel, ""));
                        FnV.Rows.Add(Datas.ReturnDataRow(FnV, "DrCr", RetDrCr, ""));

                        // When the centralized counter and the local last code differ, the
                        // identity seed is moved one past the centralized value. For example,
                        // NewID 120 and lastID 118 give a seed of 121, so the next inserted GrCode
                        // is 121. This runs for edits as well as adds.
                        string NewID = MyLocal.GetCentralizedAID("tblGroups");
                        string lastID = MyLocal.GetMyTablesLastAID("tblGroups", "GrCode");
                        if (lastID != NewID)
                        {
                            decimal id = decimal.Parse(NewID);
                            string strsql = "ALTER TABLE [tblGroups] ALTER COLUMN [GrCode] IDENTITY (" + (id + 1) + ",1)";
                            string Res = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, strsql, TELRIBEX.ConnStrLOC);
                        }
                        // New rows take no condition; edits are limited to the current GrCode.
                        Result = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblGroups", ref FnV, TELRIBEX.ConnStrLOC, mEntOpt, (mEntOpt == ("A") ? "" : "GrCode = " + mpCurID.Trim() + ""));

                        // After an insert, the master database's LastID for tblGroups is set to
                        // the local table's newest code, read after the insert.
                        if (mEntOpt == "A")
                        {
                            string strsql = "Update tblDATAMasters set LastID = " + MyLocal.GetMyTablesLastAID("tblGroups", "GrCode") + " where tblName = 'tblGroups'";
                            string Res = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, strsql, TELRIBEX.MasterConnStrLOC);
                        }
                    }
                    else if (mEntOpt == "D")
                    {
                        DataTable FnV = new DataTable("FnV");
                        // A delete sends an empty field list and only the GrCode condition.
                        Result = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblGroups", ref FnV, TELRIBEX.ConnStrLOC, "D", "GrCode =" + mpCurID.Trim());
                    }

                    // After a delete the counter steps back before the move to the next record.
                    if (mEntOpt == "D")
                        miCRecNo--;
                    // Reloads the form from the database after each write; when a row is found,
                    // this also replaces mpCurID and the mode.
                    NavigateRecord("Next");
                    // The mode is the one the move set: Edit on the record found, New when none
                    // was found.
                    SetEntOpt(mEntOpt);
                    StBar.Panels[0].Text = "Done";
                }
                catch (Exception ex)
                {
                    StBar.Panels[0].Text = "Failed";
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void btnTSSave_Click(object sender, EventArgs e)
        {
            if (CheckValidity())
                UpdateDBase();
        }

        /// <summary>
        /// Runs three checks in order: a non-blank name, in edit mode a parent other than the group
        /// itself, and a name used by no other row. Each failure shows a message, focuses the field
        /// and returns false.
        /// </summary>
        private bool CheckValidity()
        {
            if (tbxCatagoryName.Text.Trim().Length == 0)
            {
                StBar.Panels[0].Text = "Group Name Cannot be Blank";
                MessageBox.Show((StBar.Panels[0].Text));
                tbxCatagoryName.Focus();
                return false;
            }
            else
            {
                if (mEntOpt == "M" && mpCurID == cboParent.SelectedValue.ToString())
                {
                    MessageBox.Show("Sub-grouping error...");
                    cboParent.Focus();
                    return false;
                }

                try
                {
                    // For edits the current GrCode is excluded, so saving a group under its own
                    // unchanged name passes.
                    string notId = (mEntOpt == "A" ? "" : " AND NOT GrCode = '" + mpCurID + "'");
                    // Single quotes are doubled for the SQL literal, so Owner's Fund becomes
                    // 'Owner''s Fund'.
                    DataTable uRecs = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select * From tblGroups WHERE GrName='" + tbxCatagoryName.Text.Trim().Replace("'", "''") + "'" + notId, " ", "tblGroups", "", TELRIBEX.ConnStrLOC, "", "", "");
                    if (uRecs.Rows.Count > 0)
                    {
                        StBar.Panels[0].Text = "Group Name " + tbxCatagoryName.Text + " Already Exist";
                        MessageBox.Show((StBar.Panels[0].Text));
                        tbxCatagoryName.Focus();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // If the lookup throws, the message is shown and the method still returns
                    // true.
                    MessageBox.Show(ex.Message);
                }
            }
            return true;
        }
        private void btnSTList_Click(object sender, EventArgs e)
        {
            SSWindows();
            SetEntOpt("M");
        }
        /// <summary>
        /// Opens the search dialog over tblgroups, which returns a GrCode. On OK that code becomes
        /// current and is passed to NavigateRecord as a condition string instead of a direction
        /// word; on any other result the form is left unchanged.
        /// </summary>
        private void SSWindows()
        {
            CASE.classes.clSearch cls = new CASE.classes.clSearch();
            cls.TableName = "tblgroups";
            cls.RetIDFLD = "GrCode";
            cls.RetFLDCode = "grName";
            cls.RetFLDName = "grName";
            cls.FieldsToShow = "grName";
            cls.Heading = "Group Search";
            cls.ConnString = TELRIBEX.ConnStrLOC;

            DialogResult dlgr = cls.ShowDialog();
            if (dlgr == DialogResult.OK)
            {
                mpCurID = cls.ReturnValue;
                NavigateRecord("grCode = '" + mpCurID + "'");
            }
        }
        private void btnTSMF_Click(object sender, EventArgs e)
        {
            NavigateRecord("First");
        }
        private void btnTSMP_Click(object sender, EventArgs e)
        {
            NavigateRecord("Prev");
        }
        private void btnTSMN_Click(object sender, EventArgs e)
        {
            NavigateRecord("Next");
        }

        private void btnTSML_Click(object sender, EventArgs e)
        {
            NavigateRecord("Last");
        }
        /// <summary>
        /// _For is either a direction word (First, Prev, Next, Last) or a condition from the search
        /// dialog. It is handed to Datas.GetDataTable with GrName as the column and the caption
        /// text, and only the first returned row is used. A null table changes nothing and leaves
        /// "Retriving..." in the mode panel; an exception is shown in a message box.
        /// </summary>
        public void NavigateRecord(string _For)
        {
            StBar.Panels["StBarMode"].Text = "Retriving...";
            try
            {
                DataTable uRecs = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", _For, "tblGroups", "GrName", TELRIBEX.ConnStrLOC, "GrName", grpbxCatarogy.Text.Trim(), "");
                if (uRecs != null)
                {

                    if (uRecs.Rows.Count > 0)
                    {
                        mpCurCatagory = uRecs.Rows[0]["GrCode"].ToString();
                        mpCurID = uRecs.Rows[0]["GrCode"].ToString();
                        grpbxCatarogy.Text = uRecs.Rows[0]["GrName"].ToString();
                        tbxCatagoryName.Text = uRecs.Rows[0]["GrName"].ToString();
                        // A row without GrParent is shown with the read-only nature picker instead
                        // of the parent picker. A row with a parent selects it in cboParent by
                        // value, which needs the load handler to have filled that list.
                        if (string.IsNullOrEmpty(uRecs.Rows[0]["GrParent"].ToString().Trim()))
                        {
                            cboParent.Visible = false;
                            Label1.Visible = false;
                            cboGroupNature.Visible = true;
                            cboGroupNature.Enabled = false;
                            label2.Visible = true;
                        }
                        else
                        {
                            cboParent.Visible = true;
                            Label1.Visible = true;
                            cboGroupNature.Visible = false;
                            cboParent.SelectedValue = uRecs.Rows[0]["GrParent"];
                            cboGroupNature.Text = uRecs.Rows[0]["GrType"].ToString();
                            label2.Visible = false;
                        }
                        cboGroupNature.Text = uRecs.Rows[0]["GrType"].ToString();
                        // Groups flagged IsDefault cannot be deleted or renamed from this form.
                        // The flag is compared as lower-case text, so any value containing "true"
                        // counts.
                        if (uRecs.Rows[0]["IsDefault"].ToString().ToLower().Contains("true"))
                        {
                            btnTSDelete.Enabled = false;
                            tbxCatagoryName.Enabled = false;
                        }
                        else
                        {
                            btnTSDelete.Enabled = true;
                            tbxCatagoryName.Enabled = true;
                        }
                        StBar.Panels["StBarMode"].Text = "Retrived";
                        SetEntOpt("M");
                    }
                    else
                    {
                        // With no row, the form goes to New mode and the caption becomes "Add",
                        // while the current code fields keep their old values.
                        StBar.Panels["StBarMode"].Text = "No Record Found";
                        SetEntOpt("A");
                        grpbxCatarogy.Text = "Add";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void ToolStripRClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Fills the nature combo with the level-0 groups and the parent combo with every group,
        /// both showing grName with GrCode as the value, and then shows the first record. The lists
        /// must be filled first because NavigateRecord selects a parent by value.
        /// </summary>
        private void frmMstAcctGrp_Load(object sender, EventArgs e)
        {
            string sqlstr = "Select grName,GrCode from tblGroups where GrLevel = 0 ";
            DataTable oreco = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlstr, "", "tblGroups", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(oreco, "grName", "GrCode", ref cboGroupNature);

            sqlstr = "Select grName,GrCode from tblGroups";
            oreco = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlstr, "", "tblGroups", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(oreco, "grName", "GrCode", ref cboParent);
            NavigateRecord("First");
        }

        /// <summary>
        /// When the chosen parent's value is "0", the nature picker is shown, enabled and focused;
        /// for any other value it is hidden. The parent combo stays visible in both cases.
        /// </summary>
        private void cboParent_Leave(object sender, EventArgs e)
        {
            if (cboParent.SelectedValue.ToString() == "0")
            {
                cboGroupNature.Visible = true;
                label2.Visible = true;
                cboGroupNature.Enabled = true;
                cboGroupNature.Focus();
            }
            else
            {
                cboGroupNature.Visible = false;
                label2.Visible = false;
            }
        }

        /// <summary>
        /// Wired to the List button; when the search returns a record, NavigateRecord sets the
        /// mode.
        /// </summary>
        private void btnSTList_Click_1(object sender, EventArgs e)
        {
            SSWindows();
        }

        private void btnSTHelp_Click(object sender, EventArgs e)
        {
            getHelp();
        }

        /// <summary>
        /// Opens the help page as a non-modal child of this form's MDI parent, its address built
        /// from the help base URL and the page name.
        /// </summary>
        void getHelp()
        {
            CASE.tools.frmHelpWIndow frmHW = new CASE.tools.frmHelpWIndow();
            frmHW.Heading = "Creating Account Groups";
            frmHW.URL = TELRIBEX.mvpHelpURL + "AccountGroupMaster";
            frmHW.MdiParent = MdiParent;
            frmHW.Show();
        }
    }
}
