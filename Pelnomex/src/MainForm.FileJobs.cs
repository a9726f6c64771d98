using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using Pelnomex.Controls.FileGroup;
using Pelnomex.Controls.PatientGroup;
using Pelnomex.Data;
using Pelnomex.Properties;
using PSTaskDialog;

namespace Pelnomex
{
    /// <summary>
    /// The file jobs of the main window: add, save description, delete, view, open externally,
    /// organise, check and import. Messages go through FileGroup.Ask.
    /// </summary>
    public partial class MainForm
    {
        #region Fields

        /// <summary>
        /// Extensions are compared after ToLowerInvariant, so these lists must stay lower case.
        /// </summary>
        private static readonly string[] ImageTypes = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };
        private static readonly string[] TextTypes = { ".txt", ".log", ".ini", ".csv", ".xml" };
        /// <summary>
        /// These types run only when Prefs.AllowAppExecution is set.
        /// </summary>
        private static readonly string[] ProgramTypes = { ".exe", ".bat", ".cmd", ".com" };

        /// <summary>The file whose description is being edited.</summary>
        private PatientFileClass editedFile;

        /// <summary>Files dropped on the patient group, by their source path.</summary>
        private readonly Dictionary<string, PatientFileClass> droppedFiles = new Dictionary<string, PatientFileClass>();

        private KryptonPage startPage;
        private KryptonPage thumbPage;

        #endregion Fields

        /// <summary>Called by the constructor: the thumbnail drop-down items.</summary>
        private void InitFileJobs()
        {
            tsThumb.DropDownItems.Add(Resources.Thumbs, null, (s, e) => ShowThumbnails(false));
            tsThumb.DropDownItems.Add(Resources.AllThumbs, null, (s, e) => ShowThumbnails(true));
        }

        private string FilePath(PatientFileClass f)
        {
            // FileName is relative to the current patient's folder.
            return Path.Combine(PatientFolder, f.FileName);
        }

        #region Add

