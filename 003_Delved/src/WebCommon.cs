/*
 * Static helpers for an ASP.NET Web Forms site: date formatting, string and URL clean-up, file
 * reading and upload naming, client script injected into pages, and SQL Server lookups. Many
 * methods read the current request through HttpContext.Current, so they must run inside a request.
 * SeekFor and NSeekFor build a SELECT from a table name, a field name and an optional filter, and
 * bind only the search text as a parameter. GetMetas4Page and SP_GenMetas both run the stored
 * procedure SP_GetMetas on the connection string named "a", which they look up through
 * GetConStrFor. FileUploader accepts a file only if CheckFileType passes it, and asks
 * ChknGiveCompFileName for a name not already on disk.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Delved
{
	/// <summary>
	/// Mixes static and instance members; ToDecimal, GetLocalMachineName, Processstring, UserMsgBox
	/// and GetVirtualPath need a WebCommon instance, which only has the default constructor.
	/// </summary>
	public class WebCommon
	{
		/// <summary>
		/// These public static fields are process-wide, so a value set during one request is seen
		/// by every later and concurrent request; no method in this class reads or writes them.
		/// </summary>
		public static string mispWhereIAm = "";
		public static bool mispIsEmigrant = false;
		public static string mispMachineName = "";
		public static string mispClientIP = "";
		public static int mispLevel = 1;



		//Returns Date in required format

		public static string ReturnFormattedDate(string Date_String, int Date_Type)
		{
			DateTime Date_Time = default(DateTime);
			System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-GB");
			string tempVar = "";
			// ci1 passes useUserOverride false, so it always uses the stock en-US patterns; ci
			// uses the one-argument constructor.
			System.Globalization.CultureInfo ci1 = new System.Globalization.CultureInfo("en-US", false);

			//0 = Standard US Short DateFormat (MM/DD/YY)
			//1 = Standard US General Date (Short Date + Long Time)
			//2 = Short DateFormat (DD/MM/YY)
			//3 = UK General Date (Short Date + Long Time)
			//4 = Time Format (HH:NN:SS)
			if (Date_Type == 0) {
				// Types 0 and 1 give month-first output (e.g. 0 gives M/d/yyyy), types 2 and 3
				// give day-first en-GB output (dd/MM/yyyy), and type 4 gives only the 24-hour time
				// HH:mm:ss.
				Date_Time = Conversions.ToDate(Date_String);
				tempVar = Date_Time.ToString("d", ci1.DateTimeFormat);
			} else if (Date_Type == 1) {
				Date_Time = Conversions.ToDate(Date_String);
				tempVar = Date_Time.ToString("G", ci1);
			} else if (Date_Type == 2) {
				Date_Time = Conversions.ToDate(Date_String);
				tempVar = Date_Time.ToString("d", ci);
			} else if (Date_Type == 3) {
				Date_Time = Conversions.ToDate(Date_String);
				tempVar = Date_Time.ToString("G", ci);
			} else if (Date_Type == 4) {
				Date_Time = Conversions.ToDate(Date_String);
				tempVar = Date_Time.ToString("T", ci);
			}

			// A Date_Type outside 0 to 4 skips parsing and returns the empty string; for 0 to 4,
			// an unparsable Date_String throws from Conversions.ToDate.
			return tempVar;
		}

		/// <summary>
		/// Disables every TextBox anywhere in the page's control tree: this loop handles the page's
		/// direct children and DisableTextBoxesIn recurses into each child's descendants. Other
		/// input controls stay enabled.
		/// </summary>
		public static void DisableAllFields(ref Page _page)
		{

			foreach (Control c in _page.Controls) {
				if (c is TextBox)
					((TextBox)c).Enabled = false;
				DisableTextBoxesIn(c);
			}
		}

		/// <summary>
		/// Depth-first recursion, so the nesting depth of the control tree sets the call depth.
		/// </summary>
		private static void DisableTextBoxesIn(Control parent)
		{
			foreach (Control c in parent.Controls) {
				if (c is TextBox)
					((TextBox)c).Enabled = false;
				DisableTextBoxesIn(c);
			}
		}

		/// <summary>
		/// Walks the string with 1-based VB indexes and compares each single character to
		/// _Char2Count, so a longer _Char2Count never matches and gives 0. For example,
		/// CountChar("a.b.c", ".") returns 2. Strings.Len gives 0 for a null string, so null input
		/// also returns 0.
		/// </summary>
		public static int CountChar(string _Str2Count, string _Char2Count)
		{

			int LcvChar = 0;
			int Cnt = 0;


			for (LcvChar = 1; LcvChar <= (Strings.Len(_Str2Count)); LcvChar++) {

				if (Strings.Mid(_Str2Count, LcvChar, 1) == _Char2Count)
					Cnt = Cnt + 1;

			}

			return Cnt;
		}
		/// <summary>
		/// Spaces are stripped first, then the current culture's decimal point, thousands separator
		/// and currency symbol are allowed. No sign is allowed, so "-5" throws a FormatException.
		/// Under a comma-grouping culture, "1, 234.50" becomes "1,234.50" and then 1234.50.
		/// </summary>
		private decimal ToDecimal(string Value)
		{
			if (Value.Length == 0) {
				return decimal.Zero;
			} else {
				return decimal.Parse(Value.Replace(" ", ""), System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowCurrencySymbol);
			}
		}

		/// <summary>
		/// Pads an amount to two decimal places: "12" becomes "12.00", "12.5" becomes "12.50", and
		/// "12.50" or "12.345" come back unchanged. An empty or blank amount gives "".
		/// </summary>
		public static string AddPaisa(string _Amount)
		{

			//function to add paisa if not already added
			string returnval = "";
			_Amount = _Amount.Trim();
			int idxpoint = _Amount.IndexOf(".");
			// Only the first "." decides the branch; it must sit after at least one character to
			// count as a decimal point.
			if (idxpoint > 0) {

				// True when the second-to-last character is the point, i.e. exactly one digit
				// follows it.
				if (Strings.Left(Strings.Right(_Amount, 2), 1) == ".") {

					

					returnval = _Amount + "0";

				} else {
					returnval = _Amount;
				}



			} else {


				returnval = _Amount +( (_Amount.Trim().Length > 0) ? ".00" : "");

			}

			return returnval;
		}

		public static string GenerateRandomCode()
		{

			string _res = "";
			int _cnt = 0;

			do {

				_res = "demo";
				_cnt = _cnt + 1;
			} while (!(_cnt > 5));

			return _res;
		}

		/// <summary>
		/// Reads a text file through the COM Scripting.FileSystemObject with late binding, so that
		/// component must be available on the server. A missing file returns "" instead of
		/// throwing.
		/// </summary>
		public static string ReadHTM(string _fileName)
		{
			object _d = null;
			object _f = null;
			string _res = null;


			_d = Interaction.CreateObject("Scripting.FileSystemObject", "");


			if (Conversions.ToBoolean(NewLateBinding.LateGet(_d, null, "FileExists", new object[] {
				_fileName
			}, null, null, null))) {
				_f = NewLateBinding.LateGet(_d, null, "GetFile", new object[] {
					_fileName
				}, null, null, null);
				// _d is reused here: it stops holding the FileSystemObject and holds the text
				// stream. In OpenAsTextStream, 1 is ForReading and -2 means the system default
				// format.
				_d = NewLateBinding.LateGet(_f, null, "OpenAsTextStream", new object[] {
					1,
					-2
				}, null, null, null);
				_res = Conversions.ToString(NewLateBinding.LateGet(_d, null, "readall", new object[] { }, null, null, null));
				NewLateBinding.LateCall(_d, null, "Close", new object[] { }, null, null, null, true);
			} else {
				_res = "";
			}


			return _res;
		}


		public static string GetConStrFor(string _connstrname)
		{

			// An unknown name makes the indexer return null, so ToString throws
			// NullReferenceException; otherwise ToString yields the ConnectionString value.
			return WebConfigurationManager.ConnectionStrings[_connstrname].ToString();

		}

		public static string AbsolutePath(string _filePath)
		{
			string strApplicationPath = HttpContext.Current.Request.ApplicationPath;
			string strResultPath = HttpContext.Current.Request.MapPath(strApplicationPath);
			// Plain concatenation onto the application's physical root, with no separator added,
			// so _filePath must carry any separator it needs.
			return strResultPath + _filePath;
		}

		public string GetLocalMachineName()
		{
			// Host name of the server running the code, not of the client.
			return System.Net.Dns.GetHostName();
		}


		public static string GetBrowser()
		{

			System.Web.HttpBrowserCapabilities br = HttpContext.Current.Request.Browser;
			string res;

			// Upper-cased browser name, a colon, then the version string as the browser
			// capabilities report it.
			res = Strings.UCase(br.Browser) + ":" + br.Version;


			return res;
		}

		public string Processstring(string strin)
		{
			// Returns the first of these words found in strin, in array order and not in order of
			// position, or strin itself if none is found. "a fox and a wolf" gives "wolf" because
			// wolf is checked first. The match is case-sensitive.
			string[] SearchStrArray = {
				"wolf",
				"fox",
				"parrot"
			};
			string returntext = strin;

			foreach (string strparam in SearchStrArray) {
				if (strin.IndexOf(strparam, 0) >= 0) {
					returntext = strparam;
					break;
				}
			}

			return returntext;
		}

		public static string AllRequest(string strin)
		{
			string strHostIP,
			//The IP address of the client
			strPath,
			//The application path currently being accessed
			strBrowser,
			//The users browser type
			strUserBrowser = null,
			strURLofPageAccessed,
			//The actual current URL being accessed
			strVirtualPathOfPageAccessed,
			strRequestType;
			//The request type - eg. GET
			strHostIP = HttpContext.Current.Request.UserHostAddress;
			strPath = HttpContext.Current.Request.ApplicationPath;
			strBrowser = HttpContext.Current.Request.Browser.Browser;
			strURLofPageAccessed = HttpContext.Current.Request.CurrentExecutionFilePath;
			strVirtualPathOfPageAccessed = HttpContext.Current.Request.FilePath;
			strRequestType = HttpContext.Current.Request.HttpMethod;

			// Exact, case-sensitive comparison with the capability name "IE".
			if (HttpContext.Current.Request.Browser.Browser == "IE") {
				// Writes straight into the response output stream, so the text appears wherever
				// the response is at the moment of the call.
				HttpContext.Current.Response.Write("You are using IE");
			} else {
				HttpContext.Current.Response.Write("You are using some other browser");
			}

			HttpContext.Current.Response.Write("Your computer is/has the following" + HttpContext.Current.Request.UserAgent);

			return strUserBrowser;
		}

		public static string AllRequests()
		{

			int _idx = 0;
			string _res = "";
			System.Collections.Specialized.NameValueCollection servervars = HttpContext.Current.Request.ServerVariables;
			string[] _d = servervars.AllKeys;

			// UBound is the last index, Length - 1. Each entry is appended as "name: value" with
			// no separator between entries, and the value is read by position, which follows the
			// same order as AllKeys.
			for (_idx = 0; _idx <= Information.UBound(_d, 1); _idx++) {
				_res += _d[_idx].ToString() + ": " + servervars[_idx].ToString();
			}

			return _res;

		}


		public static string ConvertRelativeUrlToAbsoluteUrl(string relativeUrl)
		{

			string _absolutepath = "";

			// A detached control gives a fallback resolution when the current handler is not a
			// Page.
			System.Web.UI.Control c = new System.Web.UI.Control();
			_absolutepath = c.ResolveUrl(relativeUrl);

			//following code will work in from webform codebehind pages

			Page page = HttpContext.Current.CurrentHandler as Page;
			if (page != null) {
				// page.ResolveUrl maps "~/" onto the application path, so "~/img/a.png" under
				// application path "/app" becomes "/app/img/a.png"; no scheme or host is added.
				_absolutepath = page.ResolveUrl(relativeUrl);
			}

			return _absolutepath;
		}

		public static string GetDomainName(string serverName)
		{

			string _res;

			if (serverName.Trim() == "") {
				// An empty or blank serverName takes the URL from the current handler, which must
				// be a Page or the cast throws.
				Page page = (Page)HttpContext.Current.CurrentHandler;
				_res = page.ResolveUrl("~/default.aspx");

			} else {
				_res = serverName.ToLower().Trim();
			}

			// A value with no dot is returned as it is, without any prefix stripping.
			if (!_res.Contains(".")) {
				return _res;
			}


			// Mid with length LastIndexOf keeps exactly the characters before the suffix. For
			// "beta.alpha.org", ".org" is found at index 10, Mid keeps "beta.alpha", and the later
			// removal of "beta." leaves "alpha".
			if (_res.IndexOf(".com") > 0)
				_res = Strings.Mid(_res, 1, _res.LastIndexOf(".com")).ToLower();
			if (_res.IndexOf(".local") > 0)
				_res = Strings.Mid(_res, 1, _res.LastIndexOf(".local")).ToLower();
			if (_res.IndexOf(".net") > 0)
				_res = Strings.Mid(_res, 1, _res.LastIndexOf(".net")).ToLower();
			if (_res.IndexOf(".org") > 0)
				_res = Strings.Mid(_res, 1, _res.LastIndexOf(".org")).ToLower();
			// The prefix and "/" removals run after the suffixes are cut, and each one replaces
			// every occurrence, not only a leading one.
			_res = Strings.Replace(_res, "http://", "", 1, -1, Constants.vbBinaryCompare);
			_res = Strings.Replace(_res, "beta.", "", 1, -1, Constants.vbBinaryCompare);
			_res = Strings.Replace(_res, "new.", "", 1, -1, Constants.vbBinaryCompare);
			_res = Strings.Replace(_res, "www.", "", 1, -1, Constants.vbBinaryCompare);
			_res = Strings.Replace(_res, "http://", "", 1, -1, Constants.vbBinaryCompare);
			_res = Strings.Replace(_res, "/", "", 1, -1, Constants.vbBinaryCompare);
			// Finally removes the configured LocalHostURL app setting text.
			_res = Strings.Replace(_res, WebConfigurationManager.AppSettings["LocalHostURL"], "", 1, -1, Constants.vbBinaryCompare);


			return _res;

		}


		public static string GetURLAfterDomainName(string serverName)
		{

			string res = serverName.ToLower();
			// Drops this literal local development prefix before searching for suffixes.
			res = Strings.Replace(res, "localhost:2973/", "", 1, -1, Constants.vbBinaryCompare);

			// Keeps what follows the last ".com": "alpha.com/shop/list.aspx" gives
			// "/shop/list.aspx". Each later check runs on the already shortened text.
			if (res.IndexOf(".com") > 0)
				res = res.Substring(res.LastIndexOf(".com") + 4).ToLower();
			if (res.IndexOf(".net") > 0)
				res = res.Substring(res.LastIndexOf(".net") + 4).ToLower();
			if (res.IndexOf(".local") > 0)
				res = res.Substring(res.LastIndexOf(".local") + 6).ToLower();

			return res;

		}


		public static string MakeClearURL(string _URLString)
		{

			//removes spaces and special chars from url

			string str = _URLString;
			// Removes spaces and the characters - ( ) & / \ only; "Red & Blue (New)" becomes
			// "RedBlueNew". Characters such as ".", "?" and "#" are kept.
			str = Strings.Replace(str, " ", "", 1, -1, Constants.vbBinaryCompare);
			str = Strings.Replace(str, "-", "", 1, -1, Constants.vbBinaryCompare);
			str = Strings.Replace(str, "(", "", 1, -1, Constants.vbBinaryCompare);
			str = Strings.Replace(str, ")", "", 1, -1, Constants.vbBinaryCompare);
			str = Strings.Replace(str, "&", "", 1, -1, Constants.vbBinaryCompare);
			str = Strings.Replace(str, "/", "", 1, -1, Constants.vbBinaryCompare);

			str = Strings.Replace(str, @"\", "", 1, -1, Constants.vbBinaryCompare);


			return str;
		}




		public void UserMsgBox(string sMsg, HtmlForm frmForm)
		{
			Control ctl;
			StringBuilder sb = new StringBuilder();
			ctl = frmForm;
			// Quotes are escaped before the message is wrapped in a double-quoted alert, so they
			// cannot end the JavaScript string. Only "\r\n" pairs become \n; a lone "\n" is left
			// as it is.
			sMsg = sMsg.Replace("'", "\\'");
			sMsg = sMsg.Replace("\"", "\\\"");
			sMsg = sMsg.Replace("\r\n", "\\n");
			sMsg = "<script language=javascript>alert(\"" + sMsg + "\")</script>";
			sb = new StringBuilder();
			sb.Append(sMsg);

			// Searches only frmForm's direct children for a nested HtmlForm and falls back to
			// frmForm itself.
			foreach (Control c in frmForm.Controls) {
				if (c is HtmlForm) {
					ctl = c;
					break;
				}
			}
			// Appending at index Count puts the script after all existing children, so it renders
			// last in that container.
			ctl.Controls.AddAt(ctl.Controls.Count, new LiteralControl(sb.ToString()));

		}



		public static void CreateMsgBox(Page aspxPage, string strMessage, string strKey)
		{
			// The alert runs as a startup script; strMessage is placed inside a single-quoted
			// JavaScript string without any escaping.
			string strClientScript = "<script language = JavaScript>alert('" + strMessage + "')</script>";
			if (!aspxPage.ClientScript.IsStartupScriptRegistered(strKey)) {
				aspxPage.ClientScript.RegisterStartupScript(aspxPage.GetType(), strKey, strClientScript);
			}

		}

		/// <summary>
		/// Looks up a value by one field. An empty _SearchText returns "", no matching rows return
		/// "___", and several matching rows return the _RFldName value of the last row read.
		/// </summary>
		public static string NSeekFor(string _TblName, string _FldName, string _SearchType, string _SearchText, string _Filter, string _RFldName, SqlConnection _Conn)
		{
			SqlCommand _Cmd = null;
			SqlDataReader _dr = null;


			string _RetVal = "";
			string _SqlStr = "";
			if (_SearchText == "") {
				//no search string
			} else {
				_RetVal = "___";
				_SqlStr = "";

				// Only the search text is bound as a parameter; _TblName, _FldName and _Filter go
				// into the SQL text as they are, and _Filter must be a complete condition.
				_SqlStr = "SELECT * FROM " + _TblName + " WHERE " + _FldName + "=@SearchText";

				if (_Filter == "") {
					//no filter
				} else {
					_SqlStr = _SqlStr + " AND " + _Filter;
				}

				_Cmd = new SqlCommand(_SqlStr, _Conn);
				_Cmd.Parameters.AddWithValue("@SearchText", _SearchText);

				try {


					// Opens the caller's connection, so it must be closed on entry (Open on an
					// open SqlConnection throws). It is closed again before the method returns.
					_Conn.Open();
					_dr = _Cmd.ExecuteReader(CommandBehavior.CloseConnection);

					// Each row overwrites _RetVal, so the last row wins.
					while (_dr.Read()) {
						_RetVal = _dr[_RFldName].ToString();
					}



				} catch (Exception ex) {
					// throw; rethrows with the original stack trace, and finally still closes the
					// reader and the connection.
					throw;
				} finally {
					if (_dr != null) {
						_dr.Close();
					}
					_Conn.Close();
				}

				_Cmd.Dispose();

			}
			return _RetVal;

		}
		/// <summary>
		/// Same query shape as NSeekFor, but filled through a SqlDataAdapter, which opens and
		/// closes a closed connection by itself. It returns the first row's value, "___" when there
		/// are no rows, or "" for an empty search; a DBNull value becomes "".
		/// </summary>
		public static string SeekFor(string _TblName, string _FldName, string _SearchType, string _SearchText, string _Filter, string _RFldName, SqlConnection _Conn)
		{
			SqlDataAdapter _Adapter = null;
			DataSet _DS = null;
			DataTable _DT = null;

			string _RetVal = null;
			string _SqlStr = "";
			if (_SearchText == "") {
				_RetVal = "";
			} else {
				_DS = new DataSet();

				_SqlStr = "SELECT * FROM " + _TblName + " WHERE " + _FldName + "=@SearchText";

				if (_Filter == "") {
					//no filter
				} else {
					_SqlStr = _SqlStr + " AND " + _Filter;
				}


				_Adapter = new SqlDataAdapter(_SqlStr, _Conn);
				_Adapter.SelectCommand.Parameters.AddWithValue("@SearchText", _SearchText);
				_Adapter.Fill(_DS, _TblName);
				// Fill named the result table after _TblName, so it is fetched back by that name.
				_DT = _DS.Tables[_TblName];

				if (_DT.Rows.Count > 0)
					_RetVal = _DT.Rows[0][_RFldName].ToString();
				else {
					_RetVal = "___";
				}

				_DS.Dispose();
				_DT.Dispose();
				_Adapter.Dispose();

			}

			return _RetVal;
		}

		//Reads the text from path given to a variable
		public static string ReadHTML(string _txtFileName)
		{
			// StreamReader uses UTF-8 with byte-order-mark detection. Unlike ReadHTM, a missing
			// file throws FileNotFoundException, which is rethrown unchanged.
			string _Data = "";
			try {
				StreamReader _SR = new StreamReader(_txtFileName);
				_Data = _SR.ReadToEnd();
				_SR.Close();


			} catch (Exception ex) {
				throw;
			}


			return _Data;
		}



		public static void SetIsLogin(Page aspxPage, string strMessage, string strKey)
		{

			string strClientScript = "<script language = JavaScript>document.getElementById('islin').value='" + strMessage + "';</script>";
			var sb = new System.Text.StringBuilder();
			sb.Append(@"<script type='text/javascript'>");
			sb.Append("\r\n");
			sb.Append("document.getElementById('islin').value='" + strMessage + "';");
			sb.Append("\r\n");
			sb.Append("</script>");

			// Registered as a client script block under the page type and strKey, and it sets the
			// value of the element with id "islin" to strMessage. A second registration with the
			// same type and key is ignored.
			aspxPage.ClientScript.RegisterClientScriptBlock(aspxPage.GetType(), strKey, sb.ToString());

		}


		public static void SetIsLogin1(Page aspxPage, string strMessage, string strKey)
		{
			StringBuilder sb = new StringBuilder();
			// The script text is fixed as a call to setmdd('T'), and the key is fixed as
			// "PopupScript", so at most one such block is added per page type per request. setmdd
			// must already be defined when the block runs.
			sb.Append("<script language='javascript'>");
			sb.Append("setmdd('T');");
			sb.Append("</script>");
			Type cstype = aspxPage.GetType();
			if (!aspxPage.ClientScript.IsClientScriptBlockRegistered(cstype, "PopupScript")) {
				aspxPage.ClientScript.RegisterClientScriptBlock(cstype, "PopupScript", sb.ToString());
			}

		}

		public static void SetIsLoginput(Page aspxPage, string strMessage, string strKey)
		{

			// A startup script renders at the end of the form. Inside a script block, the
			// "JavaScript:" prefix parses as a label, so the setmdd(strMessage) call still runs.
			string strClientScript = "<script language = JavaScript>JavaScript:setmdd('" + strMessage + "');</script>";
			if (!aspxPage.ClientScript.IsStartupScriptRegistered(strKey)) {
				aspxPage.ClientScript.RegisterStartupScript(aspxPage.GetType(), strKey, strClientScript);
			}

		}

		public static void GenerateMetas(string relativeUrl)
		{


		}

		public static void GetMetas4Page(string _SiteID, string _SecID, string _URL, ref string _Title, ref string _Desc, ref string _KW)
		{

			SqlConnection _CN;
			SqlCommand _CMD;


			// Uses the connection string named "a". All three parameters are sent with
			// DbType.String.
			_CN = new SqlConnection(GetConStrFor("a"));
			_CMD = new SqlCommand();
			_CMD.Connection = _CN;
			_CMD.CommandType = System.Data.CommandType.StoredProcedure;
			bool IsMetaFound = false;
			_CMD.CommandText = "SP_GetMetas";
			SqlParameter param1 = new SqlParameter("@prm_int_SiteID", _SiteID);
			param1.Direction = System.Data.ParameterDirection.Input;
			param1.DbType = System.Data.DbType.String;
			_CMD.Parameters.Add(param1);


			SqlParameter param2 = new SqlParameter("@prm_int_SecID", _SecID);
			param2.Direction = System.Data.ParameterDirection.Input;
			param2.DbType = System.Data.DbType.String;
			_CMD.Parameters.Add(param2);


			SqlParameter param3 = new SqlParameter("@prm_str_URL", _URL);
			param3.Direction = System.Data.ParameterDirection.Input;
			param3.DbType = System.Data.DbType.String;
			_CMD.Parameters.Add(param3);


			try {
				using (_CN) {
					_CN.Open();
					SqlDataReader _DR = _CMD.ExecuteReader();

					// When several rows come back, the last row's MTitle, MDesc and MKW are left
					// in the ref parameters.
					while (_DR.Read()) {
						IsMetaFound = true;

						_Title = Conversions.ToString(_DR["MTitle"]);
						_Desc = Conversions.ToString(_DR["MDesc"]);
						_KW = Conversions.ToString(_DR["MKW"]);


					}

					// With no rows, the suffix is glued onto _Title without a space ("Rice" gives
					// "Ricegrowth statistics details figures"), a null or blank title gives the
					// suffix with two leading spaces, and the description and keywords are
					// cleared.
					if (!IsMetaFound) {

						if (_Title != null && _Title.Trim().Length > 0)
							_Title = _Title + "growth statistics details figures";
						else {
							_Title = "  growth statistics details figures";
						}
						_Desc = "";
						_KW = "";


					}



				}
			} catch (Exception ex) {
				throw;
			} finally {
				_CN.Close();
			}

			_CN.Dispose();
			_CMD.Dispose();


		}


		/// <summary>
		/// Runs the same procedure as GetMetas4Page but writes the result into the page directly.
		/// The page needs a server-side head, because the meta tags are added to _page.Header.
		/// </summary>
		public static void SP_GenMetas(ref Page _page, string _Title, string _SiteID, string _SecID, string _URL)
		{

			SqlConnection _CN;
			SqlCommand _CMD;


			_CN = new SqlConnection(GetConStrFor("a"));
			_CMD = new SqlCommand();
			_CMD.Connection = _CN;
			_CMD.CommandType = System.Data.CommandType.StoredProcedure;
			bool IsMetaFound = false;
			string _Metas = "";
			IsMetaFound = false;
			_CMD.CommandText = "SP_GetMetas";
			SqlParameter param1 = new SqlParameter("@prm_int_SiteID", _SiteID);
			param1.Direction = System.Data.ParameterDirection.Input;
			param1.DbType = System.Data.DbType.String;
			_CMD.Parameters.Add(param1);


			SqlParameter param2 = new SqlParameter("@prm_int_SecID", _SecID);
			param2.Direction = System.Data.ParameterDirection.Input;
			param2.DbType = System.Data.DbType.String;
			_CMD.Parameters.Add(param2);


			SqlParameter param3 = new SqlParameter("@prm_str_URL", _URL);
			param3.Direction = System.Data.ParameterDirection.Input;
			param3.DbType = System.Data.DbType.String;
			_CMD.Parameters.Add(param3);




			try {
				using (_CN) {
					_CN.Open();
					SqlDataReader _DR = _CMD.ExecuteReader();

					// Each row sets the title and adds its own DESCRIPTION and KEYWORDS meta pair,
					// so several rows give several pairs and the last title wins.
					while (_DR.Read()) {
						IsMetaFound = true;
						System.Web.UI.HtmlControls.HtmlHead ctxHead;
						HtmlMeta metaDesc;
						HtmlMeta metakw;

						_page.Title = Conversions.ToString(_DR["MTitle"]);

						metaDesc = new HtmlMeta();
						metaDesc.Name = "DESCRIPTION";
						metaDesc.Content = Conversions.ToString(_DR["MDesc"]);
						metakw = new HtmlMeta();
						metakw.Name = "KEYWORDS";
						metakw.Content = Conversions.ToString(_DR["MKW"]);
						ctxHead = _page.Header;
						ctxHead.Controls.Add(metaDesc);
						ctxHead.Controls.Add(metakw);

					}

					// The fallback adds a space before the suffix ("Rice" gives "Rice growth
					// statistics details figures") and adds empty meta tags.
					if (!IsMetaFound) {
						//no meta tags found using any term hence
						_page.Title = _Title + " growth statistics details figures";

						System.Web.UI.HtmlControls.HtmlHead ctxHead;
						HtmlMeta metaDesc;
						HtmlMeta metakw;

						metaDesc = new HtmlMeta();
						metaDesc.Name = "DESCRIPTION";
						metaDesc.Content = "";
						metakw = new HtmlMeta();
						metakw.Name = "KEYWORDS";
						metakw.Content = "";
						ctxHead = _page.Header;
						ctxHead.Controls.Add(metaDesc);
						ctxHead.Controls.Add(metakw);
					}


				}
			} catch (Exception ex) {
				throw;
			} finally {
				_CN.Close();
			}

			_CN.Dispose();
			_CMD.Dispose();


		}


		public static string FileUploader(string _Path, FileUpload _FUL)
		{
			string _RC;
			// ? RETURN CODE ?
			// OK = OK (FILE IS UPLOADED) 
			// RN = RENAMED AND UPLOADED
			// NU = NOT UPLOADAED

			string _FP, _FP2;
			string _UpldPath;

			// The target folder comes from the ISSUBMITIONS app setting and is joined to the file
			// name with no separator, so the setting must end in one.
			_UpldPath = System.Web.Configuration.WebConfigurationManager.AppSettings["ISSUBMITIONS"];



			_RC = "";
			// When HasFile is true but FileName is empty, no branch sets a code and "" is
			// returned.
			if (_FUL.HasFile) {
				//CHECK AND GET FILENAME

				_FP = _FUL.FileName;

				if (_FP != "") {
					//CHECK TYPE OF FILE
					if (CheckFileType(_FUL.FileName)) {

						//CHECK IF FILE ALREADY EXIST
						//CHECKING DUPLICATE FILENAME. IF DUPLICATE THEN RENAME 
						_FP2 = _FP;

						_FP2 = ChknGiveCompFileName(_UpldPath, _FP2);
						// ChknGiveCompFileName returns the full path when the name is free and
						// only the renamed name when it is taken. If "report.pdf" is new, the
						// paths match and "OKreport.pdf" is returned; if it exists, "1report.pdf"
						// is saved and "RN1report.pdf" is returned.
						if (_UpldPath + _FP == _FP2) {


							_FUL.SaveAs(_UpldPath + _FP);
							_RC = "OK" + _FP;
						} else {
							_FUL.SaveAs(_UpldPath + _FP2);
							_RC = "RN" + _FP2;
						}

					} else {
						_RC = "NU";
					}




				}




			} else {
				_RC = "NU";
			}


			return _RC;
		}


		/// <summary>
		/// Method to Check file for valid format
		/// </summary>
		/// <param name="fileName">FileName</param>
		/// <returns>Boolean</returns>


		public static bool CheckFileType(string fileName)
		{
			// Only the extension is checked, compared in lower case, so ".PDF" passes; a file name
			// without an extension gives "" and is rejected.
			string _Ext = Path.GetExtension(fileName).ToLower();
			switch (_Ext.ToLower()) {
				case ".doc":
					return true;
				case ".pdf":
					return true;
				case ".xls":
					return true;
				case ".rtf":
					return true;
				case ".txt":
					return true;
				case ".jpg":
					return true;
				case ".jpeg":
					return true;
				case ".gif":
					return true;

				default:
					return false;
			}

		}


		//Check if Comp filename exists rename the file name and returns it
		public static string ChknGiveCompFileName(string filepath, string filename)
		{
			// Prefixes a counter that starts at 1 ("1a.doc", "2a.doc", …) until no file with that
			// name exists. It removes every occurrence of filepath from the result, so only the
			// bare new name is returned.
			string _RetVal;
			_RetVal = filepath + filename;
			if (File.Exists(_RetVal)) {
				int i;
				for (i = 1; File.Exists(_RetVal); i++) {
					_RetVal = filepath + i.ToString() + filename;
				}
				_RetVal = Strings.Replace(_RetVal, filepath, "", 1, -1, Constants.vbBinaryCompare);
			}
			return _RetVal;
		}



		#region " methods to decident on path etc. truncated file name

		/// <summary>
		/// Removes the application's physical root and turns backslashes into slashes: with root
		/// "C:\site\", "C:\site\img\a.png" becomes "~/img/a.png". A path outside the root keeps its
		/// full text behind the "~/".
		/// </summary>
		public string GetVirtualPath(string physicalPath)
		{
			//variable declaration
			string rootpath = HttpContext.Current.Server.MapPath("~/");
			physicalPath = physicalPath.Replace(rootpath, "");
			physicalPath = physicalPath.Replace("\\", "/");
			return "~/" + physicalPath;
		}


		/// <summary>
		/// returns Filename from file path
		/// </summary>
		/// <param name="_Path">entire filepath eg c:/temp/filename.zip</param>
		/// <returns>eg filename.zip</returns>
		public static string GetFileName(string _Path)
		{
			// After "/" is turned into "\", the text after the last "\" is taken. For
			// "c:/temp/a.zip" the length is 13 and the last "\" is at position 8, so the last 5
			// characters give "a.zip". A path with no separator comes back whole, and an empty
			// path or one ending in a separator gives "".
			string JustName = "";
			string _st1 = Strings.Replace(_Path, "/", @"\", 1, -1, Constants.vbBinaryCompare);



			if ((Strings.Len(_st1) > 0 & Strings.InStrRev(_st1, @"\", -1, Constants.vbBinaryCompare) != Strings.Len(_st1))) {
				JustName = Strings.Right(_st1, Strings.Len(_st1) - Strings.InStrRev(_st1, @"\", -1, Constants.vbBinaryCompare));
			} else {
				GetFileName(" ");
			}
			return JustName;
		}

		public static string StripFileName(string Path)
		{
			string FilePath = "";
			Path = Strings.Replace(Path, "/", @"\", 1, -1, Constants.vbBinaryCompare);

			// Keeps everything up to and including the last "\": "c:/temp/a.zip" gives "c:\temp\".
			// No separator, or a path that already ends in one, gives "".
			if ((Strings.Len(Path) > 0 & Strings.InStrRev(Path, @"\", -1, Constants.vbBinaryCompare) != Strings.Len(Path))) {
				FilePath = Strings.Left(Path, Strings.InStrRev(Path, @"\", -1, Constants.vbBinaryCompare));
			} else {
				FilePath = "";
			}

			return FilePath;
		}

		public static object GetFileName()
		{
			object functionReturnValue = null;
			object pars = null;
			//Gets the Current File Path and returns just its name
			pars = HttpContext.Current.Request.ServerVariables["SCRIPT_NAME"];
			// SCRIPT_NAME "/app/list.aspx" splits into "", "app" and "list.aspx", and the element
			// at UBound, "list.aspx", is returned.
			functionReturnValue = Strings.Split(Conversions.ToString(pars), "/", -1, Constants.vbBinaryCompare);
			return NewLateBinding.LateIndexGet(functionReturnValue, new object[] {
				Information.UBound((System.Array)functionReturnValue, 1)
			}, null);
		}

		public static object getFilePath()
		{
			object functionReturnValue = null;
			object pars = null;

			pars = HttpContext.Current.Request.ServerVariables["SCRIPT_NAME"];
			functionReturnValue = Strings.Split(Conversions.ToString(pars), "/", -1, Constants.vbBinaryCompare);
			// Blanks the last segment and joins the parts again with "/", so "/app/list.aspx"
			// gives "/app/".
			NewLateBinding.LateIndexSet(functionReturnValue, new object[] {
				Information.UBound((System.Array)functionReturnValue, 1),
				""
			}, null);
			return NewLateBinding.LateGet(null, typeof(Strings), "Join", new object[] {
				functionReturnValue,
				"/"
			}, null, null, new bool[] {
				true,
				false
			});

		}
		#endregion

		//Check if a record exists for the condition in particular table
		public static bool IsExist(string _tblName, string _Condi, string _ConnStr)
		{

			SqlConnection cn = new SqlConnection(_ConnStr);
			// _tblName and _Condi are inserted into the SQL text as they are, so _Condi must be a
			// complete boolean expression such as "Id = 5". Any count above zero returns true.
			SqlCommand cmd = new SqlCommand("SELECT Count(*) From " + _tblName + " WHERE  " + _Condi, cn);

			bool _isEx = false;
			int _Num = 0;

			try {

				using (cn) {

					cn.Open();

					int recs = Conversions.ToInteger(cmd.ExecuteScalar());
					if (recs > 0) {
						_Num = recs;
						_isEx = true;
					}
				}


			} catch (Exception ex) {
				throw;
			}

			return _isEx;

		}

	}
}
