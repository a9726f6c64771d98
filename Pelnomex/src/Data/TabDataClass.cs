using System;
using System.Collections.Generic;
using System.Data;

namespace Pelnomex.Data
{
    /// <summary>
    /// The document tabs (table dm_tabs) and the moves of files between them. One shared instance.
    /// </summary>
    public class TabDataClass
    {
        private static readonly TabDataClass instance = new TabDataClass();
        private List<TabClass> tabList;

        public static TabDataClass Instance
        {
            get { return instance; }
        }

        /// <summary>All tabs, loaded from the database on first use.</summary>
        public List<TabClass> TabList
        {
            get
            {
                if (tabList == null)
                {
                    LoadTabs();
                }
                return tabList;
            }
        }

        public void LoadTabs()
        {
            List<TabClass> tabs = new List<TabClass>();
            foreach (DataRow row in SqlClass.Query("SELECT TAB_ID, TAB_NAME, TAB_PELNOMEX, TAB_DESCRIPTION, TAB_PROTECTED FROM dm_tabs ORDER BY TAB_ID").Rows)
            {
                tabs.Add(new TabClass
                {
                    TabId = Convert.ToInt32(row["TAB_ID"]),
                    TabName = row["TAB_NAME"].ToString(),
                    TabPelnomex = row["TAB_PELNOMEX"].ToString(),
                    Description = row["TAB_DESCRIPTION"].ToString(),
                    IsProtected = Convert.ToBoolean(row["TAB_PROTECTED"])
                });
            }
            tabList = tabs;
        }

        /// <summary>The tab with this id, or null.</summary>
        public TabClass GetTab(int tabId)
        {
            return TabList.Find(t => t.TabId == tabId);
        }

        /// <summary>Adds a new (not core, not protected) tab to the database and to TabList.</summary>
        public TabClass AddTab(string tabName)
        {
            TabClass tab = new TabClass { TabName = tabName, TabPelnomex = "0", Description = "" };
            tab.TabId = SqlClass.Insert("INSERT INTO dm_tabs (TAB_NAME) VALUES (?)", tabName);
            TabList.Add(tab);
            return tab;
        }

        public void RenameTab(TabClass tab, string newName)
        {
            SqlClass.Execute("UPDATE dm_tabs SET TAB_NAME = ? WHERE TAB_ID = ?", newName, tab.TabId);
            tab.TabName = newName;
        }

        public void SetTabProtected(TabClass tab, bool isProtected)
        {
            SqlClass.Execute("UPDATE dm_tabs SET TAB_PROTECTED = ? WHERE TAB_ID = ?", isProtected ? 1 : 0, tab.TabId);
            tab.IsProtected = isProtected;
        }

        /// <summary>The number of file records (of all patients) on the tab.</summary>
        public int GetTabsFileCount(int tabId)
        {
            return Convert.ToInt32(SqlClass.Scalar("SELECT COUNT(*) FROM dm_files WHERE TAB_ID = ?", tabId));
        }

        /// <summary>Moves the file records of all patients from one tab to another.</summary>
        public void MoveFilesToTab(int fromTabId, int toTabId)
        {
            SqlClass.Execute("UPDATE dm_files SET TAB_ID = ? WHERE TAB_ID = ?", toTabId, fromTabId);
        }

        /// <summary>
        /// Deletes the tab's row and takes it out of TabList; a core tab (TabPelnomex "1") stays.
        /// The caller's reference is left as it was, so it can still use the tab's id.
        /// </summary>
        public void RemoveTabEntry(ref TabClass tab)
        {
            int tabId = tab.TabId;
            if (SqlClass.Execute("DELETE FROM dm_tabs WHERE TAB_ID = ? AND TAB_PELNOMEX <> '1'", tabId) > 0)
            {
                TabList.RemoveAll(t => t.TabId == tabId);
            }
        }
    }
}
