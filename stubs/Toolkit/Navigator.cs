// Stand-in for the UI toolkit's navigator (ComponentFactory.Krypton.Navigator): a TabControl whose pages are KryptonPages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    /// <summary>Shows its pages as tabs.</summary>
    public class KryptonNavigator : TabControl, ISupportInitialize
    {
        public KryptonNavigator()
        {
            Pages = new KryptonPageCollection(TabPages);
        }

        /// <summary>
        /// Bar settings are only stored; the tabs keep the TabControl's own look, not the toolkit's
        /// slanted tabs for SlantEqualFar.
        /// </summary>
        public NavigatorBar Bar { get; } = new NavigatorBar();
        public NavigatorButton Button { get; } = new NavigatorButton();
        public NavigatorToolTips ToolTips { get; } = new NavigatorToolTips();
        public KryptonPageCollection Pages { get; }
        public KryptonPage SelectedPage { get => SelectedTab as KryptonPage; set => SelectedTab = value; }

        public event EventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>One tab; Text is the tab's text.</summary>
    public class KryptonPage : TabPage, ISupportInitialize
    {
        public Size AutoHiddenSlideSize { get; set; }
        public int Flags { get; set; }
        /// <summary>
        /// Only stored; the toolkit draws it on the page's tab.
        /// </summary>
        public Image ImageSmall { get; set; }
        public Image ToolTipImage { get; set; }
        public bool LastVisibleSet { get; set; }
        public string UniqueName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonPageCollection : IEnumerable<KryptonPage>
    {
        private readonly TabControl.TabPageCollection tabs;

        internal KryptonPageCollection(TabControl.TabPageCollection tabs)
        {
            this.tabs = tabs;
        }

        public int Count => tabs.Count;
        public KryptonPage this[int index] => (KryptonPage)tabs[index];
        public void Add(KryptonPage page) => tabs.Add(page);
        public void AddRange(KryptonPage[] pages) => tabs.AddRange(pages);
        public void Remove(KryptonPage page) => tabs.Remove(page);
        public void Clear() => tabs.Clear();
        public bool Contains(KryptonPage page) => tabs.Contains(page);
        public IEnumerator<KryptonPage> GetEnumerator() => tabs.Cast<KryptonPage>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class NavigatorBar
    {
        public TabBorderStyle TabBorderStyle { get; set; }
    }

    public class NavigatorButton
    {
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        public CloseButtonAction CloseButtonAction { get; set; }
        public ButtonDisplay CloseButtonDisplay { get; set; }
    }

    public class NavigatorToolTips
    {
        /// <summary>
        /// Only stored: no page tooltips appear, unlike the toolkit, which shows them when this is
        /// true.
        /// </summary>
        public bool AllowPageToolTips { get; set; }
    }

    public enum CloseButtonAction { None }
    public enum ButtonDisplayLogic { None }
    public enum ButtonDisplay { Hide }
}
