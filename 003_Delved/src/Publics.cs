/*
 * Static helpers for a web application: number checks, amount formatting, trimming and stripping
 * characters from strings, reading text files, symmetric string encryption, single-value database
 * lookups and page meta retrieval. Almost every member is static and keeps no state between calls;
 * IsNumeric1, GetLocalMachineName, Processstring and RemoveBadCharacters need a Publics instance.
 * EncryptStr and DecryptStr both pass the key through ScrambleKey before hashing it, so text
 * round-trips only when both calls get the same key string. SeekFor and GetMetas4Page each open,
 * query and close a SQL Server connection themselves.
 */
using System;
using System.Linq;
using System.Web;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using System.Globalization;

/// <summary>
/// Summary description for Publics
/// </summary>

namespace Delved
{
    public class Publics
    {
        #region Declaration
        /// <summary>
        /// These static fields start with fixed defaults and are shared by all code and all
        /// requests in the application domain, so a value set by one caller is seen by every other
        /// caller.
        /// </summary>
        public static string mispWhereIAm = "";
        public static bool mispIsEmigrant = false;
        public static string mispMachineName = "";
        public static string mispClientIP = "";
        public static int mispLevel = 1;
        #endregion

        public Publics()
        {
        }

        public static void GenerateMetas(string relativeUrl)
        {

        }

        #region "String & f-o Functions"

        /// <summary>
        /// Empty or whitespace-only input returns false without parsing; a null argument throws at
        /// Trim.
        /// </summary>
        public static bool IsNumeric(string s)
        {
            Boolean functionReturnValue = default(Boolean);
            if (s.Trim().Length > 0)
            {
                try
                {
                    // NumberStyles.Any with a null provider parses with the current culture and
                    // accepts signs, currency symbols, thousands separators, exponents and
                    // parentheses, so under en-US "(1,234.5)" and "1e3" both count as numeric; any
                    // parse exception is swallowed and gives false.
                    double.Parse(s, System.Globalization.NumberStyles.Any, null);
                    functionReturnValue = true;
                }
                catch (Exception ex)
                {
                    functionReturnValue = false;
                }
            }
            else
            {
                functionReturnValue = false;
            }
            return functionReturnValue;
        }

        public bool isNumeric1(string val, System.Globalization.NumberStyles NumberStyle, string CultureName)
        {
            double result;
            // The culture is built from its name on every call and an unknown name throws, since
            // nothing here catches it; for example "1.234,5" with NumberStyles.Number and "de-DE"
            // returns true.
            return double.TryParse(val, NumberStyle, new System.Globalization.CultureInfo(CultureName), out result);
        }

        public string GetLocalMachineName()
        {
            string strFullName;
            // Asks the DNS API for the local host name; this is the machine this code runs on, not
            // the client's.
            strFullName = System.Net.Dns.GetHostName();
            return strFullName;
        }

        //---------------- Add Paisa ----------------
        public static string AddPaisa(string _Amount)
        {
            String functionReturnValue = null;
            string strAmt = "";
            // Pads an amount to two decimal places: "12" becomes "12.00", "12.5" becomes "12.50",
            // and "12.50" or "12.345" are returned as they are; empty input stays empty, and null
            // throws here.
            _Amount = _Amount.Trim();

            int iWh4Dot;
            // IndexOf must be greater than zero, so an amount that begins with a dot, such as
            // ".5", goes to the no-dot branch and becomes ".5.00".
            iWh4Dot = _Amount.IndexOf(".");
            if (iWh4Dot > 0)
            {
                // Right takes the last two characters and Left takes the first of them, so this
                // tests whether the second-to-last character is the dot, meaning exactly one digit
                // follows it.
                if (Microsoft.VisualBasic.Strings.Left(Microsoft.VisualBasic.Strings.Right(_Amount, 2), 1) == ".")
                    strAmt = _Amount + "0";
                else
                {
                    strAmt = _Amount;
                }
            }
            else
            {
                // IIf evaluates both arguments and picks by the condition; ".00" is appended only
                // when the trimmed amount is not empty.
                strAmt = (_Amount + (Microsoft.VisualBasic.Interaction.IIf((_Amount.Trim().Length > 0), ".00", "")));
            }

            functionReturnValue = strAmt;

            return functionReturnValue;
        }


