// The calling page's part, which is not in this code: stores EMPRESAID, FEFECHAALTA (dd/mm/yy)
// and FECABID from the query string in the web session and opens the receipt page.
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public class example : IHttpHandler, IRequiresSessionState
	{
		public bool IsReusable => false;

		public void ProcessRequest(HttpContext context)
		{
			foreach (string key in new[] { "EMPRESAID", "FEFECHAALTA", "FECABID" })
				context.Session[key] = context.Request.QueryString[key] ?? "";
			context.Response.Redirect("consultacomprobante_conlogo.aspx", false);
		}
	}
}
