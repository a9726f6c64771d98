// Stand-in for the UI toolkit's list view (ExtendedRenderer.KryptonListView): a ListView that draws itself the default way.
using System.Drawing;
using System.Windows.Forms;

namespace ExtendedRenderer
{
    public class KryptonListView : ListView
    {
        public bool EnableHeaderRendering { get; set; }
        public bool EnableSorting { get; set; }
        public bool EnableVistaCheckBoxes { get; set; }
        public bool ForceLeftAlign { get; set; }
        public bool IndendFirstItem { get; set; }
        public bool PersistentColors { get; set; }
        public bool SelectEntireRowOnSubItem { get; set; }
        public bool UseStyledColors { get; set; }
        public Color GradientStartColor { get; set; }
        public Color GradientMiddleColor { get; set; }
        public Color GradientEndColor { get; set; }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }
    }
}
