// Stand-in for the GeneXus runtime (no registry serves it): the text, number, date and
// database-file helpers that the page calls.
using System;
using System.Globalization;
using System.Web.Hosting;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		// The number with dec decimals, right-aligned in len characters.
		public static string Str(decimal value, int len, int dec) =>
			Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture).PadLeft(len);

		public static string LTrim(string text) => (text ?? "").TrimStart(' ');

		public static string RTrim(string text) => (text ?? "").TrimEnd(' ');

		public static string Trim(string text) => (text ?? "").Trim(' ');

		public static string StringReplace(string text, string from, string to) => text.Replace(from, to);
	}

	public static class NumberUtil
	{
		// A text that is not a number is 0.
		public static decimal Val(string text, string decimalPoint) =>
			decimal.TryParse(text.Trim().Replace(decimalPoint, "."), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value) ? value : 0;
	}

	public static class DateTimeUtil
	{
		public static int Year(DateTime date) => date.Year;

		public static int Month(DateTime date) => date.Month;

		public static int Day(DateTime date) => date.Day;

		public static string FormatDateParm(DateTime date) => date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
	}

	public static class GXDbFile
	{
		// A file's path relative to the web folder, with '/' between folders.
		public static string PathToUrl(string path)
		{
			string root = HostingEnvironment.ApplicationPhysicalPath;
			return root != null && path.StartsWith(root) ? path.Substring(root.Length).Replace('\\', '/') : path;
		}
	}

	// A list of messages; the page only creates them.
	public class msglist
	{
	}
}
