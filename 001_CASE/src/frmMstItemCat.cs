/*
 * Windows Forms screen that keeps item categories (a name, a VAT rate and a discount rate) in the
 * tblItemCat table through the Datas and MyLocal helpers. Toolbar buttons and function keys run
 * the same procedures: F1 help, F5 search, F8 new, F9 delete, F10 save and Ctrl+arrows navigation.
 * The mode string mEntOpt is shared state that SetEntOpt writes and that CheckValidity and
 * UpdateDBase read to pick insert, update or delete. NavigateRecord loads one row into the
 * controls, sets mpCurID for later edits and deletes, and resets the mode. Load opens on the first
 * record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CASE
{
	public class frmMstItemCat : Form

	{

		/// <summary>
		/// ItemCatID of the record on screen, used in the WHERE condition for edit and delete; the
		/// search dialog also sets it before navigating.
		/// </summary>
		string mpCurID;
		/// <summary>
		/// Filled from ItemCatID as well, so it holds the same value as mpCurID; DeleteinProc
		/// refuses to run unless both are non-empty.
		/// </summary>
		string mpCurCatagory;
		/// <summary>
		/// Entry mode: "A" add, "M" edit, "D" delete; a new form starts in add mode until
		/// NavigateRecord finds a row.
		/// </summary>
		string mEntOpt = "A";

		int miCRecNo = 0;
		int miTotRec = 0;


		/// <summary>
		/// Key code from the previous ProcessCmdKey call; Ctrl+arrow navigation fires only when
		/// that previous key was Control itself and Control is still held.
		/// </summary>
		int LastASCIIKeyPress = 0;
		internal System.Windows.Forms.ToolStripButton btnSTList;
		internal System.Windows.Forms.ToolStripButton btnSTNew;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
		internal System.Windows.Forms.ToolStripButton btnSTPrint;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator9;
		internal System.Windows.Forms.ToolStripButton btnTSDelete;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator11;
		internal System.Windows.Forms.ToolStripButton btnTSSave;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator8;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator6;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator12;
		internal System.Windows.Forms.ToolStripButton btnTSMP;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator13;
		internal System.Windows.Forms.ToolStripButton btnTSMN;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator14;
		internal System.Windows.Forms.ToolStripButton btnTSML;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator10;
		internal System.Windows.Forms.ToolStripButton btnTSMF;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator15;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
		internal System.Windows.Forms.GroupBox grpbxCatarogy;
		internal NumericUpDown nudVATRate;
		internal NumericUpDown nudDiscRate;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox tbxCatagoryName;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.CheckBox ChbxPreVal;
		internal System.Windows.Forms.Label Label19;
		internal System.Windows.Forms.Label lblIsReplicated;
		internal System.Windows.Forms.StatusBar StBar;
		internal System.Windows.Forms.StatusBarPanel StBarPMsg;
		internal System.Windows.Forms.StatusBarPanel StBarPSql;
		internal System.Windows.Forms.StatusBarPanel StBarPNOR;
		internal System.Windows.Forms.StatusBarPanel StBarMode;
		internal ToolStrip TlStripL;
		internal System.Windows.Forms.ToolStripButton ToolStripRClose;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
		internal System.Windows.Forms.ToolStripButton btnSTHelp;
		internal System.Windows.Forms.ToolStripButton btnReplicateAll;

		private System.ComponentModel.IContainer components = null;



		//constructor function

		public frmMstItemCat()
		{

			InitializeComponent();

		}

		/// <summary>
		/// Compares the message's WParam with key codes and returns true for handled keys so they
		/// go no further; F10 saves only when CheckValidity passes.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool discard = false;

			if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
			{
				SSWindows();
				discard = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
			{
				AddinProc();
				discard = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9))
			{
				DeleteinProc();
				discard = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1))
			{
				getHelp();
				discard = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10))
			{
				if (CheckValidity())
				{
					UpdateDBase();
				}
				discard = true;
			}
			else if (LastASCIIKeyPress == Convert.ToInt32(Keys.ControlKey) && (Control.ModifierKeys & Keys.Control) == Keys.Control)
			{
				if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Up))
				{
					NavigateRecord("First");
					discard = true;
				}
				else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Down))
				{
					NavigateRecord("Last");
					discard = true;
				}
				else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Right))
				{
					NavigateRecord("Next");
					discard = true;
				}
				else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Left))
				{
					NavigateRecord("Prev");
					discard = true;
				}
			}
			// Stored after every key, handled or not, so the next call can tell whether Control
			// came just before an arrow.
			LastASCIIKeyPress = msg.WParam.ToInt32();
			return discard;
		}

		private void btnSTNew_Click(System.Object sender, System.EventArgs e)
		{

			AddinProc();

		}

		/// <summary>
		/// Switches to add mode and, unless ChbxPreVal is checked, clears the name, caption and
		/// both rates; the checkbox starts hidden, so the fields are normally cleared.
		/// </summary>
		private void AddinProc()
		{
			SetEntOpt("A");

			if (ChbxPreVal.Checked)
			{
			}
			else
			{
				tbxCatagoryName.Text = "";
				grpbxCatarogy.Text = "";
				nudVATRate.Value = 0;
				nudDiscRate.Value = 0;

			}
			tbxCatagoryName.Focus();
		}

		/// <summary>
		/// Any code other than A, M or D still changes mEntOpt but leaves the mode panel text as it
		/// was.
		/// </summary>
		private void SetEntOpt(string _EntOpt)
		{
			mEntOpt = _EntOpt;
			if (mEntOpt == "A")
			{
				StBar.Panels["StBarMode"].Text = "New";
			}
			else if (mEntOpt == "M")
			{
				StBar.Panels["StBarMode"].Text = "Edit";
			}
			else if (mEntOpt == "D")
			{
				StBar.Panels["StBarMode"].Text = "Delete";
			}
		}

		private void btnTSDelete_Click(System.Object sender, System.EventArgs e)
		{
			DeleteinProc();
		}

		private void DeleteinProc()
		{
			if (string.IsNullOrEmpty(mpCurID) || string.IsNullOrEmpty(mpCurCatagory))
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
		/// For add or edit, builds a field-name/value table of three fields (name upper-cased) and
		/// passes it to Datas.ExecuteIM with the mode; edit adds an ItemCatID condition. Delete
		/// sends an empty table with mode D. On success it moves to the next record; any exception
		/// sets the status to Failed and leaves the mode unchanged.
		/// </summary>
		private void UpdateDBase()
		{
			string strSQL = "";
			string s = "";
			try
			{
				DataTable dt = null;
				if (mEntOpt == "A" | mEntOpt == "M")
				{
					dt = new DataTable("FnV");
					dt.Columns.Add("FldName", Type.GetType("System.String"));
					dt.Columns.Add("FldVal", Type.GetType("System.String"));

					dt.Rows.Add(Datas.ReturnDataRow(dt, "ItemCatName", tbxCatagoryName.Text.ToUpper(), ""));
					dt.Rows.Add(Datas.ReturnDataRow(dt, "ItemCatVATRate", nudVATRate.Value.ToString(), ""));
					dt.Rows.Add(Datas.ReturnDataRow(dt, "ItemCatDiscRate", nudDiscRate.Value.ToString(), ""));

					// When the local table's last ItemCatID differs from the value
					// GetCentralizedAID returns, the identity column is reseeded with that value
					// before ExecuteIM runs.
					string s1=MyLocal.GetCentralizedAID("tblItemCat");
					string aid = MyLocal.GetMyTablesLastAID("tblItemCat","ItemCatID");
					if (aid != s1)
					{
						MyLocal.ReSeedIdentityCol(TELRIBEX.SERVERTYPE, "tblItemCat", "ItemCatID", s1);
					}

					s = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblItemCat", ref  dt, TELRIBEX.ConnStrLOC, mEntOpt, mEntOpt == "A" ? "" : "ItemCatID=" + mpCurID.Trim());

					if (mEntOpt == "A")
					{
						// After an insert, reads the table's last ItemCatID again and stores it in
						// the tblDATAMasters row for tblItemCat on the master connection.
						strSQL = "UPDATE tblDATAMasters SET LastID = " + MyLocal.GetMyTablesLastAID("tblItemCat", "ItemCatID") + " WHERE  tblName = 'tblItemCat'";

						string s2 = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, strSQL, TELRIBEX.MasterConnStrLOC);

					}
				}
				else if (mEntOpt == "D")
				{

					dt = new DataTable("FnV");
					s = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblItemCat", ref dt, TELRIBEX.ConnStrLOC, "D", "ItemCatID=" + mpCurID.Trim());
				}

				if (mEntOpt == "D")
				{
					miCRecNo = miCRecNo - 1;
				}
				// SetEntOpt("M") runs after NavigateRecord, so even when no next row is found and
				// it sets add mode, the form ends in edit mode with the panel showing Edit.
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

		private void btnTSSave_Click(System.Object sender, System.EventArgs e)
		{
			if (CheckValidity())
			{
				UpdateDBase();
			}
		}

		/// <summary>
		/// Whitespace-only names fail in every mode. In add mode it also queries for an exact name
		/// match, with single quotes doubled. An exception in that lookup is shown but leaves the
		/// result true, so the save goes ahead.
		/// </summary>
		private bool CheckValidity()
		{
			bool discard = true;

			if (tbxCatagoryName.Text.Trim().Length == 0)
			{
				StBar.Panels[0].Text = "Catagory Name Cannot be Blank";
				MessageBox.Show(StBar.Panels[0].Text);
				tbxCatagoryName.Focus();
				discard = false;
			}

			else
			{
				if (mEntOpt == "A")
				{
					try
					{
						DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select * From tblItemCat "+ 
							"WHERE ItemCatName='"+tbxCatagoryName.Text.Trim().Replace("'", "''")+"'", " ", "tblItemCat", "", 
							TELRIBEX.ConnStrLOC, "", "", "");

						if (dt.Rows.Count > 0)
						{
							StBar.Panels[0].Text = "Catagory Name " + tbxCatagoryName.Text + " Already Exist";
							MessageBox.Show(StBar.Panels[0].Text);
							tbxCatagoryName.Focus();
							discard = false;
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
			}
			return discard;

		}

		/// <summary>
		/// Sets edit mode after the dialog whether it was confirmed or cancelled.
		/// </summary>
		private void btnSTList_Click(System.Object sender, System.EventArgs e)
		{

			SSWindows();
			SetEntOpt("M");
		}


		/// <summary>
		/// Opens a modal search over tblItemCat that returns ItemCatID; on OK the quoted ID
		/// condition is passed to NavigateRecord in place of a direction word.
		/// </summary>
		private void SSWindows()
		{
			classes.clSearch clsearch = new classes.clSearch();
			clsearch.TableName = "tblItemCat";
			clsearch.RetIDFLD = "ItemCatID";
			clsearch.RetFLDCode = "ItemCatName";
			clsearch.RetFLDName = "ItemCatName";
			clsearch.FieldsToShow = "ItemCatName";
			clsearch.Heading = "Catagory Search";
			clsearch.ConnString = TELRIBEX.ConnStrLOC;

			if (clsearch.ShowDialog() == DialogResult.OK)
			{
				mpCurID = clsearch.ReturnValue;
				NavigateRecord("ItemCatID='" + mpCurID + "'");
			}
		}
		private void btnTSMF_Click(System.Object sender, System.EventArgs e)
		{
			NavigateRecord("First");
		}

		private void btnTSMP_Click(System.Object sender, System.EventArgs e)
		{
			NavigateRecord("Prev");
		}

		private void btnTSMN_Click(System.Object sender, System.EventArgs e)
		{
			NavigateRecord("Next");
		}

		private void btnTSML_Click(System.Object sender, System.EventArgs e)
		{
			NavigateRecord("Last");
		}


		/// <summary>
		/// _For is a direction (First, Prev, Next, Last) or an ItemCatID condition. It is passed to
		/// Datas.GetDataTable with the table, ItemCatName and the group-box caption, which after a
		/// load holds the current name. Only the first returned row is used.
		/// </summary>
		public void NavigateRecord(string _For)
		{
			StBar.Panels["StBarMode"].Text = "Retriving...";
			try
			{
				DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", _For, "tblItemCat", "ItemCatName",
					TELRIBEX.ConnStrLOC, "ItemCatName", grpbxCatarogy.Text.Trim(), "");
				if (dt != null)
				{
					if (dt.Rows.Count > 0)
					{
						// Both fields take ItemCatID; DeleteinProc needs both set.
						mpCurCatagory = dt.Rows[0]["ItemCatID"].ToString();
						mpCurID = dt.Rows[0]["ItemCatID"].ToString();

						grpbxCatarogy.Text = dt.Rows[0]["ItemCatName"].ToString();
						tbxCatagoryName.Text = dt.Rows[0]["ItemCatName"].ToString();
						// NumericUpDown.Value throws for values outside 0 to 500, so a stored rate
						// above 500 lands in the catch with the controls only partly filled.
						nudDiscRate.Value = decimal.Parse(dt.Rows[0]["ItemCatDiscRate"].ToString());
						nudVATRate.Value = decimal.Parse(dt.Rows[0]["ItemCatVATRate"].ToString());


						StBar.Panels["StBarMode"].Text = "Retrived";
						SetEntOpt("M");

					}
					else
					{
						// No row found switches to add mode and sets the caption to "Add".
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

		private void frmMstItemCat_Load(System.Object sender, System.EventArgs e)
		{
			// The caption is set before the first query, so "Edit" is what NavigateRecord passes
			// as the current name on load.
			grpbxCatarogy.Text = "Edit";

			NavigateRecord("First");


		}

		private void ToolStripRClose_Click(System.Object sender, System.EventArgs e)
		{
			Close();
			Dispose();
		}

		private void btnSTHelp_Click(System.Object sender, System.EventArgs e)
		{
			getHelp();
		}

		/// <summary>
		/// Shows a non-modal help window as a child of this form's MDI parent; the URL is the
		/// configured help base plus a fixed page name.
		/// </summary>
		private void getHelp()
		{
			tools.frmHelpWIndow HLPWindow = new tools.frmHelpWIndow();
			HLPWindow.Heading = "Creating Items Category";
			HLPWindow.URL = TELRIBEX.mvpHelpURL + "ItemCategoryMaster";
			HLPWindow.MdiParent = this.MdiParent;
			HLPWindow.Show();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: toolbar docked on the right, four status panels (code reads the first
		/// by index 0 and the last by the name StBarMode), and rate spinners with two decimals and
		/// a maximum of 500.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMstItemCat));
			this.btnSTList = new System.Windows.Forms.ToolStripButton();
			this.btnSTNew = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSTPrint = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSDelete = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSSave = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSMP = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSMN = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSML = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.btnTSMF = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.grpbxCatarogy = new System.Windows.Forms.GroupBox();
			this.nudVATRate = new System.Windows.Forms.NumericUpDown();
			this.nudDiscRate = new System.Windows.Forms.NumericUpDown();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.tbxCatagoryName = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.ChbxPreVal = new System.Windows.Forms.CheckBox();
			this.Label19 = new System.Windows.Forms.Label();
			this.lblIsReplicated = new System.Windows.Forms.Label();
			this.StBar = new System.Windows.Forms.StatusBar();
			this.StBarPMsg = new System.Windows.Forms.StatusBarPanel();
			this.StBarPSql = new System.Windows.Forms.StatusBarPanel();
			this.StBarPNOR = new System.Windows.Forms.StatusBarPanel();
			this.StBarMode = new System.Windows.Forms.StatusBarPanel();
			this.TlStripL = new System.Windows.Forms.ToolStrip();
			this.ToolStripRClose = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSTHelp = new System.Windows.Forms.ToolStripButton();
			this.btnReplicateAll = new System.Windows.Forms.ToolStripButton();
			this.grpbxCatarogy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudVATRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDiscRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StBarMode)).BeginInit();
			this.TlStripL.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSTList
			// 
			this.btnSTList.Image = ((System.Drawing.Image)(resources.GetObject("btnSTList.Image")));
			this.btnSTList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTList.ImageTransparentColor = System.Drawing.Color.Black;
			this.btnSTList.Name = "btnSTList";
			this.btnSTList.Size = new System.Drawing.Size(120, 20);
			this.btnSTList.Text = "List (F5)";
			this.btnSTList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTList.ToolTipText = " ";
			this.btnSTList.Click += new System.EventHandler(this.btnSTList_Click);
			// 
			// btnSTNew
			// 
			this.btnSTNew.Image = ((System.Drawing.Image)(resources.GetObject("btnSTNew.Image")));
			this.btnSTNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTNew.ImageTransparentColor = System.Drawing.Color.Black;
			this.btnSTNew.Name = "btnSTNew";
			this.btnSTNew.Size = new System.Drawing.Size(120, 20);
			this.btnSTNew.Text = "&New (F8)";
			this.btnSTNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTNew.ToolTipText = " ";
			this.btnSTNew.Click += new System.EventHandler(this.btnSTNew_Click);
			// 
			// ToolStripSeparator7
			// 
			this.ToolStripSeparator7.Name = "ToolStripSeparator7";
			this.ToolStripSeparator7.Size = new System.Drawing.Size(120, 6);
			// 
			// btnSTPrint
			// 
			this.btnSTPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnSTPrint.Image")));
			this.btnSTPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTPrint.ImageTransparentColor = System.Drawing.Color.Black;
			this.btnSTPrint.Name = "btnSTPrint";
			this.btnSTPrint.Size = new System.Drawing.Size(120, 20);
			this.btnSTPrint.Text = "&Print (F4)";
			this.btnSTPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTPrint.ToolTipText = " ";
			// 
			// ToolStripSeparator9
			// 
			this.ToolStripSeparator9.Name = "ToolStripSeparator9";
			this.ToolStripSeparator9.Size = new System.Drawing.Size(120, 6);
			// 
			// btnTSDelete
			// 
			this.btnTSDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnTSDelete.Image")));
			this.btnTSDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSDelete.Name = "btnTSDelete";
			this.btnTSDelete.Size = new System.Drawing.Size(120, 20);
			this.btnTSDelete.Text = "&Delete (F9)";
			this.btnTSDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSDelete.ToolTipText = " ";
			this.btnTSDelete.Click += new System.EventHandler(this.btnTSDelete_Click);
			// 
			// ToolStripSeparator11
			// 
			this.ToolStripSeparator11.Name = "ToolStripSeparator11";
			this.ToolStripSeparator11.Size = new System.Drawing.Size(120, 6);
			// 
			// btnTSSave
			// 
			this.btnTSSave.Image = ((System.Drawing.Image)(resources.GetObject("btnTSSave.Image")));
			this.btnTSSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSSave.ImageTransparentColor = System.Drawing.Color.Black;
			this.btnTSSave.Name = "btnTSSave";
			this.btnTSSave.Size = new System.Drawing.Size(120, 20);
			this.btnTSSave.Text = "&Save (F10)";
			this.btnTSSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSSave.ToolTipText = " ";
			this.btnTSSave.Click += new System.EventHandler(this.btnTSSave_Click);
			// 
			// ToolStripSeparator8
			// 
			this.ToolStripSeparator8.Name = "ToolStripSeparator8";
			this.ToolStripSeparator8.Size = new System.Drawing.Size(120, 6);
			// 
			// ToolStripSeparator6
			// 
			this.ToolStripSeparator6.Name = "ToolStripSeparator6";
			this.ToolStripSeparator6.Size = new System.Drawing.Size(120, 6);
			// 
			// ToolStripSeparator12
			// 
			this.ToolStripSeparator12.Name = "ToolStripSeparator12";
			this.ToolStripSeparator12.Size = new System.Drawing.Size(120, 6);
			// 
			// btnTSMP
			// 
			this.btnTSMP.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMP.Image")));
			this.btnTSMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSMP.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSMP.Name = "btnTSMP";
			this.btnTSMP.Size = new System.Drawing.Size(120, 20);
			this.btnTSMP.Text = "Prev (PageUp)";
			this.btnTSMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSMP.ToolTipText = " ";
			this.btnTSMP.Click += new System.EventHandler(this.btnTSMP_Click);
			// 
			// ToolStripSeparator13
			// 
			this.ToolStripSeparator13.Name = "ToolStripSeparator13";
			this.ToolStripSeparator13.Size = new System.Drawing.Size(120, 6);
			// 
			// btnTSMN
			// 
			this.btnTSMN.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMN.Image")));
			this.btnTSMN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSMN.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSMN.Name = "btnTSMN";
			this.btnTSMN.Size = new System.Drawing.Size(120, 20);
			this.btnTSMN.Text = "Next  (PageDown)";
			this.btnTSMN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSMN.ToolTipText = " ";
			this.btnTSMN.Click += new System.EventHandler(this.btnTSMN_Click);
			// 
			// ToolStripSeparator14
			// 
			this.ToolStripSeparator14.Name = "ToolStripSeparator14";
			this.ToolStripSeparator14.Size = new System.Drawing.Size(120, 6);
			// 
			// btnTSML
			// 
			this.btnTSML.Image = ((System.Drawing.Image)(resources.GetObject("btnTSML.Image")));
			this.btnTSML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSML.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSML.Name = "btnTSML";
			this.btnTSML.Size = new System.Drawing.Size(120, 20);
			this.btnTSML.Text = "Last";
			this.btnTSML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSML.ToolTipText = " ";
			this.btnTSML.Click += new System.EventHandler(this.btnTSML_Click);
			// 
			// ToolStripSeparator10
			// 
			this.ToolStripSeparator10.Name = "ToolStripSeparator10";
			this.ToolStripSeparator10.Size = new System.Drawing.Size(120, 6);
			// 
			// btnTSMF
			// 
			this.btnTSMF.Image = ((System.Drawing.Image)(resources.GetObject("btnTSMF.Image")));
			this.btnTSMF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSMF.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnTSMF.Name = "btnTSMF";
			this.btnTSMF.Size = new System.Drawing.Size(120, 20);
			this.btnTSMF.Text = "First";
			this.btnTSMF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTSMF.ToolTipText = " ";
			this.btnTSMF.Click += new System.EventHandler(this.btnTSMF_Click);
			// 
			// ToolStripSeparator15
			// 
			this.ToolStripSeparator15.Name = "ToolStripSeparator15";
			this.ToolStripSeparator15.Size = new System.Drawing.Size(120, 6);
			// 
			// ToolStripSeparator5
			// 
			this.ToolStripSeparator5.Name = "ToolStripSeparator5";
			this.ToolStripSeparator5.Size = new System.Drawing.Size(120, 6);
			// 
			// grpbxCatarogy
			// 
			this.grpbxCatarogy.Controls.Add(this.nudVATRate);
			this.grpbxCatarogy.Controls.Add(this.nudDiscRate);
			this.grpbxCatarogy.Controls.Add(this.Label2);
			this.grpbxCatarogy.Controls.Add(this.Label1);
			this.grpbxCatarogy.Controls.Add(this.tbxCatagoryName);
			this.grpbxCatarogy.Controls.Add(this.Label8);
			this.grpbxCatarogy.Controls.Add(this.ChbxPreVal);
			this.grpbxCatarogy.Controls.Add(this.Label19);
			this.grpbxCatarogy.Controls.Add(this.lblIsReplicated);
			this.grpbxCatarogy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grpbxCatarogy.Location = new System.Drawing.Point(6, 1);
			this.grpbxCatarogy.Name = "grpbxCatarogy";
			this.grpbxCatarogy.Size = new System.Drawing.Size(656, 383);
			this.grpbxCatarogy.TabIndex = 203;
			this.grpbxCatarogy.TabStop = false;
			this.grpbxCatarogy.Text = "Catagory";
			// 
			// nudVATRate
			// 
			this.nudVATRate.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.nudVATRate.DecimalPlaces = 2;
			this.nudVATRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nudVATRate.Location = new System.Drawing.Point(163, 85);
			this.nudVATRate.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
			this.nudVATRate.Name = "nudVATRate";
			this.nudVATRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudVATRate.Size = new System.Drawing.Size(101, 20);
			this.nudVATRate.TabIndex = 1;
			this.nudVATRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudDiscRate
			// 
			this.nudDiscRate.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.nudDiscRate.DecimalPlaces = 2;
			this.nudDiscRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nudDiscRate.Location = new System.Drawing.Point(163, 115);
			this.nudDiscRate.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
			this.nudDiscRate.Name = "nudDiscRate";
			this.nudDiscRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudDiscRate.Size = new System.Drawing.Size(101, 20);
			this.nudDiscRate.TabIndex = 3;
			this.nudDiscRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.Label2.Location = new System.Drawing.Point(20, 115);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(118, 17);
			this.Label2.TabIndex = 211;
			this.Label2.Text = "Discount Rates";
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.Label1.Location = new System.Drawing.Point(20, 85);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(77, 17);
			this.Label1.TabIndex = 210;
			this.Label1.Text = "VAT Rate";
			// 
			// tbxCatagoryName
			// 
			this.tbxCatagoryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.tbxCatagoryName.Location = new System.Drawing.Point(163, 55);
			this.tbxCatagoryName.Name = "tbxCatagoryName";
			this.tbxCatagoryName.Size = new System.Drawing.Size(440, 23);
			this.tbxCatagoryName.TabIndex = 0;
			// 
			// Label8
			// 
			this.Label8.AutoSize = true;
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.Label8.Location = new System.Drawing.Point(20, 55);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(119, 17);
			this.Label8.TabIndex = 209;
			this.Label8.Text = "Catagory Name";
			// 
			// ChbxPreVal
			// 
			this.ChbxPreVal.AutoSize = true;
			this.ChbxPreVal.Location = new System.Drawing.Point(396, 12);
			this.ChbxPreVal.Name = "ChbxPreVal";
			this.ChbxPreVal.Size = new System.Drawing.Size(103, 17);
			this.ChbxPreVal.TabIndex = 4;
			this.ChbxPreVal.Text = "Preserve Values";
			this.ChbxPreVal.UseVisualStyleBackColor = true;
			this.ChbxPreVal.Visible = false;
			// 
			// Label19
			// 
			this.Label19.AutoSize = true;
			this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label19.Location = new System.Drawing.Point(268, 12);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(87, 13);
			this.Label19.TabIndex = 192;
			this.Label19.Text = "Replicated -> ";
			// 
			// lblIsReplicated
			// 
			this.lblIsReplicated.AutoSize = true;
			this.lblIsReplicated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIsReplicated.Location = new System.Drawing.Point(361, 12);
			this.lblIsReplicated.Name = "lblIsReplicated";
			this.lblIsReplicated.Size = new System.Drawing.Size(23, 13);
			this.lblIsReplicated.TabIndex = 191;
			this.lblIsReplicated.Text = "No";
			// 
			// StBar
			// 
			this.StBar.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.StBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.StBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.StBar.Location = new System.Drawing.Point(0, 393);
			this.StBar.Name = "StBar";
			this.StBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.StBarPMsg,
				this.StBarPSql,
				this.StBarPNOR,
				this.StBarMode});
			this.StBar.ShowPanels = true;
			this.StBar.Size = new System.Drawing.Size(669, 22);
			this.StBar.TabIndex = 202;
			this.StBar.Text = "StatusBar1";
			// 
			// StBarPMsg
			// 
			this.StBarPMsg.Name = "StBarPMsg";
			this.StBarPMsg.Width = 200;
			// 
			// StBarPSql
			// 
			this.StBarPSql.Name = "StBarPSql";
			this.StBarPSql.Width = 125;
			// 
			// StBarPNOR
			// 
			this.StBarPNOR.Name = "StBarPNOR";
			this.StBarPNOR.Text = "0/0";
			// 
			// StBarMode
			// 
			this.StBarMode.Name = "StBarMode";
			// 
			// TlStripL
			// 
			this.TlStripL.Dock = System.Windows.Forms.DockStyle.Right;
			this.TlStripL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripRClose,
				this.ToolStripSeparator1,
				this.btnSTHelp,
				this.ToolStripSeparator5,
				this.btnSTList,
				this.ToolStripSeparator8,
				this.btnSTNew,
				this.ToolStripSeparator7,
				this.btnSTPrint,
				this.ToolStripSeparator9,
				this.btnTSDelete,
				this.ToolStripSeparator11,
				this.btnTSSave,
				this.ToolStripSeparator6,
				this.btnTSMF,
				this.ToolStripSeparator12,
				this.btnTSMP,
				this.ToolStripSeparator13,
				this.btnTSMN,
				this.ToolStripSeparator14,
				this.btnTSML,
				this.ToolStripSeparator10,
				this.btnReplicateAll,
				this.ToolStripSeparator15});
			this.TlStripL.Location = new System.Drawing.Point(669, 0);
			this.TlStripL.Name = "TlStripL";
			this.TlStripL.Size = new System.Drawing.Size(123, 415);
			this.TlStripL.TabIndex = 204;
			this.TlStripL.Text = "ToolStrip";
			// 
			// ToolStripRClose
			// 
			this.ToolStripRClose.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripRClose.Image")));
			this.ToolStripRClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolStripRClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripRClose.Name = "ToolStripRClose";
			this.ToolStripRClose.Size = new System.Drawing.Size(120, 20);
			this.ToolStripRClose.Text = "&Close";
			this.ToolStripRClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolStripRClose.ToolTipText = " ";
			this.ToolStripRClose.Click += new System.EventHandler(this.ToolStripRClose_Click);
			// 
			// ToolStripSeparator1
			// 
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(120, 6);
			// 
			// btnSTHelp
			// 
			this.btnSTHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnSTHelp.Image")));
			this.btnSTHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTHelp.ImageTransparentColor = System.Drawing.Color.Black;
			this.btnSTHelp.Name = "btnSTHelp";
			this.btnSTHelp.Size = new System.Drawing.Size(120, 20);
			this.btnSTHelp.Text = "&Help(F1) ";
			this.btnSTHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSTHelp.ToolTipText = " ";
			this.btnSTHelp.Click += new System.EventHandler(this.btnSTHelp_Click);
			// 
			// btnReplicateAll
			// 
			this.btnReplicateAll.Image = ((System.Drawing.Image)(resources.GetObject("btnReplicateAll.Image")));
			this.btnReplicateAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnReplicateAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnReplicateAll.Name = "btnReplicateAll";
			this.btnReplicateAll.Size = new System.Drawing.Size(120, 20);
			this.btnReplicateAll.Text = "&Replicate";
			this.btnReplicateAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmMstItemCat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 415);
			this.Controls.Add(this.grpbxCatarogy);
			this.Controls.Add(this.StBar);
			this.Controls.Add(this.TlStripL);
			this.Name = "frmMstItemCat";
			this.Text = "Item Category";
			this.Load += new System.EventHandler(this.frmMstItemCat_Load);
			this.grpbxCatarogy.ResumeLayout(false);
			this.grpbxCatarogy.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudVATRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDiscRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StBarPMsg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StBarPSql)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StBarPNOR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StBarMode)).EndInit();
			this.TlStripL.ResumeLayout(false);
			this.TlStripL.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}

}
