/*
 * Checks and cleans text with static and instance helpers. The character checks walk a string one
 * character at a time with Visual Basic Like patterns, while the other checks use a regular
 * expression or number parsing. The cleaners remove markup tags, quotes, comment markers and, on
 * request, SQL keywords. GetSecureVal turns a value into a whole number, a decimal or
 * quote-doubled text. The two Trap methods take a key code and return false when the key is
 * allowed. No state is shared, so the methods can be called in any order.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Delved;

public class Validator
{
    public bool IsAlphaBetical(string TestString)
    {
        bool isAlpha = false;
        int i, intStrLen, loopTo;
        string strTest;
        // Strings.Len returns 0 for null, so null and empty input both return false rather than
        // throwing.
        intStrLen = Strings.Len(TestString);
        if (intStrLen > 0)
        {
            for (i = 1, loopTo = intStrLen; i <= loopTo; i++)
            {
                // Strings.Mid is 1-based, which is why the loop runs from 1 to the length
                // inclusive.
                strTest = Strings.Mid(TestString, i, 1);
                if (LikeOperator.LikeString(strTest, @"[A-Za-z]", CompareMethod.Binary) == false)
                {
                    return false;
                }
            }

            isAlpha = true;
        }

        return isAlpha;
    }

    /// <summary>
    /// Trim is called outside the try, so a null argument throws instead of returning false.
    /// </summary>
    public static bool IsNumeric(string s)
    {
        var val = false;
        if (s.Trim().Length > 0)
        {
            try
            {
                // NumberStyles.Any with the current culture accepts signs, thousands separators,
                // currency symbols and exponents, so "1,000" and " -2e3 " count as numeric.
                double.Parse(s, NumberStyles.Any, null);
                val = true;
            }

            catch (Exception Ex)
            {
                val = false;
            }
        }
        else
        {
            val = false;
        }

        return val;
    }

    public bool isNumeric1(string val, NumberStyles NumberStyle, string CultureName)
    {
        double result = 0d;
        // Parsing follows the named culture, so "1,5" with "de-DE" and NumberStyles.Float gives
        // true. An unknown culture name throws when the CultureInfo is created.
        return double.TryParse(val, NumberStyle, new CultureInfo(CultureName), out result);
    }

    public bool IsNumericOnly(string TestString)
    {
        bool isNumber = false;
        int i, intStrLen, loopTo;
        string strTest;
        intStrLen = Strings.Len(TestString);
        if (intStrLen > 0)
        {
            for (i = 1, loopTo = intStrLen; i <= loopTo; i++)
            {
                strTest = Strings.Mid(TestString, i, 1);
                if (LikeOperator.LikeString(strTest, @"[0-9]", CompareMethod.Binary) == false)
                {
                    return false;
                }
            }

            isNumber = true;
        }

        return isNumber;
    }

    /// <summary>
    ///     Check each letter in input.
    /// </summary>
    public bool checkAlphaNumeric(string strInputText)
    {
        bool retVal = false;
        int i = 1;
        int intStrLen, loopTo;
        string lcl_char;
        intStrLen = Strings.Len(strInputText);
        // There is no length guard here, so empty input skips the loop and returns the initial
        // false.
        for (loopTo = intStrLen, i = 1; i <= loopTo; i++)
        {
            lcl_char = Strings.Mid(strInputText, i, 1);
            // In Like patterns "#" matches any single digit, so letters and digits pass. The
            // non-short-circuit "|" evaluates all three patterns. For example, "ab1" returns true,
            // and "a-b" stops with false at '-'.
            if (LikeOperator.LikeString(lcl_char, @"[A-Z]", CompareMethod.Binary) |
                LikeOperator.LikeString(lcl_char, @"[a-z]", CompareMethod.Binary) |
                LikeOperator.LikeString(lcl_char, @"#", CompareMethod.Binary))
            {
                retVal = true;
            }
            else
            {
                retVal = false;
                break;
            }
        }

        return retVal;
    }

    public bool IsAlphaNumeric(string TestString)
    {
        bool isAlphanumeric = false;
        int i, intStrLen, loopTo;
        string strTest;
        intStrLen = Strings.Len(TestString);
        if (intStrLen > 0)
        {
            for (i = 1, loopTo = intStrLen; i <= loopTo; i++)
            {
                strTest = Strings.Mid(TestString, i, 1);
                if (LikeOperator.LikeString(strTest, @"[0-9A-Za-z]", CompareMethod.Binary) == false)
                {
                    return false;
                }
            }

            // Unlike IsAlphaNumeric3, empty input returns false because this line is reached only
            // when the length is above zero.
            isAlphanumeric = true;
        }

        return isAlphanumeric;
    }

    public static bool isNumeric1(string TestString)
    {
        // The result is true when the text holds at least one character other than a letter,
        // digit, whitespace, underscore or period.
        var r = new Regex(@"[^a-zA-Z0-9\s_.]");
        if (r.IsMatch(TestString)) return true;
        return false;
    }

    public static bool IsAlphaNumeric2(string strToCheck)
    {
        var r = new Regex(@"[^a-zA-Z0-9\s_.]");
        // The result is true when no character outside letters, digits, whitespace, underscore and
        // period is found, so an empty string gives true.
        return !r.IsMatch(strToCheck);
    }

    public static bool IsAlphaNumeric3(string strToCheck)
    {
        var r = new Regex("[^a-zA-Z0-9]");
        // An empty string has nothing to match, so it returns true.
        return !r.IsMatch(strToCheck);
    }

    public static string SanitizeUserInput(string text)
    {
        if (string.IsNullOrEmpty(text)) return string.Empty;

        // Remove anything between less and greater thans.
        string retVal;
        // The atomic group consumes whole quoted runs, so a '>' inside quotes does not end the
        // tag. For example, "a<b href='x>y'>c" becomes "ac", while a lone "<" without a closing
        // '>' is left in place.
        var pattern = "<(?>\"[^\"]*\"|'[^']*'|[^'\">])*>";
        var removeMalicious = new Regex(pattern);
        retVal = removeMalicious.Replace(text, string.Empty);
        return retVal;
    }

    public static object GetSecureVal(object param)
    {
        object returnVal = null;
        try
        {
            // If the param value is Null or empty, do not try to clean it up.
            if (Conversions.ToBoolean(Operators.OrObject(Information.IsDBNull(RuntimeHelpers.GetObjectValue(param)),
                    Operators.CompareObjectEqual(param, "", false))))
            {
                returnVal = RuntimeHelpers.GetObjectValue(param);
                return returnVal;
            }

            bool isNumericParam;
            isNumericParam = IsNumeric(Conversions.ToString(param));
            // Whole numbers become long and others become decimal. For example, "12.0" gives the
            // long 12, "12.5" gives the decimal 12.5, and "O'Neil" becomes "O''Neil".
            if (isNumericParam) returnVal = Conversions.ToDecimal(param) == decimal.Truncate(Conversions.ToDecimal(param)) ? (object)Conversions.ToLong(param) : Conversions.ToDecimal(param);else
                returnVal = Strings.Replace(Conversions.ToString(param), "'", "''", 1, -1, CompareMethod.Binary);
        }

        catch (Exception ex)
        {
            // If any conversion above throws, the original argument is returned as it came in.
            returnVal = RuntimeHelpers.GetObjectValue(param);
        }

        return returnVal;
    }

    public static string ClearInj(string _String, string _Type = "")
    {
        string returnVal;
        // The text is uppercased first so the case-sensitive keyword patterns below match input in
        // any case. The result is always returned in uppercase.
        returnVal = Strings.UCase(_String);
        returnVal = Strings.Replace(returnVal, "'", "''", 1, -1, CompareMethod.Binary);                // Change ' to ''
        returnVal = Strings.Replace(returnVal, "'", "", 1, -1, CompareMethod.Binary);                  // Replace '
        returnVal = Strings.Replace(returnVal, "--", "", 1, -1, CompareMethod.Binary);                 // Replace --
        returnVal = Strings.Replace(returnVal, "%", "", 1, -1, CompareMethod.Binary);                  // Replace %
        returnVal = Strings.Replace(returnVal, ";", "", 1, -1, CompareMethod.Binary);                  // Replace ;
        returnVal = Strings.Replace(returnVal, "/*", "", 1, -1, CompareMethod.Binary);                 // Replace commend /*
        returnVal = Strings.Replace(returnVal, "*/", "", 1, -1, CompareMethod.Binary);                 // Replace Commend */
        returnVal = Strings.Replace(returnVal, "[", "", 1, -1, CompareMethod.Binary);                  // Replace [
        returnVal = Strings.Replace(returnVal, "_", "", 1, -1, CompareMethod.Binary);                  // Replace _
        returnVal = Strings.Replace(returnVal, "%", "", 1, -1, CompareMethod.Binary);                  // Replace %
        returnVal = Strings.Replace(returnVal, ";", "", 1, -1, CompareMethod.Binary);                  // Replace ;
        // The comparison is case-sensitive, so only exactly "All" enables keyword removal.
        if (Operators.CompareString(_Type, "All", false) == 0)
        {
            // The \b boundaries remove only whole words. For example, "SELECT * FROM T" becomes "*
            // T" after the trim, while "ORDERS" is kept.
            returnVal = Regex.Replace(returnVal, @"\bINSERT\b", "");
            returnVal = Regex.Replace(returnVal, @"\bUPDATE\b", "");
            returnVal = Regex.Replace(returnVal, @"\bDELETE\b", "");
            returnVal = Regex.Replace(returnVal, @"\bUNION\b", "");
            returnVal = Regex.Replace(returnVal, @"\bSET\b", "");
            returnVal = Regex.Replace(returnVal, @"\bFROM\b", "");
            returnVal = Regex.Replace(returnVal, @"\bWHERE\b", "");
            returnVal = Regex.Replace(returnVal, @"\bLIKE\b", "");
            returnVal = Regex.Replace(returnVal, @"\bALTER\b", "");
            returnVal = Regex.Replace(returnVal, @"\bDROP\b", "");
            returnVal = Regex.Replace(returnVal, @"\bTABLE\b", "");
            returnVal = Regex.Replace(returnVal, @"\bORDER\b", "");
            returnVal = Regex.Replace(returnVal, @"\bOR\b", "");
            returnVal = Regex.Replace(returnVal, @"\bAND\b", "");
            returnVal = Regex.Replace(returnVal, @"\bSELECT\b", "");
            returnVal = Regex.Replace(returnVal, @"\bJOIN\b", "");
            returnVal = Strings.Trim(returnVal);
        }

        return returnVal;
    }

    public static string ClearInjQuick(string _String)
    {
        string sTemp;
        // Whitespace-only input returns an empty string, and a null argument throws at Trim.
        if (_String.Trim().Length > 0)
        {
            sTemp = _String;
            sTemp = Strings.Replace(sTemp, "'", "", 1, -1, CompareMethod.Binary);
            sTemp = Strings.Replace(sTemp, "-", "", 1, -1, CompareMethod.Binary);
            sTemp = Strings.Replace(sTemp, "--", "", 1, -1, CompareMethod.Binary);
            // Replace --
            return sTemp;
        }
        else
        {
            return "";
        }
    }

    public static string RemooveSqlInj(string _String)
    {
        string returnVal;
        returnVal = _String;
        // Spaces are stripped too, so words are joined. For example, "O'Neil - x" becomes
        // "ONeilx".
        returnVal = Strings.Replace(returnVal, " ", "", 1, -1, CompareMethod.Binary);                  // Replace ' ' (space)
        returnVal = Strings.Replace(returnVal, "'", "", 1, -1, CompareMethod.Binary);                  // Replace '
        returnVal = Strings.Replace(returnVal, "-", "", 1, -1, CompareMethod.Binary);                  // Replace -
        returnVal = Strings.Replace(returnVal, "(", "", 1, -1, CompareMethod.Binary);                  // Replace (
        returnVal = Strings.Replace(returnVal, ")", "", 1, -1, CompareMethod.Binary);                  // Replace )
        returnVal = Strings.Replace(returnVal, "&", "", 1, -1, CompareMethod.Binary);                  // Replace &
        returnVal = Strings.Replace(returnVal, "/", "", 1, -1, CompareMethod.Binary);                  // Replace /
        returnVal = Strings.Replace(returnVal, @"\", "", 1, -1, CompareMethod.Binary);                 // Replace \
        return returnVal;
    }

    public static string RemoveBadCharacters(string strTemp)
    {
        // Only ASCII letters, digits, underscore and space are kept, and everything else is
        // dropped.
        var r = new Regex("[^A-Za-z0-9_ ]");
        return r.Replace(strTemp, "");
    }

    public static bool TrapOnlyNumKey(int KCode)
    {
        // KCode = KeyCode
        if (KCode >= 48 & KCode <= 57 | KCode == 8 | KCode == 46)
            // If numbers Is pressed OR backspace Is pressed OR .
            return false;
        else
            return true;
    }

    public static bool TrapOnlyApphaNumric(int KCode)
    {
        // KCode = KeyCode
        if (KCode >= 48 & KCode <= 57 | KCode >= 65 & KCode <= 90 | KCode >= 97 & KCode <= 122 | KCode == 8 | KCode == 46)
            // If an allowed key Is pressed OR backspace Is pressed OR .
            return false;
        else
            return true;
    }
}
