using System;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Web.UI;
using NMDB;

namespace Web.Tests
{
	/// <summary>
	/// Runs pages and controls in this process: an application domain set up as a web application, one request
	/// context per test (login, query, session) and a private NMDB store filled from the web parts' seed file.
	/// </summary>
	internal static class WebHost
	{
		private static readonly string Dir = Path.Combine(Path.GetTempPath(), "web-tests-" + Guid.NewGuid().ToString("N"));

		static WebHost()
		{
			Directory.CreateDirectory(Dir);
			AppDomain d = AppDomain.CurrentDomain;
			d.SetData(".appPath", Dir + "/");
			d.SetData(".appVPath", "/");
			d.SetData(".hostingVirtualPath", "/");
			d.SetData(".hostingInstallDir", Path.GetDirectoryName(typeof(object).Assembly.Location));
			d.SetData(".appId", "web-tests");
			string here = Path.GetDirectoryName(typeof(WebHost).Assembly.Location);
			Environment.SetEnvironmentVariable("NMDB_SEED", Path.GetFullPath(Path.Combine(here, "../../../../002_TELVAVEL/data/nmdb-seed.txt")));
			Store.PathName = Path.Combine(Dir, "nmdb.sqlite");
			d.ProcessExit += delegate
			{
				try { Directory.Delete(Dir, true); } catch (IOException) { }
			};
		}

		/// <summary>A request for /WMNT/page.aspx by the given login, with a session; it becomes HttpContext.Current.
		/// It is a GET, or a form post of 'form' when that is given.</summary>
		public static HttpContext Request(string login, string query, string form = null)
		{
			StringWriter output = new StringWriter();
			HttpContext ctx = new HttpContext(new Worker(query, form, output));
			ctx.Items["output"] = output;
			ctx.User = new GenericPrincipal(new GenericIdentity(login), new string[0]);
			SessionStateUtility.AddHttpSessionStateToContext(ctx, new HttpSessionStateContainer("s", new SessionStateItemCollection(),
				new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			HttpContext.Current = ctx;
			return ctx;
		}

		/// <summary>The NM object server on this run's store.</summary>
		public static Server Nmdb()
		{
			return Server.connect(true);
		}

		/// <summary>Writes a file of the web application (path relative to its root).</summary>
		public static void File(string path, string text)
		{
			string full = Path.Combine(Dir, path);
			Directory.CreateDirectory(Path.GetDirectoryName(full));
			System.IO.File.WriteAllText(full, text);
		}

		/// <summary>A browser request in German (Accept-Language de-CH).</summary>
		private class Worker : SimpleWorkerRequest
		{
			private readonly byte[] body;
			public Worker(string query, string form, TextWriter output) : base("WMNT/page.aspx", query, output)
			{
				if (form != null) body = System.Text.Encoding.ASCII.GetBytes(form);
			}
			public override string GetHttpVerbName() { return body == null ? "GET" : "POST"; }
			public override string GetKnownRequestHeader(int index)
			{
				if (index == HeaderAcceptLanguage) return "de-CH,de;q=0.9";
				if (body != null && index == HeaderContentType) return "application/x-www-form-urlencoded";
				if (body != null && index == HeaderContentLength) return body.Length.ToString();
				return base.GetKnownRequestHeader(index);
			}
			public override byte[] GetPreloadedEntityBody() { return body; }
			public override bool IsEntireEntityBodyIsPreloaded() { return body != null; }
		}

		/// <summary>Binds the page to the request, as the page handler does before its life cycle.</summary>
		public static T Bind<T>(T page, HttpContext ctx) where T : Page
		{
			typeof(Page).GetMethod("SetContext", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { ctx });
			return page;
		}

		/// <summary>What the response has written so far.</summary>
		public static string Output(HttpContext ctx)
		{
			ctx.Response.Flush();
			return ctx.Items["output"].ToString();
		}

		/// <summary>Runs one life-cycle step (OnInit, OnLoad...) of a control, as its page would.</summary>
		public static void Step(Control c, string step)
		{
			typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
		}

		public static string Render(Control c)
		{
			StringWriter sw = new StringWriter();
			c.RenderControl(new HtmlTextWriter(sw));
			return sw.ToString();
		}
	}
}
