/*
 * Drives the main window with a prepared patient: the base class writes and loads a main INI in a
 * temp folder, sets the user logon and user INI, loads settings, creates the patient's folder with
 * two small black PNG images and records both in the test database under tab 2. Tests open the
 * window through LoadPatient with a start line, reach its private fields and methods by
 * reflection, and use a timer to act on modal dialogs. One test runs the built program as a
 * separate Mono process with a bad start line and answers its error box through xdotool; the
 * others check the title, status labels, description and the switch to a second patient.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Pelnomex;
using Pelnomex.Controls.FileGroup;
using Pelnomex.Data;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A test patient with two images in tab 2 (database pelnomex_test, folders in a temp DataPath),
    /// and the main window's parts reached the way the window's own code reaches them.
    /// </summary>
    public abstract class MainFormTestBase : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "window-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// "W" plus 12 hex digits; the second-start test appends "B", and the LIKE pattern in
        /// Dispose covers that id too.
        /// </summary>
        protected readonly string patientId = "W" + Guid.NewGuid().ToString("N").Substring(0, 12);
        protected MainForm form;

        protected MainFormTestBase()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "windent.ini"), "[WINDENT]\r\nDbPrefix=pelnomex_test\r\nDataPath=" + dir + "\r\nDebugLevel=0\r\n");
            INIInfoClass.Instance.LoadINIInfo(Path.Combine(dir, "windent.ini"));
            INIInfoClass.Instance.UserLogon = "tester";
            INIInfoClass.Instance.UserInipath = Path.Combine(dir, "tester.ini");
            Pelnomex.Settings.SettingsClass.Instance.LoadSettings();
            string folder = INIInfoClass.Instance.GetPatientFolder(patientId);
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "a.png", "b.png" })
            {
                using (Bitmap bmp = new Bitmap(60, 40))
                {
                    // A black 60 by 40 bitmap is enough for a valid PNG file that the window can
                    // list.
                    using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.Black);
                    bmp.Save(Path.Combine(folder, name), ImageFormat.Png);
                }
                // Each file is recorded in tab 2 with the description the description check looks
                // for.
                FileDataClass.Instance.AddFile(new PatientFileClass { PatientId = patientId, TabId = 2, FileName = name, Description = "Image " + name, DateAdded = DateTime.Now, AddedBy = "tester" });
            }
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
            // patientId + "%" also matches the patientId + "B" of the second-start test.
            SqlClass.Execute("DELETE FROM dm_files WHERE PATIENT_ID LIKE ?", patientId + "%");
            Directory.Delete(dir, true);
        }

        /// <summary>The main window for the test patient (start line: id, station ini, name), shown.</summary>
        protected MainForm Open()
        {
            form = new MainForm();
            // The array follows a start line: program name first, then patient id, station INI and
            // patient name.
            form.LoadPatient(new[] { "Pelnomex.exe", patientId, "station.ini", "Jane Test" });
            form.Show();
            return form;
        }

        protected T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        protected FileGroup Group
        {
            get { return Field<FileGroup>("fgFileGroup"); }
        }

        protected void Call(string method, params object[] args)
        {
            typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        protected void Click(string item)
        {
            Field<ToolStripItem>(item).PerformClick();
        }

        /// <summary>Runs the action on the dialog of type T once the window's code has it open (modal).</summary>
        protected static void WhenShown<T>(Action<T> action) where T : Form
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Only the first open dialog of type T is used, and only once it is visible; the
                // timer is disposed before the action, so the action runs only once even if it
                // blocks.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog != null && dialog.Visible)
                {
                    timer.Dispose();
                    action(dialog);
                }
            };
            timer.Start();
        }
    }

    /// <summary>Start path: bad start line, the patient's window, the second start.</summary>
    public class StartPathTests : MainFormTestBase
    {
        [Fact]
        public void BadStationIni_ShowsStationErrorAndLogsError1024()
        {
            // The start line names missing.ini as the station INI, with dashes in the positions
            // before the user logon at the end.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + typeof(MainForm).Assembly.Location + "\" 1 missing.ini Name - - - - - tester")
            {
                UseShellExecute = false,
                WorkingDirectory = dir
            };
            // MONO_IOMAP=all makes Mono ignore case and path-separator differences in file paths.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // The StationError box is modal: answer it with Enter, as a user would.
                for (int i = 0; i < 60 && !p.WaitForExit(1000); i++)
                {
                    // On each second the process has not exited, every window titled exactly
                    // "Error" gets a Return key press; the loop gives up after 60 tries.
                    Process.Start(new ProcessStartInfo("sh", "-c \"for w in $(xdotool search --name '^Error$'); do xdotool key --window $w Return; done\"") { UseShellExecute = false }).WaitForExit();
                }
                Assert.True(p.HasExited);
            }
            // The error log is read from the working directory given to the process above.
            string log = File.ReadAllText(Path.Combine(dir, "PelnomexError.log"));
            Assert.Contains("Error 1024", log);
            Assert.Contains("missing.ini", log);
        }

        [Fact]
        public void Window_ShowsThePatientTabsFilesStatusAndDescription()
        {
            Open();
            FileGroup group = Group;
            Assert.Equal("Document Manager - Jane Test (" + patientId + ")", form.Text);
            // One page per tab in the tab list.
            Assert.Equal(TabDataClass.Instance.TabList.Count, group.Controls.OfType<TabControl>().Single().TabCount);
            Assert.Equal(new[] { "a.png", "b.png" }, group.Files.Select(f => f.FileName).OrderBy(n => n));

            // Selecting tab 2 makes the status labels show that tab's name and its two files.
            group.SelectTab(2);
            Assert.Equal("User: tester", Field<ToolStripStatusLabel>("stsUserLogon").Text);
            Assert.Equal("Tab: Images", Field<ToolStripStatusLabel>("stsTabName").Text);
            Assert.Equal("Files: 2", Field<ToolStripStatusLabel>("stsFileCount").Text);

            ListView list = group.SelectedPage.Controls.OfType<ListView>().Single();
            list.Items.Cast<ListViewItem>().First(i => i.Text == "b.png").Selected = true;
            // DoEvents lets the selection change reach the description panel before the check.
            Application.DoEvents();
            Assert.Equal("Image b.png", Field<Pelnomex.Controls.DescriptionGroup.DescriptionGroup>("descriptionGroup1").Description);
        }

        [Fact]
        public void SecondStart_HandsItsStartLineToTheWindow()
        {
            Open();
            // A file is viewed first, so the check below shows the second start clears the
            // navigator's pages.
            form.ViewFile(Group.Files[0]);
            string other = patientId + "B";
            StartupNextInstanceEventArgs e = new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(new[] { "Pelnomex.exe", other, "station.ini", "John Other", "-", "-", "-", "-", "-", "tester" }), true);

            // Invokes the private handler for a second start with the new start line.
            Call("SetUpFormInstance", e);

            Assert.Equal(other, form.PatientId);
            Assert.Contains("John Other", form.Text);
            Assert.Equal(other, Group.PatientId);
            Assert.Empty(Group.Files);
            // After the second start the navigator has no pages and the new patient's folder
            // exists.
            Assert.Equal(0, Field<ComponentFactory.Krypton.Navigator.KryptonNavigator>("MainNav").Pages.Count);
            Assert.True(Directory.Exists(INIInfoClass.Instance.GetPatientFolder(other)));
        }
    }
}
