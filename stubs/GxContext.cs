// Stand-in for the GeneXus runtime (no registry serves it): the request context, with the
// formatting, URLs, session, output and database connection that the page calls.
using System;
using System.Configuration;
using System.Globalization;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using Npgsql;

namespace GeneXus.Application
{
	public class GxContext
	{
		public HttpContext HttpContext;
		public LocalUtil localUtil = new LocalUtil();
		public HttpAjaxContext httpAjaxContext = new HttpAjaxContext();
		public string wjLoc = "";
		public short wjLocDisableFrm;
		public int Gx_err;
		NpgsqlConnection connection;

		public GxContext(HttpContext httpContext = null)
		{
			HttpContext = httpContext;
		}

		// Opened on first use with the connection string "Default" of web.config.
		internal NpgsqlConnection Connection
		{
			get
			{
				if (connection == null)
				{
					connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Default"].ConnectionString);
					connection.Open();
				}
				return connection;
			}
		}

		public void CloseConnections()
		{
			connection?.Dispose();
			connection = null;
		}

		public GxWebSession GetSession() => new GxWebSession(HttpContext?.Session);

		public void WriteHtmlText(string text) => HttpContext.Response.Write(text);

		public string PathToRelativeUrl(string path) => GXDbFile.PathToUrl(path);

		// A URL relative to the web folder, made absolute within the application.
		public string convertURL(string url) => VirtualPathUtility.ToAbsolute("~/" + url);
	}

	public class LocalUtil
	{
		// Date order 2 is day/month/year, with two or four digits for the year.
		public DateTime CToD(string text, int dateOrder) =>
			DateTime.TryParseExact(text.Trim(), new[] { "d/M/yy", "d/M/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : DateTime.MinValue;

		// "99/99/99" gives dd/mm/yy, "99/99/9999" dd/mm/yyyy; the empty date gives "".
		public string Format(DateTime date, string picture) =>
			date == DateTime.MinValue ? "" : date.ToString(picture.Length > 8 ? "dd/MM/yyyy" : "dd/MM/yy", CultureInfo.InvariantCulture);

		public string TToC(DateTime time, int dateLength, int timeLength, int timeFormat, int dateFormat, string dateSeparator, string timeSeparator, string separator) =>
			time == DateTime.MinValue ? "" : time.ToString($"dd'{dateSeparator}'MM'{dateSeparator}'{(dateLength > 8 ? "yyyy" : "yy")}'{separator}'HH'{timeSeparator}'mm{(timeLength > 5 ? $"'{timeSeparator}'ss" : "")}", CultureInfo.InvariantCulture);

		public DateTime YMDHMSToT(short year, short month, short day, short hour, short minute, short second) =>
			new DateTime(year, month, day, hour, minute, second);
	}

	// Sends values to an AJAX client; this page serves no AJAX request, so nothing is sent.
	public class HttpAjaxContext
	{
		public void ajax_rsp_assign_attri(string prefix, bool grid, string name, string value) { }

		public void ajax_rsp_assign_prop(string prefix, bool grid, string control, string property, string value) { }
	}
}
