/*
 * Implements a search dialog that loads rows from a table into a grid, filters them as the user
 * types, and returns the chosen row's code, name and ID. The caller sets the table, column and
 * filter properties before the form loads, because DgvSearch_Load uses them to build the SELECT
 * and fill a DataView that the grid binds to. The search box is disabled, so keystrokes go to the
 * grid: the grid's KeyDown and KeyPress handlers edit the box text, and each change reapplies a
 * RowFilter on the shared DataView. Return, Tab or a double-click copies the current row into the
 * return fields, sets DialogResult to OK and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace CASE.classes
{
	public class clSearch : Form
	{
		internal Label Label1;
		internal GroupBox grbxSearch;
		internal RadioButton rbtnFromAnywhere;
		internal RadioButton rbtnFromStart;
		internal TextBox tbxForSearch;
		internal DataGridView dgvSearchDB;



		#region  Windows Form Designer generated code 
		
		public clSearch() : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.Label1 = new Label();
			this.grbxSearch = new GroupBox();
			this.rbtnFromAnywhere = new RadioButton();
			this.rbtnFromStart = new RadioButton();
			this.tbxForSearch = new TextBox();
			this.dgvSearchDB = new DataGridView();
			this.grbxSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSearchDB).BeginInit();
			this.SuspendLayout();
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(59, 11);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(77, 13);
			this.Label1.TabIndex = 106;
			this.Label1.Text = "Search Mode :";
			// 
			// grbxSearch
			// 
			this.grbxSearch.Controls.Add(this.Label1);
			this.grbxSearch.Controls.Add(this.rbtnFromAnywhere);
			this.grbxSearch.Controls.Add(this.rbtnFromStart);
			this.grbxSearch.Controls.Add(this.tbxForSearch);
			this.grbxSearch.Location = new System.Drawing.Point(8, 6);
			this.grbxSearch.Name = "grbxSearch";
			this.grbxSearch.Size = new System.Drawing.Size(273, 53);
			this.grbxSearch.TabIndex = 107;
			this.grbxSearch.TabStop = false;
			// 
			// rbtnFromAnywhere
			// 
			this.rbtnFromAnywhere.AutoSize = true;
			this.rbtnFromAnywhere.Checked = true;
			this.rbtnFromAnywhere.Location = new System.Drawing.Point(139, 9);
			this.rbtnFromAnywhere.Name = "rbtnFromAnywhere";
			this.rbtnFromAnywhere.Size = new System.Drawing.Size(78, 17);
			this.rbtnFromAnywhere.TabIndex = 104;
			this.rbtnFromAnywhere.TabStop = true;
			this.rbtnFromAnywhere.Text = "Any Where";
			this.rbtnFromAnywhere.UseVisualStyleBackColor = true;
			this.rbtnFromAnywhere.CheckedChanged += new System.EventHandler(this.rbtnFromAnywhere_CheckedChanged);
			// 
			// rbtnFromStart
			// 
			this.rbtnFromStart.AutoSize = true;
			this.rbtnFromStart.Location = new System.Drawing.Point(223, 9);
			this.rbtnFromStart.Name = "rbtnFromStart";
			this.rbtnFromStart.Size = new System.Drawing.Size(47, 17);
			this.rbtnFromStart.TabIndex = 103;
			this.rbtnFromStart.Text = "Start";
			this.rbtnFromStart.UseVisualStyleBackColor = true;
			this.rbtnFromStart.CheckedChanged += new System.EventHandler(this.rbtnFromAnywhere_CheckedChanged);
			// 
			// tbxForSearch
			// 
			this.tbxForSearch.Enabled = false;
			this.tbxForSearch.Location = new System.Drawing.Point(6, 27);
			this.tbxForSearch.Name = "tbxForSearch";
			this.tbxForSearch.Size = new System.Drawing.Size(261, 20);
			this.tbxForSearch.TabIndex = 1;
			this.tbxForSearch.TextChanged += new System.EventHandler(this.tbxForSearch_TextChanged);
			// 
			// dgvSearchDB
			// 
			this.dgvSearchDB.AllowUserToAddRows = false;
			this.dgvSearchDB.AllowUserToResizeColumns = false;
			this.dgvSearchDB.AllowUserToResizeRows = false;
			this.dgvSearchDB.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvSearchDB.BorderStyle = BorderStyle.Fixed3D;
			this.dgvSearchDB.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvSearchDB.Location = new System.Drawing.Point(8, 65);
			this.dgvSearchDB.MultiSelect = false;
			this.dgvSearchDB.Name = "dgvSearchDB";
			this.dgvSearchDB.ReadOnly = true;
			this.dgvSearchDB.RightToLeft = RightToLeft.No;
			this.dgvSearchDB.RowHeadersVisible = false;
			this.dgvSearchDB.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvSearchDB.ScrollBars = ScrollBars.Vertical;
			this.dgvSearchDB.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvSearchDB.Size = new System.Drawing.Size(273, 321);
			this.dgvSearchDB.TabIndex = 106;
			this.dgvSearchDB.KeyDown += new KeyEventHandler(this.dgvSearchDB_KeyDown);
			this.dgvSearchDB.KeyPress += new KeyPressEventHandler(this.dgvSearchDB_KeyPress);
			// 
			// clSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(291, 391);
			this.Controls.Add(this.grbxSearch);
			this.Controls.Add(this.dgvSearchDB);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Name = "clSearch";
			this.Text = "clSearch";
			this.Load += new System.EventHandler(this.DgvSearch_Load);
			this.grbxSearch.ResumeLayout(false);
			this.grbxSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSearchDB).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion 
		
		
		/// <summary>
		/// The ms_ settings below start empty and are read only when the form loads or a value is
		/// returned, so the caller must set them before showing the form.
		/// </summary>
		private string ms_TblName = "";
		private string ms_FLDName = "";
		private string ms_FLD2Show = "";
		private string ms_FLD2Search = "";
		private string ms_RetIDFLD = "";
		private string ms_RetCodeFLD = "";
		private string ms_RetNameFLD = "";
		private string ms_RetID = "";
		private string ms_RetCode = "";
		private string ms_RetName = "";
		private string ms_Heading = "";
		private string ms_SelectFilter = "";
		private string ms_SearchFLD = "";
		private string ms_SearchValue = "";
		private string ms_ConnString = "";
		private string ms_ReturnValue = "";
		/// <summary>
		/// Set by KeyDown so that only the KeyPress that follows a key not handled there appends a
		/// character to the search text.
		/// </summary>
		private bool IsProcessKeyPress = false;
		private int miTotRec = 0;
		/// <summary>
		/// Shared by the load, filter and grid code: the grid shows this view, and filtering works
		/// by changing its RowFilter.
		/// </summary>
		private System.Data.DataView srchDataView;
		private string ConStr2LSQL;
		
		
		/// <summary>
		/// Holds the selected row's ID value, or empty when RetIDFLD was not set.
		/// </summary>
		public string ReturnValue {
			get {
				return ms_ReturnValue;
			}
		}
		
		public string TableName {
			set {
				ms_TblName = value;
			}
			get {
				return ms_TblName;
			}
		}
		
		public string RetCode {
			get {
				return ms_RetCode;
			}
		}
		
		public string RetName {
			get {
				return ms_RetName;
			}
		}
		
		public string RetFLDCode {
			set {
				ms_RetCodeFLD = value;
			}
			get {
				return ms_RetCodeFLD;
			}
		}
		
		public string RetIDFLD {
			set {
				ms_RetIDFLD = value;
			}
		}
		
		public string RetFLDName {
			set {
				ms_RetNameFLD = value;
			}
		}
		
		public string FieldsToShow {
			set {
				ms_FLD2Show = value;
			}
		}
		
		public string FieldToSearch {
			set {
				ms_FLD2Search = value;
			}
		}
		
		public string Heading {
			set {
				ms_Heading = value;
			}
		}
		
		public string SelectFilter {
			set {
				ms_SelectFilter = value;
			}
		}
		
		public string SearchFLD {
			set {
				ms_SearchFLD = value;
			}
		}
		
		public string SearchValue {
			set {
				ms_SearchValue = value;
			}
		}
		
		public string ConnString {
			set {
				ms_ConnString = value;
			}
		}
		
		/// <summary>
		/// Checks the key code in msg.WParam. Return hands the current row back, and Escape closes
		/// and disposes the form; both return true so the key is treated as handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool a = false;
			if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return)) {
				SendValueBackToCaller();
				a = true;
			} else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Escape)) {
				this.Close();
				this.Dispose();
				a = true;
			}
			return a;
		}
		
		private void DgvSearch_Load(object sender, EventArgs e)
		{
			// A passed ConnString takes precedence. Otherwise the string is built from the TELRIBEX
			// settings.
			if (ms_ConnString.Length > 0) {
				ConStr2LSQL = ms_ConnString;
			} else {
				ConStr2LSQL = Datas.GetConnectionString(TELRIBEX.CONNECTLOCALORREMOTE, TELRIBEX.SERVERTYPE, "", TELRIBEX.DATAFILENAME, TELRIBEX.LOCAL_SQLUN, TELRIBEX.LOCAL_SQLPW, true, true);
			}
			this.Text = ms_Heading;
			try {
				DataTable aTab = new DataTable();
				DataSet aDS = new DataSet();
				SqlCeDataAdapter aSqlCeDap = null;
				SqlDataAdapter aSQLDataAdap = null;
				// Example: FieldsToShow "Name", RetIDFLD "ID", TableName "Items", SelectFilter
				// "Active=1" and RetFLDName "Name" give "Select Name,ID  From Items WHERE Active=1
				// ORDER by Name".
				string aSQLStr = MakeSelectStr();
				// Connect to SQL Server or SQL Compact
				if (TELRIBEX.SERVERTYPE.ToUpper() == "COMPACT") {
					SqlCeConnection aCon = null;
					aCon = new SqlCeConnection(ConStr2LSQL);
					aSqlCeDap = new SqlCeDataAdapter(aSQLStr, ConStr2LSQL);
					aSqlCeDap.Fill(aDS, ms_TblName);
					aTab.Clear();
					aTab = aDS.Tables[ms_TblName];
					srchDataView = new DataView(aTab);
				} else {
					SqlConnection aCon = null;
					aCon = new SqlConnection(ConStr2LSQL);
					aSQLDataAdap = new SqlDataAdapter(aSQLStr, ConStr2LSQL);
					aSQLDataAdap.Fill(aDS, ms_TblName);
					aTab.Clear();
					aTab = aDS.Tables[ms_TblName];
					srchDataView = new DataView(aTab);
				}
				dgvSearchDB.DataSource = srchDataView;
				dgvSearchDB.RowHeadersVisible = false;
				dgvSearchDB.ColumnHeadersVisible = false;
				// The first column takes the full grid width, and the ID column is hidden, so only
				// the shown fields are visible.
				dgvSearchDB.Columns[0].Width = dgvSearchDB.Width;
				if (ms_RetIDFLD.Trim().Length > 0) {
					dgvSearchDB.Columns[ms_RetIDFLD].Visible = false;
				}
				//Move to record
				if (!string.IsNullOrEmpty(ms_SearchValue) && !string.IsNullOrEmpty(ms_SearchFLD)) {
					foreach (DataGridViewRow r in dgvSearchDB.Rows) {
						if (r.Cells[ms_SearchFLD].Value.ToString().Equals(ms_SearchValue)) {
							dgvSearchDB.ClearSelection();
							dgvSearchDB.Rows[r.Index].Selected = true;
							dgvSearchDB.CurrentCell = r.Cells[0];
							break;
						}
					}
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
			// This runs after the try block, so double-click selection is wired up even when
			// loading fails.
			dgvSearchDB.DoubleClick += new EventHandler(dataGridView1_DoubleClick);
		}
		
		/// <summary>
		/// Builds the SELECT from the caller's settings; the ID column is added when RetIDFLD is
		/// set, and RetFLDName is always used as the ORDER BY column, so it must name a column.
		/// </summary>
		private string MakeSelectStr()
		{
			string result = "";
			result = "Select " + ms_FLD2Show;
			if (ms_RetIDFLD.Trim().Length > 0) {
				result = result + "," + ms_RetIDFLD + " ";
			}
			result = result + " From " + ms_TblName;
			if (ms_SelectFilter.Trim().Length > 0) {
				result = result + " WHERE " + ms_SelectFilter + " ";
			}
			result = result + " ORDER by " + ms_RetNameFLD;
			return result;
		}
		
		private void dataGridView1_DoubleClick(object sender, EventArgs e)
		{
			// The dialog is closed once the grid's own DoubleClick has returned: Mono's grid
			// reads its handle after the handlers and throws on a disposed grid.
			BeginInvoke(new MethodInvoker(SendValueBackToCaller));
		}
		
		private void tbxForSearch_TextChanged(object sender, EventArgs e)
		{
			SearchinGrid();
		}
		
		/// <summary>
		/// Filters on FieldToSearch, or on FieldsToShow when that is empty. The text is trimmed and
		/// lowercased, and quotes are doubled; for "ab", Start mode gives "Name like 'ab%'" and Any
		/// Where gives "Name like '%ab%'".
		/// </summary>
		private void SearchinGrid()
		{
			int aLen = 0;
			try {
				// An empty box clears RowFilter. Any exception, such as a bad filter
				// expression, is swallowed and the grid stays unchanged.
				if (tbxForSearch.TextLength == 0) {
					srchDataView.RowFilter = "";
				}
				if (rbtnFromStart.Checked) {
					if (tbxForSearch.TextLength > 0) {
						srchDataView.RowFilter = (string.IsNullOrEmpty(ms_FLD2Search) ? ms_FLD2Show : ms_FLD2Search) + " like '" + tbxForSearch.Text.Trim().ToLower().Replace("'", "''") + "%'";
					}
				} else if (rbtnFromAnywhere.Checked) {
					if (tbxForSearch.TextLength > 0) {
						srchDataView.RowFilter = (string.IsNullOrEmpty(ms_FLD2Search) ? ms_FLD2Show : ms_FLD2Search) + " like '%" + tbxForSearch.Text.Trim().ToLower().Replace("'", "''") + "%'";
					}
				}
				// Focus goes back to the grid, so the next keystrokes reach its KeyDown and
				// KeyPress handlers.
				dgvSearchDB.Focus();
				aLen = tbxForSearch.Text.Length;
				tbxForSearch.SelectionStart = aLen;
			} catch (Exception) {
			}
		}
		
		/// <summary>
		/// In Start mode it moves the current cell to the first row whose first-column text starts
		/// with the search text, without filtering. If nothing matches, it drops the last typed
		/// character.
		/// </summary>
		private void SearchinGridBack()
		{
			int aLen = 0;
			// Search from start
			if (rbtnFromStart.Checked) {
				if (tbxForSearch.TextLength > 0) {
					int aRow = 0;
					bool aFound = false;
					miTotRec = dgvSearchDB.RowCount;
					if (aFound == false) {
						// Stops at RowCount minus 2, so the last grid row is never compared.
						for (aRow = 0; aRow <= miTotRec - 2; aRow++) {
							string aStr = dgvSearchDB.Rows[aRow].Cells[0].Value.ToString();
							aLen = aStr.Trim().Length;
							// The compared length is the shorter of the two texts: cell "ab"
							// against search "abc" compares "ab" with "ab" and matches.
							if (aLen > tbxForSearch.Text.Length) {
								aLen = tbxForSearch.Text.Length;
							}
							if (aLen > aStr.Length) {
								aLen = aStr.Length;
							}
							if (aStr.ToLower().Substring(0, aLen) == tbxForSearch.Text.ToLower().Substring(0, aLen)) {
								aFound = true;
								dgvSearchDB.CurrentCell = dgvSearchDB[0, aRow];
								break;
							}
						}
					}
					if (aFound == false) {
						tbxForSearch.Text = tbxForSearch.Text.Substring(0, tbxForSearch.Text.Length - 1);
					}
				}
			} else {
				if (tbxForSearch.TextLength > 0) {
					// Any Where mode here always filters on FieldsToShow, not on FieldToSearch.
					srchDataView.RowFilter = ms_FLD2Show + " like '%" + tbxForSearch.Text.Trim().ToLower().Replace("'", "''") + "%'";
				}
			}
			dgvSearchDB.Focus();
			aLen = tbxForSearch.Text.Length;
			tbxForSearch.SelectionStart = aLen;
		}
		
		
		
		
		/// <summary>
		/// Does nothing unless the current row has a non-empty value in the RetFLDCode column; then
		/// the code, the name (when that column exists) and the ID are stored and the form closes.
		/// </summary>
		private void SendValueBackToCaller()
		{
			if (dgvSearchDB != null) {
				if (dgvSearchDB.CurrentRow != null) {
					if (!string.IsNullOrEmpty(Convert.ToString(dgvSearchDB.CurrentRow.Cells[ms_RetCodeFLD].Value))) {
						string aCode = dgvSearchDB.CurrentRow.Cells[ms_RetCodeFLD].Value.ToString();
						ms_RetCode = aCode;
						if (dgvSearchDB.Columns.Contains(ms_RetNameFLD)) {
							ms_RetName = Convert.ToString(dgvSearchDB.CurrentRow.Cells[ms_RetNameFLD].Value);
						}
						ms_RetID = ms_RetIDFLD.Trim().Length > 0 ? Convert.ToString(dgvSearchDB.CurrentRow.Cells[ms_RetIDFLD].Value) : "";
						MoveToRecord(aCode);
					}
				}
			}
		}
		
		/// <summary>
		/// Copies the ID into ReturnValue and writes the stored code and the given code to the two
		/// TELRIBEX fields. It then closes and disposes the form; the return properties only read
		/// strings already stored, so callers can still read them afterwards.
		/// </summary>
		private void MoveToRecord(string _Code)
		{
			ms_ReturnValue = ms_RetID;
			this.DialogResult = DialogResult.OK;
			TELRIBEX.mvpSDBCode = ms_RetCode;
			TELRIBEX.mvpSDBName = _Code;
			this.Close();
			this.Dispose();
		}
		
		private void MoveFocusToGrid(object sender, EventArgs e)
		{
			MoveToGrid();
		}
		
		private void MoveToGrid()
		{
			dgvSearchDB.Focus();
		}
		private void dgvSearchDB_KeyPress(object sender, KeyPressEventArgs e)
		{
			string aWord = "";
			if (IsProcessKeyPress == true) {
				// Only digits, ASCII letters, space, hyphen and comma are appended; changing the
				// box text fires TextChanged and so refilters the grid.
				if (e.KeyChar >= '0' & e.KeyChar <= '9') {
					tbxForSearch.Text = tbxForSearch.Text + e.KeyChar.ToString();
					aWord = tbxForSearch.Text;
				} else if (e.KeyChar >= 'A' & e.KeyChar <= 'Z') {
					tbxForSearch.Text = tbxForSearch.Text + e.KeyChar.ToString();
					aWord = tbxForSearch.Text;
				} else if (e.KeyChar >= 'a' & e.KeyChar <= 'z') {
					tbxForSearch.Text = tbxForSearch.Text + e.KeyChar.ToString();
					aWord = tbxForSearch.Text;
				} else if (e.KeyChar == ' ' | e.KeyChar == '-' | e.KeyChar == ',') {
					tbxForSearch.Text = tbxForSearch.Text + e.KeyChar.ToString();
					aWord = tbxForSearch.Text;
				}
			}
		}
		
		/// <summary>
		/// Return and Tab select, Backspace trims the text and removes its last character, and
		/// Delete clears it. Any other key lets the KeyPress that follows append its character.
		/// </summary>
		private void dgvSearchDB_KeyDown(object sender, KeyEventArgs e)
		{
			IsProcessKeyPress = false;
			string aWord = "";
			if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab) {
				SendValueBackToCaller();
			} else if (e.KeyCode == Keys.Back) {
				if (tbxForSearch.Text.Trim().Length > 0) {
					tbxForSearch.Text = tbxForSearch.Text.Trim().Substring(0, tbxForSearch.Text.Trim().Length - 1);
				}
				aWord = tbxForSearch.Text;
			} else if (e.KeyCode == Keys.Delete) {
				tbxForSearch.Text = "";
				aWord = tbxForSearch.Text;
			} else {
				IsProcessKeyPress = true;
			}
		}

        /// <summary>
        /// Handles both radio buttons; it only refocuses the grid, so a new mode takes effect at
        /// the next text change.
        /// </summary>
        private void rbtnFromAnywhere_CheckedChanged(object sender, EventArgs e)
        {
            dgvSearchDB.Focus();
        }
    }
}
