/*
 * Shows a patient's file records in a tab control and keeps the files on disk, the records in
 * FileDataClass.Instance and the list rows in step. Each page holds one details ListView; in
 * single-tab mode there is one page only. LoadTabs must run before LoadFiles, because rows are
 * placed through PageOf and a file whose page cannot be found gets no row. Adds, renames,
 * duplicates, moves, description edits and tab changes first change the disk and the record, then
 * redraw the row through RefreshFile, then raise the matching event. Every page's Tag is its
 * TabClass and every row's Tag is its PatientFileClass; the code finds pages and files through
 * these tags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Pelnomex.Data;
using Pelnomex.Properties;
using Pelnomex.Utils.FileClasses;
using PSTaskDialog;

namespace Pelnomex.Controls.FileGroup
{
    #region Delegates

    /// <summary>
    /// Every event uses the same argument type, so handlers read only the fields that their event
    /// fills.
    /// </summary>
    public delegate void FileActivatedEventHandler(object sender, FileGroupEventArgs e);
    public delegate void FileSelectedEventHandler(object sender, FileGroupEventArgs e);
    public delegate void AddFileClickEventHandler(object sender, FileGroupEventArgs e);
    public delegate void DeleteFileClickHandler(object sender, FileGroupEventArgs e);
    public delegate void FileLockClickHandler(object sender, FileGroupEventArgs e);
    public delegate void FileOpenClickHandler(object sender, FileGroupEventArgs e);
    public delegate void FileDuplicatedEventHandler(object sender, FileGroupEventArgs e);
    public delegate void InfoEventHandler(object sender, FileGroupEventArgs e);
    public delegate void FileCountEventHandler(object sender, FileGroupEventArgs e);
    public delegate void RefreshEventHandler(object sender, FileGroupEventArgs e);
    public delegate void FileRenamedHandler(object sender, FileGroupEventArgs e);
    public delegate void TabRenamedHandler(object sender, FileGroupEventArgs e);
    public delegate void TabAddedHandler(object sender, FileGroupEventArgs e);
    public delegate void TabRemovedHandler(object sender, FileGroupEventArgs e);
    public delegate void FileMovedHandler(object sender, FileGroupEventArgs e);
    public delegate void FileMovedStartedhandler(object sender, FileGroupEventArgs e);
    public delegate void FileMovedCompletehandler(object sender, FileGroupEventArgs e);
    public delegate void FileAddedEventHandler(object sender, FileGroupEventArgs e);
    public delegate void DescriptionChangedHandler(object sender, FileGroupEventArgs e);

    #endregion

    /// <summary>
    /// What a file group event is about: the file(s), the tab, an old name, a count or a text.
    /// </summary>
    public class FileGroupEventArgs : EventArgs
    {
        /// <summary>
        /// Each event fills only some fields and leaves the rest null or 0; for example,
        /// OnFileCountChanged sets only Tab and FileCount.
        /// </summary>
        public PatientFileClass File { get; set; }
        /// <summary>
        /// For menu actions this is the current page's selection (see Selection); for the move
        /// events it is the list of files being moved.
        /// </summary>
        public List<PatientFileClass> Files { get; set; }
        public TabClass Tab { get; set; }
        /// <summary>
        /// The file's previous name for OnFileRenamed, the source file's name for OnFileDuplicated,
        /// and the tab's previous name for OnTabRenamed.
        /// </summary>
        public string OldName { get; set; }
        /// <summary>
        /// The current page's row count for OnFileCountChanged, the total of loaded files for
        /// OnRefreshEvent, and the number of moved files for the move start and complete events.
        /// </summary>
        public int FileCount { get; set; }
        public string Info { get; set; }
        /// <summary>
        /// Only AddFileToTab sets this, to the one full path on disk of the file it recorded.
        /// </summary>
        public string[] FilePaths { get; set; }
    }

    /// <summary>
    /// The patient's files, one tab page per tab, each page a details list (name, description, date added).
    /// Renames, duplicates, moves, tab changes, dropped files and refresh are done here, then announced.
    /// </summary>
    public class FileGroup : UserControl
    {
        #region Fields

        /// <summary>
        /// Shows a message (title, instruction, content) and returns the answer; tests replace it.
        /// </summary>
        public static Func<string, string, string, ETaskDialogButton, ESysIcon, DialogResult> Ask = TaskDialog.MessageBox;

        /// <summary>
        /// Asks for a text (caption, message, value); null when cancelled. Tests replace it.
        /// </summary>
        public static Func<string, string, string, string> AskText = Prompt;

        /// <summary>
        /// Data format for drags inside this control, which carry a List&lt;PatientFileClass&gt;;
        /// because it differs from FileDrop, a drop can be told apart as a move or as an add from
        /// outside.
        /// </summary>
        private const string DragFormat = "PelnomexFiles";

        /// <summary>
        /// Each page holds its ListView as Controls[0] and its TabClass as Tag; ListOf, PageOf and
        /// ItemOf all rely on this layout.
        /// </summary>
        private readonly TabControl tabs = new TabControl();
        /// <summary>
        /// One menu shared by the lists of all pages; its actions read the selection of the current
        /// page when clicked.
        /// </summary>
        private readonly ContextMenuStrip fileMenu = new ContextMenuStrip();
        private readonly ContextMenuStrip tabMenu = new ContextMenuStrip();
        /// <summary>
        /// Its drop-down is rebuilt each time the menu opens, so it always lists the tabs as they
        /// are now.
        /// </summary>
        private readonly ToolStripMenuItem miMoveTo = new ToolStripMenuItem("Move to");
        private readonly ToolStripMenuItem miLock = new ToolStripMenuItem("Lock");
        /// <summary>
        /// Holds only the lock mark, at index 0; a row uses ImageIndex 0 when locked and -1 when
        /// not.
        /// </summary>
        private readonly ImageList marks = new ImageList();
        /// <summary>
        /// Every loaded record of the patient, including those that got no row; LoadFiles replaces
        /// it and Record adds to it.
        /// </summary>
        private List<PatientFileClass> files = new List<PatientFileClass>();
        private TabDataClass tabPageManager;
        /// <summary>
        /// The activation and tooltip settings are kept in fields so that pages created later by
        /// AddPage get the same values.
        /// </summary>
        private ItemActivation activation = ItemActivation.Standard;
        private bool summaryTips;
        /// <summary>
        /// Set on each mouse press in a list and cleared on each key press; while it is true,
        /// ItemActivate does not raise OnFileActivated.
        /// </summary>
        private bool rightClick;

        #endregion

        #region Events

        public event FileActivatedEventHandler OnFileActivated;
        public event FileSelectedEventHandler OnSelectedIndexChange;
        public event AddFileClickEventHandler OnAddFileClick;
        public event DeleteFileClickHandler OnDeleteFileClick;
        public event FileLockClickHandler OnFileLockClick;
        public event FileOpenClickHandler OnFileOpenClick;
        public event FileDuplicatedEventHandler OnFileDuplicated;
        public event InfoEventHandler OnInfoChange;
        public event FileCountEventHandler OnFileCountChanged;
        public event RefreshEventHandler OnRefreshEvent;
        public event FileRenamedHandler OnFileRenamed;
        public event TabRenamedHandler OnTabRenamed;
        public event TabAddedHandler OnTabAdded;
        public event TabRemovedHandler OnTabRemoved;
        public event FileMovedHandler OnFileMoved;
        public event FileMovedStartedhandler OnFileMovedStarted;
        public event FileMovedCompletehandler OnFileMovedComplete;
        public event FileAddedEventHandler OnFileAdded;
        public event DescriptionChangedHandler OnDescriptionChanged;

        #endregion

        #region Constructor

        /// <summary>
        /// Drag events are wired on the tab control, on this control and, in AddPage, on each list,
        /// so a drop works over a header, over a list or over the empty area.
        /// </summary>
        public FileGroup()
        {
            marks.ImageSize = new Size(16, 16);
            marks.ColorDepth = ColorDepth.Depth32Bit;
            // Index 0 of marks becomes the lock image that MakeItem and RefreshFile refer to.
            marks.Images.Add(LockMark());

            // The handlers call Selection() when clicked, so they get the selection at that
            // moment, not at construction.
            fileMenu.Items.Add("Open", null, (s, e) => OnFileOpenClick?.Invoke(this, Selection()));
            fileMenu.Items.Add("Add...", null, (s, e) => OnAddFileClick?.Invoke(this, new FileGroupEventArgs { Tab = CurrentTab }));
            fileMenu.Items.Add("Delete", null, (s, e) => OnDeleteFileClick?.Invoke(this, Selection()));
            miLock.Click += (s, e) => OnFileLockClick?.Invoke(this, Selection());
            fileMenu.Items.Add(miLock);
            // SelectedFiles returns a new list, so adding the duplicated rows does not disturb
            // this loop; each copy shows its own warnings.
            fileMenu.Items.Add("Duplicate", null, (s, e) => SelectedFiles.ForEach(f => DuplicateFile(f)));
            // Only the first selected row enters edit mode; the rename itself happens in
            // List_AfterLabelEdit.
            fileMenu.Items.Add("Rename", null, (s, e) => { if (CurrentList.SelectedItems.Count > 0) CurrentList.SelectedItems[0].BeginEdit(); });
            fileMenu.Items.Add("Description...", null, (s, e) => EditDescription());
            fileMenu.Items.Add(miMoveTo);
            fileMenu.Items.Add(new ToolStripSeparator());
            fileMenu.Items.Add("Refresh", null, (s, e) => RefreshFiles());
            fileMenu.Opening += FileMenu_Opening;

            // AskText returns null on cancel; AddTab treats null as blank and adds nothing.
            tabMenu.Items.Add("Add Tab", null, (s, e) => AddTab(AskText("Add Tab", "", "")));
            // RenameTab returns false for a cancelled, blank or unchanged name, so a cancel
            // changes nothing.
            tabMenu.Items.Add("Rename Tab", null, (s, e) => { if (CurrentTab != null) RenameTab(CurrentTab, AskText("Rename Tab", "", CurrentTab.TabName)); });
            tabMenu.Items.Add("Remove Tab", null, (s, e) => AskRemoveTab(CurrentTab));

            tabs.Dock = DockStyle.Fill;
            tabs.AllowDrop = true;
            tabs.ContextMenuStrip = tabMenu;
            // After each tab switch the row count of the newly shown page is announced.
            tabs.SelectedIndexChanged += (s, e) => RaiseCount();
            // A right click on a header selects that tab first, so the tab menu acts on the
            // clicked tab.
            tabs.MouseDown += Tabs_MouseDown;
            tabs.DragEnter += Group_DragOver;
            tabs.DragOver += Group_DragOver;
            tabs.DragDrop += Group_DragDrop;
            // These catch drops that land outside both the headers and the lists.
            DragEnter += Group_DragOver;
            DragOver += Group_DragOver;
            DragDrop += Group_DragDrop;
            Controls.Add(tabs);
        }

        #endregion

        #region Properties

        public PatientFileClass ActiveFile { get; set; }
        public string CurrentUser { get; set; }
        /// <summary>Column headings (name, description, date); null gives the default ones.</summary>
        public List<string> DisplayColumns { get; set; }
        /// <summary>The patient's folder.</summary>
        public string RootFilePath { get; set; }
        public string PatientId { get; set; }
        /// <summary>All files in one list (single-tab preference); takes effect on LoadTabs.</summary>
        public bool UseSingleTab { get; set; }

        public ItemActivation ListActivationType
        {
            get { return activation; }
            // Lists that already exist are updated here; lists created later take the field in
            // AddPage.
            set { activation = value; Lists.ForEach(lv => lv.Activation = value); }
        }

        public bool ShowSummaryTips
        {
            get { return summaryTips; }
            set { summaryTips = value; Lists.ForEach(lv => lv.ShowItemToolTips = value); }
        }

        public TabPage SelectedPage
        {
            get { return tabs.SelectedTab; }
            // A null value is ignored, so the selection never gets cleared from this setter.
            set { if (value != null) tabs.SelectedTab = value; }
        }

        /// <summary>The tabs' data; null means TabDataClass.Instance.</summary>
        public TabDataClass TabPageManager
        {
            get { return tabPageManager ?? TabDataClass.Instance; }
            set { tabPageManager = value; }
        }

        public TabClass CurrentTab
        {
            get { return tabs.SelectedTab == null ? null : tabs.SelectedTab.Tag as TabClass; }
        }

        public int CurrentTabId
        {
            // Without a selected page this gives 1, the same tab 1 that is used as the fallback
            // elsewhere.
            get { return CurrentTab == null ? 1 : CurrentTab.TabId; }
        }

        public List<PatientFileClass> SelectedFiles
        {
            // Builds a new list on each call, in the list view's selection order; it is empty when
            // no page is selected.
            get { return CurrentList == null ? new List<PatientFileClass>() : CurrentList.SelectedItems.Cast<ListViewItem>().Select(i => (PatientFileClass)i.Tag).ToList(); }
        }

        /// <summary>All loaded files of the patient.</summary>
        public List<PatientFileClass> Files
        {
            get { return files; }
        }

        private ListView CurrentList
        {
            get { return tabs.SelectedTab == null ? null : ListOf(tabs.SelectedTab); }
        }

        private List<ListView> Lists
        {
            // One list per page, in page order, built anew on each call.
            get { return tabs.TabPages.Cast<TabPage>().Select(ListOf).ToList(); }
        }

        #endregion

        #region Loading

        /// <summary>One page per tab of the tab table (one page in single-tab mode).</summary>
        public void LoadTabs()
        {
            // The pages are copied into a list before they are disposed, so the loop does not
            // depend on the collection that disposing changes.
            foreach (TabPage p in tabs.TabPages.Cast<TabPage>().ToList())
            {
                p.Dispose();
            }
            // The tab data is reloaded before any page is built from it.
            TabPageManager.LoadTabs();
            if (UseSingleTab)
            {
                // In single-tab mode the one page is bound to tab 1 and titled
                // Resources.Documents; PageOf sends every tab id to this page.
                AddPage(TabPageManager.GetTab(1), Resources.Documents);
                return;
            }
            // This sorts the manager's own TabList, so the pages and later readers of that list
            // share the sorted order.
            TabPageManager.TabList.Sort();
            TabPageManager.TabList.ForEach(t => AddPage(t, t.TabName));
        }

        /// <summary>The patient's file records into their pages.</summary>
        public void LoadFiles()
        {
            // Without a PatientId the list is empty; otherwise new record objects replace the old
            // ones, which is why ActiveFile is cleared below.
            files = string.IsNullOrEmpty(PatientId) ? new List<PatientFileClass>() : FileDataClass.Instance.GetPatientFiles(PatientId);
            Lists.ForEach(lv => lv.Items.Clear());
            foreach (PatientFileClass f in files)
            {
                // A file whose tab has no page falls back to tab 1's page; if there is none, the
                // file stays in files but gets no row.
                TabPage page = PageOf(f.TabId);
                if (page != null)
                {
                    ListOf(page).Items.Add(MakeItem(f));
                }
            }
            ActiveFile = null;
            // Announces the row count of the current page, not the number of loaded files.
            RaiseCount();
        }

        /// <summary>Reloads tabs and files, keeps the current tab.</summary>
        public void RefreshFiles()
        {
            // The id is read before LoadTabs disposes the pages; if that tab no longer exists,
            // SelectTab falls back to tab 1's page.
            int tabId = CurrentTabId;
            LoadTabs();
            LoadFiles();
            SelectTab(tabId);
            // FileCount here is the total of loaded files, unlike RaiseCount, which counts the
            // current page's rows.
            OnRefreshEvent?.Invoke(this, new FileGroupEventArgs { Tab = CurrentTab, FileCount = files.Count });
        }

        public void SelectTab(int tabId)
        {
            // Because of PageOf's fallback, an unknown id selects tab 1's page.
            TabPage page = PageOf(tabId);
            if (page != null)
            {
                tabs.SelectedTab = page;
            }
        }

        #endregion

        #region Files

        /// <summary>Records a file that is already in RootFilePath and lists it in its tab; raises OnFileAdded.</summary>
        public PatientFileClass AddFileToTab(FileInfo file, int tabId, string description)
        {
            // Record stores the new record through FileDataClass, appends it to files and adds its
            // row.
            PatientFileClass f = Record(file, tabId, description);
            OnFileAdded?.Invoke(this, new FileGroupEventArgs { File = f, Tab = TabPageManager.GetTab(tabId), FilePaths = new[] { file.FullName } });
            RaiseCount();
            return f;
        }

        /// <summary>
        /// Copies files into RootFilePath and records them in a tab. A name already there asks for
        /// another name (cancel skips the file).
        /// </summary>
        public List<PatientFileClass> AddFiles(string[] paths, int tabId, string description)
        {
            List<PatientFileClass> added = new List<PatientFileClass>();
            // When the target tab is protected, TabAllows has already warned once, and nothing is
            // copied.
            if (paths == null || !TabAllows(tabId, true))
            {
                return added;
            }
            // Creates the patient folder on first use; if the folder exists, this does nothing.
            Directory.CreateDirectory(RootFilePath);
            foreach (string path in paths)
            {
                string name = Path.GetFileName(path);
                string target = Path.Combine(RootFilePath, name);
                // For example, if scan.pdf is already in the folder, AskNewName offers scan
                // (2).pdf or the next free number.
                if (File.Exists(target))
                {
                    string other = AskNewName(name);
                    if (other == null)
                    {
                        // A cancelled rename skips only this file; the rest of the paths are still
                        // copied.
                        Ask(Resources.FileAddCancel, Resources.FileAddCancel2, name, ETaskDialogButton.OK, ESysIcon.Information);
                        continue;
                    }
                    target = Path.Combine(RootFilePath, other);
                }
                try
                {
                    // File.Copy does not overwrite, so a target that appears after the check makes
                    // it throw, and the file is reported and skipped.
                    File.Copy(path, target);
                }
                catch (Exception ex)
                {
                    Ask(Resources.CopyError, Resources.CopyErrorMsg, name + Environment.NewLine + ex.Message, ETaskDialogButton.OK, ESysIcon.Error);
                    continue;
                }
                // Each copied file is recorded on its own, so OnFileAdded and the count event fire
                // once per file.
                added.Add(AddFileToTab(new FileInfo(target), tabId, description));
            }
            return added;
        }

        /// <summary>Takes a file's row out of its list (the record and file are the caller's).</summary>
        public void RemoveFileItem(PatientFileClass f)
        {
            // The row is found by FileId on every page, so the record passed in need not be the
            // same object as the row's Tag.
            ListViewItem item = ItemOf(f);
            if (item != null)
            {
                item.Remove();
            }
            // Removes every loaded record with that FileId, not just the instance passed in.
            files.RemoveAll(x => x.FileId == f.FileId);
            if (ActiveFile != null && ActiveFile.FileId == f.FileId)
            {
                ActiveFile = null;
            }
            RaiseCount();
        }

        /// <summary>Redraws a file's row, moving it to its tab's page if that changed.</summary>
        public void RefreshFile(PatientFileClass f)
        {
            // Finds the row on any page and the page where the file's tab now belongs.
            ListViewItem item = ItemOf(f);
            TabPage page = PageOf(f.TabId);
            // A row that sits on the wrong page, for example after a move, is dropped and rebuilt
            // on the right page.
            if (item != null && page != null && item.ListView != ListOf(page))
            {
                item.Remove();
                item = null;
            }
            if (item == null)
            {
                // With neither a row nor a page, nothing is drawn; the record is left as it is.
                if (page != null)
                {
                    ListOf(page).Items.Add(MakeItem(f));
                }
                return;
            }
            // The Tag is set to the instance passed in, so later readers of the row get this
            // object.
            item.Tag = f;
            item.Text = f.FileName;
            // Only the name, description, lock mark and tooltip are redrawn; the date column keeps
            // its original text.
            item.SubItems[1].Text = f.Description;
            item.ImageIndex = f.IsLocked ? 0 : -1;
            item.ToolTipText = Summary(f);
        }

        /// <summary>Renames a file on disk and in its record (blank, illegal characters and taken names refused).</summary>
        public bool RenameFile(PatientFileClass f, string newName)
        {
            // A name without an extension gets the old one, so report becomes report.pdf for
            // scan.pdf; a name typed with an extension keeps it, and a blank stays blank.
            newName = WithExtension(newName, Path.GetExtension(f.FileName));
            // An unchanged name returns false without a message or event.
            if (newName == f.FileName)
            {
                return false;
            }
            // The current name is passed as the exception, so a rename that only changes letter
            // case is not refused as taken.
            string problem = NameProblem(newName, f.FileName);
            if (problem != null)
            {
                Ask(Resources.FileExistsErr, problem, newName, ETaskDialogButton.OK, ESysIcon.Warning);
                return false;
            }
            string from = Path.Combine(RootFilePath, f.FileName);
            string to = Path.Combine(RootFilePath, newName);
            try
            {
                // If the file is missing on disk, only the record is renamed.
                if (File.Exists(from))
                {
                    // If the move throws, the record stays unchanged and the rename reports false.
                    File.Move(from, to);
                }
            }
            catch (Exception ex)
            {
                Ask(Resources.Error, ex.Message, newName, ETaskDialogButton.OK, ESysIcon.Error);
                return false;
            }
            // The record is renamed only after the disk move succeeded, then saved, then redrawn,
            // then announced.
            string oldName = f.FileName;
            f.FileName = newName;
            FileDataClass.Instance.UpdateFile(f);
            RefreshFile(f);
            OnFileRenamed?.Invoke(this, new FileGroupEventArgs { File = f, OldName = oldName });
            return true;
        }

        /// <summary>Copies a file under a numbered name into the same tab, with its description.</summary>
        public PatientFileClass DuplicateFile(PatientFileClass f)
        {
            // The copy goes into the source file's own tab, so a protected tab refuses it with a
            // warning.
            if (!TabAllows(f.TabId, true))
            {
                return null;
            }
            string source = Path.Combine(RootFilePath, f.FileName);
            // For example, x.pdf becomes x (2).pdf, or the next free number when that name is
            // taken too.
            string target = UniqueName(source);
            try
            {
                File.Copy(source, target);
            }
            catch (Exception ex)
            {
                Ask(Resources.CopyError, Resources.CopyErrorMsg, f.FileName + Environment.NewLine + ex.Message, ETaskDialogButton.OK, ESysIcon.Error);
                return null;
            }
            // The copy gets a new record with the same tab and description, the current time and
            // user, and is not locked.
            PatientFileClass copy = Record(new FileInfo(target), f.TabId, f.Description);
            // OldName carries the name of the source file.
            OnFileDuplicated?.Invoke(this, new FileGroupEventArgs { File = copy, OldName = f.FileName });
            RaiseCount();
            return copy;
        }

        /// <summary>Moves files to another tab (record and list); protected tabs refuse.</summary>
        public bool MoveFiles(List<PatientFileClass> list, int tabId)
        {
            // A target tab that does not exist returns false without a message.
            TabClass to = TabPageManager.GetTab(tabId);
            // Files that are already in the target tab are left out; if no files remain, nothing
            // is moved.
            list = list.Where(f => f.TabId != tabId).ToList();
            // The target is checked for adding first, then each source tab for removing; the ||
            // and Any stop at the first refusal, so at most one warning is shown.
            if (to == null || list.Count == 0 || !TabAllows(tabId, true) || list.Any(f => !TabAllows(f.TabId, false)))
            {
                return false;
            }
            // The start and complete events get the same argument object, with the filtered list
            // and its count.
            FileGroupEventArgs args = new FileGroupEventArgs { Files = list, Tab = to, FileCount = list.Count };
            OnFileMovedStarted?.Invoke(this, args);
            foreach (PatientFileClass f in list)
            {
                // Each file is saved and redrawn on its own, and OnFileMoved fires once per file,
                // between the start and complete events.
                f.TabId = tabId;
                FileDataClass.Instance.UpdateFile(f);
                RefreshFile(f);
                OnFileMoved?.Invoke(this, new FileGroupEventArgs { File = f, Tab = to });
            }
            OnFileMovedComplete?.Invoke(this, args);
            RaiseCount();
            return true;
        }

        /// <summary>Sets a file's description in its record and row; raises OnDescriptionChanged.</summary>
        public void SetDescription(PatientFileClass f, string description)
        {
            // A null description is stored as an empty string.
            f.Description = description ?? "";
            FileDataClass.Instance.UpdateFile(f);
            RefreshFile(f);
            OnDescriptionChanged?.Invoke(this, new FileGroupEventArgs { File = f });
        }

        /// <summary>False (after saying so) when the tab is protected: no file may be added to / removed from it.</summary>
        public bool TabAllows(int tabId, bool adding)
        {
            // An unknown tab id counts as unprotected, so the action is allowed.
            TabClass tab = TabPageManager.GetTab(tabId);
            if (tab == null || !tab.IsProtected)
            {
                return true;
            }
            Ask(Resources.InValidTabHeader, adding ? Resources.InValidTabBodyAddFile : Resources.InValidTabBodyRemoveFile, tab.TabName, ETaskDialogButton.OK, ESysIcon.Warning);
            return false;
        }

        /// <summary>Null when a name can be used in RootFilePath (besides the file named except), else why not.</summary>
        private string NameProblem(string name, string except)
        {
            // The checks run in order: blank, then illegal characters, then taken; the first
            // failure gives its message.
            if (name.Length == 0)
            {
                return Resources.BlankFileName;
            }
            // A name is refused when FileClass.CleanFileName changes it in any way.
            if (FileClass.CleanFileName(name) != name)
            {
                return Resources.IllegalCharacter;
            }
            // A name counts as taken when a file with it is on disk, unless it is the excepted
            // name ignoring case; with a null exception, every existing name counts.
            if (!string.Equals(name, except, StringComparison.OrdinalIgnoreCase) && File.Exists(Path.Combine(RootFilePath, name)))
            {
                return Resources.FileExistsMsg;
            }
            return null;
        }

        /// <summary>The trimmed name, given the extension when it has none.</summary>
        private static string WithExtension(string name, string extension)
        {
            name = (name ?? "").Trim();
            // For example, "  notes " with ".txt" gives "notes.txt", and "notes.doc" stays as it
            // is; an empty name stays empty.
            return name.Length == 0 || Path.GetExtension(name).Length > 0 ? name : name + extension;
        }

        /// <summary>Asks for a free name in RootFilePath instead of a taken one; null when cancelled.</summary>
        private string AskNewName(string name)
        {
            // The first suggestion is the first free numbered form of the taken name.
            string text = Path.GetFileName(UniqueName(Path.Combine(RootFilePath, name)));
            // Asks again after each refused name, until a usable name is entered or the user
            // cancels.
            while ((text = AskText(Resources.FileExists, Resources.FileExistsMsg + Environment.NewLine + Resources.EnterNewFileName, text)) != null)
            {
                // The extension is taken from the original name, so typing "scan" for "scan.pdf"
                // tries "scan.pdf" again and is refused as taken.
                text = WithExtension(text, Path.GetExtension(name));
                string problem = NameProblem(text, null);
                if (problem == null)
                {
                    return text;
                }
                Ask(Resources.FileExistsErr, problem, text, ETaskDialogButton.OK, ESysIcon.Warning);
            }
            return null;
        }

        /// <summary>The path itself when free, else "name (2).ext", "name (3).ext" ...</summary>
        public static string UniqueName(string path)
        {
            // Each candidate is built from the original parts, so numbers do not pile up: with
            // a.txt and a (2).txt both taken, the result is a (3).txt.
            string folder = Path.GetDirectoryName(path);
            string name = Path.GetFileNameWithoutExtension(path);
            string ext = Path.GetExtension(path);
            for (int i = 2; File.Exists(path); i++)
            {
                path = Path.Combine(folder, string.Format("{0} ({1}){2}", name, i, ext));
            }
            return path;
        }

        #endregion

        #region Tabs

        public TabClass AddTab(string name)
        {
            // A null or blank name adds no tab and raises no event.
            name = (name ?? "").Trim();
            if (name.Length == 0)
            {
                return null;
            }
            TabClass tab = TabPageManager.AddTab(name);
            // In single-tab mode the tab is stored but gets no page of its own.
            if (!UseSingleTab)
            {
                tabs.SelectedTab = AddPage(tab, tab.TabName);
            }
            OnTabAdded?.Invoke(this, new FileGroupEventArgs { Tab = tab });
            return tab;
        }

        public bool RenameTab(TabClass tab, string name)
        {
            name = (name ?? "").Trim();
            // The check for an unchanged name is case-sensitive, so a change of letter case alone
            // does rename the tab.
            if (tab == null || name.Length == 0 || name == tab.TabName)
            {
                return false;
            }
            string oldName = tab.TabName;
            TabPageManager.RenameTab(tab, name);
            TabPage page = PageOf(tab.TabId);
            // In single-tab mode the one page keeps its own title.
            if (page != null && !UseSingleTab)
            {
                page.Text = name;
            }
            OnTabRenamed?.Invoke(this, new FileGroupEventArgs { Tab = tab, OldName = oldName });
            return true;
        }

        /// <summary>Removes a tab from the tab table; its files go to tab 1. Core tabs cannot be removed.</summary>
        public bool RemoveTab(TabClass tab)
        {
            if (tab == null)
            {
                return false;
            }
            // Tab 1 is where the files of a removed tab go, so it and any tab whose TabPelnomex is
            // "1" are refused with a warning.
            if (tab.TabPelnomex == "1" || tab.TabId == 1)
            {
                Ask(Resources.Invalid, Resources.InValidTabHeader + ": " + tab.TabName, "", ETaskDialogButton.OK, ESysIcon.Warning);
                return false;
            }
            // A separate reference is kept because RemoveTabEntry receives tab by ref and may
            // change it.
            TabClass removed = tab;
            // The stored records are moved to tab 1 before the entry is removed; RemoveTabPage
            // then updates the loaded records and rows.
            TabPageManager.MoveFilesToTab(tab.TabId, 1);
            TabPageManager.RemoveTabEntry(ref tab);
            RemoveTabPage(removed.TabId);
            OnTabRemoved?.Invoke(this, new FileGroupEventArgs { Tab = removed });
            return true;
        }

        /// <summary>Takes a tab's page away; its files are shown under tab 1.</summary>
        public void RemoveTabPage(int tabId)
        {
            // Only the loaded records and their rows change here, each moved under tab 1's page by
            // RefreshFile; nothing is saved.
            foreach (PatientFileClass f in files.Where(x => x.TabId == tabId))
            {
                f.TabId = 1;
                RefreshFile(f);
            }
            // The page is found by its exact tag instead of PageOf, so the fallback can never
            // dispose tab 1's page; in single-tab mode the only page is kept.
            TabPage page = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag is TabClass && ((TabClass)p.Tag).TabId == tabId);
            if (page != null && !UseSingleTab)
            {
                page.Dispose();
            }
            RaiseCount();
        }

        private void AskRemoveTab(TabClass tab)
        {
            // Core tabs skip the confirmation and go to RemoveTab, which refuses them with a
            // warning; any other tab needs a Yes.
            if (tab != null && (tab.TabPelnomex == "1" || Ask(Resources.Confirm, "Remove Tab: " + tab.TabName, Resources.Thisactioncannotbeundone, ETaskDialogButton.YesNo, ESysIcon.Question) == DialogResult.Yes))
            {
                RemoveTab(tab);
            }
        }

        #endregion

        #region Pages and items

        private TabPage AddPage(TabClass tab, string text)
        {
            // DisplayColumns needs at least three entries, because indexes 0 to 2 are read below.
            List<string> columns = DisplayColumns ?? new List<string> { "Name", "Description", "Date added" };
            ListView lv = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true,
                HideSelection = false,
                LabelEdit = true,
                AllowDrop = true,
                SmallImageList = marks,
                Activation = activation,
                ShowItemToolTips = summaryTips,
                ContextMenuStrip = fileMenu
            };
            lv.Columns.Add(columns[0], 200);
            lv.Columns.Add(columns[1], 280);
            lv.Columns.Add(columns[2], 130);
            // Mono also activates on a right click (context menu) in single-click mode: not a user's activation.
            lv.MouseDown += (s, e) => rightClick = e.Button == MouseButtons.Right;
            // OnFileActivated fires only when a row is active and the last mouse press was not a
            // right click.
            lv.ItemActivate += (s, e) => { if (ActiveFile != null && !rightClick) OnFileActivated?.Invoke(this, new FileGroupEventArgs { File = ActiveFile, Files = SelectedFiles }); };
            lv.SelectedIndexChanged += List_SelectedIndexChanged;
            // Hovering over a row sends the same summary text that the row shows as its tooltip.
            lv.ItemMouseHover += (s, e) => OnInfoChange?.Invoke(this, new FileGroupEventArgs { File = (PatientFileClass)e.Item.Tag, Info = Summary((PatientFileClass)e.Item.Tag) });
            lv.AfterLabelEdit += List_AfterLabelEdit;
            // The drag carries a copy of the current selection under DragFormat, which
            // Group_DragDrop reads back as the list to move.
            lv.ItemDrag += (s, e) => DoDragDrop(new DataObject(DragFormat, SelectedFiles), DragDropEffects.Move);
            lv.KeyDown += List_KeyDown;
            lv.DragEnter += Group_DragOver;
            lv.DragOver += Group_DragOver;
            lv.DragDrop += Group_DragDrop;
            // The TabClass in the Tag is what CurrentTab, PageOf and TabAt read.
            TabPage page = new TabPage(text) { Tag = tab };
            page.Controls.Add(lv);
            tabs.TabPages.Add(page);
            return page;
        }

        private static ListView ListOf(TabPage page)
        {
            // AddPage puts the list into the page as its only control, so Controls[0] is always
            // that list.
            return (ListView)page.Controls[0];
        }

        /// <summary>The page that lists a tab's files (the only page in single-tab mode; tab 1's for an unknown tab).</summary>
        private TabPage PageOf(int tabId)
        {
            List<TabPage> pages = tabs.TabPages.Cast<TabPage>().ToList();
            if (UseSingleTab)
            {
                return pages.FirstOrDefault();
            }
            // An unknown tab id gives tab 1's page, and null when tab 1 has no page either.
            return pages.FirstOrDefault(p => ((TabClass)p.Tag).TabId == tabId) ?? pages.FirstOrDefault(p => ((TabClass)p.Tag).TabId == 1);
        }

        private ListViewItem ItemOf(PatientFileClass f)
        {
            // Searches every row on every page, comparing FileId.
            return Lists.SelectMany(lv => lv.Items.Cast<ListViewItem>()).FirstOrDefault(i => ((PatientFileClass)i.Tag).FileId == f.FileId);
        }

        private ListViewItem MakeItem(PatientFileClass f)
        {
            // The cells follow the column order: name, description, and DateAdded in the short
            // general date-and-time format.
            return new ListViewItem(new[] { f.FileName, f.Description, f.DateAdded.ToString("g") })
            {
                Tag = f,
                ImageIndex = f.IsLocked ? 0 : -1,
                ToolTipText = Summary(f)
            };
        }

        /// <summary>
        /// A new record always starts unlocked, dated now, and stamped with CurrentUser, or an
        /// empty string when that is null.
        /// </summary>
        private PatientFileClass Record(FileInfo file, int tabId, string description)
        {
            PatientFileClass f = new PatientFileClass
            {
                PatientId = PatientId,
                TabId = tabId,
                FileName = file.Name,
                Description = description ?? "",
                IsLocked = false,
                DateAdded = DateTime.Now,
                AddedBy = CurrentUser ?? ""
            };
            // The record is stored first, then added to files, then given a row on its tab's page
            // or on the fallback page.
            FileDataClass.Instance.AddFile(f);
            files.Add(f);
            TabPage page = PageOf(tabId);
            if (page != null)
            {
                ListOf(page).Items.Add(MakeItem(f));
            }
            return f;
        }

        private static string Summary(PatientFileClass f)
        {
            // The text reads as the file name, a dash, the description, then the date added and
            // who added it in brackets.
            return string.Format("{0} - {1} ({2:g}, {3})", f.FileName, f.Description, f.DateAdded, f.AddedBy);
        }

        private FileGroupEventArgs Selection()
        {
            // File is the active row, Files is the whole selection and Tab is the current tab;
            // menu and selection events share this.
            return new FileGroupEventArgs { File = ActiveFile, Files = SelectedFiles, Tab = CurrentTab };
        }
        private void RaiseCount()
        {
            // Counts the rows of the current page only, and gives 0 when no page is selected.
            OnFileCountChanged?.Invoke(this, new FileGroupEventArgs { Tab = CurrentTab, FileCount = CurrentList == null ? 0 : CurrentList.Items.Count });
        }

        private static Bitmap LockMark()
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(Color.DimGray, 2))
            {
                // The upper half of an ellipse is drawn as the shackle, and a filled rectangle is
                // drawn over its lower part as the body.
                g.DrawArc(pen, 4, 1, 8, 10, 180, 180);
                g.FillRectangle(Brushes.Goldenrod, 2, 7, 12, 8);
            }
            return bmp;
        }

        /// <summary>A small text prompt (caption, message, value); null when cancelled.</summary>
        private static string Prompt(string caption, string message, string value)
        {
            // AcceptButton and CancelButton below make Enter confirm and Esc cancel this
            // fixed-size dialog.
            using (Form form = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(340, 110), MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                Label label = new Label { Text = message, Bounds = new Rectangle(10, 6, 320, 36) };
                TextBox box = new TextBox { Text = value, Bounds = new Rectangle(10, 46, 320, 22) };
                Button ok = new Button { Text = Resources.OK, DialogResult = DialogResult.OK, Bounds = new Rectangle(174, 78, 75, 24) };
                Button cancel = new Button { Text = Resources.CancelButton, DialogResult = DialogResult.Cancel, Bounds = new Rectangle(255, 78, 75, 24) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                // Only OK returns text, untrimmed; Cancel, Esc or closing the window returns null.
                return form.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }

        private void EditDescription()
        {
            // This acts on ActiveFile alone, the first row of the last selection, even when more
            // rows are selected; it does nothing without one.
            PatientFileClass f = ActiveFile;
            string text = f == null ? null : AskText("Description", f.FileName, f.Description);
            if (text != null)
            {
                SetDescription(f, text);
            }
        }

        #endregion

        #region Control events

        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView lv = (ListView)sender;
            // The first selected row becomes ActiveFile, and none selected clears it.
            ActiveFile = lv.SelectedItems.Count == 0 ? null : (PatientFileClass)lv.SelectedItems[0].Tag;
            OnSelectedIndexChange?.Invoke(this, Selection());
        }

        private void List_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // The edit is always cancelled, so the list never changes the label itself; a
            // successful RenameFile redraws the name, and a refused one leaves the old name.
            e.CancelEdit = true;
            if (e.Label != null)
            {
                PatientFileClass f = (PatientFileClass)((ListView)sender).Items[e.Item].Tag;
                // BeginInvoke runs the rename after the edit event returns, so any dialogs it
                // shows do not open inside the event; a null Label means the edit was abandoned.
                BeginInvoke((MethodInvoker)(() => RenameFile(f, e.Label)));
            }
        }

        private void List_KeyDown(object sender, KeyEventArgs e)
        {
            // Clearing the flag here lets an activation made from the keyboard, such as Enter,
            // reach OnFileActivated.
            rightClick = false;
            if (e.KeyCode == Keys.Delete)
            {
                // Only the event is raised; deleting is left to its handler.
                OnDeleteFileClick?.Invoke(this, Selection());
            }
            else if (e.KeyCode == Keys.F2 && CurrentList.SelectedItems.Count > 0)
            {
                CurrentList.SelectedItems[0].BeginEdit();
            }
        }

        private void FileMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool any = SelectedFiles.Count > 0;
            foreach (ToolStripItem item in fileMenu.Items)
            {
                // Without a selection only Add... and Refresh stay enabled; items are matched by
                // their text, so that text and this check must change together.
                item.Enabled = any || item.Text == "Add..." || item.Text == "Refresh";
            }
            // The label follows the first selected file only, even when the selection mixes locked
            // and unlocked files.
            miLock.Text = any && SelectedFiles[0].IsLocked ? "Unlock" : "Lock";
            miMoveTo.DropDownItems.Clear();
            // Every tab except the current one is offered, taken from the manager's TabList, so in
            // single-tab mode the stored tabs still appear.
            foreach (TabClass tab in TabPageManager.TabList.Where(t => t.TabId != CurrentTabId))
            {
                // Each drop-down item's handler keeps its own tab and reads the selection when
                // clicked.
                TabClass target = tab;
                miMoveTo.DropDownItems.Add(tab.TabName, null, (s, a) => MoveFiles(SelectedFiles, target.TabId));
            }
        }

        private void Tabs_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            for (int i = 0; i < tabs.TabCount; i++)
            {
                // Any header under the pointer becomes selected before the tab menu opens.
                if (tabs.GetTabRect(i).Contains(e.Location))
                {
                    tabs.SelectedIndex = i;
                }
            }
        }

        /// <summary>The tab whose header is under a screen point, or null.</summary>
        private TabClass TabAt(int x, int y)
        {
            // The drag coordinates are screen coordinates, so they are turned into tab-control
            // coordinates before the header rectangles are tested.
            Point p = tabs.PointToClient(new Point(x, y));
            for (int i = 0; i < tabs.TabCount; i++)
            {
                if (tabs.GetTabRect(i).Contains(p))
                {
                    return tabs.TabPages[i].Tag as TabClass;
                }
            }
            return null;
        }

        private void Group_DragOver(object sender, DragEventArgs e)
        {
            // External files may be dropped anywhere as a copy; an internal drag can only be
            // dropped as a move over a tab header.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(DragFormat) && TabAt(e.X, e.Y) != null)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void Group_DragDrop(object sender, DragEventArgs e)
        {
            TabClass tab = TabAt(e.X, e.Y);
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Dropped files go to the tab under the pointer, else the current tab, else tab 1.
                AddFiles((string[])e.Data.GetData(DataFormats.FileDrop), (tab ?? CurrentTab) == null ? 1 : (tab ?? CurrentTab).TabId, "");
            }
            else if (e.Data.GetDataPresent(DragFormat) && tab != null)
            {
                // An internal drag moves the carried files to the tab whose header it was dropped
                // on.
                MoveFiles((List<PatientFileClass>)e.Data.GetData(DragFormat), tab.TabId);
            }
        }

        #endregion
    }
}
