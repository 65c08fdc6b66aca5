/*
 * A query window for developers: it runs SQL typed into a text box against one of three local
 * databases and shows either a result grid or an affected-row count. On Load the form takes the
 * Data connection string and fills the table list; picking a table fills the column list, and the
 * snippet buttons append the chosen names to the query text. The radio buttons swap the shared
 * ConnectionString and reload the table list. F5 in the query box and the Execute button both
 * choose the SQL Server Compact or SQL Server runner from TELRIBEX.SERVERTYPE, compared without
 * regard to case.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlClient;

namespace CASE.tools
{
    public class frmQueryAnalyser : Form
    {
        private DataGridView dgvQuery;

        private RadioButton rbtnData;
        private RadioButton rbtnMaster;
        private RadioButton rbtnResources;
        private TextBox tbxQuery;
        private Label lblStatus;
        private ListBox lstbxTableName;
        private TextBox tbxErrorMsg;
        private Button btnSelectedTableName;
        private ListBox lstbxColumnName;
        private Button btnColumnName;
        private Button btnSelect;
        private Button btnUpdate;
        private Button btnExecuteQuery;
        /// <summary>
        /// Read by both query runners and both list fillers; it stays empty until Load sets it, and
        /// the runners refuse to run while it is empty.
        /// </summary>
        private string ConnectionString = "";
        /// <summary>
        /// Last table and column picked in the lists, used only by the snippet buttons; they keep
        /// their old values when a list refresh leaves nothing selected.
        /// </summary>
        private string msSelTableName = "";
        private string msSelColumnName = "";
        private System.ComponentModel.IContainer components = null;

        public frmQueryAnalyser()
        {
            InitializeComponent();
        }

        //F5

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool processed = false;

            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
            {
                if (tbxQuery.Focused)
                {
                    if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact"))
                    {
                        RunQueryCompact();
                        processed = true;

                    }
                    else if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                    {
                        RunQuerySQL();
                        processed = true;
                    }
                }
            }

            return processed;
        }

        private void RunQueryCompact()
        {
            SqlCeConnection myConnection = new SqlCeConnection(ConnectionString);
            try
            {
                if (ConnectionString != string.Empty)
                {
                    SqlCeCommand myCommand = new SqlCeCommand();
                    myCommand.Connection = myConnection;

                    if (myConnection.State != ConnectionState.Open)
                    {
                        myConnection.Open();
                    }

                    // Selected text wins over the whole box, so F5 on one highlighted line of a
                    // longer script runs just that line.
                    if (tbxQuery.SelectedText.Length > 0)
                        myCommand.CommandText = tbxQuery.SelectedText;
                    else
                        myCommand.CommandText = tbxQuery.Text.Trim();

                    // The statement is sorted by its first word after trimming and upper-casing: "
                    // update T set ..." takes the non-query branch and reports a row count, while
                    // "select ..." or any other start is filled into the grid.
                    if (myCommand.CommandText.Trim().ToUpper().StartsWith("INSERT") ||
                        myCommand.CommandText.Trim().ToUpper().StartsWith("UPDATE") ||
                        myCommand.CommandText.Trim().ToUpper().StartsWith("DELETE") ||
                        myCommand.CommandText.Trim().ToUpper().StartsWith("CREATE") ||
                        myCommand.CommandText.Trim().ToUpper().StartsWith("ALTER") ||
                        myCommand.CommandText.Trim().ToUpper().StartsWith("DROP")
                        )
                    {
                        int iCount = myCommand.ExecuteNonQuery();
                        tbxErrorMsg.Text = "Query has been executed successfully.";
                        lblStatus.Text = string.Format("{0} Records effected.", iCount.ToString());
                    }
                    else
                    {
                        // The grid is unbound first so the old result vanishes even if the fill
                        // fails. If the statement yields no result set, Tables[0] throws and the
                        // message ends up in tbxErrorMsg.
                        dgvQuery.DataSource = null;
                        SqlCeDataAdapter myAdapterData = new SqlCeDataAdapter(myCommand);
                        DataSet myDataSet = new DataSet();
                        myAdapterData.Fill(myDataSet);
                        dgvQuery.DataSource = myDataSet.Tables[0];
                        dgvQuery.ReadOnly = true;
                        lblStatus.Text = string.Format("{0} Records found.", myDataSet.Tables[0].Rows.Count.ToString());
                    }
                    myConnection.Close();
                }
                else
                {
                    tbxErrorMsg.Text = "Select a DB first";
                }
            }
            catch (Exception ex)
            {
                tbxErrorMsg.Text = ex.Message;
            }
        }

        /// <summary>
        /// Same steps as RunQueryCompact, using the SqlClient classes for a full SQL Server.
        /// </summary>
        private void RunQuerySQL()
        {
            SqlConnection myConnection = new SqlConnection(ConnectionString);
            try
            {
                if (ConnectionString != string.Empty)
                {
                    SqlCommand myCommand = new SqlCommand();
                    myCommand.Connection = myConnection;

                    if (myConnection.State != ConnectionState.Open)
                    {
                        myConnection.Open();
                    }

                    if (tbxQuery.SelectedText.Length > 0)
                        myCommand.CommandText = tbxQuery.SelectedText;
                    else
                        myCommand.CommandText = tbxQuery.Text.Trim();

                    if (myCommand.CommandText.Trim().ToUpper().StartsWith("INSERT") ||
                        myCommand.CommandText.Trim().ToUpper().StartsWith("UPDATE") ||
                        myCommand.CommandText.Trim().ToUpper().StartsWith("DELETE") ||
                        myCommand.CommandText.Trim().ToUpper().StartsWith("CREATE") ||
                        myCommand.CommandText.Trim().ToUpper().StartsWith("ALTER") ||
                        myCommand.CommandText.Trim().ToUpper().StartsWith("DROP")
                        )
                    {
                        int iCount = myCommand.ExecuteNonQuery();
                        tbxErrorMsg.Text = "Query has been executed successfully.";
                        lblStatus.Text = string.Format("{0} Records effected.", iCount.ToString());
                    }
                    else
                    {
                        dgvQuery.DataSource = null;
                        SqlDataAdapter myAdapterData = new SqlDataAdapter(myCommand);
                        DataSet myDataSet = new DataSet();
                        myAdapterData.Fill(myDataSet);
                        dgvQuery.DataSource = myDataSet.Tables[0];
                        dgvQuery.ReadOnly = true;
                        lblStatus.Text = string.Format("{0} Records found.", myDataSet.Tables[0].Rows.Count.ToString());
                    }
                    myConnection.Close();
                }
                else
                {
                    tbxErrorMsg.Text = "Select a DB first";
                }
            }
            catch (Exception ex)
            {
                tbxErrorMsg.Text = ex.Message;
            }
        }

        private void frmQueryAnalyser_Load(object sender, EventArgs e)
        {
            // The group is compared in upper case, so "dev" and "Dev" also keep the form open.
            if (!TELRIBEX.LOCAL_USER_GROUP.ToUpper().Equals("DEV"))
            {
                // Closed once Load has ended: under Mono an MDI child closed in its own Load
                // breaks the main window's MDI area.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                tbxQuery.Focus();
            }

            // Runs even when a close is pending, because the Close is only queued; this matches
            // rbtnData, which the designer code sets as checked.
            ConnectionString = TELRIBEX.ConnStrLOC;
            FillTableNames();
        }

        private void FillTableNamesinListBox()
        {

        }

        private void rbtnData_CheckedChanged(object sender, EventArgs e)
        {
            SetConnectionString();
        }

        private void rbtnMaster_CheckedChanged(object sender, EventArgs e)
        {
            SetConnectionString();
        }

        private void rbtnResources_CheckedChanged(object sender, EventArgs e)
        {
            SetConnectionString();
        }

        /// <summary>
        /// Reads whichever radio is checked at that moment, so all three handlers give the same
        /// result whichever one fired. If none is checked, the connection string is kept and only
        /// the table list is reloaded.
        /// </summary>
        private void SetConnectionString()
        {
            if (rbtnData.Checked)
            {
                ConnectionString = TELRIBEX.ConnStrLOC;
            }
            else if (rbtnMaster.Checked)
            {
                ConnectionString = TELRIBEX.MasterConnStrLOC;
            }
            else if (rbtnResources.Checked)
            {
                ConnectionString = TELRIBEX.ResourcesConnStrLOC;
            }
            FillTableNames();
        }

        /// <summary>
        /// Always uses SQL Server Compact classes, whatever SERVERTYPE says. Every row gets ID 0,
        /// so only the displayed Table_Name tells items apart. On failure a message box appears and
        /// the list keeps its previous contents.
        /// </summary>
        private void FillTableNames()
        {
            SqlCeConnection mycon;
            SqlCeCommand mycommand;
            SqlCeDataAdapter mydatacommand = new SqlCeDataAdapter();
            DataSet myDataSet = new DataSet();


            string sSQL = null;
            sSQL = " SELECT 0 as ID,Table_Name FROM INFORMATION_SCHEMA.TABLES ORDER by Table_Name";
            try
            {
                mycon = new SqlCeConnection(ConnectionString);
                mycon.Open();

                mycommand = new SqlCeCommand(sSQL, mycon);
                mydatacommand.SelectCommand = mycommand;
                mydatacommand.Fill(myDataSet);
                mydatacommand.Dispose();
                mycommand.Dispose();
                mycon.Close();

                lstbxTableName.DataSource = myDataSet.Tables[0];
                lstbxTableName.ValueMember = "ID";
                lstbxTableName.DisplayMember = "Table_Name";
            }
            catch (Exception)
            {
                MessageBox.Show("Cannot open connection ! ");
                
            }

        }

        /// <summary>
        /// The table name is passed as a parameter; null becomes an empty string, which matches no
        /// table and leaves an empty column list. Binding the new table resets the column list's
        /// selection and fires its SelectedIndexChanged.
        /// </summary>
        private void FillColumnNames(string _tablename)
        {

            SqlCeConnection mycon;
            SqlCeCommand mycommand;
            SqlCeDataAdapter mydatacommand = new SqlCeDataAdapter();
            DataSet myDataSet = new DataSet();


            string sSQL = null;
            sSQL = "SELECT 0 as CID,COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME=@tablename";
            mycon = new SqlCeConnection(ConnectionString);


            try
            {
                mycon.Open();

                mycommand = new SqlCeCommand(sSQL, mycon);
                mycommand.Parameters.AddWithValue("@tablename", _tablename ?? string.Empty);
                mydatacommand.SelectCommand = mycommand;
                mydatacommand.Fill(myDataSet);
                mydatacommand.Dispose();
                mycommand.Dispose();
                mycon.Close();

                lstbxColumnName.DataSource = myDataSet.Tables[0];
                lstbxColumnName.ValueMember = "CID";
                lstbxColumnName.DisplayMember = "Column_Name";
            }
            catch (Exception)
            {
                MessageBox.Show("Cannot open connection ! ");

            }

        }

        private void lstbxTableName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A refreshed or empty list reports index -1, which would otherwise reload columns for
            // no table.
            if (lstbxTableName.SelectedIndex < 0)
                return;

            msSelTableName = lstbxTableName.Items[lstbxTableName.SelectedIndex].ToString();
            // GetItemText returns the displayed Table_Name of the bound row, so this value is the
            // one kept.
            msSelTableName = lstbxTableName.GetItemText(lstbxTableName.SelectedItem);

            FillColumnNames(msSelTableName);
        }

        private void lstbxColumnName_SelectedIndexChanged(object sender, EventArgs e)
        {
            msSelColumnName = lstbxColumnName.GetItemText(lstbxColumnName.SelectedItem);
        }

        /// <summary>
        /// Each snippet button appends at the end of the text, not at the caret, and adds no
        /// spacing, so the user supplies separators.
        /// </summary>
        private void btnSelectedTableName_Click(object sender, EventArgs e)
        {
            tbxQuery.Text = tbxQuery.Text + msSelTableName;
        }

        private void btnColumnName_Click(object sender, EventArgs e)
        {
            tbxQuery.Text = tbxQuery.Text + msSelColumnName;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            tbxQuery.Text = tbxQuery.Text + "Select *  FROM " + msSelTableName;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // With table T and column C this appends "UPDATE T SET C=''  WHERE ", leaving the
            // value and condition for the user to fill in.
            tbxQuery.Text = tbxQuery.Text + "UPDATE " + msSelTableName + " SET " + msSelColumnName + "=''  WHERE ";
        }

        /// <summary>
        /// TELRIBEX.SERVERTYPE is compared without regard to case. Any value other than compact or sql
        /// does nothing.
        /// </summary>
        private void btnExecuteQuery_Click(object sender, EventArgs e)
        {
            if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact"))
            {
                RunQueryCompact();
            }
            else if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
            {
                RunQuerySQL();
            }
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only on an explicit
        /// Dispose, then the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       /// <summary>
       /// rbtnData.Checked is set before its CheckedChanged handler is attached, so building the
       /// form does not call SetConnectionString. The grid is read-only and blocks adding and
       /// deleting rows, so results are for viewing only.
       /// </summary>
       private void InitializeComponent()
       {
            this.dgvQuery = new System.Windows.Forms.DataGridView();
            this.rbtnData = new System.Windows.Forms.RadioButton();
            this.rbtnMaster = new System.Windows.Forms.RadioButton();
            this.rbtnResources = new System.Windows.Forms.RadioButton();
            this.tbxQuery = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lstbxTableName = new System.Windows.Forms.ListBox();
            this.tbxErrorMsg = new System.Windows.Forms.TextBox();
            this.btnSelectedTableName = new System.Windows.Forms.Button();
            this.lstbxColumnName = new System.Windows.Forms.ListBox();
            this.btnColumnName = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnExecuteQuery = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvQuery
            // 
            this.dgvQuery.AllowUserToAddRows = false;
            this.dgvQuery.AllowUserToDeleteRows = false;
            this.dgvQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQuery.Location = new System.Drawing.Point(163, 244);
            this.dgvQuery.Name = "dgvQuery";
            this.dgvQuery.ReadOnly = true;
            this.dgvQuery.RowHeadersVisible = false;
            this.dgvQuery.Size = new System.Drawing.Size(712, 217);
            this.dgvQuery.TabIndex = 0;
            // 
            // rbtnData
            // 
            this.rbtnData.AutoSize = true;
            this.rbtnData.Checked = true;
            this.rbtnData.Location = new System.Drawing.Point(166, 0);
            this.rbtnData.Name = "rbtnData";
            this.rbtnData.Size = new System.Drawing.Size(48, 17);
            this.rbtnData.TabIndex = 1;
            this.rbtnData.TabStop = true;
            this.rbtnData.Text = "Data";
            this.rbtnData.UseVisualStyleBackColor = true;
            this.rbtnData.CheckedChanged += new System.EventHandler(this.rbtnData_CheckedChanged);
            // 
            // rbtnMaster
            // 
            this.rbtnMaster.AutoSize = true;
            this.rbtnMaster.Location = new System.Drawing.Point(241, 0);
            this.rbtnMaster.Name = "rbtnMaster";
            this.rbtnMaster.Size = new System.Drawing.Size(57, 17);
            this.rbtnMaster.TabIndex = 2;
            this.rbtnMaster.Text = "Master";
            this.rbtnMaster.UseVisualStyleBackColor = true;
            this.rbtnMaster.CheckedChanged += new System.EventHandler(this.rbtnMaster_CheckedChanged);
            // 
            // rbtnResources
            // 
            this.rbtnResources.AutoSize = true;
            this.rbtnResources.Location = new System.Drawing.Point(313, 0);
            this.rbtnResources.Name = "rbtnResources";
            this.rbtnResources.Size = new System.Drawing.Size(76, 17);
            this.rbtnResources.TabIndex = 3;
            this.rbtnResources.Text = "Resources";
            this.rbtnResources.UseVisualStyleBackColor = true;
            this.rbtnResources.CheckedChanged += new System.EventHandler(this.rbtnResources_CheckedChanged);
            // 
            // tbxQuery
            // 
            this.tbxQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxQuery.Location = new System.Drawing.Point(163, 23);
            this.tbxQuery.Multiline = true;
            this.tbxQuery.Name = "tbxQuery";
            this.tbxQuery.Size = new System.Drawing.Size(712, 140);
            this.tbxQuery.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(596, 5);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 5;
            // 
            // lstbxTableName
            // 
            this.lstbxTableName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstbxTableName.FormattingEnabled = true;
            this.lstbxTableName.Location = new System.Drawing.Point(0, 23);
            this.lstbxTableName.Name = "lstbxTableName";
            this.lstbxTableName.Size = new System.Drawing.Size(157, 199);
            this.lstbxTableName.TabIndex = 6;
            this.lstbxTableName.SelectedIndexChanged += new System.EventHandler(this.lstbxTableName_SelectedIndexChanged);
            // 
            // tbxErrorMsg
            // 
            this.tbxErrorMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxErrorMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxErrorMsg.Location = new System.Drawing.Point(163, 169);
            this.tbxErrorMsg.Multiline = true;
            this.tbxErrorMsg.Name = "tbxErrorMsg";
            this.tbxErrorMsg.Size = new System.Drawing.Size(501, 69);
            this.tbxErrorMsg.TabIndex = 7;
            // 
            // btnSelectedTableName
            // 
            this.btnSelectedTableName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectedTableName.Location = new System.Drawing.Point(670, 217);
            this.btnSelectedTableName.Name = "btnSelectedTableName";
            this.btnSelectedTableName.Size = new System.Drawing.Size(93, 21);
            this.btnSelectedTableName.TabIndex = 8;
            this.btnSelectedTableName.Text = "Table Name";
            this.btnSelectedTableName.UseVisualStyleBackColor = true;
            this.btnSelectedTableName.Click += new System.EventHandler(this.btnSelectedTableName_Click);
            // 
            // lstbxColumnName
            // 
            this.lstbxColumnName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lstbxColumnName.FormattingEnabled = true;
            this.lstbxColumnName.Location = new System.Drawing.Point(0, 223);
            this.lstbxColumnName.Name = "lstbxColumnName";
            this.lstbxColumnName.Size = new System.Drawing.Size(157, 238);
            this.lstbxColumnName.TabIndex = 9;
            this.lstbxColumnName.SelectedIndexChanged += new System.EventHandler(this.lstbxColumnName_SelectedIndexChanged);
            // 
            // btnColumnName
            // 
            this.btnColumnName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnColumnName.Location = new System.Drawing.Point(769, 217);
            this.btnColumnName.Name = "btnColumnName";
            this.btnColumnName.Size = new System.Drawing.Size(95, 21);
            this.btnColumnName.TabIndex = 10;
            this.btnColumnName.Text = "Column Name";
            this.btnColumnName.UseVisualStyleBackColor = true;
            this.btnColumnName.Click += new System.EventHandler(this.btnColumnName_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Location = new System.Drawing.Point(670, 193);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(93, 21);
            this.btnSelect.TabIndex = 11;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.Location = new System.Drawing.Point(769, 193);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(95, 21);
            this.btnUpdate.TabIndex = 12;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnExecuteQuery
            // 
            this.btnExecuteQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExecuteQuery.Location = new System.Drawing.Point(670, 169);
            this.btnExecuteQuery.Name = "btnExecuteQuery";
            this.btnExecuteQuery.Size = new System.Drawing.Size(194, 21);
            this.btnExecuteQuery.TabIndex = 13;
            this.btnExecuteQuery.Text = "Execute Query (F5)";
            this.btnExecuteQuery.UseVisualStyleBackColor = true;
            this.btnExecuteQuery.Click += new System.EventHandler(this.btnExecuteQuery_Click);
            // 
            // frmQueryAnalyser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 462);
            this.Controls.Add(this.btnExecuteQuery);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnColumnName);
            this.Controls.Add(this.lstbxColumnName);
            this.Controls.Add(this.btnSelectedTableName);
            this.Controls.Add(this.tbxErrorMsg);
            this.Controls.Add(this.lstbxTableName);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.tbxQuery);
            this.Controls.Add(this.rbtnResources);
            this.Controls.Add(this.rbtnMaster);
            this.Controls.Add(this.rbtnData);
            this.Controls.Add(this.dgvQuery);
            this.MinimumSize = new System.Drawing.Size(799, 400);
            this.Name = "frmQueryAnalyser";
            this.Text = "Query Analyser";
            this.Load += new System.EventHandler(this.frmQueryAnalyser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuery)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
