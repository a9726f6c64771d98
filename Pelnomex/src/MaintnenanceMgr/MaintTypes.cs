using System;

namespace Pelnomex.MaintnenanceMgr
{
    /// <summary>
    /// The pages of MaintForm, in page order (the Tags of the main window's items that open it).
    /// </summary>
    public enum PageList
    {
        FORMS,
        PREFS,
        TABS,
        MAINT
    }

    /// <summary>
    /// Whether the custom form page holds a new file to add or an existing form to edit.
    /// </summary>
    public enum FormState
    {
        Add,
        Edit
    }

    /// <summary>
    /// Raised when a custom form is to be copied to the patient shown in the main window.
    /// </summary>
    public delegate void OnCopyToSelectedEventHandler(MaintnceMgr.Maint copyTo);

    /// <summary>
    /// Import request from the maintenance dialog (not raised by it).
    /// </summary>
    public delegate void OnImportEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Raised when the tab manager changed a tab (for now: deleted it).
    /// </summary>
    public delegate void OnTabManagerEvent(MaintnceMgr.TabMaint tabMaint);
}
