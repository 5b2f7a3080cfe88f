// Stand-in for the ComponentArt Web.UI containers (MultiPage/PageView, Splitter and its layouts, panes and pane
// contents), the Calendar and the CallBack control.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ComponentArt.Web.UI
{
	/// <summary>A block of child controls rendered as a div.</summary>
	[ParseChildren(false)]
	[PersistChildren(true)]
	public class PageView : WebControl
	{
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
	}

	public class PageViewCollection : List<PageView> { }

	/// <summary>Page views (its PageView children); only the selected one is shown.</summary>
	[ParseChildren(false)]
	[PersistChildren(true)]
	public class MultiPage : WebControl
	{
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }

		public PageViewCollection PageViews
		{
			get
			{
				PageViewCollection views = new PageViewCollection();
				foreach (Control c in Controls) if (c is PageView) views.Add((PageView)c);
				return views;
			}
		}

		public int SelectedIndex
		{
			get { object i = ViewState["SelectedIndex"]; return i == null ? 0 : (int)i; }
			set { ViewState["SelectedIndex"] = value; }
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			int i = 0;
			foreach (Control c in Controls)
			{
				if (c is PageView)
				{
					if (i == SelectedIndex) c.RenderControl(writer);
					i++;
				}
				else c.RenderControl(writer);
			}
		}
	}

	/// <summary>Splitter parts: plain containers that render their children in divs.</summary>
	[ParseChildren(false)]
	[PersistChildren(true)]
	public class Splitter : WebControl
	{
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
	}

	[ParseChildren(false)]
	[PersistChildren(true)]
	public class SplitterLayout : WebControl
	{
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
	}

	[ParseChildren(false)]
	[PersistChildren(true)]
	public class SplitterPane : WebControl
	{
		private string _paneContentId;
		/// <summary>
		/// PaneContentId is only stored here and never used to place a SplitterPaneContent, so the
		/// pane renders just its own children. The library Splitter shows the pane content with
		/// that ID inside the pane.
		/// </summary>
		public string PaneContentId { get { return _paneContentId; } set { _paneContentId = value; } }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
	}

	[ParseChildren(false)]
	[PersistChildren(true)]
	public class SplitterPaneContent : WebControl
	{
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
	}

	/// <summary>What a day cell of the calendar shows.</summary>
	public class CalendarDay
	{
		private readonly DateTime _date;
		public CalendarDay(DateTime date) { _date = date; }
		public DateTime Date { get { return _date; } }
		public string DayNumberText { get { return _date.Day.ToString(); } }
	}

	public class CalendarDayRenderEventArgs : EventArgs
	{
		private readonly CalendarDay _day;
		private readonly HtmlTextWriter _output;
		public CalendarDayRenderEventArgs(CalendarDay day, HtmlTextWriter output) { _day = day; _output = output; }
		public CalendarDay DayRenderInfo { get { return _day; } }
		public HtmlTextWriter Output { get { return _output; } }
	}

	/// <summary>
	/// Date picker / calendar. Without DayRender handlers it is a text box holding SelectedDate in
	/// PickerCustomFormat (read back on postback); with them it renders the month of VisibleDate as a table whose day
	/// cells the handlers write, under links to the month before and after (postback "month:yyyy-MM", kept in view state).
	/// </summary>
	public class Calendar : WebControl, IPostBackDataHandler, IPostBackEventHandler
	{
		public delegate void DayRenderEventHandler(object sender, CalendarDayRenderEventArgs e);
		public event DayRenderEventHandler DayRender;

		private CultureInfo _culture = CultureInfo.CurrentCulture;
		private string _format;
		private DateTime _todaysDate = DateTime.Today;

		public CultureInfo Culture { get { return _culture; } set { _culture = value ?? CultureInfo.CurrentCulture; } }
		public string PickerCustomFormat { get { return _format; } set { _format = value; } }
		public DateTime TodaysDate { get { return _todaysDate; } set { _todaysDate = value; } }
		public DateTime VisibleDate
		{
			get { object d = ViewState["VisibleDate"]; return d == null ? _todaysDate : (DateTime)d; }
			set { ViewState["VisibleDate"] = value; }
		}

		public void RaisePostBackEvent(string eventArgument)
		{
			DateTime d;
			if (eventArgument != null && eventArgument.StartsWith("month:")
				&& DateTime.TryParseExact(eventArgument.Substring(6), "yyyy-MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
				VisibleDate = d;
		}

		public DateTime SelectedDate
		{
			get { object d = ViewState["SelectedDate"]; return d == null ? DateTime.MinValue : (DateTime)d; }
			set { ViewState["SelectedDate"] = value; }
		}

		private string Format { get { return string.IsNullOrEmpty(_format) ? _culture.DateTimeFormat.ShortDatePattern : _format; } }

		public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
		{
			string text = postCollection[postDataKey];
			DateTime d;
			if (text != null && DateTime.TryParseExact(text.Trim(), Format, _culture, DateTimeStyles.None, out d) && d != SelectedDate)
			{
				SelectedDate = d;
				return true;
			}
			return false;
		}

		public void RaisePostDataChangedEvent() { }

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (Page != null) Page.RegisterRequiresPostBack(this);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			if (DayRender == null)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
				writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
				writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
				if (SelectedDate != DateTime.MinValue) writer.AddAttribute(HtmlTextWriterAttribute.Value, SelectedDate.ToString(Format, _culture));
				if (!string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
				writer.RenderBeginTag(HtmlTextWriterTag.Input);
				writer.RenderEndTag();
				return;
			}
			writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			DateTime first = new DateTime(VisibleDate.Year, VisibleDate.Month, 1);
			int offset = ((int)first.DayOfWeek - (int)_culture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
			DateTime day = first.AddDays(-offset);
			writer.Write("<tr><th><a href=\"" + Html.PostBack(this, "month:" + first.AddMonths(-1).ToString("yyyy-MM")) + "\">&lt;</a></th><th colspan=\"5\">"
				+ Html.Enc(first.ToString("MMMM yyyy", _culture)) + "</th><th><a href=\"" + Html.PostBack(this, "month:" + first.AddMonths(1).ToString("yyyy-MM")) + "\">&gt;</a></th></tr>");
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			for (int i = 0; i < 7; i++)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Th);
				writer.Write(Html.Enc(_culture.DateTimeFormat.GetAbbreviatedDayName(day.AddDays(i).DayOfWeek)));
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
			while (day.Month == first.Month || day < first)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				for (int i = 0; i < 7; i++, day = day.AddDays(1))
				{
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					if (day.Month == first.Month) DayRender(this, new CalendarDayRenderEventArgs(new CalendarDay(day), writer));
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}
	}

	public class CallBackEventArgs : EventArgs
	{
		private readonly string[] _parameters;
		private readonly HtmlTextWriter _output;
		public CallBackEventArgs(string[] parameters, HtmlTextWriter output) { _parameters = parameters; _output = output; }
		public string[] Parameters { get { return _parameters; } }
		public string Parameter { get { return _parameters.Length > 0 ? _parameters[0] : null; } }
		public HtmlTextWriter Output { get { return _output; } }
	}

	/// <summary>
	/// Server callback: a request with Cart_&lt;id&gt;_Callback=yes and parameters Cart_&lt;id&gt;_Callback_Param raises
	/// Callback; what the handler writes to Output becomes the whole response.
	/// </summary>
	[ParseChildren(false)]
	[PersistChildren(true)]
	public class CallBack : WebControl
	{
		public delegate void CallbackEventHandler(object sender, CallBackEventArgs e);
		public event CallbackEventHandler Callback;

		public bool CausedCallback { get { return Html.IsCallback(this); } }

		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (!CausedCallback || Callback == null) return;
			string[] parameters = Context.Request.Params.GetValues("Cart_" + ClientID + "_Callback_Param") ?? new string[0];
			StringWriter sw = new StringWriter();
			HtmlTextWriter output = new HtmlTextWriter(sw);
			Callback(this, new CallBackEventArgs(parameters, output));
			output.Flush();
			Context.Response.Clear();
			Context.Response.ContentType = "text/html";
			Context.Response.Write(sw.ToString());
			Context.Response.End();
		}
	}
}
