using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using TELVAVEL.WMDL;

namespace RT.WMNT
{
	public class Global : System.Web.HttpApplication
	{

		protected void Application_Start(Object sender, EventArgs e)
		{
			// log4net reads its settings from web.config.
			log4net.Config.XmlConfigurator.Configure();

			// ComponentArt reads these application keys as its licence strings, so they are set
			// once when the application starts.
			Application["ComponentArtWebUI_AppKey"] =
			   "This edition of ComponentArt Web.UI is licensed for " +
               "Service Management Center application only.";
			Application["ComponentArtWebChart_AppKey"] =
			   "This edition of ComponentArt WebChart is licensed for " +
               "Service Management Center application only.";
		}

		protected void Application_AuthenticateRequest(Object sender, EventArgs e)
		{
			// Mono has no Windows authentication: the web host passes the login on as REMOTE_USER.
			string login = Request.ServerVariables["REMOTE_USER"];
			if (!String.IsNullOrEmpty(login))
				Context.User = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity(login), new string[0]);
		}

		protected void Application_End(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Error handler for all unhandled exceptions in Service Management WebSite
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Application_Error(Object sender, EventArgs e)
		{
			// Code that runs when an unhandled error occurs

			HttpContext ctx = HttpContext.Current;

			Exception err = ctx.Server.GetLastError();

			// Clearing the error stops ASP.NET from showing its own error page, so the page
			// written below is the response.
			ctx.Server.ClearError();

			// Logged before anything is written, so the error is recorded even if building the
			// page fails.
			Logger.Log.Error("Application error", err);

			// Cop out.

			string applPath = Request.ApplicationPath;

			// Message, URL, source and stack trace are HTML-encoded before output; source and stack
			// trace are written for local requests only. The details table stays hidden until the
			// image toggles it.
			string output = "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + applPath + "/WMNT/style/baseStyle.css\"><script type=\"text/javascript\" language=\"javascript\">" +
				"function toggleDetails(sender) {" +
				"var dv = document.getElementById(\"hiddenDiv\");" +
				"if(sender.alt == \"Details\") {" +
				"dv.style.display = \"\";" +
				"sender.alt = \"Hide\";" +
				"}" +
				"else {" +
				"dv.style.display = \"none\";" +
				"sender.alt = \"Details\";" +
				"}" +
				"}</script>" +
				"<img src=\"" + applPath + "/WMNT/img/error_16.gif\" />&nbsp;<b>" + HttpUtility.HtmlEncode(err.Message) + "</b>" +
				"<br><br><input id=\"hideImg\" type=\"image\" src=\"" + applPath + "/WMNT/img/search.gif\" onClick=\"toggleDetails(this);\" alt=\"Details\" />" +
				"<div id=\"hiddenDiv\" style=\"display: none;\">" +
				"<table cellspacing=\"5\" style=\"font-family:Arial,Helvetica,sans-serif;font-size:12px;color:#3F3F3F;border:0;\">" +
				"<tr><td nowrap><b>URL:</b></td><td>" + HttpUtility.HtmlEncode(ctx.Request.Url.ToString()) + "</td></tr>" +
				"<tr><td nowrap><b>Source:</b></td><td>" + (ctx.Request.IsLocal ? HttpUtility.HtmlEncode(err.Source) : "") + "</td></tr>" +
				"<tr><td nowrap><b>Stack trace:</b></td><td>" + (ctx.Request.IsLocal ? HttpUtility.HtmlEncode(err.StackTrace) : "") + "</td></tr>" +
				"</table>" +
				"</div>";

			ctx.Response.Write(output);
		}
	}
}
