/*
 * Provides a Windows Forms screen for keeping dated HSN tax-rate rows in tblHSNSACRates, covering
 * browse, add, edit, delete, search, help and the account pickers for each tax. Toolbar buttons
 * and function keys both lead into the same few routines: NavigateRecord loads one row into the
 * controls, AddinProc clears them for a new entry, and UpdateDBase writes the change. Rows sharing
 * an HSN code form a chain of date ranges, so every save or delete also rewrites the end date of
 * the neighbouring row found by GetPrevNextDateRecord. The fields mEntOpt ("A", "M" or "D") and
 * mpCurID (id of the loaded row) are the state these routines share, and UpdateDBase branches on
 * them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace CASE
{
    public partial class frmMstHSN:Form
    {
        private IContainer components = null;
        /// <summary>
        /// Entry mode: "A" add, "M" edit, "D" delete; UpdateDBase and GetPrevNextDateRecord choose
        /// their SQL by it.
        /// </summary>
        private string mEntOpt = "A";
        private int miCRecNo = 0;
        private int miTotRec = 0;
        /// <summary>
        /// WParam of the previous command key, kept so a following F6 or F7 can be recognised as
        /// pressed after Ctrl.
        /// </summary>
        private int LastASCIIKeyPress = 0;
        /// <summary>
        /// HSNSACAID of the row on screen, kept as text and spliced straight into SQL; null until a
        /// row is loaded or chosen in search.
        /// </summary>
        private string mpCurID;
        /// <summary>
        /// When set, the form opens in add mode with this code filled in and closes after one
        /// successful save.
        /// </summary>
        private string mshsnCode = "";
        /// <summary>
        /// Last value seen of TELRIBEX.mvpRefreshedchildFormAccounts; a mismatch on activation
        /// triggers an account reload.
        /// </summary>
        bool IsAccountsRefreshed = false;
        DateTime mdtBeforeEfftDate;
        DateTime mdtAfterEfftDate;
        /// <summary>
        /// Must be set before the form loads, because frmMstItemCat_Load reads mshsnCode only once.
        /// </summary>
        public string HSNCode { set { mshsnCode = value; } }
        public frmMstHSN()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Maps function keys to the toolbar actions by comparing WParam with key codes; returns
        /// true for handled keys and false for all others so they continue to normal handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool b = false;

                if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
                {
                    SSWindows();
                    b = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
                {
                    AddinProc();
                    b = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9))
                {
                    DeleteinProc();
                    b = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1))
                {
                    getHelp();
                    b = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10))
                {
                    // Same validation-then-save path as the Save buttons.
                    if (CheckValidity())
                    {
                        UpdateDBase();
                    }
                    b = true;
                }
                else if (LastASCIIKeyPress == Convert.ToInt32(Keys.ControlKey) && (Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6))
                    {
                        this.NavigateRecord("First");
                        b = true;
                    }
                    else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7))
                    {
                        NavigateRecord("Last");
                        b = true;
                    }
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6))
                {
                    NavigateRecord("Prev");
                    b = true;
                }
                else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7))
                {
                    NavigateRecord("Next");
                    b = true;
                }

                // Updated for every message, handled or not, so only the message just before
                // counts for the Ctrl test.
                LastASCIIKeyPress = msg.WParam.ToInt32();
            return b;

        }

        private void btnSTNew_Click(object sender, EventArgs e)
        {
            AddinProc();
        }
        /// <summary>
        /// Switches to add mode; with the Preserve Values box ticked the fields keep their current
        /// content as a template, otherwise they are cleared. The account combos and mpCurID are
        /// left untouched.
        /// </summary>
        private void AddinProc()
        {
            SetEntOpt("A");
            if (ChbxPreVal.Checked == true)
            {
            }
            else
            {
                tbxHSNName.Text = "";
                tbxHSNCode.Text = "";
                grpbxCatarogy.Text = ("");
                nudItemCess.Value = 0;
                nudItemCGST.Value = 0;
                nudItemSGST.Value = 0;
                nudItemIGST.Value = 0;
                lblefftDAteto.Text = "Unlimited";
                // New entries default to the application's current date.
                dtpEfftDate.Value = TELRIBEX.mvpCurrDate;
                tbxDescription.Text = "";
            }
            tbxHSNName.Focus();
        }
        private void SetEntOpt(string _EntOpt)
        {
            this.mEntOpt = _EntOpt;
            if (this.mEntOpt == "A")
            {
                this.StBar.Panels["StBarMode"].Text = "New";
            }
            else if (this.mEntOpt == "M")
            {
                this.StBar.Panels["StBarMode"].Text = "Edit";
            }
            else if (this.mEntOpt == "D")
            {
                this.StBar.Panels["StBarMode"].Text = "Delete";
            }
        }

        private void btnTSDelete_Click(object sender, EventArgs e)
        {
            DeleteinProc();
        }

        /// <summary>
        /// Asks for confirmation and checks that no item uses the code before switching to "D" and
        /// calling UpdateDBase. The message text is "Delete " and the caption carries the name.
        /// </summary>
        private void DeleteinProc()
        {
            if (string.IsNullOrEmpty(mpCurID))
            {
                MessageBox.Show("No Records To Delete");
                return;
            }
            if (MessageBox.Show("Delete ", "Want to Delete" + tbxHSNName.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (ValidateDeletion())
                {
                    SetEntOpt("D");
                    this.StBar.Panels["StBarMode"].Text = "Delete";
                    UpdateDBase();
                }
            }
        }
        /// <summary>
        /// Returns false, blocking the delete, when any tblItems row has this HSN code, when the
        /// lookup yields null or when it throws.
        /// </summary>
        private bool ValidateDeletion()
        {
            bool yRetVal = true;
            try
            {
                // Uses lblHSN, the code stored in the loaded row, so an unsaved change in the code
                // box does not alter which items are checked.
                string stqr = "Select * from tblItems where ItemHSnCode = '" + lblHSN.Text.Replace("'", "''") + "'";

                DataTable pServiceResultTable = Datas.GetDataTable(TELRIBEX.SERVERTYPE, stqr, "", "tblItems", "", TELRIBEX.ConnStrLOC, "", "", "");

                if (pServiceResultTable != null)
                {
                    if (pServiceResultTable.Rows.Count > 0)
                    {
                        string strmsg = "This HSN Code is already associated with some Items" + Environment.NewLine + "You should delete the item first...";
                        yRetVal = false;
                        MessageBox.Show(strmsg, "Alert", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    yRetVal = false;
                }
            }
            catch (Exception)
            {
                yRetVal = false;
            }
            return yRetVal;
        }
        /// <summary>
        /// Returns at most one neighbouring row of the same HSN code, the nearest earlier or later
        /// effective date than the picker's date, with the date formatted as yyyyMMdd and its id.
        /// E.g. rows dated 20170701 and 20180101 with 20171001 entered give 20170701 for "Prev" and
        /// 20180101 for "Next".
        /// </summary>
        private DataTable GetPrevNextDateRecord(string NextOrPrev)
        {
            DataTable pcountryDT = new DataTable();
            // In edit mode the row being edited is excluded so it cannot be its own neighbour; the
            // strict < and > already keep out rows on the picker's own date.
            string strid = mEntOpt == "M" ? " and Not HSNSACAID = " + mpCurID.Trim() : "";
            string Str = "";
            if (NextOrPrev.ToLower().Equals("next"))
            {
                // Style 112 returns the date as yyyymmdd, the exact format UpdateDBase later
                // parses.
                Str = "Select top(1) convert(NVarchar,Efftdt,112) as efftDate,HSNSACAID from tblHSNSACRates where HSNCode ='" + this.tbxHSNCode.Text.Replace("'", "''") + "' and efftdt > '" + this.dtpEfftDate.Value.ToString("yyyyMMdd") + "' "+ strid + " order by efftdt";
            }
            else if (NextOrPrev.ToLower().Equals("prev"))
            {
                Str = "Select top(1) convert(NVarchar,Efftdt,112) as efftDate,HSNSACAID from tblHSNSACRates where HSNCode ='" + this.tbxHSNCode.Text.Replace("'", "''") + "' and efftdt < '" + dtpEfftDate.Value.ToString("yyyyMMdd") + "' "+ strid + " order by efftdt desc";
            }

            pcountryDT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Str, "", "tblHSNSACRates", "", TELRIBEX.ConnStrLOC, "", "", "");
            return pcountryDT;

        }
        /// <summary>
        /// Writes the current mode's change and keeps the date chain for the HSN code unbroken:
        /// each row's EfftdtTo ends one second before the next row's Efftdt, and the latest row
        /// runs to DateTime.MaxValue. Neighbours are read before anything is written, so they
        /// reflect the table as it was. Any exception sets the status to "Failed" and shows its
        /// message.
        /// </summary>
        private void UpdateDBase()
        {
            string qrystr = "";
            string retval = "";
            try
            {
                DateTime mdtPrevEfftDate = DateTime.MinValue;
                // This local shadows the field of the same name; MinValue here means no neighbour
                // was found.
                DateTime mdtAfterEfftDate = mdtPrevEfftDate;
                string PrevHSNId = "";
                string AfterHSNId = "";

                DataTable dtPrevN = GetPrevNextDateRecord("Prev");
                if (dtPrevN.Rows.Count > 0)
                {
                    mdtPrevEfftDate = DateTime.ParseExact(dtPrevN.Rows[0]["efftDate"].ToString(), "yyyyMMdd", CultureInfo.InstalledUICulture);
                    PrevHSNId = dtPrevN.Rows[0]["HSNSACAID"].ToString();
                }

                dtPrevN = GetPrevNextDateRecord("Next");

                if (dtPrevN.Rows.Count > 0)
                {
                    mdtAfterEfftDate = DateTime.ParseExact(dtPrevN.Rows[0]["efftDate"].ToString(), "yyyyMMdd", CultureInfo.InstalledUICulture);
                    AfterHSNId = dtPrevN.Rows[0]["HSNSACAID"].ToString();
                }

                string efftDate = "";

                // SQL Server gets a yyyyMMdd string; the compact engine gets the date in the
                // current culture's default text form.
                if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                {
                    efftDate = dtpEfftDate.Value.Date.ToString("yyyyMMdd");
                }
                else //compact - sqlce
                {
                    efftDate = dtpEfftDate.Value.ToString();
                }


                if (mEntOpt == "A" | mEntOpt == "M")
                {
                    // Field name/value pairs that Datas.ExecuteIM turns into the insert or update.
                    DataTable dtvalues = new DataTable("FnV");
                    dtvalues.Columns.Add("FldName", System.Type.GetType("System.String"));
                    dtvalues.Columns.Add("FldVal", System.Type.GetType("System.String"));

                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "HSNName", tbxHSNName.Text.ToUpper(), ""));
                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "HSNCode", tbxHSNCode.Text, ""));
                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "Description", tbxDescription.Text, ""));
                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "CGST", nudItemCGST.Value.ToString(), ""));
                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "SGST", nudItemSGST.Value.ToString(), ""));
                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "IGST", nudItemIGST.Value.ToString(), ""));
                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "Cess", nudItemCess.Value.ToString(), ""));
                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "CGSTAcct", cboCGSTAcct.SelectedValue.ToString(), ""));
                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "SGSTAcct", cboSGSTAcct.SelectedValue.ToString(), ""));
                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "IGSTAcct", cboIGSTAcct.SelectedValue.ToString(), ""));
                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "CessAcct", cboCessAcct.SelectedValue.ToString(), ""));
                    dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "efftdt", efftDate, ""));
                    if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact"))
                    {
                        // End date is one second before the next row starts; e.g. a next row from
                        // 2018-01-01 gives 2017-12-31 23:59:59, and with no next row the range is
                        // open-ended.
                        dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "efftdtTo", mdtAfterEfftDate != DateTime.MinValue ? mdtAfterEfftDate.AddSeconds(-1).ToString() : DateTime.MaxValue.ToString(), ""));
                    }
                    else if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                    {
                        dtvalues.Rows.Add(Datas.ReturnDataRow(dtvalues, "efftdtTo", mdtAfterEfftDate != DateTime.MinValue ? mdtAfterEfftDate.AddSeconds(-1).ToString("yyyyMMdd HH:mm:ss") : DateTime.MaxValue.ToString("yyyyMMdd")
                            , ""));
                    }

                    // When the local last id differs from the centralized one, the identity seed
                    // is moved past the centralized value; e.g. a centralized "120" reseeds to
                    // 121. A non-numeric value makes decimal.Parse throw and the save fail.
                    string stGetlstSid = MyLocal.GetCentralizedAID("tblHSNSACRates");
                    string slAID = MyLocal.GetMyTablesLastAID("tblHSNSACRates", "HSNSACAID");
                    if (slAID != stGetlstSid)
                    {
                        decimal tlast = decimal.Parse(stGetlstSid);
                        string stqr = "ALTER TABLE [tblHSNSACRates] ALTER COLUMN [HSNSACAID] IDENTITY (" + (tlast + 1) + ",1)";
                        string retvalqry = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, stqr, TELRIBEX.ConnStrLOC);
                    }

                    // Edit mode updates only the loaded row; add mode passes no condition.
                    retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblHSNSACRates", ref dtvalues, TELRIBEX.ConnStrLOC, mEntOpt, mEntOpt == "A" ? "" : "HSNSACAID=" + mpCurID.Trim());

                    // The earlier row now ends one second before the saved date; e.g. a saved date
                    // of 2017-10-01 gives it 20170930 23:59:59.
                    if (mdtPrevEfftDate != DateTime.MinValue)
                    {
                        qrystr = "Update tblHSNSACRates set EfftdtTo = '" + dtpEfftDate.Value.Date.AddSeconds(-1).ToString("yyyyMMdd HH:mm:ss") + "' where HSNSACAID = " + PrevHSNId;
                        retval = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, qrystr, TELRIBEX.ConnStrLOC);
                    }

               
                    // After an insert, the master table's LastID for tblHSNSACRates is set to the
                    // local last id, on the master connection.
                    if (mEntOpt == "A")
                    {
                        
                        qrystr = "Update tblDATAMasters set LastID = " + MyLocal.GetMyTablesLastAID("tblHSNSACRates", "HSNSACAID") + " where tblName = 'tblHSNSACRates'";
                        retval = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, qrystr, TELRIBEX.MasterConnStrLOC);
                    }
                }
                else if (mEntOpt == "D")
                {

                    DataTable dtvalues = new DataTable("FnV");
                    // An empty field table is enough for a delete; the neighbours are relinked
                    // only when the call reports "1".
                    retval = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblHSNSACRates", ref dtvalues, TELRIBEX.ConnStrLOC, "D", "HSNSACAID=" + mpCurID.Trim());
                    if (retval == "1")
                    {
                        // Closing the gap: the earlier row now runs up to one second before the
                        // later row starts.
                        if (mdtPrevEfftDate != DateTime.MinValue && mdtAfterEfftDate != DateTime.MinValue)
                        {
                            qrystr = "Update tblHSNSACRates set EfftdtTo = '" + mdtAfterEfftDate.Date.AddSeconds(-1).ToString("yyyyMMdd HH:mm:ss") + "' where HSNSACAID = " + PrevHSNId;
                            retval = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, qrystr, TELRIBEX.ConnStrLOC);

                        }
                        else if (mdtPrevEfftDate != DateTime.MinValue)
                        {
                            qrystr = "Update tblHSNSACRates set EfftdtTo = '" + DateTime.MaxValue.ToString("yyyyMMdd HH:mm:ss") + "' where HSNSACAID = " + PrevHSNId;
                            retval = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, qrystr, TELRIBEX.ConnStrLOC);
                        }
                    }
                }


                if (mEntOpt == "D")
                {
                    miCRecNo--;
                }
                // A normally opened form moves on from mpCurID, the row viewed before the save;
                // one opened for a given HSN code closes instead.
                if (string.IsNullOrEmpty(mshsnCode))
                {
                    NavigateRecord("Next");
                    this.StBar.Panels[0].Text = "Done";
                }
                else
                {
                    Close();
                    this.Dispose();
                }


            }
            catch (Exception exx)
            {
                this.StBar.Panels[0].Text = "Failed";
                MessageBox.Show(exx.Message);
            }


        }

        private void btnTSSave_Click(object sender, EventArgs e)
        {
            if (CheckValidity())
            {
                UpdateDBase();
            }
        }
        /// <summary>
        /// Requires a non-blank name and, in add mode only, no existing row with the same HSN code
        /// and effective date. An error during the duplicate lookup is shown but does not block the
        /// save.
        /// </summary>
        private bool CheckValidity()
        {
            bool b = true;
            if (tbxHSNName.Text.Trim().Length == 0)
            {
                StBar.Panels[0].Text = "Catagory Name Cannot be Blank";
                MessageBox.Show(StBar.Panels[0].Text);
                tbxHSNName.Focus();
                return false;
            }
            else
            {
                if (mEntOpt == "A")
                {
                    try
                    {
                        DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select * From tblHSNSACRates WHERE HSNCode = '" + tbxHSNCode.Text.Trim().Replace("'", "''") + "' and Efftdt = '"+dtpEfftDate.Value.ToString("yyyyMMdd")+"'", " ", "tblHSNSACRates", "", TELRIBEX.ConnStrLOC, "", "", "");
                        if (dt.Rows.Count > 0)
                        {
                            StBar.Panels[0].Text = "HSN Code "+tbxHSNCode.Text+" Already Exist with same Effective Date";
                            MessageBox.Show(StBar.Panels[0].Text);
                            tbxHSNName.Focus();
                            return false;
                        }

                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message);
                    }

                }

            }
            return b;
        }

        private void btnSTList_Click(object sender, EventArgs e)
        {
            SSWindows();
            // A cancelled search leaves the mode as it was; a chosen record was loaded for edit.
            SetEntOpt(mEntOpt);
            
        }

        /// <summary>
        /// Opens the search dialog over tblHSNSACRates, listing each row as its date in dd/mm/yyyy
        /// style (103) joined to the name. Choosing a row loads it through NavigateRecord's
        /// raw-condition path; a cancel changes nothing.
        /// </summary>
        private void SSWindows()
        {
            classes.clSearch globalSearchDialog = new classes.clSearch();
            globalSearchDialog.TableName = "tblHSNSACRates";
            globalSearchDialog.RetIDFLD = "HSNSACAID";
            globalSearchDialog.RetFLDCode = "HSNSACAID";
            globalSearchDialog.RetFLDName = "HSNName";
            globalSearchDialog.FieldsToShow = "(Convert(Nvarchar,EfftDt,103) +' - '+HSNName) as [Desc]";
            globalSearchDialog.FieldToSearch = "Desc";
            globalSearchDialog.Heading = "HSN Catagory Search";
            globalSearchDialog.ConnString = TELRIBEX.ConnStrLOC;
            if (globalSearchDialog.ShowDialog() == DialogResult.OK)
            {
                mpCurID = globalSearchDialog.ReturnValue;
                this.NavigateRecord("HSNSACAID='" + mpCurID + "'");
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
        /// Loads one row into the controls and leaves the form in edit mode. "Next" and "Prev" step
        /// by HSNSACAID, not by date, relative to mpCurID, which must already hold an id since it
        /// is spliced into the query as it is. "First" and "Last" take the ends. Any other text is
        /// used as a WHERE condition, and an empty string takes the first row the query returns.
        /// </summary>
        public void NavigateRecord(string _For)
        {
            SetEntOpt("M");
            StBar.Panels["StBarMode"].Text = "Retriving...";
            try
            {
                string retfld = "Select top(1) * from tblHSNSACRates ";
                string whrcons = "";

                switch (_For.ToLower())
                {
                    case "next":
                        whrcons = "where HSNSACAID > " + mpCurID + " order by HSNSACAID";
                        break;
                    case "prev":
                        whrcons = "where HSNSACAID < " + mpCurID + " order by HSNSACAID Desc";
                        break;
                    case "last":
                        whrcons = " order by HSNSACAID desc";
                        break;
                    case "first":
                        whrcons = " order by HSNSACAID";
                        break;
                    default:
                        whrcons = _For.Length > 0 ? " where " + _For : "";
                        break;
                }
                retfld = retfld + whrcons;
                DataTable datarw = Datas.GetDataTable(TELRIBEX.SERVERTYPE, retfld, "", "tblHSNSACRates", "", TELRIBEX.ConnStrLOC, "", "", "");

                if (datarw != null)
                {
                    if (datarw.Rows.Count > 0)
                    {
                        decimal res = 0;
                        mpCurID = datarw.Rows[0]["HSNSACAID"].ToString();
                        grpbxCatarogy.Text = datarw.Rows[0]["HSNName"].ToString();
                        tbxHSNName.Text = datarw.Rows[0]["HSNName"].ToString();
                        tbxHSNCode.Text = datarw.Rows[0]["HSNCode"].ToString();
                        tbxDescription.Text = datarw.Rows[0]["Description"].ToString();

                        // The hidden label keeps the stored code that ValidateDeletion checks.
                        lblHSN.Text = datarw.Rows[0]["HSNCode"].ToString();
                        lblefftDAteto.Text = DateTime.Parse(datarw.Rows[0]["EfftdtTo"].ToString()).ToString("dd/MM/yyyy");
                        // Non-numeric stored rates load as 0.
                        nudItemCGST.Value = decimal.TryParse(datarw.Rows[0]["CGST"].ToString(), out res) == true ? decimal.Parse(datarw.Rows[0]["CGST"].ToString()) : 0;
                        nudItemSGST.Value = decimal.TryParse(datarw.Rows[0]["SGST"].ToString(), out res) == true ? decimal.Parse(datarw.Rows[0]["SGST"].ToString()) : 0;
                        // Assigning IGST raises nudItemIGST_ValueChanged, so whenever the IGST
                        // value changes here, the CGST and SGST loaded above are replaced by half
                        // of it; e.g. IGST 18 sets both to 9.
                        nudItemIGST.Value = decimal.TryParse(datarw.Rows[0]["IGST"].ToString(), out res) == true ? decimal.Parse(datarw.Rows[0]["IGST"].ToString()) : 0;
                        nudItemCess.Value = decimal.TryParse(datarw.Rows[0]["Cess"].ToString(), out res) == true ? decimal.Parse(datarw.Rows[0]["Cess"].ToString()) : 0;
                        dtpEfftDate.Value = DateTime.Parse(datarw.Rows[0]["Efftdt"].ToString());
                        // Non-numeric account ids select value 0.
                        cboCessAcct.SelectedValue = decimal.TryParse(datarw.Rows[0]["CessAcct"].ToString(), out res) == true ? int.Parse(datarw.Rows[0]["CessAcct"].ToString()) : 0;
                        cboCGSTAcct.SelectedValue = decimal.TryParse(datarw.Rows[0]["CGSTAcct"].ToString(), out res) == true ? int.Parse(datarw.Rows[0]["CGSTAcct"].ToString()) : 0;
                        cboSGSTAcct.SelectedValue = decimal.TryParse(datarw.Rows[0]["SGSTAcct"].ToString(), out res) == true ? int.Parse(datarw.Rows[0]["SGSTAcct"].ToString()) : 0;
                        cboIGSTAcct.SelectedValue = decimal.TryParse(datarw.Rows[0]["IGSTAcct"].ToString(), out res) == true ? int.Parse(datarw.Rows[0]["IGSTAcct"].ToString()) : 0;
                        StBar.Panels["StBarMode"].Text = "Retrived";
                        SetEntOpt("M");
                    }
                    else
                    {
                        // With no matching row, the fields and mpCurID keep the previous record,
                        // and only the status text changes.
                        if (_For.ToLower().Equals("next"))
                        {
                            StBar.Panels["StBarMode"].Text = "REACHED END...";
                        }
                        else if (_For.ToLower().Equals("prev"))
                        {
                            StBar.Panels["StBarMode"].Text = "REACHED BEGINING...";
                        }


                        SetEntOpt("M");
                    }
                }
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message);
            }
        }
        /// <summary>
        /// Fills all four tax-account combos with accounts whose group type is 'Liability'; the
        /// query runs once per combo, so each gets its own table.
        /// </summary>
        private void RefreshAccounts()
        {
            DataTable ptbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Liability'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(ptbl, "AcctName", "AcctID", ref cboCGSTAcct);
            ptbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Liability'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(ptbl, "AcctName", "AcctID", ref cboSGSTAcct);
            ptbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Liability'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(ptbl, "AcctName", "AcctID", ref cboIGSTAcct);
            ptbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Liability'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(ptbl, "AcctName", "AcctID", ref cboCessAcct);
        }

        /// <summary>
        /// With no HSN code supplied, the form starts on the first row. Otherwise it opens as a
        /// single-entry add form with the toolbar hidden and the code filled in. Accounts are
        /// loaded first so the combos have items before a row selects values in them.
        /// </summary>
        private void frmMstItemCat_Load(object sender, EventArgs e)
        {
            RefreshAccounts();
            this.dtpEfftDate.CustomFormat = "dd/MM/yyyy";
            this.dtpEfftDate.Format = DateTimePickerFormat.Custom;
            if (string.IsNullOrEmpty(mshsnCode))
            {
                grpbxCatarogy.Text = ("Edit");
                NavigateRecord("First");
            }
            else
            {
                SetEntOpt("A");
                TlStripL.Visible = false;
                MyLocal.EmptyTextBoxes(grpbxCatarogy);
                tbxHSNCode.Text = mshsnCode;
            }
        }

        private void ToolStripRClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Splits IGST equally into CGST and SGST, e.g. 5 gives 2.5 each; it also runs when
        /// NavigateRecord assigns IGST.
        /// </summary>
        private void nudItemIGST_ValueChanged(object sender, EventArgs e)
        {
            nudItemCGST.Value = nudItemIGST.Value / 2;
            nudItemSGST.Value = nudItemIGST.Value / 2;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            getHelp();
        }

        /// <summary>
        /// Opens the help page as a child of the same MDI parent, with the URL built from the
        /// configured base plus the page name.
        /// </summary>
        private void getHelp()
        {
            tools.frmHelpWIndow frmHowindow = new tools.frmHelpWIndow();
            frmHowindow.Heading = "Creating HSN Groups";
            frmHowindow.URL = TELRIBEX.mvpHelpURL + "ItemsHSNMaster";
            frmHowindow.MdiParent = this.MdiParent;
            frmHowindow.Show();
        }

        /// <summary>
        /// Reloads the account lists each time the shared flag differs from this form's copy, so a
        /// change flagged elsewhere is picked up when the form is next activated.
        /// </summary>
        private void frmMstHSN_Activated(object sender, EventArgs e)
        {
            if(TELRIBEX.mvpRefreshedchildFormAccounts!=this.IsAccountsRefreshed)
            {
                RefreshAccounts();
                this.IsAccountsRefreshed = TELRIBEX.mvpRefreshedchildFormAccounts;
            }
        }
    }
}
