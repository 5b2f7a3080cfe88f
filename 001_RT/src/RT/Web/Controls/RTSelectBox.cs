using System.Web.UI.WebControls;

namespace RT.Web.Controls
{
	/// <summary>
	/// Base of the select boxes of the forms: a drop-down list whose items the derived control loads.
	/// </summary>
	public class RTSelectBox : DropDownList
	{
	}
}
