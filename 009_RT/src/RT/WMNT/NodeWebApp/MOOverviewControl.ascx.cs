using System;
using System.Web.UI;

namespace RT.WMNT.NodeWebApp {
	/// <summary>
	/// Overview part of the node details page; the page only shows or hides it.
	/// </summary>
	public partial class _MOOverviewControl : UserControl {
	}
}
