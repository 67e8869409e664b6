// Stand-in for the GeneXus runtime (no registry serves it): the base of web objects and
// procedures, and the web session.
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;

namespace GeneXus.Http
{
	public abstract class GXHttpHandler : IHttpHandler
	{
		public GxContext context;
		protected bool IsMain;

		public bool IsReusable => false;

		public void ProcessRequest(HttpContext httpContext)
		{
			context = new GxContext(httpContext);
			webExecute();
		}

		public abstract void webExecute();

		public abstract void initialize();

		protected void flushBuffer() => context.HttpContext.Response.Flush();

		protected string formatLink(string link) => link;

		protected string UrlEncode(string text) => Uri.EscapeDataString(text);
	}

	public class GxWebSession
	{
		readonly HttpSessionState session;

		public GxWebSession(HttpSessionState session)
		{
			this.session = session;
		}

		public string Get(string key) => session?[key] as string ?? "";
	}
}

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		public GxContext context;
		protected bool IsMain;
	}
}
