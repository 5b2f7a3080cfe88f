/*
 * Answers map requests chosen by the action query parameter with a plain-text body. The body wraps
 * a script in an ajax-response element whose id is scripttext. For "new" the script is converted
 * from a map for the current user's name through MapConvert, while "open" and "save" return fixed
 * snippets that each define a doit function. Because action is lowercased before comparing, "Save"
 * also matches, and any other value writes an empty response.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Web.Script.Serialization;
using TELVAVEL.WMDL;

namespace RT.WMNT.WMNT.Map
{
    [WebService( Namespace = "http://tempuri.org/" )]
    [WebServiceBinding( ConformsTo = WsiProfiles.BasicProfile1_1 )]
    public class MapResponseHandler : IHttpHandler, IReadOnlySessionState, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            string cmdbId = context.Request.QueryString["id"];
            string cmdbName = context.Request.QueryString["name"];
            string action = context.Request.QueryString["action"];
            context.Response.ContentType = "text/plain";

            if (action.ToLower() == "new")
            {
                MapConvert mc = new MapConvert(context.User.Identity.Name);
                String result = mc.NMMap2Web(220);
                context.Response.Write("<ajax-response><response type=\"element\" id=\"scripttext\">" + result + "</response></ajax-response>");
            }
            if (action.ToLower() == "open")
            {
                String result = "function msg2(){alert(\"2\");} function doit(){msg2();}";
                context.Response.Write("<ajax-response><response type=\"element\" id=\"scripttext\">" + result + "</response></ajax-response>");
            }
            if (action.ToLower() == "save")
            {
                String result = "function msg1(){alert(\"1\");} function msg2(){alert(\"2\");} function doit(){msg1();msg2();}";
                context.Response.Write("<ajax-response><response type=\"element\" id=\"scripttext\">" + result + "</response></ajax-response>");
            }

        }

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET create a fresh handler instance for every request.
                return false;
            }
        }
    }
}
