// Part of the SQL Server Compact stand-in (see SqlServerCe.cs): how values are stored in SQLite
// and handed back. Dates are stored as 'yyyyMMdd HH:mm:ss' text, which compares correctly with
// the code's 'yyyyMMdd' and 'yyyyMMdd HH:mm:ss' literals once the translator has put those into
// the same form; bit columns hold 1/0. Declared column types decide the .NET type read back.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal enum ValueKind { None, Text, Date, Bit, Int, BigInt, Decimal, Double, Blob }

    internal static class SqlCeValues
    {
        internal const string DateFormat = "yyyyMMdd HH:mm:ss";
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        private static readonly Regex Stored = new Regex(@"^\d{8} \d{2}:\d{2}:\d{2}$");
        private static readonly Regex DateShaped = new Regex(@"^(\d{8}|\d{4}[-/]\d{1,2}[-/]\d{1,2})([ T]\d{1,2}:\d{2}(:\d{2}(\.\d{1,7})?)?)?$");
        private static readonly string[] Formats =
        {
            "yyyyMMdd HH:mm:ss", "yyyyMMdd", "yyyyMMdd H:mm:ss", "yyyyMMdd HH:mm", "yyyyMMdd HH:mm:ss.FFFFFFF",
            "yyyy/M/d", "yyyy-M-d", "yyyy/M/d H:mm:ss", "yyyy-M-d H:mm:ss", "yyyy-M-d H:mm", "yyyy-M-dTH:mm:ss",
            "yyyy-M-d H:mm:ss.FFFFFFF"
        };

        internal static string DeclaredType(SqliteDataReader reader, int ordinal)
        {
            try
            {
                return reader.GetDataTypeName(ordinal) ?? "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        internal static ValueKind KindOf(string declared)
        {
            string t = (declared ?? "").ToUpperInvariant();
            if (t.Contains("DATE") || t.Contains("TIME"))
                return ValueKind.Date;
            if (t.Contains("CHAR") || t.Contains("TEXT") || t.Contains("CLOB"))
                return ValueKind.Text;
            if (t.StartsWith("BIT"))
                return ValueKind.Bit;
            if (t.Contains("BIGINT"))
                return ValueKind.BigInt;
            if (t.Contains("INT"))
                return ValueKind.Int;
            if (t.Contains("NUMERIC") || t.Contains("DECIMAL") || t.Contains("MONEY"))
                return ValueKind.Decimal;
            if (t.Contains("FLOA") || t.Contains("REAL") || t.Contains("DOUB"))
                return ValueKind.Double;
            if (t.Contains("BLOB") || t.Contains("BINARY") || t.Contains("IMAGE"))
                return ValueKind.Blob;
            return ValueKind.None;
        }

        /// <summary>
        /// Types one column of a result and turns its values into that type. A column with no
        /// declared type (an expression) is a number when all its values are, else text.
        /// </summary>
        internal static Type TypeColumn(string declared, List<object[]> rows, int ordinal)
        {
            ValueKind kind = KindOf(declared);
            if (kind == ValueKind.None || kind == ValueKind.Int)
                kind = Infer(rows, ordinal, kind);
            int comma = (declared ?? "").IndexOf(',');
            int scale;
            if (kind != ValueKind.Decimal || comma < 0 || !int.TryParse(declared.Substring(comma + 1).TrimEnd(')', ' '), out scale))
                scale = -1;
            foreach (object[] row in rows)
            {
                row[ordinal] = Read(row[ordinal], kind);
                if (scale >= 0 && row[ordinal] is decimal)
                    row[ordinal] = Math.Round((decimal)row[ordinal], scale, MidpointRounding.AwayFromZero) + new decimal(0, 0, 0, false, (byte)scale);
            }
            switch (kind)
            {
                case ValueKind.Date: return typeof(DateTime);
                case ValueKind.Bit: return typeof(bool);
                case ValueKind.Int: return typeof(int);
                case ValueKind.BigInt: return typeof(long);
                case ValueKind.Decimal: return typeof(decimal);
                case ValueKind.Double: return typeof(double);
                case ValueKind.Blob: return typeof(byte[]);
                default: return typeof(string);
            }
        }

        private static ValueKind Infer(List<object[]> rows, int ordinal, ValueKind declared)
        {
            bool any = false, integral = true, numeric = true, big = false;
            foreach (object[] row in rows)
            {
                object v = row[ordinal];
                if (v == null || v is DBNull)
                    continue;
                any = true;
                if (v is long)
                    big |= (long)v > int.MaxValue || (long)v < int.MinValue;
                else if (v is double)
                    integral = false;
                else if (v is string)
                    integral = numeric = false;
                else
                    return declared == ValueKind.None ? ValueKind.Blob : declared;
            }
            if (declared == ValueKind.Int)
                return big ? ValueKind.BigInt : ValueKind.Int;
            if (!any)
                return ValueKind.Text;
            if (integral)
                return big ? ValueKind.BigInt : ValueKind.Int;
            return numeric ? ValueKind.Decimal : ValueKind.Text;
        }

        private static object Read(object v, ValueKind kind)
        {
            if (v == null || v is DBNull)
                return DBNull.Value;
            try
            {
                switch (kind)
                {
                    case ValueKind.Date:
                        DateTime date;
                        return TryParseDate(v, out date) ? (object)date : DBNull.Value;
                    case ValueKind.Bit:
                        bool? flag = ToBool(v);
                        return flag.HasValue ? (object)flag.Value : DBNull.Value;
                    case ValueKind.Int:
                        return v is string && ((string)v).Trim().Length == 0 ? DBNull.Value : (object)(int)Convert.ToDecimal(v, Invariant);
                    case ValueKind.BigInt:
                        return v is string && ((string)v).Trim().Length == 0 ? DBNull.Value : (object)(long)Convert.ToDecimal(v, Invariant);
                    case ValueKind.Decimal:
                        return v is string && ((string)v).Trim().Length == 0 ? DBNull.Value : (object)Convert.ToDecimal(v, Invariant);
                    case ValueKind.Double:
                        return v is string && ((string)v).Trim().Length == 0 ? DBNull.Value : (object)Convert.ToDouble(v, Invariant);
                    case ValueKind.Blob:
                        return v;
                    default:
                        return v is double ? ((decimal)(double)v).ToString(Invariant) : Convert.ToString(v, Invariant);
                }
            }
            catch (FormatException)
            {
                return DBNull.Value;
            }
        }

        /// <summary>A value bound for a column of the given kind, in the form it is stored in.</summary>
        internal static object Bind(object v, ValueKind kind, bool isDate)
        {
            if (v == null || v is DBNull)
                return DBNull.Value;
            if (v is DateTime)
                return ToStored((DateTime)v);
            if (v is bool)
                return (bool)v ? 1 : 0;
            // A decimal is bound as a double, so values with more than about 15 to 17 significant
            // digits lose precision here, unlike SQL Server Compact, whose numeric columns keep
            // decimal values exactly up to 38 digits.
            if (v is decimal)
                return (double)(decimal)v;
            string s = v as string;
            if (s != null && (kind == ValueKind.Date || isDate))
            {
                DateTime date;
                if (s.Trim().Length == 0)
                    return DBNull.Value;
                if (TryParseDate(s, out date))
                    return ToStored(date);
            }
            if (s != null && kind == ValueKind.Bit)
            {
                bool? flag = ToBool(s);
                if (flag.HasValue)
                    return flag.Value ? 1 : 0;
            }
            return v;
        }

        internal static string ToStored(DateTime date)
        {
            // Dates are stored to the whole second, so any fraction of a second is dropped, unlike
            // SQL Server Compact, whose datetime columns keep time to about one three-hundredth of
            // a second.
            return date.ToString(DateFormat, Invariant);
        }

        internal static bool IsStored(string s)
        {
            return Stored.IsMatch(s);
        }

        /// <summary>A date literal of one of the code's forms ('yyyyMMdd', 'yyyy/MM/dd', ...) in stored form, else null.</summary>
        internal static string StoredLiteral(string s)
        {
            DateTime date;
            return DateShaped.IsMatch(s) && TryParseDate(s, out date) ? ToStored(date) : null;
        }

        internal static bool TryParseDate(object v, out DateTime date)
        {
            if (v is DateTime)
            {
                date = (DateTime)v;
                return true;
            }
            string s = Convert.ToString(v, Invariant).Trim();
            return DateTime.TryParseExact(s, Formats, Invariant, DateTimeStyles.None, out date)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(s, Invariant, DateTimeStyles.None, out date);
        }

        internal static bool? ToBool(object v)
        {
            string s = Convert.ToString(v, Invariant).Trim().ToLowerInvariant();
            if (s == "true" || s == "1")
                return true;
            if (s == "false" || s == "0")
                return false;
            return null;
        }
    }
}
