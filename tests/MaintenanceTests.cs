/*
 * Drives the maintenance dialog's custom-form, preferences, tab and support-login pages by setting
 * its private controls and invoking its private click handlers through reflection, against a test
 * database and a temp INI. The constructor writes and loads a main INI with a known security code,
 * points the user INI into the temp folder and loads the tab list before any test opens a dialog.
 * A handler that shows a modal dialog blocks the test thread, so Answer must be armed before the
 * handler is called: its timer ticks inside the modal loop and works through the expected dialogs
 * in order. Dispose removes the database rows that carry this instance's tag, then the folder.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Pelnomex.Controls.FileGroup;
using Pelnomex.Data;
using Pelnomex.MaintnenanceMgr;
using Pelnomex.Settings;
using Pelnomex.Utils.FileClasses;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The maintenance dialog's jobs through its own handlers, on pelnomex_test with a temp windent.ini.
    /// Modal dialogs it opens are answered by a timer.
    /// </summary>
    public class MaintenanceTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "maint-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A short random prefix, "m" plus 10 hex digits, put on every form name, patient id and
        /// tab name the tests create, so Dispose can delete exactly those rows.
        /// </summary>
        readonly string tag = "m" + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// One palette manager shared by every dialog this instance opens; the preferences test
        /// reads its GlobalPaletteMode after the dialog applies a theme.
        /// </summary>
        readonly KryptonManager km = new KryptonManager(new Container());
        MaintForm form;

        public MaintenanceTests()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "windent.ini"), "[WINDENT]\r\nDbPrefix=pelnomex_test\r\nDataPath=" + dir + "\r\nDebugLevel=0\r\nSecurityCode=2468\r\n");
            // Loading the main INI sets the data path, and with it the custom-forms folder, as
            // well as the security code that the delete test types.
            INIInfoClass.Instance.LoadINIInfo(Path.Combine(dir, "windent.ini"));
            INIInfoClass.Instance.UserInipath = Path.Combine(dir, "tester.ini");
            // Loads the tab list into the singleton that the tab tests add to and search.
            TabDataClass.Instance.LoadTabs();
        }

        public void Dispose()
        {
            // Only the last dialog is left to dispose here, because Open disposes each earlier
            // one.
            form?.Dispose();
            // The pattern tag + "%" matches every form file name the tests built by prefixing the
            // tag.
            SqlClass.Execute("DELETE FROM dm_customforms WHERE FORM_NAME LIKE ?", tag + "%");
            SqlClass.Execute("DELETE FROM dm_files WHERE PATIENT_ID = ?", tag);
            SqlClass.Execute("DELETE FROM dm_tabs WHERE TAB_NAME = ?", "Maint " + tag);
            Directory.Delete(dir, true);
        }

        MaintForm Open(PageList page)
        {
            // Only one dialog is kept, so opening another page disposes the previous one.
            form?.Dispose();
            // The constructor takes the manager by ref, and a readonly field cannot be passed by
            // ref outside a constructor, so a local copy is used.
            KryptonManager manager = km;
            // SelectPageIndex chooses which page the dialog shows once opened.
            form = new MaintForm(ref manager) { SelectPageIndex = page };
            form.Show();
            return form;
        }

        T Get<T>(string field)
        {
            // Reads a private instance field of the current dialog by name; a wrong name gives a
            // null FieldInfo and so a NullReferenceException.
            return (T)typeof(MaintForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        void Call(string handler)
        {
            // Invokes a private handler with a null sender and empty EventArgs, as a click would,
            // without the control having to be clicked.
            typeof(MaintForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Answers the next modal dialogs in order (each step returns true once it has acted).</summary>
        static void Answer(params Func<Form, bool>[] steps)
        {
            // Index of the next step to satisfy; on each tick every visible form is offered to
            // that step, and the index advances when the step acts.
            int next = 0;
            // A Windows Forms timer ticks on the UI thread's message loop, which a modal dialog
            // keeps pumping, so ticks run while the handler waits in the dialog; one tick every
            // 150 ms.
            Timer timer = new Timer { Interval = 150 };
            timer.Tick += delegate
            {
                // ToArray takes a snapshot of the visible forms before any step acts on them.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
                {
                    if (next < steps.Length && steps[next](f))
                    {
                        next++;
                    }
                }
                // The timer is disposed only once every step has acted.
                if (next == steps.Length)
                {
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        static Control Find(Control parent, Func<Control, bool> match)
        {
            // Depth-first search: each child is returned if it matches, otherwise its own subtree
            // is searched; the lazy Select stops at the first non-null result, and null means no
            // match anywhere under the parent.
            return parent.Controls.Cast<Control>().Select(c => match(c) ? c : Find(c, match)).FirstOrDefault(c => c != null);
        }

        /// <summary>A message box or file dialog (not one of the program's forms): presses the button.</summary>
        static Func<Form, bool> Press(string button)
        {
            // KryptonForm instances are skipped, so a button with the same text on one of those
            // forms is never pressed by this step.
            return f => !(f is KryptonForm) && Click(f, button);
        }

        static bool Click(Form f, string button)
        {
            Button b = (Button)Find(f, c => c is Button && c.Text == button);
            if (b != null)
            {
                // The click is posted with BeginInvoke instead of being run inside the tick, so
                // the dialog closes after the tick handler has returned.
                f.BeginInvoke((Action)b.PerformClick);
            }
            // True tells Answer this step has acted; false leaves it waiting for another form or a
            // later tick.
            return b != null;
        }

        /// <summary>
        /// Step for a dialog of type TForm: fills one or two named boxes, then presses OK; any
        /// other form is passed over by returning false.
        /// </summary>
        static Func<Form, bool> Fill<TForm>(string box, string text, string box2 = null, string text2 = null)
        {
            return f =>
            {
                if (!(f is TForm))
                {
                    return false;
                }
                Find(f, c => c.Name == box).Text = text;
                if (box2 != null)
                {
                    Find(f, c => c.Name == box2).Text = text2;
                }
                return Click(f, "OK");
            };
        }

        string FormPath(string name)
        {
            return Path.Combine(INIInfoClass.Instance.CustomFormsPath, name);
        }

        object Row(string column, string name)
        {
            // Returns one column of the form's row, or null when there is no row, which the delete
            // tests use to check removal.
            return SqlClass.Scalar("SELECT " + column + " FROM dm_customforms WHERE FORM_NAME = ?", name);
        }

        /// <summary>Add, pick the file in the file dialog, type the description, Save.</summary>
        void AddForm(string source, string description, params Func<Form, bool>[] more)
        {
            // The path is set on the dialog's own file dialog before it opens, so pressing Open
            // accepts it.
            Get<OpenFileDialog>("openFileDialog1").FileName = source;
            // The file dialog is answered first, then any further dialogs the caller expects, all
            // armed before the Add handler blocks.
            Answer(new[] { Press("Open") }.Concat(more).ToArray());
            Call("tsAddFile_Click");
            Get<KryptonTextBox>("txtDesc").Text = description;
            // After Save the file is in the custom-forms folder and the row holds the description,
            // as the first test checks.
            Call("btnSaveForm_Click");
        }

        void Select(string name)
        {
            ListView lv = Get<ListView>("lvFiles");
            lv.Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
            // Setting Selected in code is followed by the handler call so the edit boxes are
            // filled from the selection.
            Call("lvFiles_SelectedIndexChanged");
        }

        string Source(string name)
        {
            string path = Path.Combine(dir, name);
            // The content names the file, so later checks can tell which source ended up in which
            // form file.
            File.WriteAllText(path, "form " + name);
            return path;
        }

        [Fact]
        public void CustomForm_AddRenameAndDeleteBehindThePassword()
        {
            string name = tag + "consent.txt";
            Open(PageList.FORMS);
            AddForm(Source(name), "Consent");
            Assert.True(File.Exists(FormPath(name)));
            Assert.Equal("Consent", Row("FORM_DESCRIPTION", name));
            Assert.Contains(name, Get<ListView>("lvFiles").Items.Cast<ListViewItem>().Select(i => i.Text));

            // the same name again: FileExists, nothing recorded
            AddForm(Path.Combine(dir, name), "Again", Press("OK"));
            // Exactly one row after the duplicate add: the message was answered with OK and no
            // second record was made.
            Assert.Equal(1L, Convert.ToInt64(SqlClass.Scalar("SELECT COUNT(*) FROM dm_customforms WHERE FORM_NAME = ?", name)));

            Select(name);
            // The new name is typed without an extension; the expected renamed file below keeps
            // .txt.
            Get<KryptonTextBox>("txtPath").Text = tag + "consent-v2";
            Get<KryptonTextBox>("txtDesc").Text = "Consent v2";
            Call("btnSaveForm_Click");
            string renamed = tag + "consent-v2.txt";
            Assert.False(File.Exists(FormPath(name)));
            Assert.True(File.Exists(FormPath(renamed)));
            Assert.Equal("Consent v2", Row("FORM_DESCRIPTION", renamed));

            // a quote is stored as typed
            Get<KryptonTextBox>("txtDesc").Text = "Jane's consent";
            Call("btnSaveForm_Click");
            Assert.Equal("Jane's consent", Row("FORM_DESCRIPTION", renamed));

            // a name that another form has: FileExists, both files and records stay
            string other = tag + "other.txt";
            AddForm(Source(other), "Other");
            Select(renamed);
            Get<KryptonTextBox>("txtPath").Text = tag + "other";
            Answer(Press("OK"));
            Call("btnSaveForm_Click");
            // After the refused rename each file still holds its own source text, and the selected
            // item still refers to the unrenamed form.
            Assert.Equal("form " + name, File.ReadAllText(FormPath(renamed)));
            Assert.Equal("form " + other, File.ReadAllText(FormPath(other)));
            Assert.Equal(renamed, ((CustomFormClass)Get<ListView>("lvFiles").SelectedItems[0].Tag).Name);

            // wrong security code: WrongPassword, nothing deleted
            Select(renamed);
            // Order: confirm with Yes, type a wrong code into the password dialog, then dismiss
            // the message that follows with OK.
            Answer(Press("Yes"), Fill<Password>("txtCode", "0000"), Press("OK"));
            Call("tsDeleteFile_Click");
            Assert.True(File.Exists(FormPath(renamed)));
            Assert.NotNull(Row("FORM_ID", renamed));

            // With the code from the main INI no third dialog follows; the file, the row and the
            // list entry all go.
            Answer(Press("Yes"), Fill<Password>("txtCode", "2468"));
            Call("tsDeleteFile_Click");
            Assert.False(File.Exists(FormPath(renamed)));
            Assert.Null(Row("FORM_ID", renamed));
            Assert.DoesNotContain(renamed, Get<ListView>("lvFiles").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void CustomForm_ReadOnlyFileIsNotDeleted()
        {
            string name = tag + "locked.txt";
            Open(PageList.FORMS);
            AddForm(Source(name), "Locked");
            File.SetAttributes(FormPath(name), FileAttributes.ReadOnly);

            Open(PageList.FORMS);
            Select(name);
            // Only one dialog is answered here, with OK, and afterwards both the read-only file
            // and its row remain.
            Answer(Press("OK"));
            Call("tsDeleteFile_Click");
            Assert.True(File.Exists(FormPath(name)));
            Assert.NotNull(Row("FORM_ID", name));
        }

        [Fact]
        public void CustomForm_CopyToRaisesCopyToEventWithNameAndDescription()
        {
            string name = tag + "referral.txt";
            Open(PageList.FORMS);
            AddForm(Source(name), "Referral");
            MaintnceMgr.Maint copied = null;
            // The event is subscribed before the copy so its argument is captured.
            form.CopyToEvent += m => copied = m;

            Select(name);
            // The input dialog gets the new name and description; the event carries these plus the
            // source file in the custom-forms folder.
            Answer(Fill<MaintnceMgr.InPutForm>("txtName", "jane-referral.txt", "txtDescription", "Referral for Jane"));
            Call("tsCopyFile_Click");

            Assert.Equal(FormPath(name), copied.FileInf.FullName);
            Assert.Equal("jane-referral.txt", copied.FileName);
            Assert.Equal("Referral for Jane", copied.Description);
        }

        [Fact]
        public void Preferences_LoadFromAndSaveToTheUsersIni()
        {
            SettingsClass prefs = SettingsClass.Instance;
            // Known values are saved to the user INI before the dialog opens, so the controls
            // checked next show what was loaded.
            prefs.KryptonManagerMode = PaletteModeManager.Office2007Blue;
            prefs.ActivationType = ItemActivation.OneClick;
            prefs.UseWIA = false;
            prefs.UseSingleTab = false;
            prefs.WindowState = FormWindowState.Normal;
            prefs.WebAddress = "http://a.example";
            prefs.SaveSettings();

            Open(PageList.PREFS);
            Assert.True(Get<KryptonRadioButton>("rdoBlue").Checked);
            Assert.True(Get<KryptonCheckBox>("chkSingleClick").Checked);
            // UseWIA set to false is shown as the Twain choice.
            Assert.True(Get<KryptonRadioButton>("rdoTwain").Checked);
            Assert.False(Get<KryptonCheckBox>("chkUseSingleTab").Checked);
            Assert.Equal("http://a.example", Get<KryptonTextBox>("txtWebAddress").Text);

            Get<KryptonRadioButton>("rdoBlack").Checked = true;
            Get<KryptonCheckBox>("chkSingleClick").Checked = false;
            Get<KryptonRadioButton>("rdoWIA").Checked = true;
            Get<KryptonCheckBox>("chkUseSingleTab").Checked = true;
            Get<KryptonCheckBox>("chkStartMaximized").Checked = true;
            Get<KryptonTextBox>("txtWebAddress").Text = "http://b.example";
            // OK applies the theme to the shared manager, saves to the user INI and disposes the
            // dialog, as the checks below show.
            Call("btnOk_Click");

            Assert.True(form.IsDisposed);
            Assert.Equal(PaletteModeManager.Office2007Black, km.GlobalPaletteMode);
            // Reads a PREFERENCES key from the user INI; the expected values pair by position with
            // the keys, so unchecking single click gives "Standard" and choosing WIA gives "True".
            Func<string, string> ini = key => INIFunctions.ReadIniEntry(INIInfoClass.Instance.UserInipath, "PREFERENCES", key);
            Assert.Equal(new[] { "Office2007Black", "Standard", "True", "True", "Maximized", "http://b.example" },
                         new[] { "KryptonManagerMode", "ActivationType", "UseWIA", "UseSingleTab", "WindowState", "WebAddress" }.Select(ini));
        }

        [Fact]
        public void TabManager_DeleteMovesFilesToTabOneAndRaisesTabEvent()
        {
            // A throwaway tab holding one file, so deleting the tab has a file to move.
            TabClass tab = TabDataClass.Instance.AddTab("Maint " + tag);
            FileDataClass.Instance.AddFile(new PatientFileClass { PatientId = tag, TabId = tab.TabId, FileName = "a.txt", Description = "", AddedBy = "tester" });
            Open(PageList.TABS);
            MaintnceMgr.TabMaint raised = null;
            form.TabEvent += t => raised = t;
            // behind the support login: the panel is put out of the way
            Get<KryptonPanel>("kPanelSupport").Visible = false;
            KryptonListBox tabs = Get<KryptonListBox>("lstTabs");

            tabs.SelectedItem = tabs.Items.Cast<TabClass>().First(t => t.TabId == 1);
            // Tab 1 can never be deleted here, so the button is disabled for it.
            Assert.False(Get<KryptonButton>("btnDeleteTab").Enabled);

            tabs.SelectedItem = tabs.Items.Cast<TabClass>().First(t => t.TabId == tab.TabId);
            Assert.Equal(tab.TabId.ToString(), Get<KryptonTextBox>("txtTabId").Text);
            // The count of 1 is the file added above.
            Assert.Equal("1", Get<KryptonTextBox>("txtTabFileCount").Text);
            Assert.True(Get<KryptonButton>("btnDeleteTab").Enabled);
            Call("btnDeleteTab_Click");

            Assert.Equal(MaintnceMgr.TabMaintAction.Delete, raised.TabAction);
            Assert.Equal(tab.TabId, raised.TabId);
            // The file was moved to tab 1 rather than deleted, and the tab is gone from both the
            // store and the list.
            Assert.Equal(1, FileDataClass.Instance.GetPatientFiles(tag).Single().TabId);
            Assert.Null(TabDataClass.Instance.GetTab(tab.TabId));
            Assert.DoesNotContain(tab, tabs.Items.Cast<TabClass>());
        }

        [Fact]
        public void TabManager_UpdateSavesProtectedAndTheWindowRefusesAdds()
        {
            TabClass tab = TabDataClass.Instance.AddTab("Maint " + tag);
            Open(PageList.TABS);
            KryptonListBox tabs = Get<KryptonListBox>("lstTabs");
            tabs.SelectedItem = tabs.Items.Cast<TabClass>().First(t => t.TabId == tab.TabId);
            Get<KryptonRadioButton>("rdoTabTrue").Checked = true;
            Call("btnUpdate_Click");
            // The dialog is closed before the check; the refusal below comes from a new FileGroup
            // reading the saved protected flag.
            form.Close();

            Assert.Equal(1, Convert.ToInt32(SqlClass.Scalar("SELECT TAB_PROTECTED FROM dm_tabs WHERE TAB_ID = ?", tab.TabId)));
            // The static Ask hook is swapped so any message TabAllows shows returns OK without a
            // window, and it is restored in finally so later tests get the original.
            var ask = FileGroup.Ask;
            FileGroup.Ask = (title, instruction, content, buttons, icon) => DialogResult.OK;
            try
            {
                Assert.False(new FileGroup().TabAllows(tab.TabId, true));
            }
            finally
            {
                FileGroup.Ask = ask;
            }
        }

        [Fact]
        public void SupportLogin_WrongCodeShowsInvalidMessage()
        {
            Open(PageList.MAINT);
            // The MAINT page opens as navigator index 3.
            Assert.Equal(3, Get<TabControl>("kNavigator").SelectedIndex);
            Assert.False(Get<KryptonLabel>("klblInvalidMsg").Visible);
            Get<KryptonTextBox>("txtSupportLogin").Text = "letmein";
            Get<KryptonButton>("btnSupportLogin").PerformClick();
            // A wrong code shows the invalid message and leaves the support panel visible.
            Assert.True(Get<KryptonLabel>("klblInvalidMsg").Visible);
            Assert.True(Get<KryptonPanel>("kPanelSupport").Visible);
        }
    }
}
