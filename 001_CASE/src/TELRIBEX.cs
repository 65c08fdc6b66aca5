/*
 * Holds the application's shared session state in public static fields, read and written by any
 * form. Program sets RegAppType, SERVERTYPE, msPass and mdtValidTill at startup and reads the two
 * login flags to drive its form loop. Initializers that use Application.StartupPath or
 * DateTime.Now are evaluated once, when the type initializes.
 */
using System;
using System.Windows.Forms;
using CASE.classes;

/// <summary>
/// Static members are session settings shared by all forms. The few instance fields need an TELRIBEX
/// object.
/// </summary>
public class TELRIBEX
{
    #region Variable, properties and Enums
    /// <summary>
    /// These are backing fields for the two pass-through properties, and they stay null until set.
    /// </summary>
    private static string _mvpSDBCode, _mvpSDBName;

    public static string mvpSDBCode
    {
        get { return _mvpSDBCode; }
        set { _mvpSDBCode = value; }
    }
    public static string mvpSDBName
    {
        get { return _mvpSDBName; }
        set { _mvpSDBName = value; }
    }

    /// <summary>
    /// Instance fields, unlike the static settings, so each TELRIBEX object holds its own values.
    /// </summary>
    public bool mvpIsReqItemType = true;
    public bool mvpIsReqItemMRP = true;
    
    public bool mvpPWIR = false;

    public bool mvpMenuCreated = false;

    /// <summary>
    /// These hold DateTime.MinValue until assigned.
    /// </summary>
    public static DateTime mvpRepFromDate, mvpRepToDate, mvpFYSDate, mvpFYEDate;
    public static string mvpCompState, CompCountry;

    public static string LOCAL_USER_AUTH, USER_AUTH;
   
    
    #endregion Variable, properties and Enums

    #region for code refactoring
    public static string DATAFILENAME = "";
    /// <summary>
    /// The date is captured once, with no time part, and does not move past midnight while the
    /// program runs.
    /// </summary>
    public static DateTime mvpCurrDate = DateTime.Now.Date;
    public static string mvpCompGSTIN = "", mvpCompAdd = "", mvpCompEMail = "", mvpCompName = "", mvpCompAliasName = "";
    public static string DATAPATH = "";
    public static bool isBackUpInitiated = false;
    /// <summary>
    /// Main opens mdiMain only when this is true after SelCompany closes.
    /// </summary>
    public static bool mvpisUNPWCorrent = false;
    /// <summary>
    /// Main shows SelCompany again while this is true, so the false default allows a single pass
    /// unless a form sets it.
    /// </summary>
    public static bool mvpContinueToLogin = false;
    public static bool mvpRefreshedchildFormAccounts = false;
    public static string mvpCompCode = "";
    public static string mvpCompBillingType = "Standard", mvpCompBussType = "";

    public static string mvgpCompState = "Delhi";
    public static string mvpDefItemTaxCat = "";

    public static string mvpCompDataOn = "Local";
    #endregion for code refactoring
    #region Properties

    /// <summary>
    /// ReadMarticulationFile maps "Advance Version" and "Basic Version" to these values, and any
    /// other text to Demo.
    /// </summary>
    public enum ApplicationType { Demo, Basic, Advance };
    /// <summary>
    /// The trailing backslash lets a file name be appended directly.
    /// </summary>
    public static string DDATAPATH = Application.StartupPath + "\\Data\\";
    public static string SERVERTYPE = "COMPACT";
    public static string CALLEDFROM = "";
    public static string CONNECTLOCALORREMOTE = "Local";
    public static string mvpHelpURL = "resources.vendor.example/case/ver2226/";
    /// <summary>
    /// Main overwrites this default before any form is shown, through the registration file or the
    /// demo branch.
    /// </summary>
    public static ApplicationType RegAppType = ApplicationType.Basic;
    public static string mvpNumbringMode = "YEARLY";
    public static string LOCAL_USER_GROUP = "LOCAL", USER_GROUP = "";
    public static string LOCAL_HOSTNAME = "MASTER", LOCAL_SQLUN = "", LOCAL_SQLPW = "YOUR_PASSWORD";
    public static string REMOTE_HOSTNAME = "", REMOTE_SQLUN = "", REMOTE_SQLPW = "";
    public static string ConnStrLOC = "";
    public static string MasterConnStrLOC = "";
    /// <summary>
    /// This connects to a local SQL Express user instance that attaches Resources.mdf from the Data
    /// folder.
    /// </summary>
    public static string ResourcesConnStrLOC = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + Application.StartupPath + "\\Data\\Resources.mdf;Integrated Security=True;User Instance=True";


    #endregion Properties
    /// <summary>
    /// The registration file replaces this only when its server type is compact or sql.
    /// </summary>
    public static string msPass = "YOUR_PASSWORD";
    /// <summary>
    /// This is replaced from the registration file's fourth line under the same condition as
    /// msPass, and otherwise keeps its default.
    /// </summary>
    public static DateTime mdtValidTill = new DateTime(2019, 4, 1);
    public static string PACKAGETYPE = "Standard";
}
