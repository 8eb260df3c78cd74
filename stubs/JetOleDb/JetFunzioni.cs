// Stand-in for the Jet expression functions the program's SQL calls (CDate, TimeValue, Format), as SQLite functions.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    internal static class JetFunzioni
    {
        internal static void Registra()
        {
            SqliteFunction.RegisterFunction(typeof(CDate));
            SqliteFunction.RegisterFunction(typeof(TimeValue));
            SqliteFunction.RegisterFunction(typeof(Format));
        }

        // An exception thrown inside a SQLite function ends the Mono process: each function answers NULL instead
        static object Prova(Func<object> f)
        {
            try { return f(); }
            catch (Exception) { return null; }
        }

        internal static DateTime Data(object v)
        {
            if (v is string s)
                return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) ? d : DateTime.Parse(s, CultureInfo.InvariantCulture);
            return DateTime.FromOADate(Convert.ToDouble(v, CultureInfo.InvariantCulture));
        }

        /// <summary>CDate(x): the date as SQLite date text, comparable with the stored dates.</summary>
        [SqliteFunction(Name = "CDATE", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class CDate : SqliteFunction
        {
            public override object Invoke(object[] args) => Prova(() => args[0] == null || args[0] is DBNull ? null : Data(args[0]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        }

        /// <summary>TimeValue("h:n[:s]"): the time as "HH:mm:ss" (used as a datetime() modifier by the translation of date + TimeValue).</summary>
        [SqliteFunction(Name = "TIMEVALUE", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class TimeValue : SqliteFunction
        {
            public override object Invoke(object[] args) => Prova(() => args[0] == null || args[0] is DBNull ? null
                : (TimeSpan.TryParse(Convert.ToString(args[0], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, out var t) ? t : Data(args[0]).TimeOfDay).ToString(@"hh\:mm\:ss"));
        }

        /// <summary>Format(number, "##,##0.00"): text in the current culture, as Jet gives it (replaces SQLite's printf-like format()).</summary>
        [SqliteFunction(Name = "FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class Format : SqliteFunction
        {
            public override object Invoke(object[] args) => Prova(() => args[0] == null || args[0] is DBNull ? null
                : args[0] is string s ? s : Convert.ToDecimal(args[0], CultureInfo.InvariantCulture).ToString(Convert.ToString(args[1], CultureInfo.InvariantCulture), CultureInfo.CurrentCulture));
        }
    }
}
