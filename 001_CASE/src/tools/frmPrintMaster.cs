/*
 * Keeps the rows of the print master table, where each row ties a code and a name to a print file
 * path, a voucher type, a printer and terms-and-conditions text. The mode sits in mEntOpt ("A"
 * add, "M" edit, "D" delete) and the loaded row's key in mpCurID. NavigateRecord fills the
 * controls from a row, and saving runs CheckValidity and then UpdateDBase, which writes the
 * controls back and reloads. On Shown the form loads the "First" record, and the toolbar buttons
 * and the function keys in ProcessCmdKey lead to the same add, delete, save, search and navigation
 * paths. A separate group box measures a sample string in a chosen font.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CASE.classes;

namespace CASE.tools
{
    public partial class frmPrintMaster : Form
    {
        private string SelectString = "";
        private bool HasConnected = false;
        /// <summary>
        /// Both of these hold the PrnMID of the row loaded last, and DeleteInProc refuses to run
        /// while either is empty.
        /// </summary>
        private string mpCurVouchers = "";
        private string mpCurID = "";
        /// <summary>
        /// Starts in edit mode, and SetEntOpt is the usual way it changes, so that the status bar
        /// follows it.
        /// </summary>
        private string mEntOpt = "M";
        private string mSTblName = "tblPrintMaster";
        /// <summary>
        /// Used only to build the "n / total" text in add mode, and decremented after a delete.
        /// </summary>
        private int miTotRec;
        private int miCRecNo;
        /// <summary>
        /// Shared by the font button and by the string measuring, so a measurement uses the
        /// dialog's default font until the user picks one.
        /// </summary>
        private FontDialog myDialog = new FontDialog();

        public frmPrintMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches to edit mode, then overwrites panel 2, the record-count panel, with "Edit".
        /// </summary>
        private void EditInProc()
        {
            SetEntOpt("M");
            StBar.Panels[2].Text = "Edit";
        }

        private void DeleteInProc()
        {
            // Delete is offered only in edit mode with a loaded record; the non-short-circuit |
            // evaluates all three plain comparisons.
            if (mEntOpt != "M" | mpCurID.Length == 0 | mpCurVouchers.Length == 0)
                MessageBox.Show("No Records To Delete");
            else if (MessageBox.Show("Want to Delete", "Delete " + tbxPrintName.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The mode must become "D" before UpdateDBase runs, because that method picks its
                // delete branch from mEntOpt.
                SetEntOpt("D");
                StBar.Panels["StBarMode"].Text = "Delete";
                UpdateDBase();
            }
        }

        private void ToolStripRClose_Click(object sender, EventArgs e)
        {
            Close();
            base.Dispose();
        }

        private void btnSTList_Click(object sender, EventArgs e)
        {
            SSWindows();
        }

        /// <summary>
        /// Opens the search dialog on the print master table, listing PrintName and returning
        /// PrnMID; on OK that id becomes a "PrnMID='id'" filter for NavigateRecord.
        /// </summary>
        private void SSWindows()
        {
            clSearch cls = new clSearch();
            {
                cls.TableName = mSTblName;
                cls.RetIDFLD = "PrnMID";
                cls.RetFLDCode = "PrintName";
                cls.RetFLDName = "PrintName";
                cls.FieldsToShow = "PrintName";
                cls.Heading = "Print Search";
                TELRIBEX.CALLEDFROM = "InvGST";
                cls.ConnString = TELRIBEX.ConnStrLOC;
                if (cls.ShowDialog() == DialogResult.OK)
                {
                    mpCurID = cls.ReturnValue;
                    NavigateRecord("PrnMID='" + mpCurID + "'");
                }
            }
        }

        /// <summary>
        /// _For is either a filter clause from the search or a word such as "First", "Prev", "Next"
        /// or "Last"; it goes to GetDataTable together with the group box caption, which holds the
        /// PrintName of the loaded row after a load.
        /// </summary>
        private void NavigateRecord(string _For)
        {
            // Resets to edit mode first, so a load that follows an add or a delete leaves the form
            // editing the row on screen.
            SetEntOpt("M");
            StBar.Panels["StBarMode"].Text = "Retriving...";
            try
            {
                System.Data.DataTable detailedDT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", _For, mSTblName, "PrintName", TELRIBEX.ConnStrLOC, "PrintName", grpbxPrint.Text.Trim(), "");
                {
                    // A null table leaves every control and the status text untouched, and an
                    // empty one only reports "No Record Found".
                    if (detailedDT != null)
                        if (detailedDT.Rows.Count > 0)
                        {
                            mpCurVouchers = detailedDT.Rows[0]["PrnMID"].ToString();
                            mpCurID = detailedDT.Rows[0]["PrnMID"].ToString();
                            grpbxPrint.Text = detailedDT.Rows[0]["PrintName"].ToString();
                            tbxPrintCode.Text = detailedDT.Rows[0]["PrintCode"].ToString();
                            tbxPrintName.Text = detailedDT.Rows[0]["PrintName"].ToString();
                            tbxPrintFilePath.Text = detailedDT.Rows[0]["PrintFilePath"].ToString();
                            tbxTnC.Text = detailedDT.Rows[0]["TnC"].ToString();
                            // FindString matches a list entry by prefix, so a stored "SAL" selects
                            // "SAL - Sale"; if nothing matches, the index is -1 and the selection
                            // clears.
                            cboVouchType.SelectedIndex = cboVouchType.FindString(detailedDT.Rows[0]["VouchType"].ToString());
                            SetItemInListBox(detailedDT.Rows[0]["PrinterName"].ToString());
                            StBar.Panels["StBarMode"].Text = "Retrived";
                        }
                        else
                            StBar.Panels["StBarMode"].Text = "No Record Found";
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Selects the first printer whose name begins with _String, searching from the top because
        /// the start index is -1. Otherwise it falls back to the first printer, and an empty list
        /// keeps its current state.
        /// </summary>
        private void SetItemInListBox(string _String)
        {
            int _Index = -1;
            _Index = lsbxPrinterName.FindString(_String, _Index);
            if (_Index != -1)
            {
                lsbxPrinterName.SelectedIndex = _Index;
            }
            else if (lsbxPrinterName.Items.Count > 0)
            {
                lsbxPrinterName.SelectedIndex = 0;
            }
        }

        private void btnSTNew_Click(object sender, EventArgs e)
        {
            AddInProc();
        }

        private void AddInProc()
        {
            // With ChbxPreVal checked the previous values stay as a template, but the designer
            // hides that box, so the boxes are normally cleared.
            SetEntOpt("A");

            if (ChbxPreVal.Checked) { }
            else
                ClearBoxes();

            grpbxPrint.Text = "New";
            grpbxPrint.Enabled = true;
            tbxPrintCode.Focus();
        }

        private void SetEntOpt(string _EntOpt)
        {
            mEntOpt = _EntOpt;
            if (mEntOpt == "A")
            {
                // Panel 2 shows the next record number, e.g. miCRecNo 4 and miTotRec 9 give "5 /
                // 9".
                StBar.Panels[2].Text = (miCRecNo + 1).ToString() + " / " + miTotRec.ToString();
                StBar.Panels["StBarMode"].Text = "New";
            }
            else if (mEntOpt == "M") StBar.Panels["StBarMode"].Text = "Edit";
            else if (mEntOpt == "D") StBar.Panels["StBarMode"].Text = "Delete";
        }

        private void ClearBoxes()
        {
            tbxPrintCode.Text = "";
            tbxPrintName.Text = "";
            tbxPrintFilePath.Text = "";
            tbxTnC.Text = "";
            // The printer list goes back to the system default printer, or to the first printer
            // when the default name is blank or not listed.
            SetItemInListBox(DefaultPrinterName());
            cboVouchType.Text = "";
        }

        /// <summary>
        /// A fresh PrinterSettings describes the default printer; if reading its name throws, "" is
        /// returned instead.
        /// </summary>
        public static String DefaultPrinterName()
        {
            String functionReturnValue = null;
            PrinterSettings settings = new PrinterSettings();
            try
            {
                functionReturnValue = settings.PrinterName;
            }
            catch (Exception)
            {
                functionReturnValue = "";
            }
            finally
            {
                settings = null;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, which is written to panel 0,
        /// shown in a message box, and followed by a focus change; an exception during the
        /// duplicate lookup also counts as invalid.
        /// </summary>
        private bool CheckValidity()
        {
            bool functionReturnValue = false;
            functionReturnValue = true;

            if (tbxPrintCode.Text.Trim().Length == 0)
            { StBar.Panels[0].Text = "Print Master Code Cannot be Blank"; MessageBox.Show(StBar.Panels[0].Text); tbxPrintCode.Focus(); functionReturnValue = false; }
            else if (tbxPrintName.Text.Trim().Length == 0)
            { StBar.Panels[0].Text = "Print Master Name Cannot be Blank"; MessageBox.Show(StBar.Panels[0].Text); tbxPrintName.Focus(); functionReturnValue = false; }
            else if (cboVouchType.Text.Trim().Length == 0)
            { StBar.Panels[0].Text = "Voucher Type Cannot be Blank"; MessageBox.Show(StBar.Panels[0].Text); tbxPrintName.Focus(); functionReturnValue = false; }
            else if (tbxPrintName.Text.ToUpper().Equals("NONE") | tbxPrintName.Text.ToUpper().Equals("SHOP OPTION"))
            { StBar.Panels[0].Text = "System Work Cannot Use These Words"; MessageBox.Show(StBar.Panels[0].Text); tbxPrintName.Focus(); functionReturnValue = false; }
            else
            {
                if (mEntOpt == "A" || mEntOpt == "M")
                {
                    try
                    {
                        // A row counts as a duplicate if it shares either the code or the name;
                        // single quotes are doubled so they stay inside the SQL literals.
                        string selectString = "Select * From " + mSTblName + " WHERE (PrintCode='" + tbxPrintCode.Text.Replace("'", "''") + "' OR PrintName= '" + tbxPrintName.Text.Replace("'", "''") + "') ";
                        // In edit mode the loaded row is excluded, so saving a record with its own
                        // code and name does not count as a clash.
                        if (mEntOpt == "M") selectString = selectString + " AND NOT PrnMID = " + mpCurID;
                        System.Data.DataTable detailedDT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, selectString, " ", mSTblName, "", TELRIBEX.ConnStrLOC, "", "", "");
                        if (detailedDT != null)
                            if (detailedDT.Rows.Count > 0)
                            {
                                StBar.Panels[0].Text = "Vouchers Name/Code " + tbxPrintName.Text + "/" + tbxPrintCode.Text + " Already Exist"; MessageBox.Show(StBar.Panels[0].Text); tbxPrintName.Focus(); functionReturnValue = false;
                            }
                    }
                    catch (Exception ex)
                    { MessageBox.Show(ex.Message); functionReturnValue = false; }
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// For add and edit it builds a FldName/FldVal table of column-value pairs and passes it to
        /// ExecuteIM with the mode, plus a PrnMID condition for edit and delete; a thrown error
        /// shows "Failed" and skips the reload.
        /// </summary>
        private void UpdateDBase()
        {
            string ResStr = "";
            string S = "";

            try
            {
                if (mEntOpt == "A" | mEntOpt == "M")
                {
                    System.Data.DataTable _DT = new System.Data.DataTable("FnV");
                    _DT.Columns.Add("FldName", Type.GetType("System.String"));
                    _DT.Columns.Add("FldVal", Type.GetType("System.String"));
                    // The code is stored upper-cased.
                    _DT.Rows.Add(Datas.ReturnDataRow(_DT, "PrintCode", tbxPrintCode.Text.ToUpper(), ""));
                    _DT.Rows.Add(Datas.ReturnDataRow(_DT, "PrintName", tbxPrintName.Text, ""));
                    _DT.Rows.Add(Datas.ReturnDataRow(_DT, "PrintFilePath", tbxPrintFilePath.Text, ""));
                    // Keeps the text before " - ": for "SAL - Sale", IndexOf('-') is 4, so
                    // Substring(0, 3) gives "SAL". Text of two characters or fewer stores "", and
                    // longer text with no '-' throws into the catch below.
                    _DT.Rows.Add(Datas.ReturnDataRow(_DT, "VouchType", (cboVouchType.Text.Trim().Length > 2 ? cboVouchType.Text.Substring(0, cboVouchType.Text.IndexOf('-') - 1) : ""), ""));
                    // SetItemInListBox falls back to the first installed printer whenever the list
                    // has any; with no printer installed the name is stored blank.
                    _DT.Rows.Add(Datas.ReturnDataRow(_DT, "PrinterName", Convert.ToString(lsbxPrinterName.SelectedItem), ""));
                    _DT.Rows.Add(Datas.ReturnDataRow(_DT, "TnC", tbxTnC.Text, ""));
                    ResStr = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref _DT, TELRIBEX.ConnStrLOC, mEntOpt, (mEntOpt == "A") ? "" : ("PrnMID=" + mpCurID.Trim()));
                }
                else if (mEntOpt == "D")
                {
                    // A delete sends an empty field table, and only the PrnMID condition is used.
                    System.Data.DataTable _DT = new System.Data.DataTable("FnV");
                    ResStr = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref _DT, TELRIBEX.ConnStrLOC, "D", ("PrnMID=" + mpCurID.Trim()));
                }
                if (mEntOpt == "D")
                    miCRecNo -= 1;

                // After any write the form reloads via "Next" and goes back to edit mode.
                NavigateRecord("Next");
                SetEntOpt("M");
                StBar.Panels[0].Text = "Done";
            }
            catch (Exception ex)
            {
                StBar.Panels[0].Text = "Failed";
                MessageBox.Show(ex.Message);
            }
        }

        private void btnTSSave_Click(object sender, EventArgs e)
        {
            if (CheckValidity()) UpdateDBase();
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
        /// Compares msg.WParam with single key codes. Handled keys return true so they go no
        /// further, and any other key returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool functionReturnValue = false;
            Keys keyCode = (Keys)(int)((long)msg.WParam & Convert.ToInt32(Keys.KeyCode));
            // Enter in the name box asks whether to save, and answering No leaves the key
            // unhandled; in any other control Enter becomes Tab.
            if ((int)msg.WParam == Convert.ToInt32(Keys.Return))
            {
                if (tbxPrintName.Focused)
                {
                    if (MessageBox.Show("Want to Save", "Links", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (CheckValidity()) { UpdateDBase(); }
                        functionReturnValue = true;
                    }
                }
                else
                {
                    SendKeys.Send("{Tab}");
                    functionReturnValue = true;
                }
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F5))
            {
                // F5 searches, F6 and F7 step back and forward, F8 starts a new record, F9 deletes
                // and F10 saves.
                SSWindows(); functionReturnValue = true;
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F6))
            {
                NavigateRecord("Prev"); functionReturnValue = true;
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F7))
            {
                NavigateRecord("Next"); functionReturnValue = true;
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F8))
            {
                AddInProc(); functionReturnValue = true;
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F9))
            {
                DeleteInProc(); functionReturnValue = true;
            }
            else if ((int)msg.WParam == Convert.ToInt32(Keys.F10))
            {
                if (CheckValidity()) { UpdateDBase(); }
                functionReturnValue = true;
            }
            return functionReturnValue;
        }

        private void btnTSDelete_Click(object sender, EventArgs e)
        {
            DeleteInProc();
        }

        /// <summary>
        /// Sets the window caption and fills the printer list before Shown loads the first record,
        /// so a loaded PrinterName has items to match.
        /// </summary>
        private void frmPrintMaster_Load(object sender, EventArgs e)
        {

            TELRIBEX.CALLEDFROM = "Voucher";
            this.Text = "Vouchers (" + TELRIBEX.mvpCompName + ")";

            loadPrinterSetting();
        }
        /// <summary>
        /// Adds every installed printer and then selects the default printer by name; if that name
        /// is not in the list, the selection stays as it was.
        /// </summary>
        private void loadPrinterSetting()
        {
            foreach (String s in PrinterSettings.InstalledPrinters)
            {
                lsbxPrinterName.Items.Add(s);
            }
            PrintDocument pd = new PrintDocument();
            lsbxPrinterName.SelectedItem = pd.DefaultPageSettings.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// The chosen file is picked up in ofdPrintFilePath_FileOk, which runs only when the user
        /// confirms a file.
        /// </summary>
        private void btnSelectPrintFile_Click(System.Object sender, System.EventArgs e)
        {
            ofdPrintFilePath.Title = "Please Select a File";
            ofdPrintFilePath.InitialDirectory = "C:\\temp";
            ofdPrintFilePath.RestoreDirectory = true;
            ofdPrintFilePath.ShowDialog();
        }

        private void btnSelectFont_Click(object sender, System.EventArgs e)
        {

            if (myDialog.ShowDialog() == DialogResult.OK)
            {
                tbxFontName.Font = myDialog.Font;
                tbxFontName.Text = myDialog.Font.Name.ToString() + ", " + myDialog.Font.Size.ToString() + ", " + myDialog.Font.Style;
            }
        }

        /// <summary>
        /// Copies the confirmed file name into the path box, which UpdateDBase saves as
        /// PrintFilePath.
        /// </summary>
        private void ofdPrintFilePath_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            tbxPrintFilePath.Text = ofdPrintFilePath.FileName.ToString();
        }

        /// <summary>
        /// Measures the text with the text box's Graphics in the dialog font, disposes the
        /// Graphics, then writes the width and height as floats.
        /// </summary>
        private void tbxString_TextChanged(object sender, System.EventArgs e)
        {
            Graphics objGraphics = tbxString.CreateGraphics();
            SizeF sizeOfString = default(SizeF);
            sizeOfString = objGraphics.MeasureString(tbxString.Text, myDialog.Font);
            objGraphics.Dispose();
            tbxWidth.Text = sizeOfString.Width.ToString();
            tbxHeight.Text = sizeOfString.Height.ToString();
        }

        /// <summary>
        /// mEntOpt is forced to "M" just before the test, so this path always loads the "First"
        /// record, and that load replaces "Connecting......".
        /// </summary>
        private void frmPrintMaster_Shown(object sender, EventArgs e)
        {
            StBar.Panels["StBarMode"].Text = "Connecting......";
            mEntOpt = "M";
            if (mEntOpt != "A")
            {
                NavigateRecord("First");
            }
            else
            {
                AddInProc();
            }
        }
    }
}
