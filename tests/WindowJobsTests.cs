/*
 * Drives the main window's toolbar and menu jobs end to end through the MainFormTestBase helpers.
 * Each test opens the window, often picks the images tab and b.png, fires an item by name, and
 * checks the result on disk, in FileDataClass or on the window's controls. Dialogs are answered by
 * WhenShown callbacks set up before the click. FileGroup.Ask is swapped for a recorder and put
 * back in finally, so messages are captured rather than shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Pelnomex;
using Pelnomex.Controls.FileGroup;
using Pelnomex.Data;
using Pelnomex.MaintnenanceMgr;
using PelnomexScanner;
using Xunit;

namespace Tests
{
    /// <summary>The main window's own jobs: email, print, preview, photo, grab chart, barcode, preferences.</summary>
    public class WindowJobsTests : MainFormTestBase
    {
        /// <summary>Opens the window on the images tab with b.png chosen.</summary>
        private PatientFileClass OpenWithImage()
        {
            Open();
            Group.SelectTab(2);
            // Single throws unless the list holds exactly one b.png.
            Group.ActiveFile = Group.Files.Single(f => f.FileName == "b.png");
            return Group.ActiveFile;
        }

        [Fact]
        public void Email_WritesTheMessageWithTheAttachmentAsEml()
        {
            OpenWithImage();
            // Set one second back so a file written within the same second as the click still
            // counts as new.
            DateTime start = DateTime.Now.AddSeconds(-1);

            // The .eml is then handed to the shell, which this machine lacks (GUIDE): that call may throw.
            Record.Exception(() => Click("tsEmail"));

            // Searches every subfolder of the Pelnomex temp folder, and Single needs exactly one
            // .eml written since start, so a leftover from another run in that window fails here.
            string eml = Directory.GetFiles(Path.Combine(Path.GetTempPath(), "Pelnomex"), "*.eml", SearchOption.AllDirectories)
                .Single(f => File.GetLastWriteTime(f) >= start);
            string text = File.ReadAllText(eml);
            // The folder is removed before the asserts so it is cleaned up even when they fail.
            Directory.Delete(Path.GetDirectoryName(eml), true);
            Assert.Contains("filename=b.png", text);
            Assert.Contains("b.png: Image b.png", text);
        }

        [Fact]
        public void Print_LandsAsPdfFromThePrinter()
        {
            OpenWithImage();
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            DateTime start = DateTime.Now.AddSeconds(-1);

            Click("tsPrint");

            // Polls up to 30 times, one second apart, and stops once the folder exists and holds a
            // PDF newer than start, so it waits at most about 30 seconds.
            for (int i = 0; i < 30 && !(Directory.Exists(pdfs) && Directory.GetFiles(pdfs, "*.pdf").Any(f => File.GetLastWriteTime(f) >= start)); i++)
            {
                Thread.Sleep(1000);
            }
            // If the folder never appeared, GetFiles throws here instead of the assert failing.
            Assert.Contains(Directory.GetFiles(pdfs, "*.pdf"), f => File.GetLastWriteTime(f) >= start);
        }

        [Fact]
        public void Preview_ShowsTheImageOnThePage()
        {
            OpenWithImage();
            PreviewPageInfo[] pages = null;
            string document = null;
            WhenShown<PrintPreviewDialog>(preview =>
            {
                document = preview.Document.DocumentName;
                // A PreviewPrintController makes Print render the pages into memory instead of
                // sending them to a printer, and GetPreviewPageInfo then hands them back.
                PreviewPrintController pages2 = new PreviewPrintController();
                preview.Document.PrintController = pages2;
                preview.Document.Print();
                pages = pages2.GetPreviewPageInfo();
                // Closing the dialog lets the PerformClick below return.
                preview.Close();
            });

            Field<ToolStripItem>("printPreviewToolStripMenuItem").PerformClick();

            Assert.Equal("b.png", document);
            // Assert.Single demands a one-page document, and copying the page into a Bitmap makes
            // GetPixel available.
            using (Bitmap page = new Bitmap(Assert.Single(pages).Image))
            {
                // The centre of the upper quarter must be dark and the centre of the lower quarter
                // light. On an 850 by 1100 page, that means pixels (425, 275) and (425, 825).
                Assert.True(page.GetPixel(page.Width / 2, page.Height / 4).R < 128);
                Assert.True(page.GetPixel(page.Width / 2, page.Height * 3 / 4).R > 128);
            }
        }

        [Fact]
        public void PatientPhoto_TheChosenImageIsShownAndKept()
        {
            OpenWithImage();

            Click("tsPatientPhoto");

            Assert.NotNull(Field<Pelnomex.Controls.PatientGroup.PatientGroup>("patientGroup1").PatientPhoto);
            Assert.True(File.Exists(Path.Combine(form.PatientFolder, "PatientPhoto.jpg")));
            // Reloading with startup-style arguments shows that the photo is read back from the
            // saved file, not kept only in memory.
            form.LoadPatient(new[] { "Pelnomex.exe", patientId, "station.ini", "Jane Test" });
            Assert.NotNull(Field<Pelnomex.Controls.PatientGroup.PatientGroup>("patientGroup1").PatientPhoto);
        }

        [Fact]
        public void PrintAndPhotoOfANonImage_SayUnableToPrintAndPictureImportError()
        {
            Open();
            File.WriteAllText(Path.Combine(form.PatientFolder, "note.txt"), "text");
            // A text file stands in as the active file so that neither print nor photo can treat
            // it as an image.
            Group.ActiveFile = new PatientFileClass { PatientId = patientId, FileName = "note.txt" };
            List<string> said = new List<string>();
            var ask = FileGroup.Ask;
            // Each message's instruction text is recorded in the order shown, and OK is returned
            // so nothing blocks.
            FileGroup.Ask = (title, instruction, content, buttons, icon) => { said.Add(instruction); return DialogResult.OK; };
            try
            {
                Click("tsPrint");
                Click("tsPatientPhoto");
            }
            finally
            {
                FileGroup.Ask = ask;
            }

            ResourceManager res = new ResourceManager("Pelnomex.Properties.Resources", typeof(MainForm).Assembly);
            // The order matters: the print message is expected first, then the photo import error.
            Assert.Equal(new[] { res.GetString("UnableToPrint"), res.GetString("PatientPictureImportError") }, said);
            Assert.False(File.Exists(Path.Combine(form.PatientFolder, "PatientPhoto.jpg")));
        }

        [Fact]
        public void GrabChart_AddsTheScreenAsPngToTheCurrentTab()
        {
            Open();
            Group.SelectTab(3);

            Click("grabChartToolStripMenuItem");

            // On this patient the first grab is expected to be named Chart_0001.png and to take
            // the tab selected above.
            PatientFileClass chart = Group.Files.Single(f => f.FileName == "Chart_0001.png");
            Assert.Equal(3, chart.TabId);
            Assert.Contains(FileDataClass.Instance.GetPatientFiles(patientId), f => f.FileName == "Chart_0001.png");
            using (Image img = Image.FromFile(Path.Combine(form.PatientFolder, chart.FileName)))
            {
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, img.Size);
            }
        }

        [Fact]
        public void BarcodeScanner_TheTypedIdIsShown()
        {
            Open();
            // Appending B gives an id that differs from the open patient, so the assertions prove
            // the window switched.
            string other = patientId + "B";
            WhenShown<BarcodeScannerForm>(scanner =>
            {
                scanner.Controls["txtPatientId"].Text = other;
                ((Button)scanner.AcceptButton).PerformClick();
            });

            Click("tsBarcodeScanner");

            Assert.Equal(other, form.PatientId);
            Assert.Equal("Document Manager - " + other, form.Text);
            Assert.Equal(other, Group.PatientId);
        }

        [Fact]
        public void MaintenanceEvents_FormCopiedToTheCurrentTab_DeletedTabPageGoes()
        {
            Open();
            Group.SelectTab(3);
            string source = Path.Combine(dir, "consent.txt");
            File.WriteAllText(source, "form");
            TabControl tabs = Group.Controls.OfType<TabControl>().Single();
            int pages = tabs.TabCount;

            // Call runs the handler by name. The copy is named from FileName plus the source's
            // extension, giving "Consent Jane.txt".
            Call("Maint_CopyTo", new MaintnceMgr.Maint { FileInf = new FileInfo(source), FileName = "Consent Jane", Description = "Signed consent" });
            // Tab 3 is deleted after the copy, yet the copy's record still reports TabId 3 below.
            Call("Maint_TabEvent", new MaintnceMgr.TabMaint(MaintnceMgr.TabMaintAction.Delete, 3));

            Assert.Equal("form", File.ReadAllText(Path.Combine(form.PatientFolder, "Consent Jane.txt")));
            PatientFileClass copy = FileDataClass.Instance.GetPatientFiles(patientId).Single(f => f.FileName == "Consent Jane.txt");
            Assert.Equal(3, copy.TabId);
            Assert.Equal("Signed consent", copy.Description);
            Assert.Equal(pages - 1, tabs.TabCount);
        }

        [Fact]
        public void Preferences_AppliedAtStartAfterTheDialogAndWindowStateKept()
        {
            // The ini is written and loaded before the constructor runs, so the new form applies
            // it at start.
            File.WriteAllText(INIInfoClass.Instance.UserInipath, "[PREFERENCES]\r\nWindowState=Maximized\r\nUseToolTips=True\r\n");
            Pelnomex.Settings.SettingsClass.Instance.LoadSettings();
            form = new MainForm();
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            Assert.True(Field<ToolStrip>("toolStrip1").ShowItemToolTips);
            form.Dispose();
            // The first form is disposed and a fresh window opened for the dialog part.
            Open();

            // What the dialog saved (it loads the user's ini when it opens).
            File.WriteAllText(INIInfoClass.Instance.UserInipath, "[PREFERENCES]\r\nUseToolTips=False\r\nActivationType=OneClick\r\nUseSingleTab=True\r\n");
            // Starts at FORMS so that the later assert proves the dialog was opened on PREFS.
            PageList page = PageList.FORMS;
            WhenShown<MaintForm>(maint =>
            {
                page = maint.SelectPageIndex;
                maint.Close();
            });
            Click("tsPreferrences");

            Assert.Equal(PageList.PREFS, page);
            Assert.False(Field<ToolStrip>("toolStrip1").ShowItemToolTips);
            Assert.Equal(ItemActivation.OneClick, Group.ListActivationType);
            // UseSingleTab=True is expected to collapse the group to one tab page.
            Assert.Equal(1, Group.Controls.OfType<TabControl>().Single().TabCount);

            FormWindowState state = form.WindowState;
            form.Close();
            // Closing is expected to write the current window state back into the user's ini.
            Assert.Contains("WindowState=" + state, File.ReadAllText(INIInfoClass.Instance.UserInipath));
        }
    }
}
