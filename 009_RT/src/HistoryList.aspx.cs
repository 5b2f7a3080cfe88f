/*
 * Shows a paged, sortable grid of history entries that the server returns for a date range and a
 * selected source. On the first load it sets the localized texts and fills the source dropdown
 * from the user's comma-separated source parameter. It also sets both date pickers and calendars,
 * either from optional "from" and "to" query parameters or to the last seven days, and runs the
 * first query. The result dataset is cached in session under "hl_ds": the grid's rebind and
 * data-source events read that cache, and the submit button clears it and queries again. A client
 * script block links each date picker to its popup calendar.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Text;
using ComponentArt.Web.UI;
using TELVAVEL.WMDL;
using Parameter = TELVAVEL.WMDL.Parameter;
using RT.Web.Controls;

public partial class _HistoryList : RTPage
{
  #region OnInit

  public override bool HasLicense( out int id )
  {
    // Whether the page is licensed depends on the asset-inventory node license for this session;
    // id is whatever that call sets.
    return LicenseFactory.HasAssetInventoryNodeLicense( out id, this.Session );
  }

  protected override void OnInit( EventArgs e )
  {
    // Handlers are attached in OnInit, before postback events run, so grid callbacks and the
    // button click reach them on every request, not just the first.
    G1.NeedRebind += new Grid.NeedRebindEventHandler( Grid1_NeedRebind );
    G1.NeedDataSource += new Grid.NeedDataSourceEventHandler( Grid1_NeedDataSource );
    G1.PageIndexChanged += new Grid.PageIndexChangedEventHandler( Grid1_PageIndexChanged );
    G1.SortCommand += new Grid.SortCommandEventHandler( Grid1_Sort );

    SubmitBtn.Click += SubmitBtn_Click;
    base.OnInit( e );
  }
  #endregion

  #region OnLoad

  protected override void OnLoad( EventArgs e )
  {
    base.OnLoad( e );

    if( !IsPostBack ) // Populate page if this is the first time it's loaded.
    {
      User u = UserData;
      TextBuffer tb = TextBuffer.Instance;

      Header.Title = tb.GetTextByOriginalId( 1237, u.Languageref );

      AddStyles();
      PageTitle.InnerHtml = "<img alt=\"\" src=\"../img/" + WMImage.I_HISTORY_24 + "\" />&nbsp;" + Header.Title;

      SL.Text = TextBuffer.Instance.GetTextByOriginalId( 1370, u.Languageref ) + ": ";

      // Populate Source list
      string sources = u.GetParameter( Parameter.SYS_MO_SOURCE );
      Logger.Log.Info( "MO sources: " + sources );

      // An empty or blank source list is reported as an error before the dropdown is filled.
      if( sources.Trim() == String.Empty )
        SendError( TextBuffer.Instance.GetTextByOriginalId( 12945, u.Languageref ) );

      // RemoveEmptyEntries drops the gaps in input such as "1,,3", so Convert.ToInt32 never gets
      // an empty piece. The raw id becomes the item value and the resolved source name becomes its
      // text.
      string[] sTmp = sources.Split( new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries );
      for( int i = 0; i < sTmp.Length; i++ )
      {
        string text = SharedBuffer.GetSouceAsString( Convert.ToInt32( sTmp[i] ) );
        ListItem li = new ListItem( text, sTmp[i] );
        SourceSelect.Items.Add( li );
      }

      FormHead.InnerText = TextBuffer.Instance.GetTextByOriginalId( 13059, u.Languageref ) + ": ";

      L1.Text = tb.GetTextByOriginalId( 9, u.Languageref ) + ":";
      L2.Text = tb.GetTextByOriginalId( 10847, u.Languageref ) + ":";

      // Both pickers share the user's date format, and both calendars share the user's culture.
      P1.PickerCustomFormat = P2.PickerCustomFormat = Common.GetUserDateFormat( u );
      C1.Culture = C2.Culture = u.getCultureInfo();

      DateTime today = DateTime.Today;
      C1.TodaysDate = C2.TodaysDate = today;

      // Get parameters (if any)
      long from = ( long )GetQueryStringParam( "from" );
      // For "from" and "to", GetQueryStringParam returns a boxed long, so this cast is valid; 0
      // means the parameter was absent or could not be parsed.
      long to = ( long )GetQueryStringParam( "to" );
      DateTime datefrom;
      DateTime dateto;

      // Query values are used only when both are given. If either is missing, the range defaults
      // to today minus seven days through today, so a start on day 10 becomes day 3.
      if( from > 0 && to > 0 )
      {
        datefrom = new DateTime( from );
        dateto = new DateTime( to );
      }
      else
      {
        dateto = today;
        datefrom = today.Subtract( new TimeSpan( 7, 0, 0, 0 ) );
      }

      // The chained assignments start each calendar and its picker on the same date, which the
      // client script then keeps in sync.
      C1.VisibleDate = C1.SelectedDate = this.P1.SelectedDate = datefrom;
      C2.VisibleDate = C2.SelectedDate = this.P2.SelectedDate = dateto;

      SubmitBtn.Text = tb.GetTextByOriginalId( 1, u.Languageref );

      // The cache is cleared so that the first query can't reuse a dataset left from an earlier
      // visit in the same session.
      Session[ "hl_ds" ] = null;
      SetGridProperties();
      PopulateGrid( true );
      G1.DataBind();
      HideId();
      G1.ShowFooter = ShowFooter( G1 );
    }

    // The paging template is added on every request, postbacks included, not only on the first
    // load.
    AddPagingTemplate( G1 );
  }

  #endregion

  #region OnPreRender

  protected override void OnPreRender( EventArgs e )
  {
    base.OnPreRender( e );

    // The helper script is registered on every request, postbacks included, because a registered
    // block is not kept across postbacks. The check on the key prevents a duplicate block.
    ClientScriptManager cs = ClientScript;
    if( !cs.IsClientScriptBlockRegistered( "ChangesListScript" ) )
    {
      StringBuilder sb = new StringBuilder( );
      WriteJS( sb );

      cs.RegisterClientScriptBlock( GetType( ), "ChangesListScript", sb.ToString( ), true );
    }
  }

  #endregion

  #region Private

  private void AddStyles()
  {
    AddStylesheet( "../style/baseStyle.css" );
    AddStylesheet( "../style/formStyle.css" );
    AddStylesheet( "../style/gridStyle.css" );
    AddStylesheet("../style/visibleCalendarStyle.css");
  }

  // Populate the grid from a new query (neu=true) or from the cached dataset (neu=false)
  private void PopulateGrid( Boolean neu )
  {
    User u = UserData;

    try
    {
      DataSet ds;

      // neu=true forces a new query. neu=false reuses the session cache and still queries when the
      // cache is empty, for example after the session lost it.
      if( neu )
        ds = null;
      else
        ds = ( DataSet )Session[ "hl_ds" ];

      if( ds == null )
      {
        long from, to, temp;

        from = P1.SelectedDate.Ticks;
        to = P2.SelectedDate.Ticks;
        // A reversed range is swapped so the server always gets from <= to; picking the 20th as
        // start and the 10th as end queries the 10th to the 20th.
        if ( from > to )
        {
            temp = to;
            to = from;
            from = temp;
        }

        int source = Convert.ToInt32(SourceSelect.SelectedValue);

        ds = ServerMethods.GetHistoryList( from, to, source, u );
        // The result is cached for later NeedDataSource events, which call this method with
        // neu=false.
        Session[ "hl_ds" ] = ds;
      }
      else
        ds = ( DataSet )ds;

      G1.DataSource = ds;
    }
    catch( Exception e )
    {
      RT.Web.Logger.Log.Error( "Exception", e );
      string msg = TextBuffer.Instance.GetTextByOriginalId( 13060, u.Languageref );
      // The exception message, when present, follows the localized prefix.
      if( e.Message != null )
        msg += ": " + e.Message;
      SendError( msg );
    }
  }


  private void HideId()
  {
    // The id column is hidden from view but stays bound, because it is the level's DataKeyField.
    // The null check covers a result that has no id column.
    GridLevel l = G1.Levels[ 0 ];
    GridColumn c = l.Columns[ "id" ];
    if( c != null )
      c.Visible = false;
  }


  /**
   * Get query string parameters and return them in correct order and type.
   * from = from date (long)
   * to = to date (long)
   */
  private object GetQueryStringParam( string name )
  {
    User u = UserData;
    String sParam = Request.QueryString[ name ];
    object param;

    // Only "from" and "to" are recognized, and any other name returns null. A parse failure is
    // logged and yields 0L, which OnLoad treats the same as an absent parameter.
    switch( name )
    {
      case "from":
        // Convert string-formatted date/time to a long value.
        try
        {
          param = this.GetDateAsLong( u, sParam );
        }
        catch( Exception e )
        {
          Logger.Log.Error( "Wrong format for 'from' parameter: " + sParam, e );
          param = 0L;
        }
        break;
      case "to":
        // Convert string-formatted date/time to a long value.
        try
        {
          param = this.GetDateAsLong( u, sParam );
        }
        catch( Exception e )
        {
          Logger.Log.Error( "Wrong format for 'to' parameter: " + sParam, e );
          param = 0L;
        }
        break;
      default:
        return null;
    }

    return param;
  }

  /**
   * Convert a string-formatted date (using user's date format parameter) to a long value.
   */
  private long GetDateAsLong( User user, String date )
  {
    // A missing or empty parameter gives 0, the value that makes OnLoad fall back to the default
    // range.
    if ( date == null || date.Length == 0 )
    {
        return 0;
    }

    String format = user.GetParameter( Parameter.SYS_DATE_FORMAT );
    char[] sep;

    // Date format "2" splits on dots and every other format splits on slashes. The year is always
    // the third piece.
    if ( format.CompareTo("2") == 0 )
        sep = new char[1]{ '.' };
    else
        sep = new char[1]{ '/' };

    String[] s = date.Split( sep );
    int year = Convert.ToInt32( s[ 2 ] );
    int month, day;

    // Format 3 reads month/day/year, and every other format reads day/month/year.
    switch ( Convert.ToInt32( format ) )
    {
        case 3: // MM/DD/YYYY
            month = Convert.ToInt32( s[ 0 ] );
            day = Convert.ToInt32( s[ 1 ] );
            break;

        default:
            day = Convert.ToInt32( s[ 0 ] );
            month = Convert.ToInt32( s[ 1 ] );
            break;
    }

    // Returns ticks for midnight of that day, which OnLoad turns back into a date with new
    // DateTime(ticks).
    return new DateTime( year, month, day ).Ticks;
  }

  private void SetGridProperties()
  {
    SetCommonListProperties( G1 );

    G1.AllowMultipleSelect = false;
    G1.RunningMode = GridRunningMode.Client;
    G1.ShowHeader = false;

    G1.SearchOnKeyPress = false;
    G1.ShowSearchBox = false;
    G1.Width = Unit.Pixel( 900 );

    GridLevel l = G1.Levels[ 0 ];

    SetCommonGridLevelProperties( l );

    l.AllowGrouping = false;
    // id is the row key; HideId keeps this column out of view.
    l.DataKeyField = "id";

    SetPagingListLook( G1 );
  }


  /// <summary>
  /// Builds the client functions. imgClick toggles a popup calendar, and before showing it copies
  /// the date from the picker. imgMouseUp stops the mouse event while the popup is open. goToday
  /// sets both controls to today, then calls imgClick, which hides the popup if it is showing.
  /// </summary>
  private void WriteJS( StringBuilder sb )
  {
    sb.AppendLine( "" );
    sb.AppendLine( "function imgClick(calendar, picker) {" );
    sb.AppendLine( "if (calendar.get_popUpShowing()) {" );
    sb.AppendLine( "calendar.hide();" );
    sb.AppendLine( "}" );
    sb.AppendLine( "else {" );
    sb.AppendLine( "calendar.setSelectedDate(picker.getSelectedDate());" );
    sb.AppendLine( "calendar.show();" );
    sb.AppendLine( "}" );
    sb.AppendLine( "}" );
    sb.AppendLine( "" );
    sb.AppendLine( "function imgMouseUp(calendar, evt) {" );
    sb.AppendLine( "if (calendar.get_popUpShowing()) {" );
    sb.AppendLine( "evt.cancelBubble = true;" );
    sb.AppendLine( "evt.returnValue = false;" );
    sb.AppendLine( "return false;" );
    sb.AppendLine( "}" );
    sb.AppendLine( "else {" );
    sb.AppendLine( "return true;" );
    sb.AppendLine( "}" );
    sb.AppendLine( "}" );
    sb.AppendLine( "" );
    sb.AppendLine( "function pickerChanged(sender, eventArgs) {" );
    sb.AppendLine( "var s = sender.get_id();" );
    // The partner control is chosen by the last character of the sender's id: an id ending in "1"
    // updates C1, and any other id updates C2. calendarChanged routes the same way to P1 and P2.
    sb.AppendLine( "if(s.charAt(s.length - 1) == \"1\")" );
    sb.AppendLine( "C1.setSelectedDate(sender.getSelectedDate());" );
    sb.AppendLine( "else" );
    sb.AppendLine( "C2.setSelectedDate(sender.getSelectedDate());" );
    sb.AppendLine( "}" );
    sb.AppendLine( "" );
    sb.AppendLine( "function calendarChanged(sender, eventArgs) {" );
    sb.AppendLine( "var s = sender.get_id();" );
    sb.AppendLine( "if(s.charAt(s.length - 1) == \"1\")" );
    sb.AppendLine( "P1.setSelectedDate(sender.getSelectedDate());" );
    sb.AppendLine( "else" );
    sb.AppendLine( "P2.setSelectedDate(sender.getSelectedDate());" );
    sb.AppendLine( "}" );
    sb.AppendLine( "" );
    sb.AppendLine( "function goToday(calendar, picker) {" );
    sb.AppendLine( "calendar.goToday();" );
    sb.AppendLine( "calendar.setSelectedDate(calendar.get_todaysDate());" );
    sb.AppendLine( "picker.setSelectedDate(calendar.get_todaysDate());" );
    sb.AppendLine( "imgClick(calendar, picker);" );
    sb.AppendLine( "}" );
  }


  private void Grid1_NeedRebind( object sender, EventArgs e )
  {
    // Binding draws on NeedDataSource, that is the cached dataset. After binding, the sort on the
    // cached table's default view is cleared.
    G1.DataBind();
    HideId();

    DataSet ds = ( DataSet )Session[ "hl_ds" ];
    if ( ds != null )
      ds.Tables[0].DefaultView.Sort = "";
  }

  private void Grid1_NeedDataSource( object sender, EventArgs e )
  {
    this.PopulateGrid( false );
  }


  private void Grid1_PageIndexChanged( object sender, GridPageIndexChangedEventArgs e )
  {
    // Stores the new page index so the next rebind shows that page.
    this.G1.CurrentPageIndex = e.NewIndex;
  }


  private void Grid1_Sort( object sender, GridSortCommandEventArgs e )
  {
    // Stores the sort expression for the next rebind to apply.
    this.G1.Sort = e.SortExpression;
  }
  #endregion

  #region SubmitBtn_Click
  private void SubmitBtn_Click( object sender, EventArgs e )
  {
    // Drops the cache and queries again with the current pickers and source. Then the grid returns
    // to the first page, so the new result doesn't open on a page number left from the previous
    // one.
    Session[ "hl_ds" ] = null;
    PopulateGrid( true );
    G1.DataBind();
    HideId();
    try
    {
      G1.CurrentPageIndex = 0;
    }
    catch( Exception )
    {
    }
    G1.ShowFooter = ShowFooter( G1 );
    G1.CurrentPageIndex = 0;
  }

  #endregion
}
