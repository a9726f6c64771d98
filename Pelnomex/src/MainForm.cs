/*
 * Shows one patient's documents: the start line's id and name choose a patient folder, which is
 * created if it is missing, and the file group, patient panel and description panel are pointed at
 * it. The constructor stores the status label prefixes before the first status update, restores
 * the window state and applies preferences before the patient loads. File group events feed the
 * status bar through fileCount and stsInfo. The toolbar and menu handlers act on ChosenFiles, the
 * selection or else the active file, and write their results into PatientFolder: copied forms,
 * screenshots and the photo. All preferences go through the one settings instance, which is saved
 * when the window closes and again when the acquire dialog changes its option.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using Pelnomex.Controls.FileGroup;
using Pelnomex.Data;
using Pelnomex.MaintnenanceMgr;
using Pelnomex.Properties;
using Pelnomex.Utils.FileClasses;
using PelnomexScanner;
using PSTaskDialog;

namespace Pelnomex
{
    /// <summary>
    /// The main window: the patient of the start line, the window's own jobs and the tools it opens.
    /// The file jobs are in MainForm.FileJobs.cs, the designer code in the MainForm.*.Designer.cs parts.
    /// </summary>
    public partial class MainForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        #region Fields

        /// <summary>Name of the patient's photo inside the patient's folder.</summary>
        private const string PhotoFileName = "PatientPhoto.jpg";

        /// <summary>Width of the side panel before it was collapsed.</summary>
        private int expandedWidth;

        /// <summary>Files in the current tab, as the file group reports it.</summary>
        private int fileCount;

        /// <summary>
        /// Disposed in Dispose when the form is disposed; it stays null when the designer adds
        /// nothing to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer MainSplitter;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroupMain;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecExpandCollapse;
        private Pelnomex.Controls.FileGroup.FileGroup fgFileGroup;
        private Pelnomex.Controls.PatientGroup.PatientGroup patientGroup1;
        private Pelnomex.Controls.DescriptionGroup.DescriptionGroup descriptionGroup1;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator MainNav;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpalettePP;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblFiles;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ToolStrip toolStrip1;
        private ToolStripButton tsAdd, tsSave, tsDelete, tsOpenExternally, tsMaintenance, tsAquire, tsPatientPhoto,
            tsEmail, tsPrint, tsBarcodeScanner, tsCloseAll, tsTopMost, tsDisclaimer;
        private ToolStripDropDownButton tsThumb;
        private ToolStripSeparator toolStripSeparator1, toolStripSeparator2, toolStripSeparator3, toolStripSeparator4,
            toolStripSeparator5, toolStripSeparator6, toolStripSeparator7, toolStripSeparator8, toolStripSeparator9,
            toolStripSeparator11, toolStripSeparator13;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem, mnuOpenFile, mnuDeleteFile, mnuSaveFile, mnuGotoPatFolder,
            printToolStripMenuItem, printPreviewToolStripMenuItem, mnuExit, toolStripMenuItem1, tsShowStartPage,
            onTopToolStripMenuItem, tsTools, mnuMaintenance, tsForms, tsTabManager, tsPreferrences, tsCheckFiles,
            mnuImport, grabChartToolStripMenuItem, helpToolStripMenuItem, mnuDisclaimer, mnuAbout;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel stsUserLogon, toolStripStatusLabel1, stsTabName, toolStripStatusLabel2,
            stsFileCount, stsInfo, stsInetConnected, stsCompany;
        private ColumnHeader columnHeader1, columnHeader2;
        private HelpProvider helpProvider1;

        #endregion Fields

        #region Constructor, Dispose

        public MainForm()
        {
            InitializeComponent();
            // The designer gives the File menu's print items their Tags but no Click.
            printToolStripMenuItem.Click += printOrPreviewToolStripButton_Click;
            printPreviewToolStripMenuItem.Click += printOrPreviewToolStripButton_Click;
            // The status labels keep the designer's caption ("User:", "Tab:", "Files:") as a prefix.
            foreach (ToolStripItem item in new ToolStripItem[] { stsUserLogon, stsTabName, stsFileCount })
            {
                // Example: the caption "Files:" splits to "Files", and the Tag becomes "Files: ".
                // A caption without ':' becomes a prefix as a whole. UpdateStatus joins this Tag
                // with the value, so this loop must run before LoadPatient calls UpdateStatus.
                item.Tag = item.Text.Split(':')[0] + ": ";
            }
            // FormClosing never stores Minimized, so the restored state can't start the window
            // minimized.
            WindowState = Prefs.WindowState;
            ApplyPreferences();
            // LoadPatient reads args[1], so the start line must carry at least the patient id
            // after the executable.
            LoadPatient(Environment.GetCommandLineArgs());
            InitFileJobs();
        }

        protected override void Dispose(bool disposing)
        {
            // The base Dispose runs in every case. Only the container's own components are
            // released here, and only when the form is disposed explicitly.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Constructor, Dispose

        #region Patient

        public string PatientId { get; private set; }
        public string PatientName { get; private set; }

        /// <summary>The patient's document folder (created when the patient is loaded).</summary>
        public string PatientFolder { get; private set; }

        /// <summary>
        /// Every read returns the same instance, so preferences the maintenance or acquire dialogs
        /// change are seen by ApplyPreferences and saved by SaveSettings.
        /// </summary>
        private static Settings.SettingsClass Prefs
        {
            get { return Settings.SettingsClass.Instance; }
        }

        /// <summary>
        /// Shows the patient of a start line (as Environment.GetCommandLineArgs: [1] id, [3] name).
        /// Without a name (barcode) the id stands for it.
        /// </summary>
        public void LoadPatient(string[] args)
        {
            // Index 2 is never read. Example: {exe, "1042"} gives name "1042" and the title "... -
            // 1042". {exe, "1042", x, "N"} gives the title "... - N (1042)".
            PatientId = args[1];
            PatientName = args.Length > 3 ? args[3] : PatientId;
            PatientFolder = INIInfoClass.Instance.GetPatientFolder(PatientId);
            // This does nothing when the folder exists. It has to run before the photo check and
            // before the file group reads the folder as its root.
            Directory.CreateDirectory(PatientFolder);

            Text = Resources.AppTitle + " - " + PatientName + (PatientName != PatientId ? " (" + PatientId + ")" : "");
            patientGroup1.ShowPatient(PatientId, PatientName);
            string photo = Path.Combine(PatientFolder, PhotoFileName);
            // LoadImage releases the file, so tsPatientPhoto can overwrite the photo later. A
            // patient without a photo clears the previous patient's picture.
            patientGroup1.PatientPhoto = File.Exists(photo) ? LoadImage(photo) : null;
            descriptionGroup1.Description = "";
            descriptionGroup1.Modified = false;
            // The pages opened for the previous patient go with them.
            MainNav.Pages.ToList().ForEach(ClosePage);
            stsInfo.Text = "";

            // Root path, patient id and user are set before LoadTabs, and LoadTabs runs before
            // LoadFiles, so tabs exist before files are put into them.
            fgFileGroup.RootFilePath = PatientFolder;
            fgFileGroup.PatientId = PatientId;
            fgFileGroup.CurrentUser = INIInfoClass.Instance.UserLogon;
            fgFileGroup.LoadTabs();
            fgFileGroup.LoadFiles();
            UpdateStatus();
        }

        /// <summary>Status bar: user, current tab and its file count (as the file group last reported it).</summary>
        public void UpdateStatus()
        {
            // With no current tab the tab name is left empty, and only the prefix shows.
            TabClass tab = fgFileGroup.CurrentTab;
            stsUserLogon.Text = stsUserLogon.Tag + INIInfoClass.Instance.UserLogon;
            stsTabName.Text = stsTabName.Tag + (tab != null ? tab.TabName : "");
            stsFileCount.Text = stsFileCount.Tag + fileCount.ToString();
        }

        /// <summary>
        /// A second start hands its start line over (index 0 is the executable, as in Program).
        /// </summary>
        internal void SetUpFormInstance(Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs e)
        {
            // Showing the new patient comes first. A minimized window is then restored so that
            // Activate brings a visible window to the front.
            LoadPatient(e.CommandLine.ToArray());
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
        }

        /// <summary>The selected files, or else the active one.</summary>
        private List<PatientFileClass> ChosenFiles()
        {
            // This copies into a new list, so callers can change the result without touching the
            // file group's selection.
            List<PatientFileClass> files = new List<PatientFileClass>(fgFileGroup.SelectedFiles);
            if (files.Count == 0 && fgFileGroup.ActiveFile != null)
            {
                files.Add(fgFileGroup.ActiveFile);
            }
            return files;
        }

        /// <summary>Loads an image without keeping its file open.</summary>
        private static Image LoadImage(string path)
        {
            // The Bitmap copy is made while the source is open. Disposing the source closes the
            // file, and only the copy is returned.
            using (Image img = Image.FromFile(path))
            {
                return new Bitmap(img);
            }
        }

        #endregion Patient

        #region File group selection and status

        private void FileGroup1OnSelectedIndexChange(object sender, FileGroupEventArgs e)
        {
            // Events without a file fall back to the active file. Resetting Modified keeps the
            // loaded text from being taken for a user edit.
            PatientFileClass f = e.File ?? fgFileGroup.ActiveFile;
            descriptionGroup1.Description = f != null ? f.Description : "";
            descriptionGroup1.Modified = false;
            UpdateStatus();
        }

        private void FileGroup1OnInfoChange(object sender, FileGroupEventArgs e)
        {
            // The status bar has one line for the group's (multi-line) summary.
            stsInfo.Text = e.Info == null ? "" : String.Join(" - ", e.Info.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        private void FileGroup1OnFileCountChanged(object sender, FileGroupEventArgs e)
        {
            // The count is kept in this field because UpdateStatus also runs on selection, focus
            // and dialog closes, which report no count of their own.
            fileCount = e.FileCount;
            UpdateStatus();
        }

        private void fileGroup1_Enter(object sender, EventArgs e)
        {
            UpdateStatus();
        }

        private void fileGroup1_Leave(object sender, EventArgs e)
        {
            // The summary line is only meaningful while the file group has focus. Enter brings
            // back user, tab and count, and the next info event brings back the summary.
            stsInfo.Text = "";
        }

        #endregion File group selection and status

        #region Help, window

        private void About_Click(object sender, EventArgs e)
        {
            using (AboutBox about = new AboutBox())
            {
                about.ShowDialog(this);
            }
        }

        private void tsDisclaimer_Click(object sender, EventArgs e)
        {
            TaskDialog.MessageBox(Resources.Disclaimer, Resources.Disclaimer, Resources.DisclaimerMsg, ETaskDialogButton.OK, ESysIcon.Information);
        }

        private void mnuDisclaimer_Click(object sender, EventArgs e)
        {
            tsDisclaimer_Click(sender, e);
        }

        private void stsCompany_Click(object sender, EventArgs e)
        {
            // The web address preference is started through the shell, so its default handler
            // opens it.
            Process.Start(Prefs.WebAddress);
        }

        private void tsTopMost_Click(object sender, EventArgs e)
        {
            // The toolbar button and the menu item both mirror the form's TopMost, so they stay in
            // step whichever one is used.
            TopMost = !TopMost;
            tsTopMost.Checked = TopMost;
            onTopToolStripMenuItem.Checked = TopMost;
        }

        /// <summary>
        /// Collapses the side panel to a strip that keeps its header button, or expands it again.
        /// </summary>
        private void buttonSpecExpandCollapse_Click(object sender, EventArgs e)
        {
            // A visible panel means the panel is now expanded, so this click collapses it. The
            // width is saved only when collapsing, and the first click on an expanded panel always
            // collapses it, so expandedWidth is set before any expand reads it.
            bool collapse = kryptonHeaderGroupMain.Panel.Visible;
            if (collapse)
            {
                expandedWidth = MainSplitter.SplitterDistance;
            }
            kryptonHeaderGroupMain.Panel.Visible = !collapse;
            // The 70 pixel width leaves room for the header and its expand button. A fixed
            // splitter keeps the narrow strip from being dragged wider while the panel is hidden.
            MainSplitter.SplitterDistance = collapse ? 70 : expandedWidth;
            MainSplitter.IsSplitterFixed = collapse;
            buttonSpecExpandCollapse.Text = collapse ? Resources.Expand : Resources.Collapse;
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A minimized window is saved as Normal, so the next start doesn't open minimized.
            // Maximized and Normal are kept as they are.
            Prefs.WindowState = WindowState == FormWindowState.Minimized ? FormWindowState.Normal : WindowState;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs after FormClosing, so the saved settings include the window state stored
            // there.
            Prefs.SaveSettings();
        }

        /// <summary>
        /// Follows the user's preferences: theme, tooltips, single click, single tab, web address.
        /// (WIA/TWAIN, open on add, auto save and execution are read where they are used.)
        /// </summary>
        private void ApplyPreferences()
        {
            // With no saved mode the designer's palette mode stays. The stored value is cast to
            // the Krypton enum only when it is present.
            if (Prefs.KryptonManagerMode != null)
            {
                kryptonManager.GlobalPaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteModeManager)Prefs.KryptonManagerMode;
            }
            toolStrip1.ShowItemToolTips = Prefs.UseToolTips;
            fgFileGroup.ShowSummaryTips = Prefs.UseToolTips;
            fgFileGroup.ListActivationType = Prefs.ActivationType;
            fgFileGroup.UseSingleTab = Prefs.UseSingleTab;
            stsCompany.ToolTipText = Prefs.WebAddress;
        }

        #endregion Help, window

        #region Maintenance, acquire

        private void Maintenance_Click(object sender, EventArgs e)
        {
            ShowMaintenance(sender);
        }

        private void tsForms_Click(object sender, EventArgs e)
        {
            ShowMaintenance(sender);
        }

        private void tsTabManager_Click(object sender, EventArgs e)
        {
            ShowMaintenance(sender);
        }

        private void tsPreferrences_Click(object sender, EventArgs e)
        {
            ShowMaintenance(sender);
        }

        /// <summary>
        /// Opens the maintenance dialog on the page named by the item's Tag (no Tag: the forms page),
        /// then follows the preferences it saved.
        /// </summary>
        private void ShowMaintenance(object sender)
        {
            PageList page;
            // Convert.ToString turns a null Tag into an empty string. Any Tag that isn't a
            // PageList member name fails TryParse, and the forms page is used.
            if (!Enum.TryParse(Convert.ToString(((ToolStripItem)sender).Tag), out page))
            {
                page = PageList.FORMS;
            }
            // The manager is passed by ref, so the dialog can change the shared Krypton manager
            // that this form also uses.
            using (MaintForm maint = new MaintForm(ref kryptonManager))
            {
                maint.DefaultPalette = kpalettePP;
                maint.SelectPageIndex = page;
                maint.SelectedTab = fgFileGroup.CurrentTabId;
                // The handlers are attached to this dialog instance only and go away with it when
                // the using block disposes it.
                maint.CopyToEvent += Maint_CopyTo;
                maint.TabEvent += Maint_TabEvent;
                maint.ShowDialog(this);
            }
            // The single-tab flag is captured before ApplyPreferences so that a change can be
            // detected. Tabs and files are rebuilt only when that layout changed, and other
            // preferences need no reload.
            bool singleTab = fgFileGroup.UseSingleTab;
            ApplyPreferences();
            if (singleTab != fgFileGroup.UseSingleTab)
            {
                fgFileGroup.LoadTabs();
                fgFileGroup.LoadFiles();
            }
            UpdateStatus();
        }

        /// <summary>Copies a custom form into the patient's folder and current tab.</summary>
        private void Maint_CopyTo(MaintnceMgr.Maint copy)
        {
            // Example: a form named "Consent" whose source is a .pdf becomes "Consent.pdf". A name
            // that already has an extension keeps it.
            string name = FileClass.CleanFileName(copy.FileName);
            if (Path.GetExtension(name) == "")
            {
                name += copy.FileInf.Extension;
            }
            FileInfo target = new FileInfo(Path.Combine(PatientFolder, name));
            // An existing file is never overwritten. The user is warned and nothing is copied or
            // added to the tab.
            if (target.Exists)
            {
                FileGroup.Ask(Resources.FileExistsErr, Resources.FileExistsMsg, Resources.FileExistsMsg2, ETaskDialogButton.OK, ESysIcon.Warning);
                return;
            }
            copy.FileInf.CopyTo(target.FullName);
            // The form's description goes with the file into the current tab.
            fgFileGroup.AddFileToTab(target, fgFileGroup.CurrentTabId, copy.Description);
            UpdateStatus();
        }

        /// <summary>A tab deleted in the tab manager: its page goes, its files now show in tab 1.</summary>
        private void Maint_TabEvent(MaintnceMgr.TabMaint tabMaint)
        {
            // Only deletes are handled here, and every other tab action is ignored. Files are
            // reloaded because the deleted tab's files now belong to another tab.
            if (tabMaint.TabAction == MaintnceMgr.TabMaintAction.Delete)
            {
                fgFileGroup.RemoveTabPage(tabMaint.TabId);
                fgFileGroup.LoadFiles();
                UpdateStatus();
            }
        }

        private void tsAquire_Click(object sender, EventArgs e)
        {
            TabClass tab = fgFileGroup.CurrentTab;
            // The saved preference chooses WIA or TWAIN when the dialog opens.
            using (AquireForm aquire = new AquireForm(PatientFolder, fgFileGroup, fgFileGroup.CurrentTabId, Prefs.UseWIA))
            {
                aquire.PatientName = PatientName;
                aquire.TabName = tab != null ? tab.TabName : "";
                // The dialog's TWAIN/WIA choice becomes the preference.
                aquire.OnOptionsChangedEvent += delegate(bool useWia) { Prefs.UseWIA = useWia; Prefs.SaveSettings(); };
                aquire.ShowDialog(this);
            }
            // The status bar is refreshed after the dialog closes, once any acquired files are in
            // the file group.
            UpdateStatus();
        }

        #endregion Maintenance, acquire

        #region Email, print, photo, chart, barcode

        /// <summary>
        /// Hands the selected files to the mail program: a message with them attached, written as
        /// .eml and opened through the shell.
        /// </summary>
        private void tsEmail_Click(object sender, EventArgs e)
        {
            List<PatientFileClass> files = ChosenFiles();
            if (files.Count == 0)
            {
                return;
            }
            // Each send gets a fresh folder named by a GUID, so the single .eml written there is
            // the only match for Directory.GetFiles below.
            string folder = Path.Combine(Path.GetTempPath(), "Pelnomex", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (MailMessage mail = new MailMessage())
            using (SmtpClient smtp = new SmtpClient())
            {
                mail.From = new MailAddress("documents@localhost", INIInfoClass.Instance.UserLogon);
                // Mail programs that honour X-Unsent: 1 open the message as an unsent draft, which
                // the user can address and send.
                mail.Headers.Add("X-Unsent", "1");
                // Example: files a.pdf and b.jpg give the subject "a.pdf, b.jpg". The body lists
                // each name with its description, one per line.
                mail.Subject = String.Join(", ", files.Select(f => f.FileName));
                foreach (PatientFileClass f in files)
                {
                    mail.Attachments.Add(new Attachment(FilePath(f)));
                    mail.Body += f.FileName + ": " + f.Description + Environment.NewLine;
                }
                // With a pickup directory, Send writes the message as an .eml file into that
                // folder and contacts no server.
                smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                smtp.PickupDirectoryLocation = folder;
                smtp.Send(mail);
            }
            // The shell opens the .eml with the system's default handler for that type.
            Process.Start(Directory.GetFiles(folder, "*.eml")[0]);
        }

        /// <summary>Prints (Tag "Print") or previews (Tag "Preview") the selected image, page by page.</summary>
        private void printOrPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            PatientFileClass file = ChosenFiles().FirstOrDefault();
            if (file == null)
            {
                return;
            }
            try
            {
                using (Image img = Image.FromFile(FilePath(file)))
                using (PrintDocument doc = new PrintDocument())
                {
                    // The counter is shared by both handlers. BeginPrint resets it, so every run
                    // of the document, preview or print, starts at the first frame.
                    int page = 0;
                    int pages = img.GetFrameCount(FrameDimension.Page);
                    doc.DocumentName = file.FileName;
                    doc.BeginPrint += delegate { page = 0; };
                    doc.PrintPage += delegate(object s, PrintPageEventArgs pe)
                    {
                        img.SelectActiveFrame(FrameDimension.Page, page);
                        Rectangle m = pe.MarginBounds;
                        // The smaller ratio keeps the aspect. Example: margins 650x900 and image
                        // 1300x1200 give min(0.5, 0.75) = 0.5, which draws 650x600 at the top-left
                        // margin. A small image is enlarged.
                        float scale = Math.Min((float)m.Width / img.Width, (float)m.Height / img.Height);
                        pe.Graphics.DrawImage(img, m.X, m.Y, img.Width * scale, img.Height * scale);
                        // Example with 3 frames: after frames 0 and 1 the incremented counter is 1
                        // or 2, which is below 3, so more pages follow. After frame 2 it is 3, and
                        // printing ends.
                        pe.HasMorePages = ++page < pages;
                    };
                    // Only a Tag equal to "Preview" previews. Any other Tag, null included, prints
                    // straight to the default printer.
                    if ("Preview".Equals(((ToolStripItem)sender).Tag))
                    {
                        using (PrintPreviewDialog preview = new PrintPreviewDialog())
                        {
                            preview.Document = doc;
                            // The preview opens over the main window with the same size and
                            // position.
                            preview.Bounds = Bounds;
                            preview.ShowDialog(this);
                        }
                    }
                    else
                    {
                        doc.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported here, such as a file that isn't an image or a printer
                // error. Nothing is printed when that happens.
                FileGroup.Ask(Resources.Error, Resources.UnableToPrint, ex.Message, ETaskDialogButton.OK, ESysIcon.Error);
            }
        }

        /// <summary>The selected image becomes the patient's photo.</summary>
        private void tsPatientPhoto_Click(object sender, EventArgs e)
        {
            PatientFileClass file = ChosenFiles().FirstOrDefault();
            if (file == null)
            {
                return;
            }
            string photo = Path.Combine(PatientFolder, PhotoFileName);
            try
            {
                // The chosen file is re-encoded as JPEG under the fixed photo name and replaces
                // the previous photo.
                using (Image img = Image.FromFile(FilePath(file)))
                {
                    img.Save(photo, ImageFormat.Jpeg);
                }
                // The photo is reloaded through LoadImage, so the file stays unlocked for the next
                // change.
                patientGroup1.PatientPhoto = LoadImage(photo);
            }
            catch (Exception ex)
            {
                FileGroup.Ask(Resources.Error, Resources.PatientPictureImportError, ex.Message, ETaskDialogButton.OK, ESysIcon.Error);
            }
        }

        /// <summary>Captures the screen (this window out of the way) into the patient's current tab.</summary>
        private void grabChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The path is chosen inside the patient folder before the window is hidden.
            string path = FileClass.GenerateSequentialFileName(PatientFolder, "Chart", "_{0:D4}", "png", true);
            // Only the primary screen is captured, at its full bounds.
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            bool shown = Visible;
            if (shown)
            {
                // Hiding alone doesn't redraw the screen. DoEvents handles the pending messages,
                // and the pause gives other windows time to repaint before the capture.
                Hide();
                Application.DoEvents();
                Thread.Sleep(300);
            }
            try
            {
                using (Bitmap bmp = new Bitmap(screen.Width, screen.Height))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.CopyFromScreen(screen.Location, Point.Empty, screen.Size);
                    }
                    bmp.Save(path, ImageFormat.Png);
                }
            }
            finally
            {
                // The finally block brings the window back even if the capture or save throws. In
                // that case the exception goes on and no file is added.
                if (shown)
                {
                    Show();
                }
            }
            fgFileGroup.AddFileToTab(new FileInfo(path), fgFileGroup.CurrentTabId,
                String.Format("{0} {1:g}", grabChartToolStripMenuItem.Text.Replace("&", ""), DateTime.Now));
            UpdateStatus();
        }

        /// <summary>The barcode scanner types a patient id; that patient is shown as on a second start.</summary>
        private void tsScanner_Click(object sender, EventArgs e)
        {
            using (BarcodeScannerForm scanner = new BarcodeScannerForm())
            {
                // Cancelling, or an empty id, keeps the current patient.
                if (scanner.ShowDialog(this) == DialogResult.OK && scanner.PatientId != "")
                {
                    // Only the executable and the id are passed, so LoadPatient uses the id as the
                    // name.
                    LoadPatient(new string[] { Application.ExecutablePath, scanner.PatientId });
                }
            }
        }

        #endregion Email, print, photo, chart, barcode
    }
}