        /// <summary>
        /// Returns the substring of the string that has been passed.
        /// </summary>
        /// <param name="strin">String passed by the function for finding the substrings in it</param>
        /// <returns>Substring of the sent string</returns>
        public string Processstring(string strin)
        {
            // Candidates are tested in array order and the first one found anywhere in the input
            // is returned in place of the whole string, so "wolf and fox" gives "wolf" and
            // "redfoxes" gives "fox"; with no match the input comes back unchanged, and null
            // throws.
            string[] Location = {"wolf", "fox", "parrot" };
            string retStr = strin;
            foreach (string str in Location)
            {
                if (strin.IndexOf(str, 0) >= 0)
                {
                    retStr = str;
                    break;
                }
            }
            return retStr;
        }

        public static string GetURLAfterDomainName(string serverName)
        {
            String functionReturnValue = null;
            string strServerName;
            // Lower-casing first makes every later search for ".com", ".net" and ".local"
            // case-insensitive and makes the result lower case.
            strServerName = serverName.ToLower();
            //replace this for local server debug
            strServerName = Microsoft.VisualBasic.Strings.Replace(strServerName, "localhost:2973/", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

            if (strServerName.IndexOf(".com") > 0)
                strServerName = strServerName.Substring(strServerName.LastIndexOf(".com") + 4).ToLower();
            if (strServerName.IndexOf(".net") > 0)
                strServerName = strServerName.Substring(strServerName.LastIndexOf(".net") + 4).ToLower();
            if (strServerName.IndexOf(".local") > 0)
                strServerName = strServerName.Substring(strServerName.LastIndexOf(".local") + 6).ToLower();

            functionReturnValue = strServerName;
            return functionReturnValue;
        }

        public static int CountChar(string _Str2Count, string _Char2Count)
        {
            int iCntr = 0;
            int iRetVal = 0;
            // Len of a null string is 0, so null input returns 0 rather than throwing.
            int iSLen = Microsoft.VisualBasic.Strings.Len(_Str2Count);
            for (iCntr = 1; iCntr <= iSLen; iCntr++)
            {
                string iTestStr = Microsoft.VisualBasic.Strings.Mid(_Str2Count, iCntr, 1);
                // Mid is 1-based and yields one character, so a search string longer than one
                // character never matches and the count is 0; for example ("a,b,,c", ",") returns
                // 3.
                if (Microsoft.VisualBasic.Strings.Mid(_Str2Count, iCntr, 1) == _Char2Count)
                    iRetVal = iRetVal + 1;
            }
            return iRetVal;
        }

        public static string GetHTM(string _fileName)
        {
            String functionReturnValue = null;
            // ALTERNATE QUICKER METHOD

            try
            {
                // File.OpenText reads the file as UTF-8, and ReadToEnd returns all of its text at
                // once; any I/O error reaches the caller through the rethrow.
                TextReader st = File.OpenText(_fileName);
                string strFileContents = st.ReadToEnd(); //Specify type as string, but leave off the ToString here
                st.Close();
                functionReturnValue = strFileContents;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return functionReturnValue;
        }

        public static string ReadHTM(string _fileName)
        {
            String functionReturnValue = null;
            string sText;
            object oFSO;
            // The COM FileSystemObject is created late-bound, so every member below is resolved by
            // name at run time and CreateObject throws if the component cannot be created.
            oFSO = Microsoft.VisualBasic.Interaction.CreateObject("Scripting.FileSystemObject", "");
            object tmpFSec0 = oFSO;
            // When the file does not exist the method returns an empty string instead of throwing.
            if ((bool)Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(tmpFSec0, null, "FileExists", new object[] { _fileName }, null, null, null))
            {
                object oFile;
                oFile = Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oFSO, null, "GetFile", new object[] { _fileName }, null, null, null);
                // Mode 1 opens the stream for reading and format -2 asks for the system default
                // encoding.
                object oStream = Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oFile, null, "OpenAsTextStream", new object[] { 1, -2 }, null, null, null);
                sText = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(oStream, null, "readall", new object[] { }, null, null, null));
                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(oStream, null, "Close", new object[] { }, null, null, null, true);
            }
            else
            {
                sText = "";
            }
            functionReturnValue = sText;
            return functionReturnValue;
        }

        public static string GenerateRandomCode()
        {
            string CHARS = "";
            int iSize;
            int i;

            CHARS = "tesa";
            iSize = 0;
            for (i = 1; i <= 5; i++)
            {
                CHARS = "tesa";
                iSize = iSize + 1;
            }

            return CHARS;
        }

