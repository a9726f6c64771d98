/*
 * Checks the file and tab records on the test database. The constructor writes and loads an INI so
 * that the data singletons point at that database. Each test uses its own patient id, and Dispose
 * deletes that patient's file rows and the temporary folder. Tab rows a test creates are removed
 * by that test itself.
 */
using System;
using System.IO;
using Pelnomex.Data;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The data layer on the test database pelnomex_test (schema.sql loaded by setup.sh). Each test
    /// uses its own patient id and removes its rows afterwards.
    /// </summary>
    public class DataTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "datatests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The patient id is "T" plus 20 hex digits, 21 characters in all.
        /// </summary>
        private readonly string patientId = "T" + Guid.NewGuid().ToString("N").Substring(0, 20);

        public DataTests()
        {
            Directory.CreateDirectory(dir);
            string ini = Path.Combine(dir, "windent.ini");
            File.WriteAllText(ini, "[WINDENT]\r\nDbPrefix=pelnomex_test\r\nDataPath=" + dir + "\r\n");
            INIInfoClass.Instance.LoadINIInfo(ini);
        }

        public void Dispose()
        {
            // This runs even when a test fails midway. Only file rows are removed here.
            SqlClass.Execute("DELETE FROM dm_files WHERE PATIENT_ID = ?", patientId);
            Directory.Delete(dir, true);
        }

        private PatientFileClass AddFile(int tabId)
        {
            PatientFileClass f = new PatientFileClass { PatientId = patientId, TabId = tabId, FileName = "scan.pdf", Description = "Scan", AddedBy = "bob" };
            FileDataClass.Instance.AddFile(f);
            return f;
        }

        [Fact]
        public void FileRecord_AddUpdateRemove()
        {
            PatientFileClass f = AddFile(3);
            // AddFile writes back the id that the database assigned to the record.
            Assert.True(f.FileId > 0);

            f.FileName = "letter.pdf";
            f.Description = "Letter";
            f.TabId = 2;
            f.IsLocked = true;
            FileDataClass.Instance.UpdateFile(f);

            PatientFileClass back = Assert.Single(FileDataClass.Instance.GetPatientFiles(patientId));
            Assert.Equal(f.FileId, back.FileId);
            Assert.Equal("letter.pdf", back.FileName);
            Assert.Equal("Letter", back.Description);
            Assert.Equal(2, back.TabId);
            Assert.True(back.IsLocked);
            Assert.Equal("bob", back.AddedBy);
            // Both dates are compared as formatted strings to the second, so parts of a second do
            // not decide the result.
            Assert.Equal(f.DateAdded.ToString("yyyyMMddHHmmss"), back.DateAdded.ToString("yyyyMMddHHmmss"));

            FileDataClass.Instance.RemoveFile(f);
            Assert.Empty(FileDataClass.Instance.GetPatientFiles(patientId));
        }

        [Fact]
        public void RemovingATab_MovesItsFilesToTabOne()
        {
            TabClass tab = TabDataClass.Instance.AddTab("Test " + patientId);
            PatientFileClass f = AddFile(tab.TabId);
            Assert.NotNull(TabDataClass.Instance.GetTab(tab.TabId));
            Assert.Equal(1, TabDataClass.Instance.GetTabsFileCount(tab.TabId));

            // The files are moved to tab 1 first, then the tab entry is removed. After that the
            // removed tab counts 0 files.
            TabDataClass.Instance.MoveFilesToTab(tab.TabId, 1);
            TabClass removed = tab;
            TabDataClass.Instance.RemoveTabEntry(ref removed);

            // The ref argument still points at the same object after the call.
            Assert.Same(tab, removed);
            Assert.Equal(0, TabDataClass.Instance.GetTabsFileCount(tab.TabId));
            Assert.Equal(1, FileDataClass.Instance.GetPatientFiles(patientId)[0].TabId);
            Assert.Null(TabDataClass.Instance.GetTab(tab.TabId));
            // Reloading from the database shows the delete was stored and not only dropped from
            // memory.
            TabDataClass.Instance.LoadTabs();
            Assert.Null(TabDataClass.Instance.GetTab(tab.TabId));
        }

        [Fact]
        public void RemoveTabEntry_KeepsACoreTab()
        {
            TabClass core = TabDataClass.Instance.GetTab(1);
            // Tab 1 carries the core marker "1", and RemoveTabEntry leaves such a tab in place.
            Assert.Equal("1", core.TabPelnomex);

            TabDataClass.Instance.RemoveTabEntry(ref core);

            Assert.NotNull(TabDataClass.Instance.GetTab(1));
            // The reload confirms that the core tab is still in the database.
            TabDataClass.Instance.LoadTabs();
            Assert.NotNull(TabDataClass.Instance.GetTab(1));
        }
    }
}
