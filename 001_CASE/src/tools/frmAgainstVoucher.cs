/*
 * Lets the user view, add and remove the links stored in tblAgainstVoucherDet between one voucher,
 * set by the caller through InvoiceType and InvoiceID, and other vouchers in tblVouchM. On load,
 * the current links are listed in dgvAgainst. Add opens a search panel, LoadSearchGrid fills
 * dgvSearchBill from tblVouchM using the chosen filters, and double-clicking a result inserts a
 * link and reloads the list. All database access goes through GetTable, ExecuteCommand or
 * LoadSearchGrid, and each of these picks SqlClient or SQL Server Compact from TELRIBEX.SERVERTYPE
 * and opens a new connection per call. IsReferenceAdded tells the caller afterwards whether an
 * insert ran without an exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CASE.tools
{
    /// <summary>
    /// Dialog that lists and edits the links between the current voucher and other vouchers in
    /// tblAgainstVoucherDet. It reads the provider and connection string from TELRIBEX.
    /// </summary>
    public class frmAgainstVoucher : Form
    {
        #region Form Designer generated code

        public frmAgainstVoucher()
            : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
            
        }
      

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; the base call runs in
            // both cases.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.GroupBox grpbxSearchBill;
		internal System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox cboSearchOrderBy;
		private System.Windows.Forms.CheckBox chbxSearchAscOrDesc;
		internal System.Windows.Forms.Label lblSearchNOR;
		internal System.Windows.Forms.TextBox tbxSearchVouchNo;
		internal System.Windows.Forms.Label lblSearchVouchNo;
		internal System.Windows.Forms.Label lblSearchMessage;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label lblSearchInvCode;
		private System.Windows.Forms.ComboBox cboSearchInvCode;
		internal System.Windows.Forms.Button btnCancelSearch;
		internal System.Windows.Forms.DataGridView dgvSearchBill;
		internal System.Windows.Forms.Button btnSearchBill;
		/// <summary>
		/// When nudSearchTo is left at 0, LoadSearchGrid adds no amount filter at all, whatever
		/// nudSearchFrom holds.
		/// </summary>
		internal System.Windows.Forms.NumericUpDown nudSearchTo;
		internal System.Windows.Forms.NumericUpDown nudSearchFrom;
		internal System.Windows.Forms.Label Label71;
		internal System.Windows.Forms.TextBox tbxSrchAcctName;
		internal System.Windows.Forms.Label Label70;
		internal System.Windows.Forms.DateTimePicker dtpSrchDateTo;
		internal System.Windows.Forms.DateTimePicker dtpSrchDateFrom;
		internal System.Windows.Forms.Label Label69;
		private System.Windows.Forms.DataGridView dgvAgainst;
		internal System.Windows.Forms.Button btnAddAgainst;
        internal System.Windows.Forms.Button btnRemoveAgainst;
        

        #endregion
		/// <summary>
		/// These setters are write-only and must be assigned before the form loads, because
		/// frmAgainstVoucher_Load reads mSInvoiceID and msInvoiceType to choose between the
		/// early-close check and loading the list.
		/// </summary>
		public string InvoiceType { set { msInvoiceType = value; } }
		public decimal InvoiceID { set { mSInvoiceID = value; } }
		public decimal InvoiceNo {set { mSInvoiceNo = value; } }

		/// <summary>
		/// Becomes true once an insert in AddAgainstVoucher returns without an exception; removing
		/// a link does not reset it.
		/// </summary>
		public bool IsReferenceAdded { get { return mbIsReferenceAdded; } }

		private string msInvoiceType = "";
		string ConnStrLOC = TELRIBEX.ConnStrLOC;
		decimal mSInvoiceID = 0;
		decimal mSInvoiceNo = 0;

		bool mbIsReferenceAdded = false;

		private void frmAgainstVoucher_Load(object sender, EventArgs e)
		{
			// An ID of 0 means there is no saved voucher. Any row with InvoiceID 0 and the same
			// type then blocks linking, and the form closes with DialogResult.OK. If no such row
			// exists, the form stays open, but neither the order-by selection nor the link list is
			// loaded.
			if(mSInvoiceID == 0)
			{
				string sQry = "SELECT AID,AgnstInvoiceID, AgnstInvoiceType,(AgnstInvoiceType +'-'+  CONVERT(Nvarchar, AgnstInvoiceNo)) as [Voucher No] from tblAgainstVoucherDet ";
				sQry += " WHERE InvoiceID = 0 ";
				sQry += " AND InvoiceType = @InvType";
				// GetTable returns null after showing its own error message, and in that case the
				// form is not closed.
				DataTable dtbl = GetTable(sQry, new Dictionary<string, object> { { "@InvType", msInvoiceType ?? "" } });
				if (dtbl != null && dtbl.Rows.Count > 0)
				{
					MessageBox.Show("No Reference Can Be Added To Current Voucher At Current Moment.");
					this.DialogResult = DialogResult.OK;
					this.Close();
					this.Dispose();
				}
			}
			else
			{
				// Index 0 is "Voucher No.", so searches sort by InvoiceNo until the user picks
				// another entry. LoadSearchGrid reads this combo's text, so it must be set first.
				cboSearchOrderBy.SelectedIndex = 0;
				LoadAgainstVouchers();
			}
		}

		/// <summary>
		/// Rebinds dgvAgainst to every link row for the current ID and type. It runs on load and
		/// after each insert or delete, so the grid follows the table. If GetTable returns null,
		/// the previous binding stays. The column names used below must match the query's aliases,
		/// or the lookups fail.
		/// </summary>
		private void LoadAgainstVouchers()
		{
			// Rows store the current voucher in InvoiceID/InvoiceType and the linked voucher in
			// the Agnst* columns. See AddAgainstVoucher.
			// The left join keeps links whose master row is missing; their Voucher No is then
			// NULL.
			string sQry = "Select VD.AID,VD.InvoiceID, VD.InvoiceType,(M.InvoiceCode + '-'+  CONVERT(Nvarchar, M.InvoiceNo)) as [Voucher No] from tblAgainstVoucherDet as VD ";
			sQry += " Left Outer Join tblVouchM as M on M.InvID = VD.AgnstInvoiceID   ";
			sQry += " where VD.InvoiceID = @InvID";
			sQry += " and VD.InvoiceType = @InvType";
			DataTable dtbl = GetTable(sQry, new Dictionary<string, object> { { "@InvID", mSInvoiceID }, { "@InvType", msInvoiceType ?? "" } });
			if(dtbl != null)
			{
				dgvAgainst.DataSource = dtbl;
				dgvAgainst.Columns["Voucher No"].Width = 350;
				dgvAgainst.Columns["InvoiceID"].Visible = false;
				dgvAgainst.Columns["InvoiceType"].Visible = false;
				dgvAgainst.Columns["AID"].Visible = false;
			}
		}

		private void btnAddAgainst_Click(object sender, EventArgs e)
		{
			// Lists codes from tblVoucherMaster whose type differs from the current one, converted
			// to Nvarchar(12), and passes VoucherCode and VoucherType to Datas.FillComboBox as the
			// column names. LoadSearchGrid treats a null SelectedValue or "0" as any code except
			// the current type.
			string sQry = "Select Convert(Nvarchar(12),VoucherCode) as [VoucherCode], VoucherType from tblVoucherMaster where NOT VoucherType = @InvType";
			DataTable dtbl = GetTable(sQry, new Dictionary<string, object> { { "@InvType", msInvoiceType ?? "" } });
			if (dtbl != null)
			{
				Datas.FillComboBox(dtbl, "VoucherCode", "VoucherType", ref cboSearchInvCode);
			}
			cboSearchInvCode.SelectedIndex = cboSearchInvCode.Items.Count > 0 ? 0 : -1;
			this.grpbxSearchBill.Text = "Search Against Bill";
			// ShowSearchBillWindows toggles the panel, so pressing Add while the panel is already
			// open hides it instead.
			ShowSearchBillWindows();
		}

		/// <summary>
		/// Shows the search panel if it is hidden and hides it if it is shown. When showing, it
		/// processes pending window messages, raises the panel above the other controls, centres it
		/// horizontally and focuses the party-name box.
		/// </summary>
		private void ShowSearchBillWindows()
		{
			// The start date is reset to TELRIBEX.mvpFYSDate on every toggle, including when the panel
			// is being hidden.
			dtpSrchDateFrom.Value = TELRIBEX.mvpFYSDate;
			lblSearchVouchNo.Visible = true;
			tbxSearchVouchNo.Visible = true;
			if(grpbxSearchBill.Visible)
				grpbxSearchBill.Visible = false;
			else
			{
				grpbxSearchBill.Visible = true;				
				Application.DoEvents();
				grpbxSearchBill.BringToFront();
				CenterGroupBoxes(this.grpbxSearchBill);
                tbxSrchAcctName.Focus();
				
			}	
		}

		/// <summary>
		/// Integer division: with a form width of 375 and a panel width of 319, Left = 187 - 159 =
		/// 28.
		/// </summary>
		private void CenterGroupBoxes(System.Windows.Forms.Control ctrl)
		{
			ctrl.Left = this.Width / 2 - ctrl.Width / 2;
		}

		private void btnSearchBill_Click(object sender, EventArgs e)
		{
			LoadSearchGrid();
		}

		/// <summary>
		/// Builds one SELECT from the panel's filters and binds the result to dgvSearchBill. It
		/// also resizes the panel and the form depending on whether any rows came back. Errors from
		/// the query are shown in a message box.
		/// </summary>
		private void LoadSearchGrid()
		{
			lblSearchMessage.Text = "";
			dgvSearchBill.DataSource = null;
			string sQry = "";
			string sInvFilter = "";
			sQry = " Select M.InvoiceCode,M.InvoiceType,M.InvID,M.InvoiceNo,Convert(Nvarchar,M.InvoiceDate,103) as [Invoice Date], A.AcctName as [Party Name],Round(M.NetAmount,2) as NetAmount  From tblVouchM as M ";
			sQry += " Left outer Join tblAccounts as A on M.PartyID = A.AcctID ";
			// Each filter fragment ends with AND so the next one can be appended; the date clause
			// comes last and ends the WHERE without one. An empty Vouch No box gives the pattern
			// '%%'.
			sQry += " WHERE M.InvoiceNo like '%' + @VouchNo + '%' AND ";
			// With no specific code chosen, @InvFilter holds the current type and all other types
			// are matched. Otherwise @InvFilter holds the combo's text and it is compared with
			// InvoiceCode.
			if(cboSearchInvCode.SelectedValue == null || cboSearchInvCode.SelectedValue.ToString().Trim() == "0")
			{
				sQry += " NOT M.InvoiceType = @InvFilter AND ";
				sInvFilter = msInvoiceType ?? "";
			}
			else
			{
				sQry += " M.InvoiceCode = @InvFilter  AND ";
				sInvFilter = cboSearchInvCode.Text;
			}
			sQry += " (ISNULL(A.AcctName,'')  like '%' + @AcctName + '%') AND ";
			if(nudSearchTo.Value > 0)
			{
				// The bounds are written into the SQL text in invariant culture, so the decimal
				// separator is always a dot. For example, From 100 and To 500.5 give BETWEEN 100
				// AND 500.5.
				sQry += " (M.NetAmount BETWEEN " + nudSearchFrom.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND " + nudSearchTo.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") AND ";
			}
			// The end bound is the To day plus one day minus one second, so invoices timed up to
			// 23:59:59 on the To day are included.
			sQry += " M.InvoiceDate between @Fromdt AND DATEADD(second , -1, DateAdd(Day,1, @Todt))  ";

			// "Invoice Date" sorts by InvoiceDate and "Voucher No." matches "voucher" and sorts by
			// InvoiceNo. Any other text adds no ORDER BY, and Desc then has no effect.
			if(cboSearchOrderBy.Text.ToLower().Contains("invoice date"))
			{
				sQry += " order by M.InvoiceDate ";
				sQry += chbxSearchAscOrDesc.Checked ? " Desc " : "";
			}
			else if(cboSearchOrderBy.Text.ToLower().Contains("voucher"))
			{
				sQry += " order by M.InvoiceNo ";
				sQry += chbxSearchAscOrDesc.Checked ? " Desc " : "";
			}
			try
			{
                DataTable mydata = new DataTable();
                // The data adapters open and close the connection themselves. Any SERVERTYPE other
                // than SQL or COMPACT leaves mydata empty, which is then reported as "No Invoice
                // Found."
                if (TELRIBEX.SERVERTYPE.ToUpper().Equals("SQL"))
                {
                    using(SqlConnection conn = new SqlConnection(TELRIBEX.ConnStrLOC)){
                    using (SqlCommand cmd = new SqlCommand(sQry, conn))
                    {
                    cmd.Parameters.AddWithValue("@VouchNo", tbxSearchVouchNo.Text);
                    cmd.Parameters.AddWithValue("@InvFilter", sInvFilter);
                    cmd.Parameters.AddWithValue("@AcctName", tbxSrchAcctName.Text);
                    cmd.Parameters.Add("@Fromdt", SqlDbType.DateTime).Value = dtpSrchDateFrom.Value.Date;
                    cmd.Parameters.Add("@Todt", SqlDbType.DateTime).Value = dtpSrchDateTo.Value.Date;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(mydata);
                    }}
                }
                else if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
                {
                    using(SqlCeConnection conn = new SqlCeConnection(TELRIBEX.ConnStrLOC))
                    using (SqlCeCommand cmd = new SqlCeCommand(sQry, conn))
                    {
                    cmd.Parameters.AddWithValue("@VouchNo", tbxSearchVouchNo.Text);
                    cmd.Parameters.AddWithValue("@InvFilter", sInvFilter);
                    cmd.Parameters.AddWithValue("@AcctName", tbxSrchAcctName.Text);
                    cmd.Parameters.Add("@Fromdt", SqlDbType.DateTime).Value = dtpSrchDateFrom.Value.Date;
                    cmd.Parameters.Add("@Todt", SqlDbType.DateTime).Value = dtpSrchDateTo.Value.Date;
                    SqlCeDataAdapter da = new SqlCeDataAdapter(cmd);
                    da.Fill(mydata);
                    }
                }
				
				// Setting Size to MaximumSize grows the form to 375x550 so the 450-high panel
				// fits.
				if(mydata.Rows.Count > 0)
				{
					dgvSearchBill.DataSource = mydata;
					dgvSearchBill.Visible = true;
					dgvSearchBill.Columns["InvID"].Visible = false;
					dgvSearchBill.Columns["InvoiceType"].Visible = false;
					// The InvoiceCode column is useful only when the search spans several codes,
					// so it is hidden when a single code was chosen.
					if (cboSearchInvCode.SelectedValue == null || cboSearchInvCode.SelectedValue.ToString().Trim() == "0")
					{
						dgvSearchBill.Columns["InvoiceCode"].Visible = true;
						dgvSearchBill.Columns["InvoiceCode"].Width = 50;
						dgvSearchBill.Columns["InvoiceCode"].HeaderText = "Invoice Code";
					}
					else
					{
						dgvSearchBill.Columns["InvoiceCode"].Visible = false;
					}
					
					dgvSearchBill.Columns["InvoiceNo"].Width = 50;
					dgvSearchBill.Columns["Invoice Date"].Width = 80;
					dgvSearchBill.Columns["Party Name"].Width = 160;
					dgvSearchBill.Columns["NetAmount"].HeaderText = "Net Amount";
					dgvSearchBill.Columns["InvoiceNo"].HeaderText = "Invoice No";
					dgvSearchBill.Columns["NetAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgvSearchBill.Columns["InvoiceNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
					dgvSearchBill.Columns["Invoice Date"].SortMode = DataGridViewColumnSortMode.NotSortable;
					grpbxSearchBill.Height = 450;
					dgvSearchBill.Height = 250;
					Size = this.MaximumSize;
				}
				else
				{
					grpbxSearchBill.Height = 200;
					dgvSearchBill.Visible = false;
					lblSearchMessage.Text = "No Invoice Found.";
				}
				lblSearchNOR.Text = "Records : " + mydata.Rows.Count.ToString();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		

		private void btnCancelSearch_Click(object sender, EventArgs e)
		{
			grpbxSearchBill.Visible = false;
		}

		/// <summary>
		/// Links the row under CurrentRow after a Yes answer, using the hidden InvoiceType and
		/// InvID columns together with InvoiceNo. The panel is hidden only when the answer is Yes.
		/// </summary>
		private void dgvSearchBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if(MessageBox.Show("Want to link selected voucher with current voucher", "Want to link...", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				string _AgnstInvType = dgvSearchBill.CurrentRow.Cells["InvoiceType"].Value.ToString();
				int _AgnstInvID = int.Parse(dgvSearchBill.CurrentRow.Cells["InvID"].Value.ToString());
				string _AgainstInvNo = dgvSearchBill.CurrentRow.Cells["InvoiceNo"].Value.ToString();
				AddAgainstVoucher(_AgnstInvID, _AgnstInvType, _AgainstInvNo);
				grpbxSearchBill.Visible = false;
			}
		}
		private void AddAgainstVoucher(int _AgnstInvID, string _AgnstInvType, string _AgainstInvNo)
		{
			try
			{
				// The current voucher goes into InvoiceID/InvoiceType and the chosen voucher into
				// the Agnst* columns. Nothing here prevents inserting the same pair twice.
				string sQry = "Insert into tblAgainstVoucherDet (InvoiceID, InvoiceType, AgnstInvoiceID, AgnstInvoiceType, AgnstInvoiceNo) values ";
				sQry += " (@InvID, @InvType, @AgnstInvID, @AgnstInvType, @AgnstInvNo)";
				// An exception from ExecuteCommand skips both the flag and the reload and lands in
				// the catch below.
				ExecuteCommand(sQry, new Dictionary<string, object> {
					{ "@InvID", mSInvoiceID },
					{ "@InvType", msInvoiceType ?? "" },
					{ "@AgnstInvID", _AgnstInvID },
					{ "@AgnstInvType", _AgnstInvType ?? "" },
					{ "@AgnstInvNo", _AgainstInvNo }
				});
				mbIsReferenceAdded = true;
				LoadAgainstVouchers();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Remove stays enabled from the first cell click onwards; nothing in this form disables it
		/// again.
		/// </summary>
		private void dgvAgainst_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			btnRemoveAgainst.Enabled = true;
		}

		private void btnRemoveAgainst_Click(object sender, EventArgs e)
		{
			try
			{
				// When the grid has no rows, CurrentRow is null. The exception that follows is
				// caught and shown, and nothing is deleted.
				string _AID = dgvAgainst.CurrentRow.Cells["AID"].Value.ToString();
				string sQry = "Delete from tblAgainstVoucherDet where AID = @AID";
				ExecuteCommand(sQry, new Dictionary<string, object> { { "@AID", _AID } });
				LoadAgainstVouchers();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Runs a parameterised SELECT against the configured server type and returns the filled
		/// table. An unrecognised type returns an empty table. On an exception it shows the message
		/// and returns null, so callers must check for null.
		/// </summary>
		private DataTable GetTable(string sQry, Dictionary<string, object> prms)
		{
			try
			{
				DataTable dtbl = new DataTable();
				if (TELRIBEX.SERVERTYPE.ToUpper().Equals("SQL"))
				{
					using (SqlConnection conn = new SqlConnection(TELRIBEX.ConnStrLOC))
					using (SqlCommand cmd = new SqlCommand(sQry, conn))
					{
						foreach (KeyValuePair<string, object> p in prms)
							cmd.Parameters.AddWithValue(p.Key, p.Value);
						new SqlDataAdapter(cmd).Fill(dtbl);
					}
				}
				else if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
				{
					using (SqlCeConnection conn = new SqlCeConnection(TELRIBEX.ConnStrLOC))
					using (SqlCeCommand cmd = new SqlCeCommand(sQry, conn))
					{
						foreach (KeyValuePair<string, object> p in prms)
							cmd.Parameters.AddWithValue(p.Key, p.Value);
						new SqlCeDataAdapter(cmd).Fill(dtbl);
					}
				}
				return dtbl;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return null;
			}
		}

		/// <summary>
		/// The connection is opened explicitly because ExecuteNonQuery needs an open connection.
		/// There is no catch here, so failures reach the callers' handlers. An unrecognised server
		/// type runs nothing and raises no error.
		/// </summary>
		private void ExecuteCommand(string sQry, Dictionary<string, object> prms)
		{
			if (TELRIBEX.SERVERTYPE.ToUpper().Equals("SQL"))
			{
				using (SqlConnection conn = new SqlConnection(TELRIBEX.ConnStrLOC))
				using (SqlCommand cmd = new SqlCommand(sQry, conn))
				{
					foreach (KeyValuePair<string, object> p in prms)
						cmd.Parameters.AddWithValue(p.Key, p.Value);
					conn.Open();
					cmd.ExecuteNonQuery();
				}
			}
			else if (TELRIBEX.SERVERTYPE.ToUpper().Equals("COMPACT"))
			{
				using (SqlCeConnection conn = new SqlCeConnection(TELRIBEX.ConnStrLOC))
				using (SqlCeCommand cmd = new SqlCeCommand(sQry, conn))
				{
					foreach (KeyValuePair<string, object> p in prms)
						cmd.Parameters.AddWithValue(p.Key, p.Value);
					conn.Open();
					cmd.ExecuteNonQuery();
				}
			}
		}

        /// <summary>
        /// Creates the controls, with the search panel and its result grid hidden at start. It
        /// wires the click, double-click and load handlers and fixes the form width at 375 with a
        /// maximum height of 550, which LoadSearchGrid relies on when it enlarges the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpbxSearchBill = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cboSearchOrderBy = new System.Windows.Forms.ComboBox();
            this.chbxSearchAscOrDesc = new System.Windows.Forms.CheckBox();
            this.lblSearchNOR = new System.Windows.Forms.Label();
            this.tbxSearchVouchNo = new System.Windows.Forms.TextBox();
            this.lblSearchVouchNo = new System.Windows.Forms.Label();
            this.lblSearchMessage = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.lblSearchInvCode = new System.Windows.Forms.Label();
            this.cboSearchInvCode = new System.Windows.Forms.ComboBox();
            this.btnCancelSearch = new System.Windows.Forms.Button();
            this.dgvSearchBill = new System.Windows.Forms.DataGridView();
            this.btnSearchBill = new System.Windows.Forms.Button();
            this.nudSearchTo = new System.Windows.Forms.NumericUpDown();
            this.nudSearchFrom = new System.Windows.Forms.NumericUpDown();
            this.Label71 = new System.Windows.Forms.Label();
            this.tbxSrchAcctName = new System.Windows.Forms.TextBox();
            this.Label70 = new System.Windows.Forms.Label();
            this.dtpSrchDateTo = new System.Windows.Forms.DateTimePicker();
            this.dtpSrchDateFrom = new System.Windows.Forms.DateTimePicker();
            this.Label69 = new System.Windows.Forms.Label();
            this.dgvAgainst = new System.Windows.Forms.DataGridView();
            this.btnAddAgainst = new System.Windows.Forms.Button();
            this.btnRemoveAgainst = new System.Windows.Forms.Button();
            this.grpbxSearchBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgainst)).BeginInit();
            this.SuspendLayout();
            // 
            // grpbxSearchBill
            // 
            this.grpbxSearchBill.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grpbxSearchBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpbxSearchBill.Controls.Add(this.label24);
            this.grpbxSearchBill.Controls.Add(this.cboSearchOrderBy);
            this.grpbxSearchBill.Controls.Add(this.chbxSearchAscOrDesc);
            this.grpbxSearchBill.Controls.Add(this.lblSearchNOR);
            this.grpbxSearchBill.Controls.Add(this.tbxSearchVouchNo);
            this.grpbxSearchBill.Controls.Add(this.lblSearchVouchNo);
            this.grpbxSearchBill.Controls.Add(this.lblSearchMessage);
            this.grpbxSearchBill.Controls.Add(this.Label10);
            this.grpbxSearchBill.Controls.Add(this.Label4);
            this.grpbxSearchBill.Controls.Add(this.lblSearchInvCode);
            this.grpbxSearchBill.Controls.Add(this.cboSearchInvCode);
            this.grpbxSearchBill.Controls.Add(this.btnCancelSearch);
            this.grpbxSearchBill.Controls.Add(this.dgvSearchBill);
            this.grpbxSearchBill.Controls.Add(this.btnSearchBill);
            this.grpbxSearchBill.Controls.Add(this.nudSearchTo);
            this.grpbxSearchBill.Controls.Add(this.nudSearchFrom);
            this.grpbxSearchBill.Controls.Add(this.Label71);
            this.grpbxSearchBill.Controls.Add(this.tbxSrchAcctName);
            this.grpbxSearchBill.Controls.Add(this.Label70);
            this.grpbxSearchBill.Controls.Add(this.dtpSrchDateTo);
            this.grpbxSearchBill.Controls.Add(this.dtpSrchDateFrom);
            this.grpbxSearchBill.Controls.Add(this.Label69);
            this.grpbxSearchBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpbxSearchBill.Location = new System.Drawing.Point(12, 6);
            this.grpbxSearchBill.Name = "grpbxSearchBill";
            this.grpbxSearchBill.Size = new System.Drawing.Size(319, 203);
            this.grpbxSearchBill.TabIndex = 237;
            this.grpbxSearchBill.TabStop = false;
            this.grpbxSearchBill.Text = "Search Bill";
            this.grpbxSearchBill.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(32, 91);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 13);
            this.label24.TabIndex = 253;
            this.label24.Text = "Order by :";
            // 
            // cboSearchOrderBy
            // 
            this.cboSearchOrderBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchOrderBy.FormattingEnabled = true;
            this.cboSearchOrderBy.Items.AddRange(new object[] {
            "Voucher No.",
            "Invoice Date"});
            this.cboSearchOrderBy.Location = new System.Drawing.Point(89, 88);
            this.cboSearchOrderBy.Name = "cboSearchOrderBy";
            this.cboSearchOrderBy.Size = new System.Drawing.Size(121, 21);
            this.cboSearchOrderBy.TabIndex = 252;
            // 
            // chbxSearchAscOrDesc
            // 
            this.chbxSearchAscOrDesc.AutoSize = true;
            this.chbxSearchAscOrDesc.Location = new System.Drawing.Point(238, 90);
            this.chbxSearchAscOrDesc.Name = "chbxSearchAscOrDesc";
            this.chbxSearchAscOrDesc.Size = new System.Drawing.Size(51, 17);
            this.chbxSearchAscOrDesc.TabIndex = 251;
            this.chbxSearchAscOrDesc.Text = "Desc";
            this.chbxSearchAscOrDesc.UseVisualStyleBackColor = true;
            // 
            // lblSearchNOR
            // 
            this.lblSearchNOR.AutoSize = true;
            this.lblSearchNOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchNOR.Location = new System.Drawing.Point(9, 139);
            this.lblSearchNOR.Name = "lblSearchNOR";
            this.lblSearchNOR.Size = new System.Drawing.Size(62, 13);
            this.lblSearchNOR.TabIndex = 248;
            this.lblSearchNOR.Text = "Records :";
            // 
            // tbxSearchVouchNo
            // 
            this.tbxSearchVouchNo.Location = new System.Drawing.Point(247, 14);
            this.tbxSearchVouchNo.Name = "tbxSearchVouchNo";
            this.tbxSearchVouchNo.Size = new System.Drawing.Size(40, 20);
            this.tbxSearchVouchNo.TabIndex = 246;
            // 
            // lblSearchVouchNo
            // 
            this.lblSearchVouchNo.AutoSize = true;
            this.lblSearchVouchNo.Location = new System.Drawing.Point(178, 18);
            this.lblSearchVouchNo.Name = "lblSearchVouchNo";
            this.lblSearchVouchNo.Size = new System.Drawing.Size(64, 13);
            this.lblSearchVouchNo.TabIndex = 247;
            this.lblSearchVouchNo.Text = "Vouch No. :";
            // 
            // lblSearchMessage
            // 
            this.lblSearchMessage.AutoSize = true;
            this.lblSearchMessage.Location = new System.Drawing.Point(9, 168);
            this.lblSearchMessage.Name = "lblSearchMessage";
            this.lblSearchMessage.Size = new System.Drawing.Size(0, 13);
            this.lblSearchMessage.TabIndex = 245;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(178, 113);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(20, 13);
            this.Label10.TabIndex = 244;
            this.Label10.Text = "To";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(178, 42);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(20, 13);
            this.Label4.TabIndex = 242;
            this.Label4.Text = "To";
            // 
            // lblSearchInvCode
            // 
            this.lblSearchInvCode.AutoSize = true;
            this.lblSearchInvCode.Location = new System.Drawing.Point(33, 17);
            this.lblSearchInvCode.Name = "lblSearchInvCode";
            this.lblSearchInvCode.Size = new System.Drawing.Size(53, 13);
            this.lblSearchInvCode.TabIndex = 241;
            this.lblSearchInvCode.Text = "Inv Code:";
            // 
            // cboSearchInvCode
            // 
            this.cboSearchInvCode.FormattingEnabled = true;
            this.cboSearchInvCode.Location = new System.Drawing.Point(88, 14);
            this.cboSearchInvCode.Name = "cboSearchInvCode";
            this.cboSearchInvCode.Size = new System.Drawing.Size(86, 21);
            this.cboSearchInvCode.TabIndex = 240;
            // 
            // btnCancelSearch
            // 
            this.btnCancelSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelSearch.Location = new System.Drawing.Point(221, 135);
            this.btnCancelSearch.Name = "btnCancelSearch";
            this.btnCancelSearch.Size = new System.Drawing.Size(67, 21);
            this.btnCancelSearch.TabIndex = 8;
            this.btnCancelSearch.Text = "Cancel";
            this.btnCancelSearch.UseVisualStyleBackColor = false;
            this.btnCancelSearch.Click += new System.EventHandler(this.btnCancelSearch_Click);
            // 
            // dgvSearchBill
            // 
            this.dgvSearchBill.AllowUserToAddRows = false;
            this.dgvSearchBill.AllowUserToDeleteRows = false;
            this.dgvSearchBill.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvSearchBill.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSearchBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchBill.Location = new System.Drawing.Point(6, 167);
            this.dgvSearchBill.Name = "dgvSearchBill";
            this.dgvSearchBill.ReadOnly = true;
            this.dgvSearchBill.RowHeadersVisible = false;
            this.dgvSearchBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchBill.Size = new System.Drawing.Size(302, 16);
            this.dgvSearchBill.TabIndex = 237;
            this.dgvSearchBill.Visible = false;
            this.dgvSearchBill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchBill_CellDoubleClick);
            // 
            // btnSearchBill
            // 
            this.btnSearchBill.Location = new System.Drawing.Point(133, 134);
            this.btnSearchBill.Name = "btnSearchBill";
            this.btnSearchBill.Size = new System.Drawing.Size(75, 23);
            this.btnSearchBill.TabIndex = 7;
            this.btnSearchBill.Text = "Search";
            this.btnSearchBill.UseVisualStyleBackColor = true;
            this.btnSearchBill.Click += new System.EventHandler(this.btnSearchBill_Click);
            // 
            // nudSearchTo
            // 
            this.nudSearchTo.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.nudSearchTo.DecimalPlaces = 2;
            this.nudSearchTo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSearchTo.Location = new System.Drawing.Point(200, 111);
            this.nudSearchTo.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudSearchTo.Name = "nudSearchTo";
            this.nudSearchTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudSearchTo.Size = new System.Drawing.Size(88, 20);
            this.nudSearchTo.TabIndex = 6;
            this.nudSearchTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudSearchFrom
            // 
            this.nudSearchFrom.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.nudSearchFrom.DecimalPlaces = 2;
            this.nudSearchFrom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSearchFrom.Location = new System.Drawing.Point(88, 111);
            this.nudSearchFrom.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudSearchFrom.Name = "nudSearchFrom";
            this.nudSearchFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudSearchFrom.Size = new System.Drawing.Size(86, 20);
            this.nudSearchFrom.TabIndex = 5;
            this.nudSearchFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label71
            // 
            this.Label71.AutoSize = true;
            this.Label71.Location = new System.Drawing.Point(42, 115);
            this.Label71.Name = "Label71";
            this.Label71.Size = new System.Drawing.Size(46, 13);
            this.Label71.TabIndex = 222;
            this.Label71.Text = "Amount:";
            // 
            // tbxSrchAcctName
            // 
            this.tbxSrchAcctName.Location = new System.Drawing.Point(89, 63);
            this.tbxSrchAcctName.Name = "tbxSrchAcctName";
            this.tbxSrchAcctName.Size = new System.Drawing.Size(198, 20);
            this.tbxSrchAcctName.TabIndex = 2;
            // 
            // Label70
            // 
            this.Label70.AutoSize = true;
            this.Label70.Location = new System.Drawing.Point(20, 64);
            this.Label70.Name = "Label70";
            this.Label70.Size = new System.Drawing.Size(68, 13);
            this.Label70.TabIndex = 220;
            this.Label70.Text = "Party Name :";
            // 
            // dtpSrchDateTo
            // 
            this.dtpSrchDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpSrchDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSrchDateTo.Location = new System.Drawing.Point(200, 38);
            this.dtpSrchDateTo.Name = "dtpSrchDateTo";
            this.dtpSrchDateTo.Size = new System.Drawing.Size(86, 20);
            this.dtpSrchDateTo.TabIndex = 1;
            // 
            // dtpSrchDateFrom
            // 
            this.dtpSrchDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpSrchDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSrchDateFrom.Location = new System.Drawing.Point(88, 38);
            this.dtpSrchDateFrom.Name = "dtpSrchDateFrom";
            this.dtpSrchDateFrom.Size = new System.Drawing.Size(86, 20);
            this.dtpSrchDateFrom.TabIndex = 0;
            // 
            // Label69
            // 
            this.Label69.AutoSize = true;
            this.Label69.Location = new System.Drawing.Point(26, 42);
            this.Label69.Name = "Label69";
            this.Label69.Size = new System.Drawing.Size(62, 13);
            this.Label69.TabIndex = 218;
            this.Label69.Text = "Date From :";
            // 
            // dgvAgainst
            // 
            this.dgvAgainst.AllowUserToAddRows = false;
            this.dgvAgainst.AllowUserToDeleteRows = false;
            this.dgvAgainst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAgainst.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvAgainst.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAgainst.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAgainst.Location = new System.Drawing.Point(3, 12);
            this.dgvAgainst.MultiSelect = false;
            this.dgvAgainst.Name = "dgvAgainst";
            this.dgvAgainst.ReadOnly = true;
            this.dgvAgainst.RowHeadersVisible = false;
            this.dgvAgainst.Size = new System.Drawing.Size(353, 319);
            this.dgvAgainst.TabIndex = 238;
            this.dgvAgainst.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAgainst_CellClick);
            // 
            // btnAddAgainst
            // 
            this.btnAddAgainst.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAddAgainst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.35F);
            this.btnAddAgainst.Location = new System.Drawing.Point(187, 344);
            this.btnAddAgainst.Name = "btnAddAgainst";
            this.btnAddAgainst.Size = new System.Drawing.Size(81, 27);
            this.btnAddAgainst.TabIndex = 239;
            this.btnAddAgainst.Text = "Add";
            this.btnAddAgainst.UseVisualStyleBackColor = true;
            this.btnAddAgainst.Click += new System.EventHandler(this.btnAddAgainst_Click);
            // 
            // btnRemoveAgainst
            // 
            this.btnRemoveAgainst.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRemoveAgainst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.35F);
            this.btnRemoveAgainst.Location = new System.Drawing.Point(272, 344);
            this.btnRemoveAgainst.Name = "btnRemoveAgainst";
            this.btnRemoveAgainst.Size = new System.Drawing.Size(81, 27);
            this.btnRemoveAgainst.TabIndex = 240;
            this.btnRemoveAgainst.Text = "Remove";
            this.btnRemoveAgainst.UseVisualStyleBackColor = true;
            this.btnRemoveAgainst.Click += new System.EventHandler(this.btnRemoveAgainst_Click);
            // 
            // frmAgainstVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 376);
            this.Controls.Add(this.btnRemoveAgainst);
            this.Controls.Add(this.btnAddAgainst);
            this.Controls.Add(this.grpbxSearchBill);
            this.Controls.Add(this.dgvAgainst);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(375, 550);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(375, 0);
            this.Name = "frmAgainstVoucher";
            this.Text = "Against Vouchers";
            this.Load += new System.EventHandler(this.frmAgainstVoucher_Load);
            this.grpbxSearchBill.ResumeLayout(false);
            this.grpbxSearchBill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAgainst)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