        public static string MakeClearURL(string _URLString)
        {
            string cleanURL = _URLString;

            // Removes spaces, hyphens, both parentheses, ampersands and both kinds of slash, so
            // "My Page (New)/2" becomes "MyPageNew2".
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, " ", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, "-", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, "(", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, ")", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, "&", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, "/", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, @"\", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

            return cleanURL;
        }

        public static string EncryptStr(string sIn, string sKey)
        {
            TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();

            MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();

            // The key string is reversed before hashing; DecryptStr does the same, so both sides
            // derive identical key bytes from the same string.
            sKey = ScrambleKey(sKey);

            // MD5 yields 16 bytes, which Triple DES takes as a two-part key; ASCII encoding turns
            // every non-ASCII character into '?', so keys differing only in such characters give
            // the same key.
            DES.Key = hashMD5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(sKey));

            // ECB uses no IV, so equal input under an equal key always gives equal output; padding
            // stays at the provider default of PKCS7.
            DES.Mode = CipherMode.ECB;

            //Create an encryption object
            ICryptoTransform DESEncrypt = DES.CreateEncryptor();

            byte[] Buffer = Encoding.UTF8.GetBytes(sIn);
            // The plaintext is UTF-8 encoded, padded up to the next multiple of 8 bytes (a full
            // extra block when it is already a multiple) and Base64 encoded, so "hello" (5 bytes)
            // becomes 8 bytes and 12 Base64 characters.
            return Convert.ToBase64String(DESEncrypt.TransformFinalBlock(Buffer, 0, Buffer.Length));
        }

        public static string DecryptStr(string sOut, string sKey)
        {
            TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();

            MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();

            sKey = ScrambleKey(sKey);

            DES.Key = hashMD5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(sKey));

            DES.Mode = CipherMode.ECB;

            //Create an decryption object of tyecipher text

            ICryptoTransform DESDecrypt = DES.CreateDecryptor();
            // Only Base64 decoding and decryption sit inside the try; errors while building the
            // key and decryptor still reach the caller.
            try
            {
                byte[] Buffer = Convert.FromBase64String(sOut);

                //Return the clear decrypted text
                return Encoding.UTF8.GetString(DESDecrypt.TransformFinalBlock(Buffer, 0, Buffer.Length));
            }
            catch (Exception ex)
            {
                // Bad Base64 and padding failures both come back as the literal "Error", which
                // callers cannot tell apart from a message whose plaintext is "Error"; a wrong key
                // usually fails the padding check, but it can also return unreadable text without
                // throwing.
                return "Error";
            }
        }

        private static string ScrambleKey(string v_strKey)
        {
            int intCntr;
            StringBuilder sb = new StringBuilder();
            for (intCntr = 1; intCntr <= v_strKey.Length; intCntr++)
            {
                // Mid is 1-based, so the index runs from Length down to 1 and the key comes out
                // reversed: "abc" becomes "cba"; an empty key stays empty.
                sb.Append(Microsoft.VisualBasic.Strings.Mid(v_strKey, v_strKey.Length - intCntr + 1, 1));
            }
            string strLog = sb.ToString();
            return sb.ToString();
        }

        public static string SeekFor(string _TblName, string _FldName, string _SearchType, string _SearchText, string _Filter, string _RFldName, System.Data.SqlClient.SqlConnection _Conn)
        {
            string functionReturnValue = "";

            // An empty search text skips the query entirely and returns "".
            if (_SearchText == "")
            {
            }
            else
            {
                string strReturnVal;
                // "___" is what callers get when the query returns no rows.
                strReturnVal = "___";

                string strQuery;
                strQuery = "";

                // Table, field and filter are placed into the SQL text exactly as given, so
                // callers must pass valid identifiers and a valid condition; only the search text
                // goes in as a parameter.
                strQuery = "SELECT * FROM " + _TblName + " WHERE " + _FldName + "=@SearchText";

                if (_Filter == "")
                {
                }
                else
                {
                    strQuery = strQuery + " AND " + _Filter;
                }

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strQuery, _Conn);
                cmd.Parameters.AddWithValue("@SearchText", _SearchText);

                try
                {
                    if (_Conn.State != System.Data.ConnectionState.Open)
                        _Conn.Open();
                    System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);

                    // Each row overwrites the value, so with several matches the result comes from
                    // the last row read; a DBNull value gives an empty string.
                    while (reader.Read())
                    {
                        strReturnVal = reader[_RFldName].ToString();
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }
                finally
                {
                    // The connection is closed even if it was open before the call, so a caller
                    // that shares a connection must reopen it afterwards.
                    _Conn.Close();
                    cmd.Dispose();
                }

                functionReturnValue = strReturnVal;
            }

            return functionReturnValue;
        }

        public static string ReadHTML(string _txtFileName)
        {
            string sText = _txtFileName ;

            try
            {
                // StreamReader defaults to UTF-8 and detects a byte order mark; on failure the
                // exception propagates, so the file-name default in sText is never returned.
                StreamReader objReader = new StreamReader(_txtFileName);
                sText = objReader.ReadToEnd();
                objReader.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
            return sText;
        }

        /// <summary>
        /// Check the .doc, .pdf, .xls, .rtf, .txt, .jpg, .jpeg and .gif file types.
        /// Returns false if it is not a valid type.
        /// </summary>
        /// <param name="fileName">The file name with extension</param>
        public static bool CheckFileType(String fileName)
        {
            // GetExtension returns only the last extension, including its dot, so "report.PDF"
            // passes after lower-casing, "report.pdf.exe" fails as ".exe", and a name with no
            // extension gives "" and fails; null input throws at ToLower.
            String sExt = System.IO.Path.GetExtension(fileName).ToLower();

            if (sExt.ToLower() == ".doc")
            {
                return true;
            }
            else if (sExt.ToLower() == ".pdf")
            {
                return true;
            }
            else if (sExt.ToLower() == ".xls")
            {
                return true;
            }
            else if (sExt.ToLower() == ".rtf")
            {
                return true;
            }
            else if (sExt.ToLower() == ".txt")
            {
                return true;
            }
            else if (sExt.ToLower() == ".jpg")
            {
                return true;
            }
            else if (sExt.ToLower() == ".jpeg")
            {
                return true;
            }
            else if (sExt.ToLower() == ".gif")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the folder for existing file with same filename, generates a suitable name and returns it
        /// Lets say “file.txt”, if this file is file already exists, the new name will be 
        /// “1file.txt”. You should remember, if “1file.txt” file already exists the new name
        /// will be “2file.txt”.
        /// </summary>
        /// <param name="filepath">The file path, in which the file has to be saved</param>
        /// <param name="filename">The file name of which has to be verified with the folder</param>
        public static string ChknGiveCompFileName(string filepath, string filename)
        {
            string tmpnewname;
            string orgnewnamepath;

            // The path and file name are joined with no separator, so filepath must end with one.
            orgnewnamepath = filepath + filename;

            tmpnewname = orgnewnamepath;

            if (System.IO.File.Exists(orgnewnamepath))
            {
                int i = 1;
                // The counter is prefixed to the original name each time and does not build up: if
                // "file.txt" and "1file.txt" both exist, "1file.txt" is tried, then "2file.txt" is
                // returned.
                while (System.IO.File.Exists(orgnewnamepath))
                {
                    orgnewnamepath = filepath + i.ToString() + filename;
                    i++;
                }
                // Only the renamed case strips the folder, so a free name comes back as the full
                // path while a renamed one comes back as the bare file name; Replace removes every
                // occurrence of the folder text.
                tmpnewname = Microsoft.VisualBasic.Strings.Replace(orgnewnamepath, filepath, "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            }

            return tmpnewname;
        }

        public static string SanitizeUserInput(string text)
        {
            // Null and empty input both return an empty string.
            if (text == string.Empty || text == null)
                return string.Empty;
            else
            {
                string result;
                // The pattern removes each run from "<" to its closing ">", and the quoted
                // alternatives let a ">" inside an attribute value stay in the tag; `<a
                // href="x>y">Link</a>` becomes "Link", while a lone "<" with no later ">" is kept.
                String MatchPattern = @"<(?>""[^""]*""|'[^']*'|[^'"">])*>";
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(MatchPattern);
                result = regex.Replace(text, string.Empty);
                return result;
            }
        }

        /// <summary>
        /// Security
        /// </summary>
        /// <param name="_URLString"></param>
        /// <param name="_Type"></param>
        /// <returns></returns>
        public static string ClearInj(string _URLString, string _Type)
        {
            // Everything is upper-cased first, so the output is always upper case and the keyword
            // patterns below need only upper-case forms.
            string cleanStr = Microsoft.VisualBasic.Strings.UCase(_URLString);

            // Doubling the quotes and then deleting all quotes leaves no single quote at all;
            // "it's 50% off" ends as "ITS 50 OFF".
            cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "'", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "--", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "%", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, ";", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "/*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "*/", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "[", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "_", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "%", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, ";", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

            // The keyword pass runs only for the exact, case-sensitive value "All"; other values
            // keep the character removals alone, leave the text untrimmed and keep the keywords.
            if (_Type == "All")
            {
                // The \b boundaries remove only whole words, so "ORDERS" survives while "A OR B"
                // becomes "A  B", since the spaces around a removed word stay; underscores are
                // already gone, so "SELECT_X" has become the single word "SELECTX" and is kept.
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bINSERT\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bUPDATE\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bDELETE\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bUNION\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bSET\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bFROM\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bWHERE\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bLIKE\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bALTER\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bDROP\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bTABLE\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bORDER\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bOR\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bAND\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bSELECT\b", "");
                cleanStr = System.Text.RegularExpressions.Regex.Replace(cleanStr, @"\bJOIN\b", "");
                cleanStr = Microsoft.VisualBasic.Strings.Trim(cleanStr);
            }
            return cleanStr;
        }

        public static string ClearInjQuick(string _URLString)
        {
            // Empty or whitespace-only input returns ""; null throws at Trim. Case is kept, unlike
            // ClearInj.
            if (_URLString.Trim().Length > 0)
            {
                string cleanStr = _URLString;
                // Quotes and hyphens are removed, so "O'Neil-Smith" becomes "ONeilSmith".
                cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "'", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "-", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                cleanStr = Microsoft.VisualBasic.Strings.Replace(cleanStr, "--", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                return cleanStr;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Removes any SQL Inj strings
        /// </summary>
        /// <param name="_URLString">The input string which has to be cleaned</param>
        /// <returns>Returns the cleaned up string</returns>
        public static string RemooveSqlInj(string _URLString)
        {
            string cleanURL = _URLString;

            // Same removals as MakeClearURL plus single quotes, so "O'Brien (x)" becomes
            // "OBrienx".
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, " ", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, "'", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, "-", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, "(", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, ")", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, "&", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, "/", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            cleanURL = Microsoft.VisualBasic.Strings.Replace(cleanURL, @"\", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            return cleanURL;
        }

        public string RemoveBadCharacters(string strTemp)
        {
            // Only ASCII letters, digits, underscore and space are kept; accented letters, tabs
            // and punctuation are dropped, so "Café-1!" becomes "Caf1".
            System.Text.RegularExpressions.Regex objNotWholePattern = new System.Text.RegularExpressions.Regex(@"[^A-Za-z0-9_ ]");
            return objNotWholePattern.Replace(strTemp, "");
        }

        public static void GetMetas4Page(String _ConnStr, String _ID, String _URL, ref String _Title, ref String _Desc, ref String _KW)
        {
            System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(_ConnStr);
            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
            myCommand.Connection = myConnection;
            myCommand.CommandType = System.Data.CommandType.StoredProcedure;
            Boolean bRowExist = false;

            myCommand.CommandText = "SP_GetMetas";

            // Both the ID and the URL go to the stored procedure as string parameters.
            System.Data.SqlClient.SqlParameter paramIDParam = new System.Data.SqlClient.SqlParameter("@prm_int_ID", _ID);
            paramIDParam.Direction = System.Data.ParameterDirection.Input;
            paramIDParam.DbType = System.Data.DbType.String;
            myCommand.Parameters.Add(paramIDParam);

            System.Data.SqlClient.SqlParameter paramURLParam = new System.Data.SqlClient.SqlParameter("@prm_str_URL", _URL);
            paramURLParam.Direction = System.Data.ParameterDirection.Input;
            paramURLParam.DbType = System.Data.DbType.String;
            myCommand.Parameters.Add(paramURLParam);

            try
            {
                myConnection.Open();

                System.Data.SqlClient.SqlDataReader sqdrSQLReader;
                sqdrSQLReader = myCommand.ExecuteReader();

                // With several rows the last one read wins; the ref arguments are written only on
                // success and keep the caller's values if an exception is thrown.
                while (sqdrSQLReader.Read())
                {
                    bRowExist = true;
                    _Title = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(sqdrSQLReader["MTitle"]);
                    _Desc = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(sqdrSQLReader["MDesc"]);
                    _KW = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(sqdrSQLReader["MKW"]);
                }

                // With no rows the title falls back to a fixed default and the description and
                // keywords become empty.
                if (!bRowExist)
                {
                    _Title = "GaltaNex";
                    _Desc = "";
                    _KW = "";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                myConnection.Close();
            }
            myConnection.Dispose();
            myCommand.Dispose();
        }
    }
   #endregion

}
