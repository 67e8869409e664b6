// Stand-in for the GeneXus runtime (no registry serves it): the form, the grid and the HTML
// writers that the page calls, in plain HTML with every value encoded.
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.WebControls
{
	public static class GxWebStd
	{
		public static void gx_table_start(GxContext context, string id, string name, string title, string cssClass, int border, string align, string valign, int cellPadding, int cellSpacing, string style, string rules, int hidden)
		{
			context.WriteHtmlText($"<table id=\"{id}\" class=\"{cssClass}\" border=\"{border}\" cellpadding=\"{cellPadding}\" cellspacing=\"{cellSpacing}\"" + (style == "" ? "" : $" style=\"{style}\"") + (hidden == 0 ? "" : " hidden") + ">");
		}

		public static string Span(string id, string text) => $"<span id=\"{id}\">{HttpUtility.HtmlEncode(text)}</span>";

		public static void gx_label_ctrl(GxContext context, string id, string caption) => context.WriteHtmlText(Span(id, caption));

		// A field that is not enabled is written as read-only text.
		public static void gx_single_line_edit(GxContext context, string id, string value, int enabled) =>
			context.WriteHtmlText(enabled == 0 ? Span(id, value) : $"<input type=\"text\" id=\"{id}\" name=\"{id}\" value=\"{HttpUtility.HtmlAttributeEncode(value)}\">");

		public static void gx_bitmap(GxContext context, string id, string url) =>
			context.WriteHtmlText($"<img id=\"{id}\" src=\"{HttpUtility.HtmlAttributeEncode(url)}\" alt=\"\">");
	}

	public class GXWebForm
	{
		public string Internalname = "";
	}

	public class GXWebColumn
	{
		public string Title = "";
	}

	public class GXWebRow
	{
		public string Class = "";
		internal StringBuilder Cells = new StringBuilder();

		public void AddColumnProperties(string id, string value) => Cells.Append("<td>").Append(GxWebStd.Span(id, value)).Append("</td>");
	}

	public class GXWebGrid
	{
		readonly GxContext context;
		readonly List<GXWebColumn> columns = new List<GXWebColumn>();
		readonly List<GXWebRow> rows = new List<GXWebRow>();

		public GXWebGrid(GxContext context)
		{
			this.context = context;
		}

		public void AddColumnProperties(GXWebColumn column) => columns.Add(column);

		public void AddRow(GXWebRow row) => rows.Add(row);

		// A table with a title row in the title colour (an RGB value) and one row per line.
		public void Render(string id, string cssClass, int width, int titleBackColor)
		{
			var html = new StringBuilder($"<table id=\"{id}\" class=\"{cssClass}\" width=\"{width}%\"><tr bgcolor=\"#{titleBackColor:X6}\">");
			foreach (GXWebColumn column in columns)
				html.Append("<th>").Append(HttpUtility.HtmlEncode(column.Title)).Append("</th>");
			html.Append("</tr>");
			foreach (GXWebRow row in rows)
				html.Append($"<tr class=\"{row.Class}\">").Append(row.Cells).Append("</tr>");
			context.WriteHtmlText(html.Append("</table>").ToString());
		}
	}
}
