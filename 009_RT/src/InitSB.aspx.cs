using TELVAVEL.WMDL;
using RT.Web.Controls;
using System;
using System.Web.UI.HtmlControls;

public class InitSB : RTPage
{
    #region Class variables

    protected HtmlForm form1;

    /// <summary>
    /// Processing object for logging
    /// </summary>
    private Processing processing;

    /// <summary>
    /// (Boolean) Process-logging
    /// </summary>
    private bool process;

    #endregion

    /// <summary>
    /// Checks whether the page is covered by a license
    /// </summary>
    /// <returns>True if a license exists</returns>
    /// <since>6.1.0.2</since>
    public override bool HasLicense(out int id)
    {
        return LicenseFactory.HasAssetInventoryNodeLicense(out id, Session);   
    }
    #region Page control events

    /// <summary>
    /// Invokes when page is loaded.
    /// </summary>
    /// <param name="e">Event arguments</param>
    /// <since>5.4.4.1</since>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        User user = UserData;
        int lang = user.Languageref;
        TextBuffer textBuffer = TextBuffer.Instance;

        //Initial processing check
        process = (user.GetParameter(Parameter.SYS_PROCESSINGTIME).CompareTo("1") == 0);
        // Timing is recorded only when the user's processing-time parameter is exactly "1".
        if (process) processing = new Processing("InitSB", "OnLoad", "Load Page", user);

        Response.Cache.SetNoStore();

        //Check if asset inventory features exist
        if (process) processing.TimeStamp("Privileges");
        // Users without the asset inventory view privilege skip the cache connection check
        // altogether.
        bool assetInv = this.HasViewAssetInvPrivilege();

        //Check the shared buffer
        if (assetInv)
        {
            // A failed connection throws, so the page fails instead of loading as if the cache
            // were available.
            if (!Common.SBConnect()) throw new Exception("Exception connecting to Shared Buffer");
        }

        //Processing log
        if (process)
        {
            processing.TimeStamp("End initial page load");
            // This is reached only when no exception was thrown above, so a failed connection ends
            // with no processing log.
            processing.End();
        }
    }

    #endregion
}
