/*
 * Lets a user lay out the fields of a cheque slip by showing, dragging and retyping the labels on
 * panel1, then stores that layout per bank. The master row in tblChequeMaster holds the bank name,
 * IFSC and a "Name#Size" font string. tblChequeMasterDet holds one row per visible label, with its
 * control name, X, Y and text. NavigateRecord loads a master and its detail rows,
 * UpdateDBforcheque writes them, and ClearAll returns to add mode. mEntOpt and mInvID are shared
 * by all of these and decide whether a save updates the loaded master or adds a new one; the drag
 * handlers share firstPos, currSelectedLbl and IsLblLocationUpdating with the X/Y boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CASE.classes;

namespace CASE.tools
{
    public partial class frmCheqeuSet : Form
    {
        /// <summary>
        /// One dialog is reused on every click, so its Font still holds the last choice when it
        /// reopens.
        /// </summary>
        FontDialog myDialog = new FontDialog();
        /// <summary>
        /// Screen cursor position at the previous mouse event of a drag, so each move applies only
        /// the change since then.
        /// </summary>
        Point firstPos;
        /// <summary>
        /// Label last pressed; it stays null until a label is clicked, and SetLocationForLabel
        /// returns early in that case.
        /// </summary>
        object currSelectedLbl;
        /// <summary>
        /// "A" makes a save add a master and read back its AID; "M" makes a save delete the details
        /// and update the master filtered by AID. NavigateRecord sets "M" and ClearAll sets "A".
        /// </summary>
        string mEntOpt = "A";
        /// <summary>
        /// AID of the current master, sent as text into queries and used as CMID for detail rows.
        /// </summary>
        string mInvID = "0";
        /// <summary>
        /// True while a label is pressed or dragged, so writing its position into tbxX/tbxY does
        /// not feed back through SetLocationForLabel; MouseUp clears it.
        /// </summary>
        bool IsLblLocationUpdating = false;

        public frmCheqeuSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keys are matched on the WParam key code, e.g. F8 clears, F10 saves, F9 deletes, F6/F7
        /// step back/forward, F2 or F5 open the search; only these return true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool functionProcessed = false;

            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
            {
                ClearAll();
                functionProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10))
            {
                UpdateDBforcheque();
                functionProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9))
            {
                DeleteChequeMaster();
                functionProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6))
            {
                NavigateRecord("Prev");
                functionProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7))
            {
                NavigateRecord("Next");
                functionProcessed = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F2) || msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
            {
                SSWindows();
                functionProcessed = true;
            }

            return functionProcessed;
        }

        /// <summary>
        /// Opens the search list over tblChequeMaster and, on OK, loads the chosen row by passing
        /// an AID filter as NavigateRecord's _For.
        /// </summary>
        private void SSWindows()
        {
            clSearch mvpSearch = new clSearch();
            mvpSearch.TableName = "tblChequeMaster";
            mvpSearch.RetIDFLD = "AID";
            mvpSearch.RetFLDCode = "AID";
            mvpSearch.RetFLDName = "BankName";
            mvpSearch.FieldsToShow = "(BankName +' ('+ BankIFSC +')') as [BankName]";
            mvpSearch.FieldToSearch = "BankName";
            mvpSearch.Heading = "Cheque Master Search";
            mvpSearch.ConnString = TELRIBEX.MasterConnStrLOC;

            if (mvpSearch.ShowDialog() == DialogResult.OK)
            {
                mInvID = mvpSearch.ReturnValue;
                // Single quotes are doubled so the value stays inside the SQL literal; a return of
                // 12 gives " AID='12'".
                NavigateRecord(" AID='" + (mInvID ?? "").Replace("'", "''") + "'");
            }
        }

        /// <summary>
        /// Turns an ID into digits for SQL, e.g. "42" gives "42", while null, "" or "abc" give "0",
        /// which matches no real row.
        /// </summary>
        private static string NumericId(string id)
        {
            long parsed;
            return long.TryParse(id, out parsed) ? parsed.ToString() : "0";
        }

        private void DeleteChequeMaster()
        {
            // Only a record loaded in modify mode is deleted; mInvID may still hold an earlier ID.
            if (mEntOpt == "M" && !string.IsNullOrEmpty(mInvID))
            {
                if (MessageBox.Show("Are you sure you want to delete this cheque Master", "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Detail rows go first, so no layout row is left with a CMID whose master is
                    // gone.
                    string delQuery = "Delete from tblChequeMasterDet where CMID = " + NumericId(mInvID);
                    string retVal = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, delQuery, TELRIBEX.MasterConnStrLOC);
                    delQuery = "Delete from tblChequeMaster where AID = " + NumericId(mInvID);
                    retVal = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, delQuery, TELRIBEX.MasterConnStrLOC);
                    // Returns to add mode, so a second delete is refused until another record is
                    // loaded.
                    ClearAll();
                }
            }
            else
            {
                MessageBox.Show("No Cheque Master selected to delete");
            }
        }

        #region UI EVENTS

        /// <summary>
        /// Moves the label by the cursor's change since the last event; firstPos (500,300) and
        /// cursor (510,296) give ptMove (-10,4), so a label at (20,100) goes to (30,96).
        /// </summary>
        private void label_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.IsLblLocationUpdating = true;

                Point ptCurrent = Cursor.Position;

                Point ptMove = new Point(firstPos.X - ptCurrent.X, firstPos.Y - ptCurrent.Y);

                ((Label)sender).Location = new Point(((Label)sender).Location.X - ptMove.X, ((Label)sender).Location.Y - ptMove.Y);

                // The drag flag is set, so these writes show the position without moving the label
                // again.
                tbxX.Text = ((Label)sender).Location.X.ToString();
                tbxY.Text = ((Label)sender).Location.Y.ToString();
                firstPos = ptCurrent;
            }
        }

        /// <summary>
        /// Makes the pressed label the one that the text and X/Y boxes edit, and records where the
        /// drag starts.
        /// </summary>
        private void label_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.IsLblLocationUpdating = true;

                this.currSelectedLbl = sender;

                tbxlabelText.Text = ((Label)sender).Text;
                tbxlabelText.Enabled = true;

                tbxlabelText.Focus();
                tbxlabelText.SelectionLength = tbxlabelText.Text.Length;
                // BringToFront keeps the dragged label drawn above any label it overlaps.
                firstPos = Cursor.Position;
                ((Label)sender).BringToFront();
            }
        }

        /// <summary>
        /// Applies the chosen font to every label on the panel and stores it as "Name#Size", e.g.
        /// "Arial#12", the form NavigateRecord splits on '#'.
        /// </summary>
        private void btnFontName_Click(object sender, EventArgs e)
        {
            try
            {
                if (myDialog.ShowDialog() == DialogResult.OK)
                {
                    tbxFontName.Font = myDialog.Font;
                    tbxFontName.Text = myDialog.Font.Name.ToString() + "#" + myDialog.Font.Size.ToString();

                    foreach (Label lbl in panel1.Controls)
                    {
                        lbl.Font = myDialog.Font;
                    }
                    lblError.Text = "";
                }
            }
            catch (Exception ex)
            {
                // A failure shows its message in lblError instead of leaving the form.
                lblError.Text = ex.Message;
            }
        }

        /// <summary>
        /// Typed text goes straight into the selected label and is saved later as that label's
        /// DefValue.
        /// </summary>
        private void tbxlabelText_TextChanged(object sender, EventArgs e)
        {
            ((Label)currSelectedLbl).Text = tbxlabelText.Text;
        }

        /// <summary>
        /// Saves the layout by replacing it: in modify mode all detail rows for mInvID are deleted,
        /// the master is written, and one detail row is added for each visible label.
        /// </summary>
        private void UpdateDBforcheque()
        {
            string SqryVal = "";
            string retVal = "";
            if (mEntOpt == "M")
            {
                SqryVal = "Delete from tblChequeMasterDet where CMID = " + mInvID;
                retVal = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SqryVal, TELRIBEX.MasterConnStrLOC);
            }

            DataTable tblPub = new DataTable();
            tblPub.Columns.Add("FldName", typeof(string));
            tblPub.Columns.Add("FldType", typeof(string));
            tblPub.Columns.Add("FldVal", typeof(string));

            tblPub.Rows.Add(Datas.ReturnDataRow(tblPub, "BankName", tbxBankName.Text, "S"));
            tblPub.Rows.Add(Datas.ReturnDataRow(tblPub, "BankIFSC", tbxBankIFSC.Text, "S"));
            tblPub.Rows.Add(Datas.ReturnDataRow(tblPub, "FontName", tbxFontName.Text, "S"));

            // In add mode no filter is passed; in modify mode the write targets " AID=" plus
            // mInvID.
            retVal = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblChequeMaster", ref tblPub, TELRIBEX.MasterConnStrLOC, mEntOpt, mEntOpt == "A" ? "" : " AID=" + mInvID.ToString());

            if (mEntOpt == "A")
            {
                // The new master's ID is taken as the highest AID in the table, so this relies on
                // the row just added having the largest AID.
                SqryVal = "Select top(1) AID from tblChequeMaster order by AID desc";
                DataTable dtbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SqryVal, "", "tblChequeMaster", "", TELRIBEX.MasterConnStrLOC, "", "", "");
                if (dtbl.Rows.Count > 0)
                {
                    mInvID = dtbl.Rows[0]["AID"].ToString();
                }
            }
            tblPub.Dispose();

            // Hidden labels are skipped, so the set of visible labels is the saved layout.
            foreach (Label lbl in panel1.Controls)
            {
                if (lbl.Visible)
                {
                    tblPub = new DataTable();
                    tblPub.Columns.Add("FldName", typeof(string));
                    tblPub.Columns.Add("FldType", typeof(string));
                    tblPub.Columns.Add("FldVal", typeof(string));

                    tblPub.Rows.Add(Datas.ReturnDataRow(tblPub, "CMID", mInvID, "S"));
                    tblPub.Rows.Add(Datas.ReturnDataRow(tblPub, "ForType", lbl.Name, "S"));
                    tblPub.Rows.Add(Datas.ReturnDataRow(tblPub, "xDim", lbl.Location.X.ToString(), "S"));
                    tblPub.Rows.Add(Datas.ReturnDataRow(tblPub, "yDim", lbl.Location.Y.ToString(), "S"));
                    tblPub.Rows.Add(Datas.ReturnDataRow(tblPub, "DefValue", lbl.Text, "S"));

                    retVal = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblChequeMasterDet", ref tblPub, TELRIBEX.MasterConnStrLOC, "A", "");

                    tblPub.Dispose();
                }
            }
            // After saving the form returns to a blank add-mode layout.
            ClearAll();
        }

        /// <summary>
        /// _For is either a step word ("First", "Prev", "Next", "Last") or a filter such as "
        /// AID='12'"; it is passed with mInvID to GetDataTable, and a returned row switches the
        /// form to modify mode.
        /// </summary>
        private void NavigateRecord(string _For)
        {
            DataTable dt;
            try
            {
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", _For, "tblChequeMaster", "AID", TELRIBEX.MasterConnStrLOC, "AID", mInvID, "");

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        mEntOpt = "M";

                        mInvID = dt.Rows[0]["AID"].ToString();

                        tbxBankIFSC.Text = dt.Rows[0]["BankIFSC"].ToString();
                        tbxBankName.Text = dt.Rows[0]["BankName"].ToString();
                        tbxFontName.Text = dt.Rows[0]["FontName"].ToString();
                        // "Arial#12" splits into family "Arial" and size 12; a value without '#'
                        // leaves the label fonts unchanged.
                        string[] s1 = dt.Rows[0]["FontName"].ToString().Split("#".ToCharArray());
                        if (s1.Length > 1)
                        {
                            // A size that is not a number throws here, outside the inner try, so
                            // the outer catch ends the load and the detail rows are not read.
                            float size1 = float.Parse(s1[1]);
                            try
                            {
                                Font myFontNew = new Font(s1[0], size1);
                                SetFontOfPanelLabels(myFontNew);
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                    }
                }

                // Runs even when no master row came back, using whatever mInvID already held.
                if (!string.IsNullOrEmpty(mInvID))
                {
                    // All labels are hidden first, so only those with a detail row end up visible.
                    SetVisiblityOfPanelLabels(false);

                    string qry = "Select * from tblChequeMasterDet where CMID = " + NumericId(mInvID);
                    dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", "tblChequeMasterDet", "AID", TELRIBEX.MasterConnStrLOC, "", "", "");

                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                foreach (Label lbl in panel1.Controls)
                                {
                                    // Rows match labels by control name, so renaming a panel label
                                    // stops earlier saved layouts from placing it.
                                    if (lbl.Name == dr["ForType"].ToString())
                                    {
                                        lbl.Visible = true;
                                        lbl.Location = new Point(int.Parse(dr["xDim"].ToString()), int.Parse(dr["yDim"].ToString()));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Every panel1 control is cast to Label, so the panel must hold only labels.
        /// </summary>
        private void SetVisiblityOfPanelLabels(bool visible)
        {
            foreach (Label lbl in panel1.Controls)
            {
                lbl.Visible = visible;
            }
        }

        private void SetFontOfPanelLabels(Font _font)
        {
            foreach (Label lbl in panel1.Controls)
            {
                lbl.Font = _font;
            }
        }

        /// <summary>
        /// Rebuilds the visible set from the list selection alone, hiding labels added before; item
        /// text maps to a label, e.g. "Date (D1)" to lblD0.
        /// </summary>
        private void btnAddFromList_Click(object sender, EventArgs e)
        {
            SetVisiblityOfPanelLabels(false);

            foreach (object lbx in listBox1.SelectedItems)
            {
                // These strings must match the listBox1 items exactly; an item with no case shows
                // nothing.
                switch (lbx.ToString())
                {
                    case "Account Number":
                        lblAccountNo.Visible = true;
                        break;
                    case "Account Pay - A.P":
                        lblAccountPay.Visible = true;
                        break;
                    case "Amount (Numeric)":
                        lblAmount.Visible = true;
                        break;
                    case "Amount (Words)":
                        lblAmountInWords.Visible = true;
                        break;
                    case "Payee's Name":
                        lblPayeeName.Visible = true;
                        break;
                    case "Line1":
                        lblLine1.Visible = true;
                        break;
                    case "Line2":
                        lblLine2.Visible = true;
                        break;
                    case "Date (D1)":
                        lblD0.Visible = true;
                        break;
                    case "Date (D2)":
                        lblD1.Visible = true;
                        break;
                    case "Month (M1)":
                        lblM0.Visible = true;
                        break;
                    case "Month (M2)":
                        lblM1.Visible = true;
                        break;
                    case "Year(Y1)":
                        lblY0.Visible = true;
                        break;
                    case "Year(Y2)":
                        lblY1.Visible = true;
                        break;
                    case "Year(Y3)":
                        lblY2.Visible = true;
                        break;
                    case "Year(Y4)":
                        lblY3.Visible = true;
                        break;
                    case "Party Account Number":
                        lblPartyAcctNo.Visible = true;
                        break;
                    case "Contact No":
                        lblContactNo.Visible = true;
                        break;
                }
            }
        }

        #endregion

        #region  TOOL STRIP EVENTS

        private void ToolStripRClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSTHelp_Click(object sender, EventArgs e)
        {
            frmHelpWIndow fw = new frmHelpWIndow();
            fw.URL = TELRIBEX.mvpHelpURL + "NotFound";
            fw.Heading = "Cheque Printing";
            fw.Show();
        }

        private void btnTSMF_Click(object sender, EventArgs e)
        {
            NavigateRecord("First");
        }

        private void btnTSSave_Click(object sender, EventArgs e)
        {
            UpdateDBforcheque();
        }

        private void btnTSML_Click(object sender, EventArgs e)
        {
            NavigateRecord("Last");
        }

        private void btnTSMN_Click(object sender, EventArgs e)
        {
            NavigateRecord("Next");
        }

        private void btnTSMP_Click(object sender, EventArgs e)
        {
            NavigateRecord("Prev");
        }

        private void btnSTNew_Click(object sender, EventArgs e)
        {
            ClearAll();
        }

        /// <summary>
        /// Fills the eight date labels from today's "ddMMyyyy" text: characters 0-1 are the day,
        /// 2-3 the month, 4-7 the year.
        /// </summary>
        private void ClearAll()
        {
            char[] charDs = System.DateTime.Now.ToString("ddMMyyyy").ToCharArray();
            lblD0.Text = charDs[0].ToString();
            lblD1.Text = charDs[1].ToString();
            lblM0.Text = charDs[2].ToString();
            lblM1.Text = charDs[3].ToString();
            lblY0.Text = charDs[4].ToString();
            lblY1.Text = charDs[5].ToString();
            lblY2.Text = charDs[6].ToString();
            lblY3.Text = charDs[7].ToString();
            // Only mode, visibility, selection and bank fields are reset; mInvID, label fonts and
            // positions keep their values.
            mEntOpt = "A";
            SetVisiblityOfPanelLabels(false);
            listBox1.ClearSelected();
            tbxBankIFSC.Text = "";
            tbxBankName.Text = "";
            tbxFontName.Text = "";
        }

        private void btnSTList_Click(object sender, EventArgs e)
        {
            SSWindows();
        }

        private void btnTSDelete_Click(object sender, EventArgs e)
        {
            DeleteChequeMaster();
        }

        #endregion

        /// <summary>
        /// The form opens on the record that "First" selects.
        /// </summary>
        private void frmCheqeuSet_Load(object sender, EventArgs e)
        {
            NavigateRecord("First");
        }

        /// <summary>
        /// Typing coordinates moves the selected label, and text that is not a number counts as 0,
        /// e.g. X "abc" with Y "40" gives (0,40).
        /// </summary>
        private void tbxX_TextChanged(object sender, EventArgs e)
        {
            if (!this.IsLblLocationUpdating)
            {
                int intField;
                SetLocationForLabel(int.TryParse(this.tbxX.Text, out intField) ? int.Parse(this.tbxX.Text) : 0,
                int.TryParse(this.tbxY.Text, out intField) ? int.Parse(this.tbxY.Text) : 0
                );
            }
        }

        private void tbxY_TextChanged(object sender, EventArgs e)
        {
            if (!this.IsLblLocationUpdating)
            {
                int intField;
                SetLocationForLabel(int.TryParse(this.tbxX.Text, out intField) ? int.Parse(this.tbxX.Text) : 0,
                int.TryParse(this.tbxY.Text, out intField) ? int.Parse(this.tbxY.Text) : 0
                );
            }
        }

        /// <summary>
        /// Does nothing until a label has been pressed.
        /// </summary>
        private void SetLocationForLabel(int x, int y)
        {
            if (this.currSelectedLbl == null)
            {
                return;
            }
            ((Label)this.currSelectedLbl).Location = new Point(x, y);
        }

        /// <summary>
        /// Shared by all panel labels; it ends the drag and writes the final position, and since
        /// the flag is now clear these writes place currSelectedLbl at that same spot.
        /// </summary>
        private void lblAccountPay_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsLblLocationUpdating = false;
            this.tbxX.Text = ((Label)sender).Location.X.ToString();
            this.tbxY.Text = ((Label)sender).Location.Y.ToString();
        }
    }
}
