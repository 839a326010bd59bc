/*
 * Turns C# values into SQL literal text for statements built by string concatenation, as DiskCache
 * does. Null inputs become the NULL keyword, and strings and GUIDs are single-quoted with embedded
 * quotes doubled. Numbers use the invariant culture, booleans become 1 or 0, and dates become
 * quoted text.
 */
using System;
using System.Globalization;

namespace com.zalvono.ui
{
    public static class SQLHelper
    {



        #region UNIQUEIDENTIFIER

        public static string NewGUID()
        {
            return Str(System.Guid.NewGuid().ToString());
        }

        public static string EmptyGUID()
        {
            return Str(System.Guid.Empty.ToString());
        }

        #endregion UNIQUEIDENTIFIER


        #region STRING / TEXT

        public static string Str(string s)
        {
            if (s == null)
            {
                return "NULL";
            }




            // Example: it's becomes 'it''s'.
            return "'" + s.Replace("'", "''") + "'";
        }



        public static string Guid(string s)
        {

            if (s == null)
            {
                return "NULL";
            }




            return "'" + s.Replace("'", "''") + "'";
        }



        #endregion STRING / TEXT



        #region NUMERIC



        #region DOUBLE

        public static string Num(double? d)
        {
            if (!d.HasValue)
            {
                return "NULL";
            }
            else
            {
                return Num(d.Value);
            }
        }

        public static string Num(double d)
        {
            // The invariant culture keeps the decimal point a dot, so 1.5 is written 1.5 even
            // where the locale uses a comma; Num(int) does the same.
            return d.ToString(CultureInfo.InvariantCulture);
        }

        #endregion DOUBLE




        #region BOOLEAN



        public static string Num(bool b)
        {
            if (b)
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }



        #endregion BOOLEAN



        #region INTEGER
        public static string Num(int? i)
        {
            if (!i.HasValue)
            {
                return "NULL";
            }
            else
            {
                return Num(i.Value);
            }
        }

        public static string Num(int i)
        {
            return i.ToString(CultureInfo.InvariantCulture);
        }
        #endregion INTEGER




        #endregion NUMERIC



        #region BOOLEAN



        public static string Bool(bool b)
        {
            if (b)
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }



        #endregion BOOLEAN



        #region DATE



        public static string Now()
        {
            // Returns a database expression rather than a literal, so the database supplies the
            // value when the statement runs.
            return "date('now')";
        }

        public static string Date(DateTime? date)
        {
            if (date == null)
            {
                return "null";
            }
            else
            {
                return Date((DateTime)date);
            }
        }

        public static string Date(DateTime date)
        {
            // In a custom format, the colon stands for the culture's time separator, which some
            // cultures render as a dot; the Replace restores colons, so 14:05:09 is always written
            // 14:05:09.
            return "'" + date.ToString("yyyy-MM-dd HH:mm:ss").Replace(".", ":") + "'";
        }



        #endregion DATE
    }
}
