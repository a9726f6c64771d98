/*
 * Exercises the main window's add, describe, delete, view, open, rename, move, tab, check and
 * import jobs on a patient whose tab 2 holds a.png and b.png. The static Ask and AskText hooks are
 * replaced with lambdas that record each instruction or message in said and reply with answer or
 * typed. Tests therefore assert both the effects on disk and in the database and the exact
 * messages shown, in order. Dispose puts the original hooks back before the shared teardown. The
 * settings are set before the form opens. As used here, tab 3 is named "Letters", tab 4 refuses
 * adds and deletes, and tab 1 receives the files of a removed tab.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using Pelnomex.Controls.DescriptionGroup;
using Pelnomex.Controls.FileGroup;
using Pelnomex.Controls.PatientGroup;
using Pelnomex.Data;
using Pelnomex.Settings;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The file jobs of the main window and its file group, on the test patient of MainFormTestBase
    /// (a.png and b.png in tab 2). Messages are answered by the Ask seams and recorded.
    /// </summary>
    public class FileJobsTests : MainFormTestBase, IDisposable
    {
        private readonly List<string> said = new List<string>();
        /// <summary>
        /// The original hooks are kept so that Dispose can restore them. Otherwise the recording
        /// lambdas would stay in the static fields for every later test.
        /// </summary>
        private readonly Func<string, string, string, PSTaskDialog.ETaskDialogButton, PSTaskDialog.ESysIcon, DialogResult> ask = FileGroup.Ask;
        private readonly Func<string, string, string, string> askText = FileGroup.AskText;
        /// <summary>
        /// The default Yes lets confirmations go ahead unless a test sets it to No.
        /// </summary>
        private DialogResult answer = DialogResult.Yes;
        /// <summary>
        /// A null value acts as cancelling the name prompt.
        /// </summary>
        private string typed;
        private readonly string source;
        /// <summary>
        /// The app's own resource strings are read here, so assertions follow the localized text.
        /// </summary>
        private static readonly ResourceManager Texts = new ResourceManager("Pelnomex.Properties.Resources", typeof(FileGroup).Assembly);

        private static string R(string key)
        {
            return Texts.GetString(key);
        }

        public FileJobsTests()
        {
            // Only the instruction is recorded; the title and content are dropped.
            FileGroup.Ask = (title, instruction, content, buttons, icon) => { said.Add(instruction); return answer; };
            FileGroup.AskText = (caption, message, value) => { said.Add(message); return typed; };
            source = Path.Combine(dir, "source");
            Directory.CreateDirectory(source);
            // These settings are set before Open. The activation test shows that at least one
            // setting takes effect only when the form is built.
            SettingsClass.Instance.OpenOnAdd = false;
            SettingsClass.Instance.AutoSaveDesc = false;
            SettingsClass.Instance.AllowAppExecution = false;
            Open();
        }

        /// <summary>
        /// The class re-lists IDisposable, so the interface maps to this method even though it
        /// hides the base Dispose.
        /// </summary>
        public new void Dispose()
        {
            FileGroup.Ask = ask;
            FileGroup.AskText = askText;
            base.Dispose();
        }

        private string Source(string name, string text = "text")
        {
            string path = Path.Combine(source, name);
            // The type is fully qualified because this class has its own File method.
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        private PatientFileClass File(string name)
        {
            // Single throws when the name is missing from the group's list or appears twice.
            return Group.Files.Single(f => f.FileName == name);
        }

        private PatientFileClass Record(string name)
        {
            // Returns null when no record has the name, which lets tests assert a removal.
            return FileDataClass.Instance.GetPatientFiles(patientId).SingleOrDefault(f => f.FileName == name);
        }

        private bool OnDisk(string name)
        {
            return System.IO.File.Exists(Path.Combine(form.PatientFolder, name));
        }

        private KryptonNavigator Nav
        {
            get { return Field<KryptonNavigator>("MainNav"); }
        }

        /// <summary>Selects the files' rows in the current page, as a click would.</summary>
        private void Select(params string[] names)
        {
            ListView list = Group.SelectedPage.Controls.OfType<ListView>().Single();
            foreach (ListViewItem item in list.Items)
            {
                // Rows not named are deselected, so only the given files stay selected.
                item.Selected = names.Contains(item.Text);
            }
        }

        private void GroupMenu(string text)
        {
            // The context menu is a private field. Its item is found by exact text, and Single
            // requires exactly one match.
            ContextMenuStrip menu = (ContextMenuStrip)typeof(FileGroup).GetField("fileMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Group);
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
        }

        #region Add

        [Fact]
        public void Add_CopiesIntoTheFolderAndRecordsInTheCurrentTab_OpenOnAddOpensIt()
        {
            SettingsClass.Instance.OpenOnAdd = true;
            Group.SelectTab(3);

            // Tab 3 is current, so the record lands in tab 3. With OpenOnAdd set, the file also
            // opens in a page titled with its name.
            form.AddFiles(new[] { Source("letter.txt") });

            Assert.True(OnDisk("letter.txt"));
            Assert.Equal(3, Record("letter.txt").TabId);
            Assert.Equal("tester", Record("letter.txt").AddedBy);
            Assert.Contains(Group.SelectedPage.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>(), i => i.Text == "letter.txt");
            Assert.Equal("letter.txt", Nav.SelectedPage.Text);
        }

        [Fact]
        public void Add_NameAlreadyThere_AsksForAnotherName_CancelAddsNothing()
        {
            // The typed name has no extension, and the original ".png" is kept, giving
            // "a-second.png" with the source's content.
            typed = "a-second";
            form.AddFiles(new[] { Source("a.png") });
            Assert.Equal(new[] { R("FileExistsMsg") + Environment.NewLine + R("EnterNewFileName") }, said);
            Assert.NotNull(Record("a-second.png"));
            Assert.Equal("text", System.IO.File.ReadAllText(Path.Combine(form.PatientFolder, "a-second.png")));

            typed = null;
            form.AddFiles(new[] { Source("b.png") });
            Assert.Contains(R("FileAddCancel2"), said);
            // Three records remain: a.png, b.png and a-second.png. The cancelled b.png added
            // nothing.
            Assert.Equal(3, FileDataClass.Instance.GetPatientFiles(patientId).Count);
        }

        [Fact]
        public void Add_ProtectedTabRefuses()
        {
            Group.SelectTab(4);

            // Tab 4 refuses through the button with a message, and also through a direct call,
            // which returns an empty list and copies nothing.
            Click("tsAdd");

            Assert.Equal(new[] { R("InValidTabBodyAddFile") }, said);
            Assert.Equal(0, form.AddFiles(new[] { Source("x.txt") }).Count);
            Assert.False(OnDisk("x.txt"));
        }

        [Fact]
        public void Add_DroppedOnThePatientGroup_RemovedFromItsListGoesAgain()
        {
            PatientGroup patient = Field<PatientGroup>("patientGroup1");

            patient.DropFiles(new[] { Source("drop.txt") });
            Assert.NotNull(Record("drop.txt"));

            // Index 0 is the only entry in the dropped list. Removing it deletes both the record
            // and the copied file.
            patient.RemoveDropped(0);
            Assert.Null(Record("drop.txt"));
            Assert.False(OnDisk("drop.txt"));
        }

        #endregion

        #region Description

        [Fact]
        public void SaveDescription_TheEditedTextGoesIntoTheRecord_AutoSaveOnLeave()
        {
            DescriptionGroup description = Field<DescriptionGroup>("descriptionGroup1");
            // The edit box is the first child of the group's first child.
            Control box = description.Controls[0].Controls[0];
            Group.SelectTab(2);
            Select("a.png");

            box.Text = "Upper jaw";
            Click("tsSave");
            Assert.Equal("Upper jaw", Record("a.png").Description);

            SettingsClass.Instance.AutoSaveDesc = true;
            box.Text = "Lower jaw";
            // Leaving the group saves the text only because AutoSaveDesc is now on.
            Call("descriptionGroup1_Leave", description, EventArgs.Empty);
            Assert.Equal("Lower jaw", Record("a.png").Description);
        }

        #endregion

        #region Delete

        [Fact]
        public void Delete_AfterConfirmation_FileAndRecordGo()
        {
            Group.SelectTab(2);
            Select("a.png", "b.png");

            // Answering No keeps the files. The second attempt, answered Yes, deletes both and
            // formats the message with the count 2.
            answer = DialogResult.No;
            Click("tsDelete");
            Assert.True(OnDisk("a.png"));

            answer = DialogResult.Yes;
            Click("tsDelete");
            Assert.Equal(string.Format(R("DeleteMultipleItems"), 2), said.Last());
            Assert.False(OnDisk("a.png") || OnDisk("b.png"));
            Assert.Empty(FileDataClass.Instance.GetPatientFiles(patientId));
            Assert.Empty(Group.Files);
        }

        [Fact]
        public void Delete_LockedFileOrProtectedTabRefuses()
        {
            Group.SelectTab(2);
            Select("a.png");
            // The first "Lock" click locks a.png, and a locked file is then refused for delete.
            GroupMenu("Lock");
            Assert.True(Record("a.png").IsLocked);

            Assert.False(form.DeleteFiles(new List<PatientFileClass> { File("a.png") }));
            Assert.Equal(R("ReadOnlyFileCannotBeDeleted"), said.Last());

            PatientFileClass archived = File("b.png");
            // Putting b.png into tab 4 in the database makes it fall under the protected-tab
            // refusal.
            archived.TabId = 4;
            FileDataClass.Instance.UpdateFile(archived);
            Assert.False(form.DeleteFiles(new List<PatientFileClass> { archived }));
            Assert.Equal(R("InValidTabBodyRemoveFile"), said.Last());
            Assert.True(OnDisk("a.png") && OnDisk("b.png"));
        }

        #endregion

        #region View

        [Fact]
        public void View_ImageWithZoom_TextReadOnly_OtherTypeOffersToOpenExternally()
        {
            KryptonPage page = form.ViewFile(File("a.png"));
            // An image opens with a picture box and a zoom label, and a text file opens in a text
            // box.
            Assert.Single(All(page).OfType<PictureBox>());
            Assert.Contains(All(page).OfType<ToolStripLabel>().Select(l => l.Text), t => t.StartsWith(R("Zoom")));

            form.AddFiles(new[] { Source("note.txt", "hello") });
            Assert.Equal("hello", All(form.ViewFile(File("note.txt"))).OfType<TextBox>().Single().Text);

            form.AddFiles(new[] { Source("scan.pdf") });
            // Answering No declines opening the PDF externally, so ViewFile returns null. Only the
            // a.png and note.txt pages remain, 2 in all.
            answer = DialogResult.No;
            Assert.Null(form.ViewFile(File("scan.pdf")));
            Assert.Equal(R("FileTypeNotSupported"), said.Last());
            Assert.Equal(2, Nav.Pages.Count);
        }

        /// <summary>
        /// Walks the controls depth first and also yields each tool strip's items, which are not
        /// controls.
        /// </summary>
        private static IEnumerable<object> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                if (child is ToolStrip)
                {
                    foreach (ToolStripItem item in ((ToolStrip)child).Items) yield return item;
                }
                foreach (object o in All(child)) yield return o;
            }
        }

        [Fact]
        public void StartPage_Thumbnails_CloseAll()
        {
            Click("tsShowStartPage");
            Assert.Equal(R("StartPage"), Nav.SelectedPage.Text);

            Group.SelectTab(2);
            // The first thumbnail entry opens a page listing tab 2's files in order.
            Field<ToolStripDropDownButton>("tsThumb").DropDownItems[0].PerformClick();
            Assert.Equal(R("Thumbnails"), Nav.SelectedPage.Text);
            Assert.Equal(new[] { "a.png", "b.png" }, Nav.SelectedPage.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.Text));

            Click("tsCloseAll");
            Assert.Equal(0, Nav.Pages.Count);
        }

        [Fact]
        public void ActivationPreference_SingleClickOpens()
        {
            SettingsClass.Instance.ActivationType = ItemActivation.OneClick;
            // The form is rebuilt so the list views pick up the new activation. The setting is put
            // back afterwards because the settings instance is shared.
            form.Dispose();
            Open();
            Group.SelectTab(2);
            Assert.Equal(ItemActivation.OneClick, Group.SelectedPage.Controls.OfType<ListView>().Single().Activation);
            SettingsClass.Instance.ActivationType = ItemActivation.Standard;
        }

        #endregion

        #region Open externally

        [Fact]
        public void OpenExternally_ProgramsOnlyWhenAllowed()
        {
            form.AddFiles(new[] { Source("tool.bat") });

            // With program execution off, the batch file is refused with a message and false is
            // returned.
            Assert.False(form.OpenExternally(File("tool.bat")));
            Assert.Equal(R("ExternalAppMsg"), said.Last());

            // GUIDE: the desktop shell that Process.Start needs is missing here, so the plain call fails and says so.
            SettingsClass.Instance.AllowAppExecution = true;
            form.OpenExternally(File("tool.bat"));
            Click("mnuGotoPatFolder");
            // The order is the refusal, the failed start of the tool, then the failed opening of
            // the patient folder.
            Assert.Equal(new[] { R("ExternalAppMsg"), R("RunPathError"), R("RunPathError") }, said);
        }

        #endregion

        #region Organise

        [Fact]
        public void Rename_OnDiskAndInTheRecord_BlankAndIllegalRefused()
        {
            PatientFileClass a = File("a.png");
            form.ViewFile(a);

            // The new name keeps the old extension. The record keeps its id and the open page is
            // retitled.
            Assert.True(Group.RenameFile(a, "upper"));
            Assert.True(OnDisk("upper.png") && !OnDisk("a.png"));
            Assert.Equal(a.FileId, Record("upper.png").FileId);
            Assert.Equal("upper.png", Nav.SelectedPage.Text);

            // A blank name, the ":" character and the name of an existing file are each refused
            // with their own message, and no file changes.
            Assert.False(Group.RenameFile(a, "  "));
            Assert.False(Group.RenameFile(a, "up:per"));
            Assert.False(Group.RenameFile(a, "b.png"));
            Assert.Equal(new[] { R("BlankFileName"), R("IllegalCharacter"), R("FileExistsMsg") }, said);
            Assert.True(OnDisk("upper.png") && OnDisk("b.png"));
        }

        [Fact]
        public void Move_Duplicate_Lock_Refresh()
        {
            Group.MoveFiles(new List<PatientFileClass> { File("a.png") }, 3);
            Assert.Equal(3, Record("a.png").TabId);
            Assert.Equal("a.png -> Letters", Field<ToolStripStatusLabel>("stsInfo").Text);

            PatientFileClass copy = Group.DuplicateFile(File("b.png"));
            // The duplicate gets " (2)" before the extension.
            Assert.Equal("b (2).png", copy.FileName);
            Assert.Equal("Image b.png", Record("b (2).png").Description);
            Assert.True(OnDisk("b (2).png"));

            Group.SelectTab(2);
            Select("b.png");
            GroupMenu("Lock");
            Assert.True(Record("b.png").IsLocked);
            // "Lock" toggles, so a second click unlocks the file.
            GroupMenu("Lock");
            Assert.False(Record("b.png").IsLocked);

            // The row is changed directly in the database, and Refresh has to reload it into the
            // group's list.
            SqlClass.Execute("UPDATE dm_files SET FILE_DESCRIPTION = ? WHERE PATIENT_ID = ? AND FILE_NAME = ?", "changed", patientId, "b.png");
            GroupMenu("Refresh");
            Assert.Equal("changed", File("b.png").Description);
        }

        [Fact]
        public void Tabs_AddRenameRemove_RemovedTabsFilesGoToTabOne_CoreTabStays()
        {
            TabClass tab = Group.AddTab("T" + patientId);
            Assert.NotNull(SqlClass.Scalar("SELECT TAB_ID FROM dm_tabs WHERE TAB_NAME = ?", "T" + patientId));
            // A newly added tab becomes the current tab.
            Assert.Equal(tab.TabId, Group.CurrentTabId);

            Assert.True(Group.RenameTab(tab, "R" + patientId));
            Assert.Equal("R" + patientId, SqlClass.Scalar("SELECT TAB_NAME FROM dm_tabs WHERE TAB_ID = ?", tab.TabId));

            Group.MoveFiles(new List<PatientFileClass> { File("a.png") }, tab.TabId);
            // Removing the tab moves its files to tab 1, both in the database and in the in-memory
            // list.
            Assert.True(Group.RemoveTab(tab));
            Assert.Null(SqlClass.Scalar("SELECT TAB_ID FROM dm_tabs WHERE TAB_ID = ?", tab.TabId));
            Assert.Equal(1, Record("a.png").TabId);
            Assert.Equal(1, File("a.png").TabId);

            // Tab 2 is a core tab, so RemoveTab returns false and the tab stays.
            Assert.False(Group.RemoveTab(TabDataClass.Instance.GetTab(2)));
            Assert.NotNull(TabDataClass.Instance.GetTab(2));
        }

        #endregion

        #region Check, import

        [Fact]
        public void CheckFiles_ListsRecordsWhoseFileIsMissing()
        {
            // Only the file on disk goes; its record stays.
            System.IO.File.Delete(Path.Combine(form.PatientFolder, "a.png"));

            Click("tsCheckFiles");

            // The button showed the FileNotFound message once. The direct CheckFiles call only
            // returns the list and adds no message.
            Assert.Equal(new[] { "a.png" }, form.CheckFiles().Select(f => f.FileName));
            Assert.Equal(new[] { R("FileNotFound") }, said);
        }

        [Fact]
        public void Import_IntoTheCurrentTab_TakenNamesNumbered_FailuresSaid()
        {
            Group.SelectTab(3);

            // The taken name a.png is imported as "a (2).png". The description of new.txt is its
            // source path, and the return value is the count imported, here 2.
            Assert.Equal(2, form.ImportFiles(new[] { Source("a.png"), Source("new.txt") }));
            Assert.Equal(R("ImportComplete"), said.Last());
            Assert.Equal(3, Record("a (2).png").TabId);
            Assert.Equal(Path.Combine(source, "new.txt"), Record("new.txt").Description);

            // A missing source imports nothing, returns 0 and reports the failure.
            Assert.Equal(0, form.ImportFiles(new[] { Path.Combine(source, "missing.txt") }));
            Assert.Equal(R("FailedImport"), said.Last());
        }

        #endregion
    }
}
