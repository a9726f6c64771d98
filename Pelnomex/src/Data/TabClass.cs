using System;

namespace Pelnomex.Data
{
    /// <summary>
    /// One document tab (a row of dm_tabs). Sorted by TabId, shown by its name.
    /// </summary>
    public class TabClass : IComparable<TabClass>
    {
        public int TabId { get; set; }
        public string TabName { get; set; }
        /// <summary>"1" marks a core tab, which cannot be deleted.</summary>
        public string TabPelnomex { get; set; }
        public string Description { get; set; }
        /// <summary>No files may be added to or removed from a protected tab.</summary>
        public bool IsProtected { get; set; }

        public int CompareTo(TabClass other)
        {
            return other == null ? 1 : TabId.CompareTo(other.TabId);
        }

        public override string ToString()
        {
            return TabName;
        }
    }
}
