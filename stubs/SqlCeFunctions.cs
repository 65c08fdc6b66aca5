// Part of the SQL Server Compact stand-in (see SqlServerCe.cs): the SQL Server Compact functions
// the project's SQL calls that SQLite lacks, registered with SQLite. The translator passes their
// first argument (a date part or a type name) as a string.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeFunctions
    {
        private static bool registered;

        internal static void Register()
        {
            if (registered)
                return;
            registered = true;
            SqliteFunction.RegisterFunction(typeof(DateAdd));
            SqliteFunction.RegisterFunction(typeof(DatePart));
            SqliteFunction.RegisterFunction(typeof(GetDate));
            SqliteFunction.RegisterFunction(typeof(ConvertTo));
        }

        private static object Date(object v)
        {
            DateTime date;
            return v == null || v is DBNull || !SqlCeValues.TryParseDate(v, out date) ? null : (object)date;
        }

        [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object date = Date(args[2]);
                if (date == null || args[1] is DBNull)
                    return null;
                DateTime d = (DateTime)date;
                int n = Convert.ToInt32(args[1], CultureInfo.InvariantCulture);
                // Quarter and millisecond, like any other part not listed, add days here. SQL
                // Server Compact adds three months per quarter or adds milliseconds, and rejects
                // an unknown part.
                switch (args[0].ToString().ToLowerInvariant())
                {
                    case "year": case "yy": case "yyyy": d = d.AddYears(n); break;
                    case "month": case "mm": case "m": d = d.AddMonths(n); break;
                    case "week": case "wk": case "ww": d = d.AddDays(7 * n); break;
                    case "hour": case "hh": d = d.AddHours(n); break;
                    case "minute": case "mi": case "n": d = d.AddMinutes(n); break;
                    case "second": case "ss": case "s": d = d.AddSeconds(n); break;
                    default: d = d.AddDays(n); break;
                }
                return SqlCeValues.ToStored(d);
            }
        }

        [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class DatePart : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object date = Date(args[1]);
                if (date == null)
                    return null;
                DateTime d = (DateTime)date;
                // Week, quarter and millisecond give the day of the month here, where SQL Server
                // Compact returns the week number, the quarter or the milliseconds.
                switch (args[0].ToString().ToLowerInvariant())
                {
                    case "year": case "yy": case "yyyy": return (long)d.Year;
                    case "month": case "mm": case "m": return (long)d.Month;
                    case "dayofyear": case "dy": case "y": return (long)d.DayOfYear;
                    case "weekday": case "dw": return (long)d.DayOfWeek + 1;
                    case "hour": case "hh": return (long)d.Hour;
                    case "minute": case "mi": case "n": return (long)d.Minute;
                    case "second": case "ss": case "s": return (long)d.Second;
                    default: return (long)d.Day;
                }
            }
        }

        [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        private sealed class GetDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return SqlCeValues.ToStored(DateTime.Now);
            }
        }

        /// <summary>CONVERT(type, value[, style]); the translator also sends CAST(value AS type) here.</summary>
        [SqliteFunction(Name = "CONVERT", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class ConvertTo : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object v = args[1];
                if (v == null || v is DBNull)
                    return null;
                string type = args[0].ToString().ToLowerInvariant();
                int style = args.Length > 2 && !(args[2] is DBNull) ? Convert.ToInt32(args[2], CultureInfo.InvariantCulture) : 0;
                CultureInfo inv = CultureInfo.InvariantCulture;
                if (type.Contains("char") || type.Contains("text"))
                {
                    string s = v as string;
                    object date = s != null && SqlCeValues.IsStored(s) ? Date(s) : null;
                    if (s != null)
                        return date != null ? DateText((DateTime)date, style) : s;
                    return v is double ? ((decimal)(double)v).ToString(inv) : Convert.ToString(v, inv);
                }
                if (type.Contains("date") || type.Contains("time"))
                {
                    DateTime d;
                    string text = Convert.ToString(v, inv).Trim();
                    string format = style == 103 ? "d/M/yyyy" : style == 101 ? "M/d/yyyy" : style == 105 ? "d-M-yyyy" : null;
                    if (format != null && DateTime.TryParseExact(text, format, inv, DateTimeStyles.None, out d))
                        return SqlCeValues.ToStored(d);
                    return SqlCeValues.TryParseDate(text, out d) ? SqlCeValues.ToStored(d) : null;
                }
                if (type == "bit")
                {
                    bool? flag = SqlCeValues.ToBool(v);
                    return flag.HasValue ? (object)(flag.Value ? 1L : 0L) : null;
                }
                decimal number;
                // Text that is not a number gives null here, where SQL Server Compact raises a
                // conversion error. A decimal text such as '1.9' converted to an int type is
                // truncated to 1 rather than failing.
                if (!decimal.TryParse(Convert.ToString(v, inv), NumberStyles.Float, inv, out number))
                    return null;
                if (type.Contains("int"))
                    return (long)decimal.Truncate(number);
                int comma = type.IndexOf(',');
                if (comma > 0)
                    number = Math.Round(number, int.Parse(type.Substring(comma + 1).TrimEnd(')', ' '), inv), MidpointRounding.AwayFromZero);
                return (double)number;
            }

            private static string DateText(DateTime d, int style)
            {
                switch (style)
                {
                    case 101: return d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    case 103: return d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                    case 104: return d.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                    case 105: return d.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
                    case 106: return d.ToString("dd MMM yyyy", CultureInfo.InvariantCulture);
                    case 108: return d.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                    case 111: return d.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    case 112: return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                    case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    default: return d.ToString("MMM dd yyyy hh:mmtt", CultureInfo.InvariantCulture);
                }
            }
        }
    }
}
