/*
 * Shows the status of two reporting cubes on an admin page and offers buttons to update or clear
 * each one. Page_Load runs BuildTable on every request, including postbacks, and places the page's
 * declared buttons into a table inside the placeholder. Each click handler calls a Cube operation
 * and then redirects to the same URL. The redirect is needed because the table was built before
 * the click ran, so the reload shows the last-run time and state after the action.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using TELVAVEL.WMDL;
using RT.Web.Controls;

public class ReportingCubes : RT.Web.Controls.RTPage
{
	/// <summary>
	/// Cube IDs passed to every Cube call to select the service desk cube (1) or the CMDB cube (2).
	/// </summary>
	private const short CUBE_SD = 1;
	private const short CUBE_CMDB = 2;

	protected HtmlForm form1;
	protected HtmlGenericControl PageTitle;
	protected PlaceHolder _placehoder;
	protected RTButton RTButton2;
	protected RTConfirmButton RTConfirmButton2;
	protected RTButton RTButton1;
	protected RTConfirmButton RTConfirmButton1;

	/// <summary>
	/// Sets id to 0 and returns true for every caller, so no license blocks this page.
	/// </summary>
	public override bool HasLicense(out int id)
	{
		id = 0;
		return true;
	}
	
	protected void Page_Load(object sender, System.EventArgs e)
	{
		BuildTable();
	}

	/// <summary>
	/// Updates the CMDB cube and records its state as finished on success or as error on failure.
	/// </summary>
	protected void RTButton1_Click(object sender, System.EventArgs e)
	{
		User _user = UserData;
		// The > binds tighter than &, so the condition is updateCMDBGroupCube() and
		// (updateCube(_user) > 0). A single & evaluates both calls even when the first one fails.
		if (Cube.updateCMDBGroupCube() & Cube.updateCube(_user) > 0)
		{
			Cube.setStateFinished(CUBE_CMDB);
			Cube.currentStateName(CUBE_CMDB);
			// Passing true ends the response, so nothing after the redirect runs.
			Page.Response.Redirect(Page.Request.Url.ToString(), true);
		}
		else
		{
			Cube.setStateError(CUBE_CMDB);
			Cube.currentStateName(CUBE_CMDB);
			Page.Response.Redirect(Page.Request.Url.ToString(), true);
		}
	}

	/// <summary>
	/// Clears the CMDB cube and records its state as cleared on success or as error on failure.
	/// </summary>
	protected void RTConfirmButton1_Click(object sender, System.EventArgs e)
	{
		if (Cube.clearCube())
		{
			Cube.setStateCleared(CUBE_CMDB);
			Page.Response.Redirect(Page.Request.Url.ToString(), true);
		}
		else
		{
			Cube.setStateError(CUBE_CMDB);
			Cube.currentStateName(CUBE_CMDB);
			Page.Response.Redirect(Page.Request.Url.ToString(), true);
		}
	}

	/// <summary>
	/// Runs the service desk update; both outcomes only read the state name and redirect, with no
	/// state setter called here.
	/// </summary>
	protected void RTButton2_Click(object sender, System.EventArgs e)
	{
		if (Cube.UpdateServiceDeskCube())
		{
			Cube.currentStateName(CUBE_SD);
			Page.Response.Redirect(Page.Request.Url.ToString(), true);
		}
		else
		{
			Cube.currentStateName(CUBE_SD);
			Page.Response.Redirect(Page.Request.Url.ToString(), true);
		}
	}

	protected void RTConfirmButton2_Click(object sender, System.EventArgs e)
	{
		if (Cube.clearServiceDeskCube())
		{
			Cube.currentStateName(CUBE_SD);
			Page.Response.Redirect(Page.Request.Url.ToString(), true);
		}
		else
		{
			Cube.currentStateName(CUBE_SD);
			Page.Response.Redirect(Page.Request.Url.ToString(), true);
		}
	}

	/// <summary>
	/// Builds a three-column table. Each cube gets a heading row spanning three cells, label rows
	/// whose value cell spans two, and a button row whose first cell is empty. A spacer row
	/// separates the two cubes.
	/// </summary>
	private void BuildTable()
	{
		RTTable table = new RTTable();
		this.AddStylesheet("../style/baseStyle.css");
		this.AddStylesheet("../style/gridStyle.css");
		Title = "theguard! Reporting Cubes";	


		// Service Desk Cube
		TableRow row = new TableRow();
		TableCell SD_CUBE_CELL = new TableCell();
		SD_CUBE_CELL.ColumnSpan = 3;
		SD_CUBE_CELL.CssClass = "HeadingCell";

		Label SD_CUBE_LABEL = new Label();
		SD_CUBE_LABEL.Text = "theGuard! ServiceDesk Cube";

		SD_CUBE_CELL.Controls.Add(SD_CUBE_LABEL);
		row.Cells.Add(SD_CUBE_CELL);
		table.Rows.Add(row);

		row = new TableRow();
		TableCell LAST_RUN_CELL = new TableCell();
		TableCell LAST_RUN_VALUE_CELL = new TableCell();
		LAST_RUN_VALUE_CELL.ColumnSpan = 2;

		LAST_RUN_CELL.CssClass = "DataRow";
		LAST_RUN_VALUE_CELL.CssClass = "DataRow";

		SD_CUBE_LABEL = new Label();
		SD_CUBE_LABEL.Text = "Last Run:";
		Label LAST_RUN_LABEL = new Label();
		LAST_RUN_LABEL.Text = Cube.lastRun(CUBE_SD);

		LAST_RUN_CELL.Controls.Add(SD_CUBE_LABEL);
		LAST_RUN_VALUE_CELL.Controls.Add(LAST_RUN_LABEL);
		row.Cells.Add(LAST_RUN_CELL);
		row.Cells.Add(LAST_RUN_VALUE_CELL);
		table.Rows.Add(row);

		row = new TableRow();
		TableCell CURRENT_STATE_CELL = new TableCell();
		TableCell CURRENT_STATE_VALUE_CELL = new TableCell();
		CURRENT_STATE_VALUE_CELL.ColumnSpan = 2;

		CURRENT_STATE_CELL.CssClass = "DataRow";
		CURRENT_STATE_VALUE_CELL.CssClass = "DataRow";

		SD_CUBE_LABEL = new Label();
		SD_CUBE_LABEL.Text = "Current State:";
		Label CURRENT_STATE_NAME_LABEL = new Label();
		CURRENT_STATE_NAME_LABEL.Text = Cube.currentStateName(CUBE_SD);

		CURRENT_STATE_CELL.Controls.Add(SD_CUBE_LABEL);
		CURRENT_STATE_VALUE_CELL.Controls.Add(CURRENT_STATE_NAME_LABEL);
		row.Cells.Add(CURRENT_STATE_CELL);
		row.Cells.Add(CURRENT_STATE_VALUE_CELL);
		table.Rows.Add(row);

		row = new TableRow();
		TableCell BTN_CELL = new TableCell();
		TableCell BTN_CELL_UI = new TableCell();
		TableCell BTN_CELL_UC = new TableCell();

		BTN_CELL.CssClass = "DataRow";
		BTN_CELL_UI.CssClass = "DataRow";
		BTN_CELL_UC.CssClass = "DataRow";

		// Places the page's declared button controls in the table cells, so their click events
		// still reach the handlers in this class.
		BTN_CELL_UI.Controls.Add(RTButton2);
		BTN_CELL_UC.Controls.Add(RTConfirmButton2);
		row.Cells.Add(BTN_CELL);
		row.Cells.Add(BTN_CELL_UI);
		row.Cells.Add(BTN_CELL_UC);
		table.Rows.Add(row);



		// Empty row
		row = new TableRow();
		CURRENT_STATE_CELL = new TableCell();
		CURRENT_STATE_CELL.ColumnSpan = 3;
		CURRENT_STATE_CELL.CssClass = "Datarow";

		CURRENT_STATE_NAME_LABEL = new Label();
		// Label text is written without encoding, so this renders as a non-breaking space and
		// keeps the spacer row from collapsing.
		CURRENT_STATE_NAME_LABEL.Text = "&nbsp;";
		CURRENT_STATE_CELL.Controls.Add(CURRENT_STATE_NAME_LABEL);

		row.Cells.Add(CURRENT_STATE_CELL);
		table.Rows.Add(row);

		// CMDB Cube
		row = new TableRow();
		CURRENT_STATE_CELL = new TableCell();
		CURRENT_STATE_CELL.ColumnSpan = 3;
		CURRENT_STATE_CELL.CssClass = "HeadingCell";

		CURRENT_STATE_NAME_LABEL = new Label();
		CURRENT_STATE_NAME_LABEL.Text = "theGuard! CMDB Cube";

		CURRENT_STATE_CELL.Controls.Add(CURRENT_STATE_NAME_LABEL);
		row.Cells.Add(CURRENT_STATE_CELL);
		table.Rows.Add(row);

		row = new TableRow();
		LAST_RUN_CELL = new TableCell();
		LAST_RUN_VALUE_CELL = new TableCell();
		LAST_RUN_VALUE_CELL.ColumnSpan = 2;

		LAST_RUN_CELL.CssClass = "DataRow";
		LAST_RUN_VALUE_CELL.CssClass = "DataRow";

		SD_CUBE_LABEL = new Label();
		SD_CUBE_LABEL.Text = "Last Run:";
		LAST_RUN_LABEL = new Label();
		LAST_RUN_LABEL.Text = Cube.lastRun(CUBE_CMDB);

		LAST_RUN_CELL.Controls.Add(SD_CUBE_LABEL);
		LAST_RUN_VALUE_CELL.Controls.Add(LAST_RUN_LABEL);
		row.Cells.Add(LAST_RUN_CELL);
		row.Cells.Add(LAST_RUN_VALUE_CELL);
		table.Rows.Add(row);

		row = new TableRow();
		CURRENT_STATE_CELL = new TableCell();
		CURRENT_STATE_VALUE_CELL = new TableCell();
		CURRENT_STATE_VALUE_CELL.ColumnSpan = 2;

		CURRENT_STATE_CELL.CssClass = "DataRow";
		CURRENT_STATE_VALUE_CELL.CssClass = "DataRow";

		SD_CUBE_LABEL = new Label();
		SD_CUBE_LABEL.Text = "Current State:";
		CURRENT_STATE_NAME_LABEL = new Label();
		CURRENT_STATE_NAME_LABEL.Text = Cube.currentStateName(CUBE_CMDB);

		CURRENT_STATE_CELL.Controls.Add(SD_CUBE_LABEL);
		CURRENT_STATE_VALUE_CELL.Controls.Add(CURRENT_STATE_NAME_LABEL);
		row.Cells.Add(CURRENT_STATE_CELL);
		row.Cells.Add(CURRENT_STATE_VALUE_CELL);
		table.Rows.Add(row);

		row = new TableRow();
		BTN_CELL = new TableCell();
		BTN_CELL_UI = new TableCell();
		BTN_CELL_UC = new TableCell();

		BTN_CELL.CssClass = "DataRow";
		BTN_CELL_UI.CssClass = "DataRow";
		BTN_CELL_UC.CssClass = "DataRow";

		BTN_CELL_UI.Controls.Add(RTButton1);
		BTN_CELL_UC.Controls.Add(RTConfirmButton1);
		row.Cells.Add(BTN_CELL);
		row.Cells.Add(BTN_CELL_UI);
		row.Cells.Add(BTN_CELL_UC);
		table.Rows.Add(row);

		// Finish by adding table to tag placecholder
		_placehoder.Controls.Add(table);
	}
}
