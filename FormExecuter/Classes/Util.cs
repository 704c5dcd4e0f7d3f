using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FormExecuter.Classes
{
    /// <summary>
    /// The VB-style helpers of the programs (1-based strings, Val, IIf, ...), packed property
    /// strings ("Key=Value;" entries), and the dialogs and form dispatch in Util.Dispatch.cs.
    /// </summary>
    public static partial class Util
    {
        public class ComboBoxItem
        {
            public string Caption;
            public object Value;

            public override string ToString()
            {
                return Caption;
            }
        }

        /// <summary>New, Add and fsNewMode are one state: the pieces of a screen name it differently.</summary>
        public enum FormStatus
        {
            None,
            Observe,
            Add,
            Edit,
            New = Add,
            fsNewMode = Add
        }

        /// <summary>The callers spell the answers yes and Yes; both name one value.</summary>
        public enum enumYesNo
        {
            no,
            yes,
            No = no,
            Yes = yes
        }

        public static string Left(string s, int length) => Strings.Left(s, length);
        public static string Right(string s, int length) => Strings.Right(s, length);
        public static string Mid(string s, int start) => Strings.Mid(s, start) ?? "";
        public static string Mid(string s, int start, int length) => Strings.Mid(s, start, length) ?? "";
        public static int Len(string s) => Strings.Len(s);
        public static int InStr(string s, string find) => Strings.InStr(s, find);
        public static int InStr(int start, string s, string find) => Strings.InStr(start, s, find);
        public static string LCase(string s) => Strings.LCase(s) ?? "";
        public static string UCase(string s) => Strings.UCase(s) ?? "";
        public static string Trim(string s) => Strings.Trim(s);
        public static string Replace(string s, string find, string replacement) => Strings.Replace(s, find, replacement) ?? "";
        public static T IIf<T>(bool condition, T truePart, T falsePart) => condition ? truePart : falsePart;

        /// <summary>VB's Val: the leading number of the text, as an integer.</summary>
        public static int Val(object value) => Conversions.ToInteger(Conversion.Val(Convert.ToString(value)));

        /// <summary>The value as an integer, or 0 when it is null or not a number.</summary>
        public static int DBVal(object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            return Information.IsNumeric(text) ? Conversions.ToInteger(text) : 0;
        }

        /// <summary>VB's CBool, with empty text read as false.</summary>
        public static bool Cbool(object value)
        {
            string text = Convert.ToString(value);
            return text != "" && Conversions.ToBoolean(text);
        }

        /// <summary>The larger of two numbers held as text.</summary>
        public static string Max(string a, string b) => Conversion.Val(a) >= Conversion.Val(b) ? a : b;

        public static bool IsNumericDBType(string sqlType)
        {
            return new[] { "int", "bigint", "smallint", "tinyint", "bit", "decimal", "numeric", "money", "smallmoney", "float", "real" }
                .Contains((sqlType ?? "").Trim().ToLowerInvariant());
        }

        public static bool isSQLNumeric(object sqlType) => IsNumericDBType(Convert.ToString(sqlType));

        /// <summary>A letter, digit or underscore: a character of a SQL name.</summary>
        public static bool isCharacter(object c)
        {
            string text = Convert.ToString(c);
            return text.Length == 1 && (char.IsLetterOrDigit(text[0]) || text[0] == '_');
        }

        /// <summary>The next four take TypeCode names, as Type.GetTypeCode(...).ToString() gives.</summary>
        public static bool IsIntegerVBDBType(string typeCode) => new[] { "Byte", "SByte", "Int16", "UInt16", "Int32", "UInt32", "Int64", "UInt64" }.Contains(typeCode);
        public static bool IsFloatVBDBType(string typeCode) => new[] { "Single", "Double", "Decimal" }.Contains(typeCode);
        public static bool IsNumericVBDBType(string typeCode) => IsIntegerVBDBType(typeCode) || IsFloatVBDBType(typeCode);

        /// <summary>An integer column whose name says time holds minutes of the day.</summary>
        public static bool IsTime(string dataType, string columnName)
        {
            return dataType.StartsWith("System.Int") && (columnName.IndexOf("Time", StringComparison.OrdinalIgnoreCase) >= 0 || columnName.Contains("ساعت"));
        }

        /// <summary>Minutes as hh:mm.</summary>
        public static string TimeFormat(int minutes) => (minutes / 60).ToString("00") + ":" + (minutes % 60).ToString("00");

        /// <summary>Adds thousand separators to a number; other text is returned unchanged.</summary>
        public static string MakeSeparator(string number)
        {
            decimal value;
            if (!decimal.TryParse(RemoveSeperator(number), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                return number;
            string text = RemoveSeperator(number).Trim();
            int point = text.IndexOf('.');
            string fraction = point >= 0 ? text.Substring(point) : "";
            return decimal.Truncate(value).ToString("#,0", CultureInfo.InvariantCulture) + fraction;
        }

        public static string RemoveSeperator(string number) => (number ?? "").Replace(",", "");

        public static int TextWidth(Control control, string text) => TextRenderer.MeasureText(text, control.Font).Width;

        /// <summary>The number after the first "_" of a control name, or -1.</summary>
        public static int getIndexFromName(string controlName)
        {
            int underscore = InStr(controlName, "_");
            return underscore > 0 ? DBVal(Mid(controlName, underscore + 1)) : -1;
        }

        private static readonly Color[] TabColors = { Color.LightSteelBlue, Color.PaleGreen, Color.Khaki, Color.LightPink, Color.PowderBlue, Color.Wheat, Color.Thistle, Color.LightSalmon };

        public static Color getNextColor(int index) => TabColors[Math.Abs(index) % TabColors.Length];

        public static string getNextMonth(string farsiDate) => AddMonths(farsiDate, 1);
        public static string getPreviousMonth(string farsiDate) => AddMonths(farsiDate, -1);

        /// <summary>Moves a Farsi date yyyy/mm[/dd] by months, keeping the day.</summary>
        private static string AddMonths(string farsiDate, int months)
        {
            string[] parts = farsiDate.Split('/');
            int month = DBVal(parts[0]) * 12 + DBVal(parts[1]) - 1 + months;
            parts[0] = (month / 12).ToString("0000");
            parts[1] = (month % 12 + 1).ToString("00");
            return string.Join("/", parts);
        }

        /// <summary>The value of a key in a packed property string, or "".</summary>
        public static string Property(string packed, string key)
        {
            foreach (string entry in (packed ?? "").Split(';'))
            {
                int equals = entry.IndexOf('=');
                if (equals > 0 && string.Equals(entry.Substring(0, equals), key, StringComparison.OrdinalIgnoreCase))
                    return entry.Substring(equals + 1);
            }
            return "";
        }

        /// <summary>Sets a key of a packed property string, replacing its old value.</summary>
        public static void SetProperty(ref string packed, string key, string value)
        {
            string kept = string.Concat((packed ?? "").Split(';')
                .Where(e => e != "" && !e.StartsWith(key + "=", StringComparison.OrdinalIgnoreCase))
                .Select(e => e + ";"));
            packed = kept + key + "=" + value + ";";
        }
    }
}
