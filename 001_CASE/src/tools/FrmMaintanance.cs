/*
 * A Windows Forms maintenance screen that runs bulk SQL against the local data store through
 * Datas, using TELRIBEX for connection strings and user settings. It offers these jobs: emptying
 * master or transaction tables and restarting their identity counters, downloading SQL update
 * scripts from a web service and replaying them, listing duplicate and missing voucher numbers,
 * renumbering identity columns and rewriting the columns that point at them, and storing each
 * table's highest ID in the master store. The handlers share prbar and lsbxResults for progress
 * and messages, and call Application.DoEvents between steps so the window repaints during long
 * synchronous work. The tblMyUpdates row holds the last update date and version, which
 * checkUpdates reads and UpdateQryNewVersion rewrites. UpdateMode must be set before the form
 * loads, because Load alone acts on it.
 */
namespace CASE.tools
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Data.SqlServerCe;
  using System.Diagnostics;
  using System.Drawing;
  using System.Globalization;
  using System.Linq;
  using System.Net;
  using System.Net.NetworkInformation;
  using System.Text.RegularExpressions;
  using System.Windows.Forms;
  using System.IO;
  /// <summary>
  /// Holds two button groups: a user group that is always shown, and a developer group that Load
  /// reveals only for the DEV user group. It also holds pop-up panels for reports, missing numbers
  /// and the last-update date.
  /// </summary>
  public class frmMaintanance : Form
  {
    /// <summary>
    /// Starts empty. Load compares it case-insensitively with "automatic", so a value set after
    /// Load has no effect.
    /// </summary>
    private string msUpdateMode = "";
    private object currSelectedLbl;
    /// <summary>
    /// The screen position of the cursor at the last drag step. Ctrl_MouseDown sets it and
    /// ctrl_MouseMove advances it after every move, so each move applies only the delta since the
    /// previous event.
    /// </summary>
    private Point firstPos;
    internal GroupBox grpbxDev;
    internal Button Button1;
    internal Button btnNVUpdatesDate;
    internal Button btnMakeFldMaster;
    internal Button btnEmptyVchMaster;
    internal Button btnCreateDatabase;
    internal Button btnEmptyMaster;
    internal Button btnEmptyTransections;
    internal Button btnRefAccounts;
    internal Button btnCompact;
    internal ListBox lsbxResults;
    internal Label lblStatus;
    internal ProgressBar prbar;
    internal Button button2;
    internal Button btnDUNV;
    internal GroupBox grpbxUser;
    private Button btnCHeckDuplicate;
    private DataGridView dgvReport;
    private Label lblLastUpdateDate;
    private Button btnCurrdateOk;
    private Label label5;
    private DateTimePicker dtpCurrDate;
    private Label label6;
    private Button button3;
    private Button btnMissingVOuchers;
    private Panel PnlCurrDate;
    private Button btnReseed;
    private Button btnTransferNewYear;
    private Button btnResetAIDs;
    private GroupBox grpbxMissing;
    private Button button4;
    private DataGridView dgvMissing;
    private TextBox tbxReseedTableName;
    private IContainer components = null;

    public frmMaintanance()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Write-only. Its only effect is the unattended update run at Load.
    /// </summary>
    public string UpdateMode
    {
      set
      {
        msUpdateMode = value;
      }
    }

    /// <summary>
    /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example a'b
    /// becomes a''b. A null value becomes an empty string, so the literal becomes ''.
    /// </summary>
    private static string SqlText(string value)
    {
      return value == null ? "" : value.Replace("'", "''");
    }

    private void btnEmptyMaster_Click(object sender, EventArgs e)
    {
      DeleteMaster();
    }

    private void btnEmptyTransections_Click(object sender, EventArgs e)
    {
      DeleteTransections();
    }

    /// <summary>
    /// The voucher master rows are kept but their settings are blanked or zeroed, while built-in
    /// groups survive. The other listed tables are emptied outright. Any exception is swallowed, so
    /// a failure partway leaves the earlier tables already cleared and the bar at its last value,
    /// with no message.
    /// </summary>
    private void DeleteMaster()
    {
      try
      {
        // ''Deleting Master Data
        string SQLQry = "Update tblVoucherMaster set VATRATE = 0,CSTRAte = 0,prefix =  '' ,Sufix = '',DefAcctName = '',PrintFilePAth = '',printstyle = '',vouchBackColor =  '',CGSTRate = 0,SGSTRate = 0,IGSTRate = 0,DefPrintStyle = '',correspAcctID =  0,correspCartAcctID=0,CorrespDiscAcctID = 0,CorrespSAEAcctID = 0";
        string rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
        prbar.Value = 7;
        // Lets the form repaint the bar between synchronous queries; pending clicks are also
        // processed at this point.
        Application.DoEvents();
        // '' Grups
        SQLQry = "Delete from tblGroups where IsDefault = 0";
        rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
        prbar.Value = 10;
        Application.DoEvents();


        //'Updates MY
        SQLQry = "Delete from tblMyUpdates";
        rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
        prbar.Value = 7;
        Application.DoEvents();


        // Always Delete from GroupTypes First then Accounts
        DeleteNReSeed("tblGroupTypes", "GroupTypeID");
        prbar.Value = 14;
        Application.DoEvents();
        DeleteNReSeed("tblAccounts", "AcctID");
        prbar.Value = 21;
        Application.DoEvents();
        DeleteNReSeed("tblAccountCat", "AccountCatID");
        prbar.Value = 28;
        Application.DoEvents();
        // '' Ac Dets
        DeleteNReSeed("tblAccountDet", "AcctDetID");
        prbar.Value = 35;
        Application.DoEvents();

        // '' TransPOrters
        DeleteNReSeed("tblTransporter", "TransID");
        prbar.Value = 42;
        Application.DoEvents();
        DeleteNReSeed("tblTransporters", "TransID");
        prbar.Value = 49;
        Application.DoEvents();

        // '' Items
        DeleteNReSeed("tblItems", "ItemID");
        prbar.Value = 56;
        Application.DoEvents();
        DeleteNReSeed("tblItemCAt", "ItemCatID");
        prbar.Value = 63;
        Application.DoEvents();
        DeleteNReSeed("tblItemUnits", "ItemUnitID");
        prbar.Value = 77;
        Application.DoEvents();

        // '' Misc
        DeleteNReSeed("tblMailData", "");
        prbar.Value = 84;
        Application.DoEvents();
        DeleteNReSeed("tblCurrRecv", "");
        prbar.Value = 91;
        prbar.Value = 100;
        Application.DoEvents();
      }
      catch (Exception X)
      {
      }
    }

    /// <summary>
    /// Each voucher table is emptied and its identity restarted at 1. tblAgainstVoucherDet is only
    /// emptied. As in DeleteMaster, any error is swallowed silently.
    /// </summary>
    private void DeleteTransections()
    {
      // '' Transections

      try
      {
        // '' VChMain
        DeleteNReSeed("tblVouchM", "InvID");
        prbar.Value = 15;
        // '' VChOutPut
        DeleteNReSeed("tblVouchO", "ID");
        prbar.Value = 30;
        // '' VChtax
        DeleteNReSeed("tblVouchT", "ID");
        prbar.Value = 45;
        // '' VChtrns
        DeleteNReSeed("tblVouchTrns", "ID");
        prbar.Value = 60;
        // '' VChround
        DeleteNReSeed("tblVouchR", "ID");
        prbar.Value = 75;
        // '' VChRemarks
        DeleteNReSeed("tblVouchRem", "ID");

        string SQLQry = "Delete from tblAgainstVoucherDet ";
        string rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
        prbar.Value = 90;
        prbar.Value = 100;
        Application.DoEvents();
      }
      catch (Exception X)
      {
      }
    }

    /// <summary>
    /// Removes every row, and when IDField is given, alters that column to Identity(1,1) so the
    /// next insert is numbered from 1 again. Both names are pasted into the SQL text as given, so
    /// callers pass fixed table and column names.
    /// </summary>
    private void DeleteNReSeed(string tblName, string IDField)
    {
      // 'Deleting Master Data
      string SQLQry = "DELETE FROM " + tblName;
      string rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);

      // tblMailData and tblCurrRecv are passed with an empty field and skip this block.
      if (!string.IsNullOrEmpty(IDField))
      {
        SQLQry = "Alter table " + tblName + " Alter Column [" + IDField + "] Identity (1,1)";
        // SQLCE Implementation
        SqlCeConnection cn = new SqlCeConnection(TELRIBEX.ConnStrLOC);
        SqlCeCommand cmd = new SqlCeCommand(SQLQry);
        cmd.Connection = cn;
        cn.Open();
        cmd.ExecuteNonQuery();
        cn.Close();
        rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
      }
      Application.DoEvents();
    }

    private void frmMaintanance_Load(object sender, EventArgs e)
    {
      // grpbxDev is created hidden, so users outside the DEV group see only the user group.
      if (TELRIBEX.LOCAL_USER_GROUP.ToUpper().Equals("DEV"))
      {
        grpbxDev.Visible = true;
      }
      if (msUpdateMode.ToLower().Equals("automatic"))
      {
        // PerformClick runs btnDUNV_Click synchronously, which shows any error in a message box.
        // The form is then closed and disposed without staying open.
        btnDUNV.PerformClick();
        Close();
        this.Dispose();
      }
    }

    private void btnRefAccounts_Click(object sender, EventArgs e)
    {
      // Recalculation is left to MyLocal. UpdateProgressBar is passed so it can move this form's
      // bar, and the bar is forced to 100 afterwards.
      MyLocal.RefreshAccounts(UpdateProgressBar);
      MyLocal.RefreshItems(UpdateProgressBar);
      prbar.Value = 100;
      MessageBox.Show("Done");
    }

    private void UpdateProgressBar(int i)
    {
      // The bar keeps the default 0 to 100 range, so a value outside it makes the setter throw
      // ArgumentOutOfRangeException.
      prbar.Value = i;
    }

    private void RefreshAccounts()
    {
      // 'tblVoucherMaster
      btnRefAccounts.Enabled = false;
      lsbxResults.Items.Clear();
      string SQLQry = "Delete from tblVouchT where InvID = 0";
      string rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);

      SQLQry = "Delete from tblVouchRem where InvID = 0";
      rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
      SQLQry = "Delete from tblVouchO where InvID = 0";
      rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
      SQLQry = "Delete from tblVouchTrns where InvID = 0";
      rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
      SQLQry = "Delete from tblVouchR where InvID = 0";
      rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);


      try
      {
        lsbxResults.Text = "";
        rValue = "";
        SQLQry = "Update tblAccounts Set TotalDebit  = 0.00,TotalCredit = 0.00 ";
        rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
        decimal Progress = new decimal(0);
        SQLQry = "Select PartyID,SUM(NetAmount) as Debit from tblVouchT where DrCr = 'D' group by PartyID";
        DataTable dtVchT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLQry, "", "tblVoucht", "", TELRIBEX.ConnStrLOC, "", "", "");
        Progress = Convert.ToDecimal(100) / Convert.ToDecimal(dtVchT.Rows.Count > 0 ? dtVchT.Rows.Count : 1);
        prbar.Value = 0;
        lsbxResults.Items.Add("Updating Accounts Started");
        decimal cntBrnch = new decimal(0);
        foreach (DataRow dRow in dtVchT.Rows)
        {
          if (dRow["Debit"].ToString().Trim().Length > 0 & dRow["PartyID"].ToString().Trim().Length > 0)
          {
            SQLQry = "Update tblAccounts set totalDebit = " + dRow["Debit"].ToString() + " WHERE AcctID = " + dRow["PartyID"].ToString();
            rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
          }
          cntBrnch = cntBrnch + Progress;
          prbar.Value = Convert.ToInt32(cntBrnch);
          Application.DoEvents();
        }
        SQLQry = "Select PartyID,SUM(NetAmount) as Credit from tblVouchT where DrCr = 'C' group by PartyID";
        dtVchT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLQry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
        Progress = Convert.ToDecimal(100) / Convert.ToDecimal(dtVchT.Rows.Count > 0 ? dtVchT.Rows.Count : 1);
        prbar.Value = 0;
        cntBrnch = new decimal(0);
        foreach (DataRow dRow in dtVchT.Rows)
        {
          if (dRow["Credit"].ToString().Trim().Length > 0 & dRow["PartyID"].ToString().Trim().Length > 0)
          {
            SQLQry = "Update tblAccounts set totalCredit = " + dRow["Credit"].ToString() + " WHERE AcctID = " + dRow["PartyID"].ToString();
            rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
          }
          cntBrnch = cntBrnch + Progress;
          prbar.Value = Convert.ToInt32(cntBrnch);
          Application.DoEvents();
        }
        lsbxResults.Items.Add("Updating Accounts Done");
        lsbxResults.Items.Add("--");
        lsbxResults.Items.Add("Updating Stocks Started");
        SQLQry = "Update tblItems Set TotalSale  = 0.00,TotalPurchase = 0.00 ";
        rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
        SQLQry = "Select itemID,SUM(Qty) as Oty from tblVouchT as T ";
        SQLQry += "where T.DrCr = 'D' group by T.ItemID order by itemID";
        dtVchT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLQry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
        Progress = Convert.ToDecimal(100) / Convert.ToDecimal(dtVchT.Rows.Count > 0 ? dtVchT.Rows.Count : 1);
        prbar.Value = 0;
        cntBrnch = new decimal(0);
        foreach (DataRow dRow in dtVchT.Rows)
        {
          if (dRow["itemID"].ToString().Trim().Length > 0 & dRow["Oty"].ToString().Trim().Length > 0)
          {
            SQLQry = "Update tblItems set TotalSale = " + dRow["Oty"].ToString() + " WHERE ItemID = " + dRow["itemID"].ToString();
            rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
          }
          cntBrnch = cntBrnch + Progress;
          prbar.Value = Convert.ToInt32(cntBrnch);
          Application.DoEvents();
        }

        SQLQry = "Select itemID,SUM(Qty) as Oty from tblVouchT as T ";
        SQLQry += " where T.DrCr = 'C' group by T.ItemID order by itemID";
        dtVchT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLQry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
        Progress = Convert.ToDecimal(100) / Convert.ToDecimal(dtVchT.Rows.Count > 0 ? dtVchT.Rows.Count : 1);
        prbar.Value = 0;
        cntBrnch = new decimal(0);
        foreach (DataRow dRow in dtVchT.Rows)
        {
          if (dRow["itemID"].ToString().Trim().Length > 0 & dRow["Oty"].ToString().Trim().Length > 0)
          {
            SQLQry = "Update tblItems set TotalPurchase = " + dRow["Oty"].ToString() + " WHERE ItemID = " + dRow["itemID"].ToString();
            rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
          }
          cntBrnch = cntBrnch + Progress;
          prbar.Value = Convert.ToInt32(cntBrnch);
          Application.DoEvents();
        }
        lsbxResults.Items.Add("Updating Stocks Done");
        prbar.Value = 100;
        lsbxResults.Items.Add("Refreshing of Accounts, Balalnces and Stocks are Finished....");
      }
      catch (Exception ex)
      {
      }
      btnRefAccounts.Enabled = true;
    }

    private string[] ReadFromURL(string _URL)
    {
      string SourceCode = "";
      string[] h = null;
      try
      {
        WebRequest wrGETURL = WebRequest.Create(_URL);
        using (WebResponse wrg = wrGETURL.GetResponse())
        {
          using (Stream objStream = wrg.GetResponseStream())
          {
            using (StreamReader objReader = new StreamReader(objStream))
            {
              SourceCode = objReader.ReadToEnd();
            }
          }
        }
        h = SourceCode.Split('\n');
      }
      catch (WebException ex)
      {
        MessageBox.Show(ex.ToString());
      }
      return h;
    }

    /// <summary>
    /// For each voucher master row, sets Invoicetype on every tblVouchM row whose InvoiceCode
    /// equals that row's VoucherCode, which brings stored invoice types back in line with the
    /// master. With an empty master, nothing changes.
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
    {
      DataTable dtVouchTeMast = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherType,VoucherCode from tblVoucherMaster", "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
      if (dtVouchTeMast.Rows.Count > 0)
      {
        string SQryString;
        string Rval;
        foreach (DataRow drow in dtVouchTeMast.Rows)
        {
          SQryString = "Update tblvouchM set Invoicetype = '" + SqlText(drow["VoucherType"].ToString()) + "' where InvoiceCode = '" + SqlText(drow["VoucherCode"].ToString()) + "'";
          Rval = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQryString, TELRIBEX.ConnStrLOC);
        }
      }

    }

    /// <summary>
    /// Sends the product version and the last update date to the update service as
    /// "version*yyyyMMdd;HH:mm:ss", with the space in the date replaced by ';'. A reply of "nrf" in
    /// any case means nothing is pending. Any other reply is read as '#'-separated pairs, each a
    /// target store name followed by one SQL statement. Web errors propagate to the caller.
    /// </summary>
    private void UpdateQryNewVersion(DateTime lastUpdatedeDate)
    {
      // Pass local version and last update date
      string URLArray = "http://updates.example/apies/cdu.aspx?" + Application.ProductVersion + "*" + lastUpdatedeDate.ToString("yyyyMMdd HH:mm:ss").Replace(" ", ";");
      string ReturnString = "";
      using (WebClient client = new WebClient())
      {
        client.Headers.Add("user-agent", "Mozilla/5.0 (Windows; Windows NT 5.1; rv:1.9.2.4) Gecko/20100611 Firefox/3.6.4");
        ReturnString = client.DownloadString(URLArray);
      }

      if (!ReturnString.ToLower().Equals("nrf"))
      {
        // For example, "data#S1#master#S2" runs S1 on ConnStrLOC and S2 on MasterConnStrLOC.
        // Target names are trimmed and lower-cased before matching.
        string[] returnArray = ReturnString.Split('#');

        if (returnArray != null)
        {
          lsbxResults.Items.Add("Updation Started...");
          Application.DoEvents();
          // Remembers the status line so a dot can be appended to it for each pair processed.
          int UpdatingVal = lsbxResults.Items.IndexOf("Updation Started...");
          // 'Progressbar
          int Progressional = (returnArray.Length > 0 ? 100 / returnArray.Length : 100);
          string f;
          f = "";
          bool IsFailed = false;
          // The step of 2 walks pair by pair. With an odd part count, the last index has no
          // partner and returns[j + 1] throws inside the try, which marks the run failed.
          for (int j = 0; j <= returnArray.Length - 1; j += 2)
          {
            // 'Conn Selection
            string ConnSelect = "";
            switch (returnArray[j].ToString().ToLower().Trim())
            {
              case "data":
                {
                  ConnSelect = TELRIBEX.ConnStrLOC;
                  break;
                }
              case "master":
                {
                  ConnSelect = TELRIBEX.MasterConnStrLOC;
                  break;
                }
              case "resources":
                {
                  ConnSelect = TELRIBEX.ResourcesConnStrLOC;
                  break;
                }
            }


            string strAccess = "";
            try
            {
              strAccess = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, returnArray[j + 1].ToString(), ConnSelect);
              // An "Error" result marks the run failed, but the loop still runs the remaining
              // pairs.
              if (strAccess == "Error") IsFailed = true;
              f = f + returnArray[j + 1].ToString() + Environment.NewLine;
              prbar.Value += Progressional;
            }
            catch (Exception Exx)
            {
              IsFailed = true;
            }
            lsbxResults.Items[UpdatingVal] = lsbxResults.Items[UpdatingVal].ToString() + ".";
            Application.DoEvents();
          }
          // A failed update keeps the last update date, so the next check asks for it again.
          if (IsFailed) throw new Exception("Updation Failed");

          // There is no WHERE clause, so every tblMyUpdates row gets the new date, the user group
          // and the current product version. This is reached only when every pair succeeded.
          string CmdTxt = "Update tblMyUpdates set DUDt = '" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',DUby = '" + SqlText(TELRIBEX.LOCAL_USER_GROUP) + "',DUVersion = '" + Application.ProductVersion + "'";
          string strResult = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, CmdTxt, TELRIBEX.ConnStrLOC);
          prbar.Value = 100;
        }
      }
      else
      {
        // The "nrf" reply leaves tblMyUpdates unchanged.
        lsbxResults.Items.Add("No Updates found...");
        Application.DoEvents();
      }
    }

    private void btnDUNV_Click(object sender, EventArgs e)
    {
      try
      {
        // Any exception, including "Updation Failed" from UpdateQryNewVersion, ends up in the
        // message box below.
        checkUpdates();
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message);
      }
    }

    /// <summary>
    /// Checks only that some network interface is up, then reads the single tblMyUpdates row to
    /// choose the date to send. If that read throws, the table is treated as missing: it is
    /// created, seeded and then updated from ten years back. Exceptions from UpdateQryNewVersion
    /// are not caught here, so the success lines are skipped when it throws.
    /// </summary>
    public void checkUpdates()
    {
      lsbxResults.Items.Clear();
      if (NetworkInterface.GetIsNetworkAvailable())
      {
        lsbxResults.Items.Add("Checking Updates........");
        Application.DoEvents();
        // Local Data Read here and Proceed
        DataTable dtMyupdates;
        try
        {
          // Conversion styles 112 and 108 give yyyyMMdd and HH:mm:ss text, which together match
          // the ParseExact pattern below.
          dtMyupdates = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select  convert(nvarchar,DUdt,112) as [Date],convert(nvarchar,DUdt,108) as [Time],DUVersion from tblMyUpdates ", "", "tblMyUpdates", "", TELRIBEX.ConnStrLOC, "", "", "");
        }
        catch (Exception Ex)
        {
          dtMyupdates = null;
        }
        if (dtMyupdates != null)
        {
          if (dtMyupdates.Rows.Count > 0)
          {
            // Defaults to ten years before the working date, so the server returns everything
            // newer than that.
            DateTime LastUpdatedDate = TELRIBEX.mvpCurrDate.AddYears(-10);
            // An empty stored version counts as the current one. A stored version that differs
            // keeps the ten-years-back date, so after a version change the full update set is
            // requested.
            string VersionInDataBase = string.IsNullOrEmpty(dtMyupdates.Rows[0]["DUVersion"].ToString().Trim()) ? Application.ProductVersion : dtMyupdates.Rows[0]["DUVersion"].ToString().TrimEnd();
            if (VersionInDataBase == Application.ProductVersion.ToString())
            {
              LastUpdatedDate = DateTime.ParseExact(dtMyupdates.Rows[0]["Date"].ToString() + " " + dtMyupdates.Rows[0]["Time"].ToString(), "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            UpdateQryNewVersion(LastUpdatedDate);
          }
          else
          {
            // Only row 0 is ever read, so this first insert becomes the row that later runs
            // update.
            string strNewData = "Insert into tblMyUpdates (duby,DUdt,DUVersion) values('','" + TELRIBEX.mvpCurrDate.AddYears(-10).ToString("yyyyMMdd HH:mm:ss") + "','" + Application.ProductVersion + "')";
            string strNewResult = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, strNewData, TELRIBEX.ConnStrLOC);
            UpdateQryNewVersion(TELRIBEX.mvpCurrDate.AddYears(-10));
          }
          lsbxResults.Items.Add("Updation Successfully Done");
          Application.DoEvents();
        }
        else
        {
          string CmdTxt = "CREATE TABLE [tblMyUpdates] ( [DUdt] datetime  NULL  , [DUBy] nvarchar(20) NULL  , [DUVersion] nvarchar(50) NULL  );";
          string strAccess = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, CmdTxt, TELRIBEX.ConnStrLOC);
          if (strAccess == "-1")
          {
            lsbxResults.Items.Add("Data Table Created Successfully");
            Application.DoEvents();
          }
          // This insert leaves DUVersion null. The next run reads it as empty, treats it as the
          // current version and uses the stored date.
          CmdTxt = "Insert into tblMyUpdates (duby,DUdt) values('','" + TELRIBEX.mvpCurrDate.AddYears(-10).ToString("yyyyMMdd HH:mm:ss") + "')";
          strAccess = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, CmdTxt, TELRIBEX.ConnStrLOC);
          if (strAccess == "1")
          {
            lsbxResults.Items.Add("Records Inserted Successfully");
            Application.DoEvents();
          }
          UpdateQryNewVersion(TELRIBEX.mvpCurrDate.AddYears(-10));
          lsbxResults.Items.Add("Updation Successfully Done");
          Application.DoEvents();
        }
        lsbxResults.Items.Add(" -- END -- ");
        Application.DoEvents();
      }
      else
      {
        MessageBox.Show("Please Check Your Internet Connectivity");
      }
    }

    /// <summary>
    /// Runs SqlCeEngine.Compact on the local store with the same connection string as the target,
    /// and reports success or the exception message.
    /// </summary>
    private void btnCompact_Click(object sender, EventArgs e)
    {
      try
      {
        SqlCeEngine eng = null;
        eng = new SqlCeEngine(TELRIBEX.ConnStrLOC);
        eng.Compact(TELRIBEX.ConnStrLOC);
        MessageBox.Show("Compact Successfully Done");
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Centres horizontally only, using the form's outer Width. For example, with Width 988 and a
    /// control 300 wide, Left becomes 494 - 150 = 344. The vertical position stays as designed.
    /// </summary>
    private void CenterGroupBoxes(Control ctrl)
    {
      ctrl.Left = (this.Width / 2) - (ctrl.Width / 2);
      ctrl.BringToFront();
    }

    /// <summary>
    /// For each voucher type and code in the master, collects every tblVouchM row whose InvoiceNo
    /// appears more than once for that pair, and merges the results into one grid. Each copy of a
    /// repeated number is listed, so two invoices sharing number 15 give 2 rows.
    /// </summary>
    private void btnCHeckDuplicate_Click(object sender, EventArgs e)
    {
      dgvReport.Visible = false;
      dgvReport.BringToFront();
      DataTable dtFinal = new DataTable();
      lsbxResults.Items.Add("Checking Duplicates -- Please wait --");
      string SQLQry = "Select VoucherType,VoucherCode from tblVoucherMaster ";
      DataTable dtPkg = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLQry, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
      if (dtPkg != null)
      {
        if (dtPkg.Rows.Count > 0)
        {
          foreach (DataRow dRow in dtPkg.Rows)
          {
            // For purchases, the date (style 103, day/month/year) is also grouped on, so the same
            // number on different days is not reported; other types match on number alone.
            if (dRow["VoucherType"].ToString().ToLower().Equals("pur"))
              SQLQry = " Select InvID,InvoiceCode,InvoiceType,InvoiceCode+'-'+Convert(Nvarchar,InvoiceNo) as InvNo,NetAmount from tblVouchM where InvoiceNo in (Select InvoiceNo from tblVouchM where InvoiceType = '" + SqlText(dRow["VoucherType"].ToString()) + "' and InvoiceCode = '" + SqlText(dRow["VoucherCode"].ToString()) + "' Group by Invoiceno ,Invoicetype,Convert(NVArchar,InvoiceDate,103) having count(InvoiceNo) > 1) and InvoiceType = '" + SqlText(dRow["VoucherType"].ToString()) + "' and InvoiceCode = '" + SqlText(dRow["VoucherCode"].ToString()) + "'";
            else
              SQLQry = " Select InvID,InvoiceCode,InvoiceType,InvoiceCode+'-'+Convert(Nvarchar,InvoiceNo) as InvNo,NetAmount from tblVouchM where InvoiceNo in (Select InvoiceNo from tblVouchM where InvoiceType = '" + SqlText(dRow["VoucherType"].ToString()) + "' and InvoiceCode = '" + SqlText(dRow["VoucherCode"].ToString()) + "' Group by Invoiceno ,Invoicetype having count(InvoiceNo) > 1) and InvoiceType = '" + SqlText(dRow["VoucherType"].ToString()) + "' and InvoiceCode = '" + SqlText(dRow["VoucherCode"].ToString()) + "'";
            DataTable dtPkg1 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLQry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dtPkg1 != null)
            {
              if (dtFinal == null)
              {
                dtFinal = dtPkg1;
              }
              else
              {
                // Merge adds the columns from the first result to the initially column-less table,
                // so later results line up by column name.
                dtFinal.Merge(dtPkg1);
              }
            }
          }
        }
      }
      if (dtFinal != null)
      {
        if (dtFinal.Rows.Count > 0)
        {
          lsbxResults.Items.Add(dtFinal.Rows.Count + " duplicate records found");
          CenterGroupBoxes(dgvReport);
          dgvReport.Visible = true;
          dgvReport.DataSource = dtFinal;
          // These columns are hidden but still read by the double-click handler to open the
          // voucher.
          dgvReport.Columns["InvID"].Visible = false;
          dgvReport.Columns["InvoiceCode"].Visible = false;
          dgvReport.Columns["InvoiceType"].Visible = false;
          dgvReport.Columns["InvNo"].Width = 150;
          dgvReport.Columns["NetAmount"].Width = 150;
        }
        else
        {
          lsbxResults.Items.Add("No Duplicate Recouds Found");
          MessageBox.Show("No Duplicate Recouds Found");
        }
      }
      else
      {
        lsbxResults.Items.Add("No Duplicate Recouds Found");
      }
    }

    // Wired to CellDoubleClick: Mono raises no CellContentDoubleClick for a text cell.
    private void dgvReport_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // Opens the voucher behind the double-clicked row in the form that matches its type. A
      // header double-click gives RowIndex -1, which makes Rows[-1] throw; the outer catch turns
      // that into a message box.
      try
      {
        int rIndex = e.RowIndex;
        if (!string.IsNullOrEmpty(dgvReport.Rows[rIndex].Cells["InvoiceCode"].Value.ToString()))
        {
          // The LIKE patterns have wildcards on both sides, so partial matches also qualify, and
          // only the first returned master row is used.
          string SQLQry = "Select VoucherName,VoucherID,VoucherType,VoucherCode,VoucherTaxes FROM tblVoucherMaster Where VoucherType Like '%" + SqlText(dgvReport.Rows[rIndex].Cells["InvoiceType"].Value.ToString()) + "%' AND VoucherCode Like '%" + SqlText(dgvReport.Rows[rIndex].Cells["InvoiceCode"].Value.ToString()) + "%'";
          DataTable dtVouch = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLQry, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
          if (dtVouch.Rows.Count > 0)
          {
            try
            {
              string[] InvoiceArray = new string[] { "pre", "sal", "sre", "pur", "est", "quo", "ord" };
              // The method group passes each code to Contains on the lower-cased voucher type, so
              // a type containing "sal", "pur" and so on picks an invoice form.
              if (InvoiceArray.Any(dtVouch.Rows[0]["VoucherType"].ToString().ToLower().Contains))
              {
                // Chosen by the tax text: "gst" opens frmInvoiceGST, then "vat" opens
                // frmInvoiceSTD. Text with neither opens nothing.
                if (dtVouch.Rows[0]["VoucherTaxes"].ToString().ToLower().Contains("gst"))
                {
                  Transections.frmInvoiceGST frmINV = new Transections.frmInvoiceGST();
                  frmINV.InvoiceProcessMode = "CloseAfterEdit";
                  frmINV.VouchID = decimal.Parse(dtVouch.Rows[0]["VoucherID"].ToString());
                  frmINV.InvoiceType = dtVouch.Rows[0]["VoucherType"].ToString();
                  frmINV.InvoiceName = dtVouch.Rows[0]["VoucherName"].ToString();
                  frmINV.InvoiceID = int.Parse(dgvReport.Rows[rIndex].Cells["InvID"].Value.ToString());
                  frmINV.MdiParent = this.MdiParent;
                  frmINV.Show();
                }
                else if (dtVouch.Rows[0]["VoucherTaxes"].ToString().ToLower().Contains("vat"))
                {
                  Transections.frmInvoiceSTD frmINV = new Transections.frmInvoiceSTD();
                  frmINV.InvoiceProcessMode = "CloseAfterEdit";
                  frmINV.VouchID = decimal.Parse(dtVouch.Rows[0]["VoucherID"].ToString());
                  frmINV.InvoiceType = dtVouch.Rows[0]["VoucherType"].ToString();
                  frmINV.InvoiceName = dtVouch.Rows[0]["VoucherName"].ToString();
                  frmINV.InvoiceID = int.Parse(dgvReport.Rows[rIndex].Cells["InvID"].Value.ToString());
                  frmINV.MdiParent = this.MdiParent;
                  frmINV.Show();
                }
              }
              else if (dtVouch.Rows[0]["VoucherType"].ToString().ToLower() == "jrv" || dtVouch.Rows[0]["VoucherType"].ToString().ToLower() == "con")
              {
                Transections.frmJRVM frmINV = new Transections.frmJRVM();
                frmINV.InvoiceCode = dtVouch.Rows[0]["VoucherCode"].ToString();
                frmINV.VouchID = dtVouch.Rows[0]["VoucherID"].ToString();
                frmINV.InvoiceMode = "";
                frmINV.InvoiceType = dtVouch.Rows[0]["VoucherType"].ToString();
                frmINV.InvoiceName = dtVouch.Rows[0]["VoucherName"].ToString();
                frmINV.InvoiceID = dgvReport.Rows[rIndex].Cells["InvID"].Value.ToString();
                frmINV.MdiParent = this.MdiParent;
                frmINV.Show();
              }
              else
              {
                // Any type not matched above opens the payment/receipt form.
                Transections.frmPayRecVoucher frmINV = new Transections.frmPayRecVoucher();
                frmINV.MdiParent = this.MdiParent;
                frmINV.InvoiceCode = dtVouch.Rows[0]["VoucherCode"].ToString();
                frmINV.VoucherID = dtVouch.Rows[0]["VoucherID"].ToString();
                frmINV.InvoiceMode = "";
                frmINV.InvoiceID = int.Parse(dgvReport.Rows[rIndex].Cells["InvID"].Value.ToString());
                frmINV.InvoiceType = dtVouch.Rows[0]["VoucherType"].ToString();
                frmINV.InvoiceName = dtVouch.Rows[0]["VoucherName"].ToString();
                frmINV.Show();
              }
            }
            catch (Exception ex)
            {
            }
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void btnNVUpdatesDate_Click(object sender, EventArgs e)
    {
      // Each click toggles the panel and reloads the stored date, so a second click hides it
      // again.
      CenterGroupBoxes(this.PnlCurrDate);
      this.PnlCurrDate.Visible = !this.PnlCurrDate.Visible;
      DataTable dtMyupdates;
      try
      {
        dtMyupdates = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select  convert(nvarchar,DUdt,112) as [Date],convert(nvarchar,DUdt,108) as [Time] from tblMyUpdates ", "", "tblMyUpdates", "", TELRIBEX.ConnStrLOC, "", "", "");
      }
      catch (Exception Ex)
      {
        dtMyupdates = null;
      }
      if (dtMyupdates != null)
      {
        if (dtMyupdates.Rows.Count > 0)
        {
          DateTime LastUpdatedDate = DateTime.ParseExact(dtMyupdates.Rows[0]["Date"].ToString() + " " + dtMyupdates.Rows[0]["Time"].ToString(), "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
          this.lblLastUpdateDate.Text = LastUpdatedDate.ToString("dd/MM/yyyy HH:mm:ss");
          // Ok is enabled only when a stored row was found and parsed, so btnCurrdateOk always has
          // a row to update.
          this.btnCurrdateOk.Enabled = true;
        }
        else
        {
          this.lblLastUpdateDate.Text = "--/--/----";
          this.btnCurrdateOk.Enabled = false;
        }
      }
      else
      {
        this.lblLastUpdateDate.Text = "---/---/------";
        this.btnCurrdateOk.Enabled = false;
      }
    }

    private void btnCurrdateOk_Click(object sender, EventArgs e)
    {
      // There is no WHERE clause, so every tblMyUpdates row takes the picked date. Since
      // checkUpdates sends this date, an earlier date makes the next update check re-request older
      // scripts.
      string CmdTxt = "Update tblMyUpdates set DUDt = '" + this.dtpCurrDate.Value.ToString("yyyyMMdd HH:mm:ss") + "',DUby = '" + SqlText(TELRIBEX.LOCAL_USER_GROUP) + "'";
      string strAccess = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, CmdTxt, TELRIBEX.ConnStrLOC);
      if (strAccess == "1")
        MessageBox.Show("Reset Done");
      // The panel closes whether or not the result was "1".
      this.PnlCurrDate.Visible = false;
    }

    private void button3_Click(object sender, EventArgs e)
    {
      this.PnlCurrDate.Visible = false;
    }

    /// <summary>
    /// Drags the label or panel by the cursor's screen delta. For example, a cursor moving from
    /// (100,100) to (110,95) gives moveAmount (-10,5), so the control shifts 10 right and 5 up.
    /// </summary>
    private void ctrl_MouseMove(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        Point currentMousePosition = Cursor.Position;
        Point moveAmount = new Point(firstPos.X - currentMousePosition.X, firstPos.Y - currentMousePosition.Y);
        if (sender is Label)
        {
          ((Label)sender).Location = new Point(((Label)sender).Location.X - moveAmount.X, ((Label)sender).Location.Y - moveAmount.Y);
        }
        if (sender is Panel)
        {
          ((Panel)sender).Location = new Point(((Panel)sender).Location.X - moveAmount.X, ((Panel)sender).Location.Y - moveAmount.Y);
        }
        firstPos = currentMousePosition;
      }
    }

    private void Ctrl_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        currSelectedLbl = sender;
        firstPos = Cursor.Position;
        // Brings the form forward, not the control under the cursor.
        this.BringToFront();
      }
    }

    /// <summary>
    /// Empties both tables at once, with no identity reset and no confirmation step.
    /// </summary>
    private void btnEmptyVchMaster_Click(object sender, EventArgs e)
    {
      string SQLQry = "Delete from tblVoucherMaster";
      string rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
      prbar.Value = 50;
      Application.DoEvents();

      SQLQry = "Delete from tblPrintMaster";
      rValue = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLQry, TELRIBEX.ConnStrLOC);
      prbar.Value = 100;
      Application.DoEvents();
    }

    /// <summary>
    /// For each voucher type and code, loads the invoice numbers and lists every whole number
    /// between the lowest and highest that is not used. For example, numbers 3, 4 and 7 give a
    /// range of 3 to 7 minus those, which is 5 and 6. A non-integer InvoiceNo makes int.Parse
    /// throw, and nothing here catches it.
    /// </summary>
    private void btnMissingVOuchers_Click(object sender, EventArgs e)
    {
      DataTable dtMissing = new DataTable();
      dtMissing.Columns.Add("InvNo", typeof(string));
      dtMissing.Columns.Add("InvType", typeof(string));
      dtMissing.Columns.Add("InvCode", typeof(string));
      string SQLQry = "Select * from tblVoucherMaster ";
      DataTable dtVouch = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLQry, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
      if (dtVouch != null)
      {
        foreach (DataRow drow in dtVouch.Rows)
        {
          SQLQry = "Select * from tblVouchM where InvoiceType = '" + SqlText(drow["VoucherType"].ToString()) + "' and InvoiceCode = '" + SqlText(drow["VoucherCode"].ToString()) + "' order by InvoiceNo";
          DataTable dtInvoices = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLQry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC, "", "", "");
          int Imin = 0, Imax = 0;
          List<int> lstInts = new List<int>();
          foreach (DataRow DrowX in dtInvoices.Rows)
          {
            int Entry = int.Parse(DrowX["InvoiceNo"].ToString());
            // The 0/0 pair marks "nothing seen yet". An InvoiceNo of 0 read first leaves that
            // state in place, so the next number starts the range and 0 is never part of it.
            if ((Imin == 0 && Imax == 0))
            {
              Imin = Entry;
              Imax = Entry;
              lstInts.Add(Entry);
            }
            else
            {
              if (Entry > Imax) Imax = Entry;
              if (Entry < Imin) Imin = Entry;
              lstInts.Add(Entry);
            }
          }
          // With no invoices, the count is 0 and the range is empty, so no rows are added for that
          // pair.
          IEnumerable<int> sequence = Enumerable.Range(Imin, lstInts.Count > 0 ? Imax - Imin + 1 : 0).Except(lstInts);
          foreach (int i in sequence)
          {
            DataRow dtrow = dtMissing.NewRow();
            dtrow["InvNo"] = i.ToString();
            dtrow["InvType"] = drow["VoucherType"].ToString();
            dtrow["InvCode"] = drow["VoucherCode"].ToString();
            dtMissing.Rows.Add(dtrow);
          }
        }
        this.dgvMissing.DataSource = dtMissing;
        CenterGroupBoxes(this.grpbxMissing);
        grpbxMissing.BringToFront();
        grpbxMissing.Visible = true;
      }
    }     

    /// <summary>
    /// After a Yes, an empty table-name box renumbers accounts, items, vouchers, estimates and HSN
    /// rates. A recognised name, matched case-insensitively, renumbers only its group, and
    /// "tblestimatem" also renumbers vouchers. An unrecognised name renumbers nothing, but
    /// RecentraliseAIDs still runs and shows its own "Done" before the final message.
    /// </summary>
    private void btnReseed_Click(object sender, EventArgs e)
    {
      string completeStr = "This Process is not recomended after 02 Feb 2018 because it will re serial all the identities." + Environment.NewLine;
      completeStr += "A centralized approach is addopted to handle duplication of identities in multiple years." + Environment.NewLine;
      // The warning names the years before and after the working date's year.
      completeStr += "If you have any financial data for the year " + (TELRIBEX.mvpCurrDate.Year - 1) + " or " + (TELRIBEX.mvpCurrDate.Year + 1) + ", then please do not Continue..." + Environment.NewLine;
      completeStr += Environment.NewLine + "Want to continue the Process...?";
      if (MessageBox.Show(completeStr, "Not Recomended", MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        this.Text += " Reseeding Please wait...";
        if (string.IsNullOrEmpty(tbxReseedTableName.Text))
        {
          ReseedAccounts();
          prbar.Value = 25;
          ReseedItems();
          prbar.Value = 50;
          ReseedVouchM();
          ReseedEstimateM();
          prbar.Value = 75;
          ReseedHSNCodes();
          prbar.Value = 100;
        }
        else if (!string.IsNullOrEmpty(tbxReseedTableName.Text) && tbxReseedTableName.Text.ToLower().Equals("tblaccounts"))
        {
          ReseedAccounts();
          prbar.Value = 25;
        }
        else if (!string.IsNullOrEmpty(tbxReseedTableName.Text) && tbxReseedTableName.Text.ToLower().Equals("tblitems"))
        {
          ReseedItems();
          prbar.Value = 50;
        }
        else if (!string.IsNullOrEmpty(tbxReseedTableName.Text) && tbxReseedTableName.Text.ToLower().Equals("tblestimatem"))
        {
          ReseedVouchM();
          ReseedEstimateM();
        }
        else if (!string.IsNullOrEmpty(tbxReseedTableName.Text) && tbxReseedTableName.Text.ToLower().Equals("tblhsnsacrates"))
        {
          ReseedHSNCodes();
        }
        prbar.Value = 100;
        RecentraliseAIDs();
        this.Text = "Maintainance";
        MessageBox.Show("Reseeding/Reserialisation Done Successfully");
      }
    }

    /// <summary>
    /// Copies each row's identity value into a new text column OldAID, drops the identity column
    /// and adds it back as a bigint Identity(1,1), so the engine gives every row a new number from
    /// 1 up. The callers then map OldAID to the new value.
    /// </summary>
    private void ReserailizeTable(string TableName, string IdentityCol)
    {
      var SQryStr = "Alter table " + TableName + " Add [OldAID] [Nvarchar](10);";
      var Rvl = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQryStr, TELRIBEX.ConnStrLOC);
      SQryStr = "Update " + TableName + " set OldAID = " + IdentityCol;
      Rvl = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQryStr, TELRIBEX.ConnStrLOC);
      SQryStr = "Alter table " + TableName + " Drop column [" + IdentityCol + "];";
      Rvl = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQryStr, TELRIBEX.ConnStrLOC);
      SQryStr = " Alter table " + TableName + " Add [" + IdentityCol + "] [bigint] Identity (1,1) not null;";
      Rvl = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQryStr, TELRIBEX.ConnStrLOC);
    }

    /// <summary>
    /// Renumbers tblAccounts and then, for each account, replaces its old ID with the new one in
    /// every column listed below that holds account IDs.
    /// </summary>
    private void ReseedAccounts()
    {
      string tblName = "tblAccounts";
      string IdCol = "AcctID";
      ReserailizeTable(tblName, IdCol);
      // Rows are handled in ascending OldAID order. If each new ID is no larger than its old one,
      // a value already rewritten can never equal a later, larger old ID, so no column is
      // rewritten twice.
      var SQryStr = "Select " + IdCol + " as NewAID , Convert(bigint,OldAID) as OldAID from " + tblName + " order by OldAID";
      DataTable dtAcc = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQryStr, "", tblName, "",TELRIBEX.ConnStrLOC, "", "", "");
      foreach (DataRow drow in dtAcc.Rows)
      {
        string[] ColArray;
        // Voucher and estimate headers share these column names, so one list serves both tables.
        ColArray = new string[] { "PartyID", "shippedToPartyID", "CorrespAcctID", "VATAcctID" };
        UpdateDataBase("tblVouchM",drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblEstimateM", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        ColArray = new string[] { "PartyID", "CGSTAcctID", "SGSTAcctID", "IGSTAcctID", "VATAcctID", "CessAcctID" };
        UpdateDataBase("tblVouchT", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblEstimateT", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        ColArray = new string[] { "CorrespAcctID", "CorrespCartAcctID", "CorrespDiscAcctID", "CorrespSAEAcctID" };
        UpdateDataBase("tblVoucherMaster", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        ColArray = new string[] { "CGSTAcct", "SGSTAcct", "IGSTAcct", "SaleAcct", "PurcAcct", "VATAcct", "CSTAcct", "CessAcct" };
        UpdateDataBase("tblItems", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        ColArray = new string[] { "CGSTAcct", "SGSTAcct", "IGSTAcct", "CessAcct" };
        UpdateDataBase("tblHSNSACRates", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        ColArray = new string[] { "AcctID" };
        UpdateDataBase("tblAccountDet", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
      }
    }

    /// <summary>
    /// Renumbers tblItems and rewrites itemID in voucher and estimate lines. The HSN link on items
    /// is handled by ReseedHSNCodes.
    /// </summary>
    private void ReseedItems()
    {
      string tblName = "tblItems";
      string IdCol = "ItemID";
      ReserailizeTable(tblName,IdCol);
      var SQryStr = "Select " + IdCol + " as NewAID , Convert(bigint,OldAID) as OldAID from " + tblName + " order by OldAID";
      DataTable dtAcc = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQryStr, "", tblName, "", TELRIBEX.ConnStrLOC, "", "", "");
      foreach (DataRow drow in dtAcc.Rows)
      {
        string[] ColArray;
        ColArray = new string[] { "itemID" };
        UpdateDataBase("tblVouchT", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblEstimateT", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
      }
    }

    private void ReseedItemsCat()
    {
      string tblName = "tblItemsCat";
      string IdCol = "ItemCatID";
      ReserailizeTable(tblName, IdCol);
    }
    
    /// <summary>
    /// Renumbers voucher headers and rewrites InvID in each voucher detail table, so the lines
    /// follow their new header ID.
    /// </summary>
    private void ReseedVouchM()
    {
      string tblName = "tblVouchM";
      string IdCol = "InvID";
      ReserailizeTable(tblName, IdCol);
      var SQryStr = "Select " + IdCol + " as NewAID , Convert(bigint,OldAID) as OldAID from " + tblName + " order by OldAID";
      DataTable dtAcc = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQryStr, "", tblName, "", TELRIBEX.ConnStrLOC, "", "", "");
      foreach (DataRow drow in dtAcc.Rows)
      {
        string[] ColArray;
        ColArray = new string[] { "InvID" };
        UpdateDataBase("tblVouchT", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblVouchO", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblVouchR", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblVouchRem", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblVouchTrns", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
      }
    }

    /// <summary>
    /// Same as ReseedVouchM for the estimate header and its five detail tables.
    /// </summary>
    private void ReseedEstimateM()
    {
      string tblName = "tblEstimateM";
      string IdCol = "InvID";
      ReserailizeTable(tblName, IdCol);
      var SQryStr = "Select " + IdCol + " as NewAID , Convert(bigint,OldAID) as OldAID from " + tblName + " order by OldAID";
      DataTable dtAcc = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQryStr, "", tblName, "", TELRIBEX.ConnStrLOC, "", "", "");
      foreach (DataRow drow in dtAcc.Rows)
      {
        string[] ColArray;
        ColArray = new string[] { "InvID" };
        UpdateDataBase("tblEstimateTrns", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblEstimateT", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblEstimateRem", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblEstimateR", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblEstimateO", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
      }
    }

    /// <summary>
    /// Renumbers tblHSNSACRates and rewrites HSNSACAID in items and in voucher and estimate lines.
    /// </summary>
    private void ReseedHSNCodes()
    {
      string tblName = "tblHSNSACRates";
      string IdCol = "HSNSACAID";
      ReserailizeTable(tblName, IdCol);
      var SQryStr = "Select " + IdCol + " as NewAID , Convert(bigint,OldAID) as OldAID from " + tblName + " order by OldAID";
      DataTable dtAcc = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQryStr, "", tblName, "", TELRIBEX.ConnStrLOC, "", "", "");
      foreach (DataRow drow in dtAcc.Rows)
      {
        string[] ColArray;
        ColArray = new string[] { "HSNSACAID" };
        UpdateDataBase("tblItems", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblVouchT", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
        UpdateDataBase("tblEstimateT", drow["NewAID"].ToString(), drow["OldAID"].ToString(), ColArray);
      }
    }

    /// <summary>
    /// Runs one UPDATE per listed column. The IDs are pasted in unquoted, so they must be numeric
    /// text. For example, tblItems with column CGSTAcct, new 3 and old 17 gives "Update tblItems
    /// set CGSTAcct = 3 where CGSTAcct = 17".
    /// </summary>
    private void UpdateDataBase(string tableName, string NewIDValue, string OldIDValue, string[] ReflectingCols)
    {
      string colName;
      string smyQry;
      string Rval;
      foreach (string col in ReflectingCols)
      {
        colName = col;
        smyQry = "Update " + tableName + " set " + colName + " = " + NewIDValue + " where " + colName + " = " + OldIDValue;
        Rval = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, smyQry, TELRIBEX.ConnStrLOC);
      }
    }

    private void btnTransferNewYear_Click(object sender, EventArgs e)
    {
      // The class takes a date in the year it makes: the day after the open year ends.
      classes.clsAddFinancialYear pop = new classes.clsAddFinancialYear(TELRIBEX.mvpFYEDate.AddDays(1), classes.clsAddFinancialYear.AddFinancialYear.NextYear);
      pop.TransferFundsNew();
    }

    private void TransferFundsNew()
    {
      // 'Refreshing Before taking EOD
      MyLocal.RefreshAccounts(UpdateProgressBar);
      MyLocal.RefreshItems(UpdateProgressBar);
      string ConnStringExp = "";
      string ConnStringImp = "";
      string lastYear = TELRIBEX.mvpCurrDate.AddYears(-1).Month < 4 ? TELRIBEX.mvpCurrDate.AddYears(-2).Year.ToString().Substring(2, 2) + TELRIBEX.mvpCurrDate.AddYears(-1).Year.ToString().Substring(2, 2) : TELRIBEX.mvpCurrDate.AddYears(-1).Year.ToString().Substring(2, 2) + TELRIBEX.mvpCurrDate.Year.ToString().Substring(2, 2);
      string currentYear = TELRIBEX.mvpCurrDate.Month < 4 ? TELRIBEX.mvpCurrDate.AddYears(-1).Year.ToString().Substring(2, 2) + TELRIBEX.mvpCurrDate.Year.ToString().Substring(2, 2) : TELRIBEX.mvpCurrDate.Year.ToString().Substring(2, 2) + TELRIBEX.mvpCurrDate.AddYears(1).Year.ToString().Substring(2, 2);
      if (Directory.Exists(TELRIBEX.DATAPATH))
      {
        if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
        {
          ConnStringExp = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + TELRIBEX.DATAPATH + "\\Data" + lastYear + ".mdf;Integrated Security=True;User Instance=True;";
          ConnStringImp = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + TELRIBEX.DATAPATH + "\\Data" + currentYear + ".mdf;Integrated Security=True;User Instance=True;";
        }
        else if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact"))
        {
          ConnStringExp = "Data Source='" + TELRIBEX.DATAPATH + "\\Data" + lastYear + ".SDF';Password=" + TELRIBEX.msPass + ";";
          ConnStringImp = "Data Source='" + TELRIBEX.DATAPATH + "\\Data" + currentYear + ".SDF';Password=" + TELRIBEX.msPass + ";";
        }
      }
      string MsgStr = "";
      bool boolImport = false;
      string strXmlFileName = "trns" + TELRIBEX.mvpCompName + ".xml";
      TELRIBEX.ConnStrLOC = ConnStringExp;
      ExportTables(strXmlFileName);
      TELRIBEX.ConnStrLOC = ConnStringImp;
      if (MyLocal.CreateNewFinancialYearDataBase(ref MsgStr, ConnStringImp))
      {
        IMPORTINGMasters(strXmlFileName, false);
        File.Delete(Application.StartupPath + "\\" + strXmlFileName);
        boolImport = true;
      }
      else if (MsgStr.Equals("Already Exists"))
      {
        IMPORTINGMasters(strXmlFileName, true);
        File.Delete(Application.StartupPath + "\\" + strXmlFileName);
        boolImport = true;
      }
      if (boolImport)
      {
        string SMyUp = "Update tblAccounts set OpeningBalance = 0, TotalDebit = 0, TotalCredit = 0 where NOT PrevYearAcctID is null";
        string SRval = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SMyUp, ConnStringImp);
        string SQryX = "Select NextYearAcctID,AcctName,AcctType, (OpeningBalance+totalDebit-totalCredit) as Balance from tblAccounts ";
        DataTable dtAccounts = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQryX, "", "tblAccounts", "AcctName", ConnStringExp, "", "", "");
        if (dtAccounts != null)
        {
          foreach (DataRow dRow in dtAccounts.Rows)
          {
            decimal Amt = new decimal(0);
            decimal BalAmt = decimal.TryParse(dRow["Balance"].ToString(), out  Amt) ? decimal.Parse(dRow["Balance"].ToString()) : 0;
            string NAcctID = dRow["NextYearAcctID"].ToString();
            SMyUp = "Update tblAccounts set OpeningBalance = " + BalAmt + " where AcctID = " + NAcctID;
            SRval = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SMyUp, ConnStringImp);
          }
        }
        MyLocal.ReseedingMasters(ConnStringImp);
      }
    }

    /// <summary>
    /// Reads the XML file from the application folder, passing CheckExists to clsXML, then lists
    /// any errors it gathered. The shared error list is set to null after it is shown.
    /// </summary>
    private void IMPORTINGMasters(string FileName, bool CheckExists)
    {
      classes.clsXML.ReadXMLnew(Application.StartupPath + "\\" + FileName, CheckExists);
      lsbxResults.Items.Add("Importing Done");
      if (classes.clsXML.ListOfErrors.Count > 0)
      {
        lsbxResults.Items.Add("But Some Errors Occured In Process");
        lsbxResults.Items.Add("Errors:");
        foreach (string strErr in classes.clsXML.ListOfErrors)
        {
          lsbxResults.Items.Add(strErr);
        }
        classes.clsXML.ListOfErrors = null;
      }
    }

    /// <summary>
    /// Writes the master tables to one XML file in the application folder, replacing any file left
    /// from a previous run. Each table also gets a text file of its IDs. isAr is true only for the
    /// first export and false for the rest. Groups are filtered to IsDefault = 0, the same rows
    /// DeleteMaster removes.
    /// </summary>
    private void ExportTables(string fileName)
    {
      if (File.Exists(Application.StartupPath + "\\" + fileName))
      {
        File.Delete(Application.StartupPath + "\\" + fileName);
      }

      classes.clsImportExportCase cls = new classes.clsImportExportCase();
      cls.FileLocation = Application.StartupPath;
      cls.FileName = fileName;
      bool isAr = true;
      lblStatus.Text = "Exporting Vouchers";
      Application.DoEvents();
      cls.ExportCASEXML("data", "tblVoucherMaster", "", isAr);
      cls.ExportIDsInTxt("tblVoucherMaster.txt", "tblVoucherMaster", "VoucherID", "");
      isAr = false;

      lblStatus.Text = "Exporting Mail Data";
      Application.DoEvents();
      cls.ExportCASEXML("data", "tblMailData", "", isAr);
      cls.ExportIDsInTxt("tblMailData.txt", "tblMailData", "AID", "");

      lblStatus.Text = "Exporting Account Groups";
      Application.DoEvents();
      cls.ExportCASEXML("data", "tblGroups", "IsDefault = 0", isAr);
      cls.ExportIDsInTxt("tblGroups.txt", "tblGroups", "GrCode", "");

      lblStatus.Text = "Exporting Accounts";
      Application.DoEvents();
      cls.ExportCASEXML("data", "tblAccounts", "", isAr);
      cls.ExportIDsInTxt("tblAccounts.txt", "tblAccounts", "AcctID", "");

      lblStatus.Text = "Exporting Accounts Details";
      Application.DoEvents();
      cls.ExportCASEXML("data", "tblAccountDet", "", isAr);
      cls.ExportIDsInTxt("tblAccountDet.txt", "tblAccountDet", "AcctDetID", "");

      lblStatus.Text = "Exporting Item Catagories";
      Application.DoEvents();
      cls.ExportCASEXML("data", "tblItemCat", "", isAr);
      cls.ExportIDsInTxt("tblItemCat.txt", "tblItemCat", "ItemCatID", "");

      lblStatus.Text = "Exporting Item Units";
      Application.DoEvents();
      cls.ExportCASEXML("data", "tblItemUnits", "", isAr);
      cls.ExportIDsInTxt("tblItemUnits.txt", "tblItemUnits", "ItemUnitID", "");

      lblStatus.Text = "Exporting Items";
      Application.DoEvents();
      cls.ExportCASEXML("data", "tblItems", "", isAr);
      cls.ExportIDsInTxt("tblItems.txt", "tblItems", "ItemID", "");

      lblStatus.Text = "Exporting Item HSNs";
      Application.DoEvents();
      cls.ExportCASEXML("data", "tblHSNSACRates", "", isAr);
      cls.ExportIDsInTxt("tblHSNSACRates.txt", "tblHSNSACRates", "HSNSACAID", "");

      lblStatus.Text = "Exporting Printing Masters";
      Application.DoEvents();
      cls.ExportCASEXML("data", "tblPrintMaster", "", isAr);
      cls.ExportIDsInTxt("tblPrintMaster.txt", "tblPrintMaster", "PrnMID", "");

      lblStatus.Text = "Exporting Done Successfully";
    }

    private void btnResetAIDs_Click(object sender, EventArgs e)
    {
      // Only refreshes the stored last IDs; it changes no IDs in the data tables.
      RecentraliseAIDs();
    }

    private void RecentraliseAIDs()
    {
      // Builds one UNION ALL query that returns one row per table: its highest ID as text, the
      // table name and the ID column name. The table names here are the keys written to
      // tblDataMasters below.
      string SQlQry = "(Select top(1) Convert(Nvarchar,MAX(AcctID)) as ID,'tblAccounts' as tblName,'AcctID' as IDName from tblAccounts  ";
      SQlQry += "Union ALL ";
      SQlQry += "Select top(1) Convert(Nvarchar,MAX(ItemID)) as ID, 'tblItems' as tblName,'ItemID' as IDName  from tblItems  ";
      SQlQry += "Union All ";
      SQlQry += "Select top(1) Convert(Nvarchar,MAX(VoucherID)) as ID,'tblVoucherMaster' as tblName,'VoucherID' as IDName  from tblVoucherMaster  ";
      SQlQry += "Union All ";
      SQlQry += "Select top(1) Convert(Nvarchar,MAX(AID)) as ID,'tblMailData' as tblName,'AID' as IDName  from tblMailData  ";
      SQlQry += "Union All ";
      SQlQry += "Select top(1) Convert(Nvarchar,MAX(GrCode)) as ID,'tblGroups' as tblName,'GrCode' as IDName  from tblGroups  ";
      SQlQry += "Union All ";
      SQlQry += "Select top(1) Convert(Nvarchar,MAX(AcctDetID)) as ID,'tblAccountDet' as tblName,'AcctDetID' as IDName  from tblAccountDet  ";
      SQlQry += "Union All ";
      SQlQry += "Select top(1) Convert(Nvarchar,MAX(ItemCATID)) as ID,'tblItemCat' as tblName,'ItemCATID' as IDName  from tblItemCat  ";
      SQlQry += "Union All ";
      SQlQry += "Select top(1) Convert(Nvarchar,MAX(ItemUnitID)) as ID,'tblItemUnits' as tblName,'ItemUnitID' as IDName  from tblItemUnits  ";
      SQlQry += "Union All ";
      SQlQry += "Select top(1) Convert(Nvarchar,MAX(HSNSACAID)) as ID,'tblHSNSACRates' as tblName,'HSNSACAID' as IDName  from tblHSNSACRates  ";
      SQlQry += "Union All ";
      SQlQry += "Select top(1) Convert(Nvarchar,MAX(PrnMID)) as ID,'tblPrintMaster' as tblName,'PrnMID' as IDName  from tblPrintMaster  ";
      SQlQry += ") order by tblName ";

      DataTable dtRes = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQlQry, "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
      if (dtRes != null)
      {
        foreach (DataRow dRow in dtRes.Rows)
        {
          decimal lstID = new decimal(0);
          string tblName = dRow["tblName"].ToString();
          // An empty table yields a null MAX, which becomes empty text; TryParse then fails and
          // LastID is stored as 0.
          decimal record = decimal.TryParse(dRow["ID"].ToString(), out lstID) ? decimal.Parse(dRow["ID"].ToString()) : 0;
          string Qry = "Update tblDataMasters Set LastID = " + record + " where tblName = '" + tblName + "'";
          // Writes to the master connection, not the local data store that was read.
          string strAccess = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, Qry, TELRIBEX.MasterConnStrLOC);
        }
        MessageBox.Show("Done");
      }
    }

    private void button4_Click_1(object sender, EventArgs e)
    {
      // Only hides the missing-numbers box; its grid keeps the last result until the next search.
      this.grpbxMissing.Visible = false;
    }

    /// <summary>
    /// Disposes the designer container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. The developer box, the report grid, the date panel and the
    /// missing-numbers box all start hidden and are shown by the handlers above. The date panel's
    /// mouse events are wired to the drag handlers, and the report grid's double-click to the
    /// voucher opener.
    /// </summary>
    private void InitializeComponent()
    {
      this.grpbxDev = new GroupBox();
      this.btnReseed = new Button();
      this.button2 = new Button();
      this.Button1 = new Button();
      this.btnNVUpdatesDate = new Button();
      this.btnMakeFldMaster = new Button();
      this.btnEmptyVchMaster = new Button();
      this.btnCreateDatabase = new Button();
      this.btnEmptyMaster = new Button();
      this.btnEmptyTransections = new Button();
      this.btnResetAIDs = new Button();
      this.btnDUNV = new Button();
      this.btnRefAccounts = new Button();
      this.btnCompact = new Button();
      this.lsbxResults = new ListBox();
      this.lblStatus = new Label();
      this.prbar = new ProgressBar();
      this.grpbxUser = new GroupBox();
      this.btnTransferNewYear = new Button();
      this.btnMissingVOuchers = new Button();
      this.btnCHeckDuplicate = new Button();
      this.dgvReport = new DataGridView();
      this.button3 = new Button();
      this.lblLastUpdateDate = new Label();
      this.btnCurrdateOk = new Button();
      this.label5 = new Label();
      this.dtpCurrDate = new DateTimePicker();
      this.label6 = new Label();
      this.PnlCurrDate = new Panel();
      this.grpbxMissing = new GroupBox();
      this.button4 = new Button();
      this.dgvMissing = new DataGridView();
      this.tbxReseedTableName = new TextBox();
      this.grpbxDev.SuspendLayout();
      this.grpbxUser.SuspendLayout();
      ((ISupportInitialize)(this.dgvReport)).BeginInit();
      this.PnlCurrDate.SuspendLayout();
      this.grpbxMissing.SuspendLayout();
      ((ISupportInitialize)(this.dgvMissing)).BeginInit();
      this.SuspendLayout();
      // 
      // grpbxDev
      // 
      this.grpbxDev.Controls.Add(this.tbxReseedTableName);
      this.grpbxDev.Controls.Add(this.btnReseed);
      this.grpbxDev.Controls.Add(this.button2);
      this.grpbxDev.Controls.Add(this.Button1);
      this.grpbxDev.Controls.Add(this.btnNVUpdatesDate);
      this.grpbxDev.Controls.Add(this.btnMakeFldMaster);
      this.grpbxDev.Controls.Add(this.btnEmptyVchMaster);
      this.grpbxDev.Controls.Add(this.btnCreateDatabase);
      this.grpbxDev.Controls.Add(this.btnEmptyMaster);
      this.grpbxDev.Controls.Add(this.btnEmptyTransections);
      this.grpbxDev.Location = new Point(298, 4);
      this.grpbxDev.Name = "grpbxDev";
      this.grpbxDev.Size = new Size(324, 294);
      this.grpbxDev.TabIndex = 5;
      this.grpbxDev.TabStop = false;
      this.grpbxDev.Text = "Developer";
      this.grpbxDev.Visible = false;
      // 
      // btnReseed
      // 
      this.btnReseed.Location = new Point(166, 24);
      this.btnReseed.Name = "btnReseed";
      this.btnReseed.Size = new Size(147, 27);
      this.btnReseed.TabIndex = 15;
      this.btnReseed.Text = "ReSeed";
      this.btnReseed.UseVisualStyleBackColor = true;
      this.btnReseed.Click += new EventHandler(this.btnReseed_Click);
      // 
      // button2
      // 
      this.button2.Location = new Point(11, 189);
      this.button2.Name = "button2";
      this.button2.Size = new Size(147, 27);
      this.button2.TabIndex = 14;
      this.button2.Text = "invoiceTypes";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new EventHandler(this.button2_Click);
      // 
      // Button1
      // 
      this.Button1.Location = new Point(11, 156);
      this.Button1.Name = "Button1";
      this.Button1.Size = new Size(147, 27);
      this.Button1.TabIndex = 8;
      this.Button1.Text = "Update Table";
      this.Button1.UseVisualStyleBackColor = true;
      // 
      // btnNVUpdatesDate
      // 
      this.btnNVUpdatesDate.Location = new Point(11, 222);
      this.btnNVUpdatesDate.Name = "btnNVUpdatesDate";
      this.btnNVUpdatesDate.Size = new Size(147, 27);
      this.btnNVUpdatesDate.TabIndex = 7;
      this.btnNVUpdatesDate.Text = "Change Last Update Date";
      this.btnNVUpdatesDate.UseVisualStyleBackColor = true;
      this.btnNVUpdatesDate.Click += new EventHandler(this.btnNVUpdatesDate_Click);
      // 
      // btnMakeFldMaster
      // 
      this.btnMakeFldMaster.Location = new Point(11, 255);
      this.btnMakeFldMaster.Name = "btnMakeFldMaster";
      this.btnMakeFldMaster.Size = new Size(147, 27);
      this.btnMakeFldMaster.TabIndex = 6;
      this.btnMakeFldMaster.Text = "Field Master";
      this.btnMakeFldMaster.UseVisualStyleBackColor = true;
      // 
      // btnEmptyVchMaster
      // 
      this.btnEmptyVchMaster.Location = new Point(11, 57);
      this.btnEmptyVchMaster.Name = "btnEmptyVchMaster";
      this.btnEmptyVchMaster.Size = new Size(147, 27);
      this.btnEmptyVchMaster.TabIndex = 5;
      this.btnEmptyVchMaster.Text = "Empty Voucher Master";
      this.btnEmptyVchMaster.UseVisualStyleBackColor = true;
      this.btnEmptyVchMaster.Click += new EventHandler(this.btnEmptyVchMaster_Click);
      // 
      // btnCreateDatabase
      // 
      this.btnCreateDatabase.Location = new Point(11, 24);
      this.btnCreateDatabase.Name = "btnCreateDatabase";
      this.btnCreateDatabase.Size = new Size(147, 27);
      this.btnCreateDatabase.TabIndex = 4;
      this.btnCreateDatabase.Text = "Create Database";
      this.btnCreateDatabase.UseVisualStyleBackColor = true;
      // 
      // btnEmptyMaster
      // 
      this.btnEmptyMaster.Location = new Point(12, 90);
      this.btnEmptyMaster.Name = "btnEmptyMaster";
      this.btnEmptyMaster.Size = new Size(147, 27);
      this.btnEmptyMaster.TabIndex = 2;
      this.btnEmptyMaster.Text = "Empty Master";
      this.btnEmptyMaster.UseVisualStyleBackColor = true;
      this.btnEmptyMaster.Click += new EventHandler(this.btnEmptyMaster_Click);
      // 
      // btnEmptyTransections
      // 
      this.btnEmptyTransections.Location = new Point(11, 123);
      this.btnEmptyTransections.Name = "btnEmptyTransections";
      this.btnEmptyTransections.Size = new Size(147, 27);
      this.btnEmptyTransections.TabIndex = 1;
      this.btnEmptyTransections.Text = "Empty Transection";
      this.btnEmptyTransections.UseVisualStyleBackColor = true;
      this.btnEmptyTransections.Click += new EventHandler(this.btnEmptyTransections_Click);
      // 
      // btnResetAIDs
      // 
      this.btnResetAIDs.Location = new Point(141, 62);
      this.btnResetAIDs.Name = "btnResetAIDs";
      this.btnResetAIDs.Size = new Size(130, 27);
      this.btnResetAIDs.TabIndex = 298;
      this.btnResetAIDs.Text = "Reset Centralized IDs";
      this.btnResetAIDs.UseVisualStyleBackColor = true;
      this.btnResetAIDs.Click += new EventHandler(this.btnResetAIDs_Click);
      // 
      // btnDUNV
      // 
      this.btnDUNV.Location = new Point(9, 62);
      this.btnDUNV.Name = "btnDUNV";
      this.btnDUNV.Size = new Size(126, 27);
      this.btnDUNV.TabIndex = 15;
      this.btnDUNV.Text = "Check Updates";
      this.btnDUNV.UseVisualStyleBackColor = true;
      this.btnDUNV.Click += new EventHandler(this.btnDUNV_Click);
      // 
      // btnRefAccounts
      // 
      this.btnRefAccounts.Location = new Point(9, 23);
      this.btnRefAccounts.Name = "btnRefAccounts";
      this.btnRefAccounts.Size = new Size(126, 27);
      this.btnRefAccounts.TabIndex = 6;
      this.btnRefAccounts.Text = "Refresh Account";
      this.btnRefAccounts.UseVisualStyleBackColor = true;
      this.btnRefAccounts.Click += new EventHandler(this.btnRefAccounts_Click);
      // 
      // btnCompact
      // 
      this.btnCompact.Location = new Point(9, 179);
      this.btnCompact.Name = "btnCompact";
      this.btnCompact.Size = new Size(126, 27);
      this.btnCompact.TabIndex = 4;
      this.btnCompact.Text = "Compact";
      this.btnCompact.UseVisualStyleBackColor = true;
      this.btnCompact.Click += new EventHandler(this.btnCompact_Click);
      // 
      // lsbxResults
      // 
      this.lsbxResults.BackColor = SystemColors.Control;
      this.lsbxResults.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lsbxResults.FormattingEnabled = true;
      this.lsbxResults.ItemHeight = 16;
      this.lsbxResults.Location = new Point(9, 304);
      this.lsbxResults.Name = "lsbxResults";
      this.lsbxResults.Size = new Size(763, 164);
      this.lsbxResults.TabIndex = 269;
      // 
      // lblStatus
      // 
      this.lblStatus.AutoSize = true;
      this.lblStatus.Location = new Point(13, 470);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new Size(0, 13);
      this.lblStatus.TabIndex = 267;
      // 
      // prbar
      // 
      this.prbar.Location = new Point(8, 473);
      this.prbar.Name = "prbar";
      this.prbar.Size = new Size(764, 12);
      this.prbar.TabIndex = 270;
      // 
      // grpbxUser
      // 
      this.grpbxUser.BackColor = SystemColors.Control;
      this.grpbxUser.Controls.Add(this.btnResetAIDs);
      this.grpbxUser.Controls.Add(this.btnTransferNewYear);
      this.grpbxUser.Controls.Add(this.btnMissingVOuchers);
      this.grpbxUser.Controls.Add(this.btnCHeckDuplicate);
      this.grpbxUser.Controls.Add(this.btnDUNV);
      this.grpbxUser.Controls.Add(this.btnRefAccounts);
      this.grpbxUser.Controls.Add(this.btnCompact);
      this.grpbxUser.Location = new Point(12, 5);
      this.grpbxUser.Name = "grpbxUser";
      this.grpbxUser.Size = new Size(280, 293);
      this.grpbxUser.TabIndex = 289;
      this.grpbxUser.TabStop = false;
      this.grpbxUser.Text = "Users ";
      // 
      // btnTransferNewYear
      // 
      this.btnTransferNewYear.Location = new Point(141, 23);
      this.btnTransferNewYear.Name = "btnTransferNewYear";
      this.btnTransferNewYear.Size = new Size(130, 27);
      this.btnTransferNewYear.TabIndex = 297;
      this.btnTransferNewYear.Text = "Transfer Funds N.Year";
      this.btnTransferNewYear.UseVisualStyleBackColor = true;
      this.btnTransferNewYear.Click += new EventHandler(this.btnTransferNewYear_Click);
      // 
      // btnMissingVOuchers
      // 
      this.btnMissingVOuchers.Location = new Point(9, 140);
      this.btnMissingVOuchers.Name = "btnMissingVOuchers";
      this.btnMissingVOuchers.Size = new Size(126, 27);
      this.btnMissingVOuchers.TabIndex = 296;
      this.btnMissingVOuchers.Text = "Missing Vouchers";
      this.btnMissingVOuchers.UseVisualStyleBackColor = true;
      this.btnMissingVOuchers.Click += new EventHandler(this.btnMissingVOuchers_Click);
      // 
      // btnCHeckDuplicate
      // 
      this.btnCHeckDuplicate.Location = new Point(9, 101);
      this.btnCHeckDuplicate.Name = "btnCHeckDuplicate";
      this.btnCHeckDuplicate.Size = new Size(126, 27);
      this.btnCHeckDuplicate.TabIndex = 290;
      this.btnCHeckDuplicate.Text = "Check Duplicate";
      this.btnCHeckDuplicate.UseVisualStyleBackColor = true;
      this.btnCHeckDuplicate.Click += new EventHandler(this.btnCHeckDuplicate_Click);
      // 
      // dgvReport
      // 
      this.dgvReport.AllowUserToAddRows = false;
      this.dgvReport.AllowUserToDeleteRows = false;
      this.dgvReport.BackgroundColor = SystemColors.Window;
      this.dgvReport.BorderStyle = BorderStyle.Fixed3D;
      this.dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvReport.Location = new Point(634, 227);
      this.dgvReport.Name = "dgvReport";
      this.dgvReport.ReadOnly = true;
      this.dgvReport.RowHeadersVisible = false;
      this.dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dgvReport.Size = new Size(300, 150);
      this.dgvReport.TabIndex = 290;
      this.dgvReport.Visible = false;
      this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvReport_CellContentDoubleClick);
      // 
      // button3
      // 
      this.button3.Location = new Point(165, 74);
      this.button3.Name = "button3";
      this.button3.Size = new Size(48, 22);
      this.button3.TabIndex = 7;
      this.button3.Text = "Cancel";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new EventHandler(this.button3_Click);
      // 
      // lblLastUpdateDate
      // 
      this.lblLastUpdateDate.AutoSize = true;
      this.lblLastUpdateDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lblLastUpdateDate.Location = new Point(12, 32);
      this.lblLastUpdateDate.Name = "lblLastUpdateDate";
      this.lblLastUpdateDate.Size = new Size(0, 13);
      this.lblLastUpdateDate.TabIndex = 6;
      // 
      // btnCurrdateOk
      // 
      this.btnCurrdateOk.Location = new Point(115, 74);
      this.btnCurrdateOk.Name = "btnCurrdateOk";
      this.btnCurrdateOk.Size = new Size(48, 22);
      this.btnCurrdateOk.TabIndex = 5;
      this.btnCurrdateOk.Text = "Ok";
      this.btnCurrdateOk.UseVisualStyleBackColor = true;
      this.btnCurrdateOk.Click += new EventHandler(this.btnCurrdateOk_Click);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label5.Location = new Point(18, 10);
      this.label5.Name = "label5";
      this.label5.Size = new Size(178, 16);
      this.label5.TabIndex = 4;
      this.label5.Text = "Last Update Installed On";
      // 
      // dtpCurrDate
      // 
      this.dtpCurrDate.Format = DateTimePickerFormat.Short;
      this.dtpCurrDate.Location = new Point(97, 52);
      this.dtpCurrDate.Name = "dtpCurrDate";
      this.dtpCurrDate.Size = new Size(99, 20);
      this.dtpCurrDate.TabIndex = 1;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label6.Location = new Point(3, 54);
      this.label6.Name = "label6";
      this.label6.Size = new Size(87, 13);
      this.label6.TabIndex = 0;
      this.label6.Text = "Update Date :";
      // 
      // PnlCurrDate
      // 
      this.PnlCurrDate.BorderStyle = BorderStyle.FixedSingle;
      this.PnlCurrDate.Controls.Add(this.button3);
      this.PnlCurrDate.Controls.Add(this.label6);
      this.PnlCurrDate.Controls.Add(this.lblLastUpdateDate);
      this.PnlCurrDate.Controls.Add(this.dtpCurrDate);
      this.PnlCurrDate.Controls.Add(this.btnCurrdateOk);
      this.PnlCurrDate.Controls.Add(this.label5);
      this.PnlCurrDate.Location = new Point(634, 304);
      this.PnlCurrDate.Name = "PnlCurrDate";
      this.PnlCurrDate.Size = new Size(217, 100);
      this.PnlCurrDate.TabIndex = 297;
      this.PnlCurrDate.Visible = false;
      this.PnlCurrDate.MouseMove += new MouseEventHandler(this.ctrl_MouseMove);
      this.PnlCurrDate.MouseDown += new MouseEventHandler(this.Ctrl_MouseDown);
      // 
      // grpbxMissing
      // 
      this.grpbxMissing.Controls.Add(this.button4);
      this.grpbxMissing.Controls.Add(this.dgvMissing);
      this.grpbxMissing.Location = new Point(628, 5);
      this.grpbxMissing.Name = "grpbxMissing";
      this.grpbxMissing.Size = new Size(308, 237);
      this.grpbxMissing.TabIndex = 299;
      this.grpbxMissing.TabStop = false;
      this.grpbxMissing.Text = "Missing";
      this.grpbxMissing.Visible = false;
      // 
      // button4
      // 
      this.button4.Location = new Point(254, 211);
      this.button4.Name = "button4";
      this.button4.Size = new Size(48, 22);
      this.button4.TabIndex = 8;
      this.button4.Text = "Cancel";
      this.button4.UseVisualStyleBackColor = true;
      this.button4.Click += new EventHandler(this.button4_Click_1);
      // 
      // dgvMissing
      // 
      this.dgvMissing.AllowUserToAddRows = false;
      this.dgvMissing.AllowUserToDeleteRows = false;
      this.dgvMissing.BackgroundColor = SystemColors.Control;
      this.dgvMissing.BorderStyle = BorderStyle.None;
      this.dgvMissing.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvMissing.Location = new Point(5, 16);
      this.dgvMissing.Name = "dgvMissing";
      this.dgvMissing.ReadOnly = true;
      this.dgvMissing.RowHeadersVisible = false;
      this.dgvMissing.Size = new Size(300, 192);
      this.dgvMissing.TabIndex = 0;
      // 
      // tbxReseedTableName
      // 
      this.tbxReseedTableName.Location = new Point(166, 57);
      this.tbxReseedTableName.Name = "tbxReseedTableName";
      this.tbxReseedTableName.Size = new Size(147, 20);
      this.tbxReseedTableName.TabIndex = 16;
      // 
      // frmMaintanance
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(972, 491);
      this.Controls.Add(this.grpbxMissing);
      this.Controls.Add(this.grpbxDev);
      this.Controls.Add(this.PnlCurrDate);
      this.Controls.Add(this.dgvReport);
      this.Controls.Add(this.grpbxUser);
      this.Controls.Add(this.lsbxResults);
      this.Controls.Add(this.lblStatus);
      this.Controls.Add(this.prbar);
      this.Name = "frmMaintanance";
      this.Text = "Maintanance";
      this.Load += new EventHandler(this.frmMaintanance_Load);
      this.grpbxDev.ResumeLayout(false);
      this.grpbxDev.PerformLayout();
      this.grpbxUser.ResumeLayout(false);
      ((ISupportInitialize)(this.dgvReport)).EndInit();
      this.PnlCurrDate.ResumeLayout(false);
      this.PnlCurrDate.PerformLayout();
      this.grpbxMissing.ResumeLayout(false);
      ((ISupportInitialize)(this.dgvMissing)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }

}
