/*
 * Renders a monthly calendar in which each day cell lists the subjects of service requests due
 * that day. On the first day cell rendered, the request's sys_ parameters and a two-month due-date
 * window go to the SD converter. The XML it returns is kept in monthDoc, and every later cell
 * queries that document instead of fetching again. The handlers run because OnInit wires them up.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using TELVAVEL.WMDL;
using RT.WMNT.ServiceDesk.SD;
using RT.Web.Controls;
using System.Globalization;

namespace WebApplication
{
    /// <summary>
    /// Service Desk Calendar Page.
    /// Present a monthly calendar showing open call list.
    /// </summary>
    public class SDCalendar : RTPage
    {
        protected ComponentArt.Web.UI.Calendar Calendar1;
        protected HtmlHead Head1;
        protected HtmlForm FormCalendar;
        protected HtmlGenericControl rtcTitle;
        protected ScriptManager ScriptManager1;
        protected UpdatePanel ToolBoxUpdatePanel;

        private string _txtTitle = "";

        public override bool HasLicense(out int id)
        {
            id = 0; //No license needed
            return true;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Title = "ServiceDesk Calendar";
            AddStylesheet("../style/baseStyle.css");
            AddStylesheet("../style/calendarStyle.css");

            // Without a sys_title parameter the fallback heading is used; the heading and calendar
            // culture are set only on first load, not on postbacks.
            _txtTitle = Request.Params["sys_title"];
            if (_txtTitle == null) {
                _txtTitle = "Service Desk Kalender";
            }
            if (!IsPostBack)
            {
                rtcTitle.InnerText = _txtTitle;
                Calendar1.Culture = UserData.getCultureInfo();
                
            }
        }

        /// <summary>
        /// Filled once per page instance by getXmlData on the first DayRender call and reused for
        /// every later day.
        /// </summary>
        XmlDocument monthDoc;
        //Each day of month on Calendar will raise this event.
        private void Calendar1_DayRender(object sender, ComponentArt.Web.UI.CalendarDayRenderEventArgs e)
        {
            string day = e.DayRenderInfo.DayNumberText;
            string month = (e.DayRenderInfo.Date.Month % 4).ToString();
            if (monthDoc == null)
                //Get all of the open calls(orderd by duedate asended), on or after current month.
                getXmlData(e.DayRenderInfo.Date);
            //Write out , for each day, calls buffered into monthDoc  
            e.Output.Write(day + "<br />");
            // Selects requests whose duedatemonth and duedateday child values match this cell; the
            // day value is the cell's day number text, e.g. "7".
            XmlNodeList nodes = monthDoc.SelectNodes("/ServiceRequestList/ServiceRequest[duedatemonth=" + month + " and duedateday=" + day + "]");
            if (nodes != null)
            {
                foreach (XmlNode node in nodes)
                {
                    XmlAttributeCollection attribs = node.Attributes;
                    XmlNode subject = attribs.GetNamedItem("subject");
                    // A request without a subject attribute still gets a line break, so it shows
                    // as an empty line.
                    if (subject != null)
                        e.Output.Write(HttpUtility.HtmlEncode(subject.Value));
                    e.Output.Write("<br />");
                }
            }
        }

        /// <summary>
        /// Get SD XML Data
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private bool getXmlData(DateTime date)
        {
            bool bRetVal = true;

            SD sdXMLConverter = new SD();
            //grab all params with sys_fieldname
            SDParameterList paramList = new SDParameterList();
            // Every request parameter whose name starts with sys_, in any letter case, is
            // forwarded, so sys_title also reaches the converter.
            foreach (string param in Request.Params)
            {
                if ((param != null) && (param.ToString().StartsWith("sys_",StringComparison.OrdinalIgnoreCase)))
                {
                    paramList.Add(new SDParameter(param, Request.Params.Get(param)));
                }
            }
            // Added after the forwarded parameters: the first rendered date and the date two
            // months later, both in sortable "s" format.
            paramList.Add(new SDParameter("sys_duedatebefore", date.ToString("s")));
            paramList.Add(new SDParameter("sys_duedateafter", date.AddMonths(2).ToString("s")));

            String rawXML = sdXMLConverter.getSDXmlList(paramList);
            monthDoc = new XmlDocument();
            monthDoc.LoadXml(rawXML);

            return bRetVal;
        }

        protected override void OnInit(EventArgs e)
        {
            // Attaches Page_Load and the DayRender handler before base.OnInit runs, so both are in
            // place before Load and rendering.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            Calendar1.DayRender += new ComponentArt.Web.UI.Calendar.DayRenderEventHandler(Calendar1_DayRender);
        }
    }
}