        private void Add_Click(object sender, EventArgs e)
        {
            if (!fgFileGroup.TabAllows(fgFileGroup.CurrentTabId, true))
            {
                return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = true })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    AddFiles(dlg.FileNames);
                }
            }
        }

        /// <summary>Copies the files into the patient's folder and records them in the current tab.</summary>
        public List<PatientFileClass> AddFiles(string[] paths)
        {
            return fgFileGroup.AddFiles(paths, fgFileGroup.CurrentTabId, "");
        }

        private void FileGroup1OnAddFileClick(object sender, FileGroupEventArgs e)
        {
            Add_Click(sender, e);
        }

        /// <summary>Any file the group recorded (added, dropped, imported, acquired).</summary>
        private void fgFileGroup_OnFileAdded(object sender, FileGroupEventArgs e)
        {
            UpdateStatus();
            if (Prefs.OpenOnAdd)
            {
                ViewFile(e.File);
            }
        }

        private void PatientGroup1OnFileAdded(object sender, PatientGroupEventArgs e)
        {
            // OnFileAdded carries one path per call, so FilePaths[0] is the source path of every
            // record this call creates.
            foreach (PatientFileClass f in fgFileGroup.AddFiles(e.FilePaths, fgFileGroup.CurrentTabId, ""))
            {
                droppedFiles[e.FilePaths[0]] = f;
            }
        }

        private void PatientGroup1OnFileAddComplete(object sender, PatientGroupEventArgs e)
        {
            // The status is refreshed once per drop, not once per file.
            UpdateStatus();
        }

        /// <summary>A dropped file taken out of the patient group's list: it goes again (after confirmation).</summary>
        private void PatientGroup1OnFileRemoved(object sender, PatientGroupEventArgs e)
        {
            PatientFileClass f;
            // The record must still be in the group. The entry stays when the user declines or
            // deletion is refused.
            if (droppedFiles.TryGetValue(e.FilePaths[0], out f) && fgFileGroup.Files.Contains(f) && DeleteFiles(new List<PatientFileClass> { f }))
            {
                droppedFiles.Remove(e.FilePaths[0]);
            }
        }

        #endregion Add

        #region Description

        private void Save_Click(object sender, EventArgs e)
        {
            SaveDescription();
        }

        /// <summary>Saves the edited description into its file's record.</summary>
        public bool SaveDescription()
        {
            // editedFile holds the file whose text was edited, so a change made before the active
            // file switched is still saved to that file.
            PatientFileClass f = editedFile ?? fgFileGroup.ActiveFile;
            if (f == null || !descriptionGroup1.Modified)
            {
                return false;
            }
            f.Description = descriptionGroup1.Description;
            FileDataClass.Instance.UpdateFile(f);
            fgFileGroup.RefreshFile(f);
            // Both are reset only after the record has been stored.
            descriptionGroup1.Modified = false;
            editedFile = null;
            return true;
        }

        /// <summary>
        /// The description box was edited (remember for which file), or the group changed a description (show it).
        /// </summary>
        private void DescriptionGroup1OnDescriptionChanged(object sender, EventArgs e)
        {
            // The description box raises this with plain EventArgs; the group raises it with
            // FileGroupEventArgs.
            FileGroupEventArgs fe = e as FileGroupEventArgs;
            if (fe == null)
            {
                editedFile = fgFileGroup.ActiveFile;
            }
            else if (fe.File == fgFileGroup.ActiveFile)
            {
                descriptionGroup1.Description = fe.File.Description;
            }
        }

        private void descriptionGroup1_Leave(object sender, EventArgs e)
        {
            if (Prefs.AutoSaveDesc)
            {
                SaveDescription();
            }
        }

        #endregion Description

        #region Delete

        private void Delete_Click(object sender, EventArgs e)
        {
            DeleteFiles(ChosenFiles());
        }

        private void FileGroup1OnDeleteFileClick(object sender, FileGroupEventArgs e)
        {
            DeleteFiles(e.Files);
        }

        /// <summary>
        /// Deletes files and their records after confirmation; a protected tab or a locked file refuses.
        /// </summary>
        public bool DeleteFiles(List<PatientFileClass> files)
        {
            // If any file's tab refuses, the whole batch is refused before anything is asked.
            if (files == null || files.Count == 0 || files.Any(f => !fgFileGroup.TabAllows(f.TabId, false)))
            {
                return false;
            }
            // One locked file refuses the whole batch; only the first locked file is named.
            PatientFileClass locked = files.FirstOrDefault(f => f.IsLocked);
            if (locked != null)
            {
                FileGroup.Ask(Resources.Warning, Resources.ReadOnlyFileCannotBeDeleted, locked.FileName, ETaskDialogButton.OK, ESysIcon.Warning);
                return false;
            }
            DialogResult answer = files.Count == 1
                ? FileGroup.Ask(Resources.DeleteFile, Resources.DeleteFileMsg, files[0].FileName + Environment.NewLine + Resources.Thisactioncannotbeundone, ETaskDialogButton.YesNo, ESysIcon.Question)
                : FileGroup.Ask(Resources.Confirm, string.Format(Resources.DeleteMultipleItems, files.Count), Resources.DeleteMultipleItemsMsg + Environment.NewLine + Resources.Thisactioncannotbeundone, ETaskDialogButton.YesNo, ESysIcon.Question);
            if (answer != DialogResult.Yes)
            {
                return false;
            }
            // Iterating a copy keeps the loop valid even if files is a list that RemoveFileItem
            // changes.
            foreach (PatientFileClass f in files.ToList())
            {
                // Closing the page disposes its view, including any image shown, before the file
                // is deleted.
                ClosePage(PageOf(f));
                try
                {
                    File.Delete(FilePath(f));
                }
                catch (Exception ex)
                {
                    FileGroup.Ask(Resources.DeleteFailed, Resources.DeleteFailedMsg, f.FileName + Environment.NewLine + ex.Message, ETaskDialogButton.OK, ESysIcon.Error);
                    // A file that can't be deleted keeps its record and its item, and the rest go
                    // on. The method still returns true.
                    continue;
                }
                FileDataClass.Instance.RemoveFile(f);
                fgFileGroup.RemoveFileItem(f);
            }
            descriptionGroup1.Description = "";
            UpdateStatus();
            return true;
        }

        #endregion Delete

        #region View

        private void FileGroup1OnFileActivated(object sender, FileGroupEventArgs e)
        {
            ViewFile(e.File);
        }

        /// <summary>
        /// Shows a file in a page of MainNav: images with zoom, text read-only; other types can be opened externally.
        /// </summary>
        public KryptonPage ViewFile(PatientFileClass f)
        {
            if (f == null)
            {
                return null;
            }
            // A page already open for the file is reused; pages are matched by FileId.
            KryptonPage page = PageOf(f);
            if (page != null)
            {
                return ShowPage(page);
            }
            string path = FilePath(f);
            string ext = Path.GetExtension(path).ToLowerInvariant();
            if (!File.Exists(path))
            {
                FileGroup.Ask(Resources.Warning, Resources.FileNotFound, path, ETaskDialogButton.OK, ESysIcon.Warning);
                return null;
            }
            Control view;
            if (ImageTypes.Contains(ext))
            {
                view = ImageView(LoadImage(path));
            }
            else if (TextTypes.Contains(ext))
            {
                // The text is read whole, so the page holds no handle on the file.
                view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = File.ReadAllText(path) };
            }
            else
            {
                if (FileGroup.Ask(f.FileName, Resources.FileTypeNotSupported, Resources.FileOpenOption, ETaskDialogButton.YesNo, ESysIcon.Question) == DialogResult.Yes)
                {
                    OpenExternally(f);
                }
                // Unsupported types never get a page, even when they are opened externally.
                return null;
            }
            page = NewPage(f.FileName, view);
            // The Tag is what PageOf matches on.
            page.Tag = f;
            return page;
        }

        /// <summary>An image with a zoom bar: fit, 100%, larger, smaller.</summary>
        private static Control ImageView(Image img)
        {
            PictureBox pic = new PictureBox { Image = img, Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            Panel scroller = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            ToolStrip bar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            ToolStripLabel label = new ToolStripLabel(Resources.Zoom + ": Fit");
            // Zero or less means fit to the window.
            float zoom = 0;
            Action<float> setZoom = z =>
            {
                zoom = z;
                pic.Dock = z <= 0 ? DockStyle.Fill : DockStyle.None;
                pic.SizeMode = z <= 0 ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage;
                if (z > 0)
                {
                    // An 800x600 image at 1.25 becomes 1000x750, and the scroller scrolls over it.
                    pic.Size = new Size((int)(img.Width * z), (int)(img.Height * z));
                }
                label.Text = Resources.Zoom + ": " + (z <= 0 ? "Fit" : z.ToString("P0"));
            };
            // In fit mode this is the scale that fits. For a 1000x500 image in a 500x400 area that
            // is min(0.5, 0.8) = 0.5, so "+" goes to 0.625.
            Func<float> current = () => zoom > 0 ? zoom : Math.Min((float)scroller.ClientSize.Width / img.Width, (float)scroller.ClientSize.Height / img.Height);
            bar.Items.AddRange(new ToolStripItem[]
            {
                label,
                new ToolStripButton("Fit", null, (s, e) => setZoom(0)),
                new ToolStripButton("100%", null, (s, e) => setZoom(1)),
                new ToolStripButton("+", null, (s, e) => setZoom(current() * 1.25f)),
                new ToolStripButton("-", null, (s, e) => setZoom(current() / 1.25f))
            });
            // The image lives as long as the PictureBox, so closing the page frees it.
            pic.Disposed += (s, e) => img.Dispose();
            scroller.Controls.Add(pic);
            Panel host = new Panel { Dock = DockStyle.Fill };
            host.Controls.Add(scroller);
            // The bar is added last, so it docks at the top first and the scroller fills the rest.
            host.Controls.Add(bar);
            return host;
        }

        private void ShowStartPage_Click(object sender, EventArgs e)
        {
            // ClosePage disposes pages, so a closed start page is built again.
            if (startPage == null || startPage.IsDisposed)
            {
                startPage = NewPage(Resources.StartPage, new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 14f) });
            }
            // The result is the title, a blank line, the patient name, then the ID label and the
            // ID.
            startPage.Controls[0].Text = string.Format("{0}{3}{3}{1}{3}{4} {2}", Resources.AppTitle, PatientName, PatientId, Environment.NewLine, Resources.PatientID);
            ShowPage(startPage);
        }

        private void tsCloseAll_Click(object sender, EventArgs e)
        {
            // A copy is iterated because ClosePage removes from Pages.
            MainNav.Pages.ToList().ForEach(ClosePage);
        }

        /// <summary>Thumbnails of the current tab's (or all the patient's) images; a thumbnail opens its file.</summary>
        public KryptonPage ShowThumbnails(bool all)
        {
            // Only one thumbnail page exists at a time; the old one is closed first.
            ClosePage(thumbPage);
            // With a single tab, every file counts as being in the current tab.
            IEnumerable<PatientFileClass> files = all || fgFileGroup.UseSingleTab ? fgFileGroup.Files : fgFileGroup.Files.Where(f => f.TabId == fgFileGroup.CurrentTabId);
            ImageList images = new ImageList { ImageSize = new Size(96, 96), ColorDepth = ColorDepth.Depth32Bit };
            ListView list = new ListView { Dock = DockStyle.Fill, View = View.LargeIcon, LargeImageList = images, MultiSelect = false };
            foreach (PatientFileClass f in files.Where(f => ImageTypes.Contains(Path.GetExtension(f.FileName).ToLowerInvariant()) && File.Exists(FilePath(f))))
            {
                // The full image is disposed at once; the ImageList keeps only the 96x96 copy.
                using (Image img = LoadImage(FilePath(f)))
                {
                    images.Images.Add(Thumbnail(img, 96));
                }
                // The item uses the index of the thumbnail just added.
                list.Items.Add(new ListViewItem(f.FileName, images.Images.Count - 1) { Tag = f });
            }
            list.ItemActivate += (s, e) => ViewFile((PatientFileClass)list.SelectedItems[0].Tag);
            list.Disposed += (s, e) => images.Dispose();
            thumbPage = NewPage(Resources.Thumbnails, list);
            return thumbPage;
        }

        private static Image Thumbnail(Image img, int size)
        {
            Bitmap bmp = new Bitmap(size, size);
            // A 400x200 image gives scale 0.24 and 96x48, drawn at (0, 24) so it is centred.
            float scale = Math.Min((float)size / img.Width, (float)size / img.Height);
            int w = (int)(img.Width * scale), h = (int)(img.Height * scale);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, (size - w) / 2, (size - h) / 2, w, h);
            }
            return bmp;
        }

        private KryptonPage NewPage(string text, Control view)
        {
            // A GUID keeps UniqueName distinct when several pages share a file name.
            KryptonPage page = new KryptonPage { Text = text, UniqueName = Guid.NewGuid().ToString() };
            view.Dock = DockStyle.Fill;
            page.Controls.Add(view);
            MainNav.Pages.Add(page);
            return ShowPage(page);
        }

        private KryptonPage ShowPage(KryptonPage page)
        {
            MainNav.SelectedPage = page;
            return page;
        }

        /// <summary>The page that shows a file, or null.</summary>
        private KryptonPage PageOf(PatientFileClass f)
        {
            // Pages without a file in their Tag, such as the start and thumbnail pages, never
            // match.
            return MainNav.Pages.FirstOrDefault(p => p.Tag is PatientFileClass && ((PatientFileClass)p.Tag).FileId == f.FileId);
        }

        private void ClosePage(KryptonPage page)
        {
            // Null pages and pages already removed are ignored, so this may be called freely.
            if (page != null && MainNav.Pages.Contains(page))
            {
                MainNav.Pages.Remove(page);
                page.Dispose();
            }
        }

        #endregion View

        #region Open externally

        private void tsOpenExternally_Click(object sender, EventArgs e)
        {
            ChosenFiles().ForEach(f => OpenExternally(f));
        }

        private void FileGroup1OnFileOpenClick(object sender, FileGroupEventArgs e)
        {
            e.Files.ForEach(f => OpenExternally(f));
        }

        /// <summary>Opens a file in its own program; programs only run when the preferences allow it.</summary>
        public bool OpenExternally(PatientFileClass f)
        {
            // Only the extension decides whether a file counts as a program.
            if (ProgramTypes.Contains(Path.GetExtension(f.FileName).ToLowerInvariant()) && !Prefs.AllowAppExecution)
            {
                FileGroup.Ask(Resources.Warning, Resources.ExternalAppMsg, f.FileName, ETaskDialogButton.OK, ESysIcon.Warning);
                return false;
            }
            return Run(FilePath(f));
        }

        private void tsGotoPatFolder_Click(object sender, EventArgs e)
        {
            Run(PatientFolder);
        }

        private static bool Run(string path)
        {
            try
            {
                Process.Start(path);
                return true;
            }
            catch (Exception ex)
            {
                FileGroup.Ask(Resources.Error, Resources.RunPathError, path + Environment.NewLine + ex.Message, ETaskDialogButton.OK, ESysIcon.Error);
                return false;
            }
        }

        #endregion Open externally

        #region Organise

        private void FileGroup1OnFileLockClick(object sender, FileGroupEventArgs e)
        {
            LockFiles(e.Files);
        }

        /// <summary>Locks the files, or unlocks them when the first one is locked.</summary>
        public void LockFiles(List<PatientFileClass> files)
        {
            // The first file's state decides for all: for [locked, unlocked], both end up
            // unlocked. An empty list changes nothing.
            bool lockThem = files.Count > 0 && !files[0].IsLocked;
            foreach (PatientFileClass f in files)
            {
                f.IsLocked = lockThem;
                FileDataClass.Instance.UpdateFile(f);
                fgFileGroup.RefreshFile(f);
            }
        }

        private void FileGroup1OnFileRenamed(object sender, FileGroupEventArgs e)
        {
            KryptonPage page = PageOf(e.File);
            if (page != null)
            {
                page.Text = e.File.FileName;
            }
            stsInfo.Text = e.OldName + " -> " + e.File.FileName;
        }

        private void FileGroup1OnFileDuplicated(object sender, FileGroupEventArgs e)
        {
            UpdateStatus();
        }

        private void FileGroup1OnRefreshEvent(object sender, FileGroupEventArgs e)
        {
            descriptionGroup1.Description = "";
            UpdateStatus();
        }

        private void fileGroup1_OnFileMovedStarted(object sender, FileGroupEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
        }

        private void fileGroup1_OnFileMoved(object sender, FileGroupEventArgs e)
        {
            stsInfo.Text = e.File.FileName + " -> " + e.Tab.TabName;
        }

        private void fileGroup1_OnFileMovedComplete(object sender, FileGroupEventArgs e)
        {
            Cursor = Cursors.Default;
            UpdateStatus();
        }

        private void fileGroup1_OnTabAdded(object sender, FileGroupEventArgs e)
        {
            UpdateStatus();
        }

        private void FileGroup1OnTabRenamed(object sender, FileGroupEventArgs e)
        {
            UpdateStatus();
        }

        private void fileGroup1_OnTabRemoved(object sender, FileGroupEventArgs e)
        {
            UpdateStatus();
        }

        #endregion Organise

        #region Check, import

        private void tsCheckFiles_Click(object sender, EventArgs e)
        {
            List<PatientFileClass> missing = CheckFiles();
            stsInfo.Text = missing.Count == 0 ? Resources.OK : Resources.FileNotFound;
            if (missing.Count > 0)
            {
                FileGroup.Ask(Resources.Warning, Resources.FileNotFound, string.Join(Environment.NewLine, missing.Select(f => f.FileName)), ETaskDialogButton.OK, ESysIcon.Warning);
            }
        }

        /// <summary>The patient's records whose file is missing from the folder.</summary>
        public List<PatientFileClass> CheckFiles()
        {
            // The check reads the database, not the group's list, so it covers every tab of the
            // patient.
            return FileDataClass.Instance.GetPatientFiles(PatientId).Where(f => !File.Exists(FilePath(f))).ToList();
        }

        private void mnuImport_Click(object sender, EventArgs e)
        {
            if (!fgFileGroup.TabAllows(fgFileGroup.CurrentTabId, true))
            {
                return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = true, Title = Resources.Import })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    ImportFiles(dlg.FileNames);
                }
            }
        }

        /// <summary>
        /// Copies files into the current tab (taken names get a number, the source path is the description);
        /// says which failed, or that it is complete. Returns the number imported.
        /// </summary>
        public int ImportFiles(string[] paths)
        {
            int tabId = fgFileGroup.CurrentTabId;
            // When the tab refuses, nothing is copied and no message is shown.
            if (!fgFileGroup.TabAllows(tabId, true))
            {
                return 0;
            }
            List<string> failed = new List<string>(), done = new List<string>();
            foreach (string path in paths)
            {
                try
                {
                    // UniqueName gives a free name in the folder; File.Copy would throw on an
                    // existing target.
                    string target = FileGroup.UniqueName(Path.Combine(PatientFolder, Path.GetFileName(path)));
                    File.Copy(path, target);
                    // The source path becomes the file's description.
                    fgFileGroup.AddFileToTab(new FileInfo(target), tabId, path);
                    done.Add(Path.GetFileName(target));
                }
                catch (Exception ex)
                {
                    // A failure is noted and the remaining files are still imported.
                    failed.Add(Path.GetFileName(path) + ": " + ex.Message);
                }
            }
            // When anything failed, only the failures are listed, not the files that made it.
            if (failed.Count > 0)
            {
                FileGroup.Ask(Resources.Import, Resources.FailedImport, string.Join(Environment.NewLine, failed), ETaskDialogButton.OK, ESysIcon.Warning);
            }
            else
            {
                FileGroup.Ask(Resources.Import, Resources.ImportComplete, string.Join(Environment.NewLine, done), ETaskDialogButton.OK, ESysIcon.Information);
            }
            UpdateStatus();
            return done.Count;
        }

        #endregion Check, import
    }
}
