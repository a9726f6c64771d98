using System.IO;

namespace MaintnceMgr
{
    /// <summary>
    /// What the tab manager did to a tab.
    /// </summary>
    public enum TabMaintAction
    {
        Delete
    }

    /// <summary>
    /// A custom form to copy to the current patient: the file, and the name and description it gets there.
    /// </summary>
    public class Maint
    {
        public FileInfo FileInf { get; set; }
        public string FileName { get; set; }
        public string Description { get; set; }
    }
}
