/*
 * Exercises the INI read and write helpers, the singleton that loads the main INI and derives
 * folder paths from it, and the settings singleton that keeps user preferences in a per-user INI.
 * Each test instance creates its own uniquely named temp folder in the constructor and deletes it
 * recursively in Dispose, so every file WriteFile puts there goes away after the test. The
 * settings test sets UserInipath before LoadSettings and SaveSettings, and the saved value is
 * later read back from that same path.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Pelnomex.Data;
using Pelnomex.Settings;
using Pelnomex.Utils.FileClasses;
using Xunit;

namespace Tests
{
    public class IniTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no hyphens) makes the folder name unique per test
        /// instance, so tests running side by side never share files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "initests_" + Guid.NewGuid().ToString("N"));

        public IniTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes the text to a file of that name inside the test folder, replacing any earlier
        /// one, and returns the full path that the INI calls take.
        /// </summary>
        private string WriteFile(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ReadIniEntry_ReadsTheKeyOfItsSection()
        {
            // Both sections hold a userid key, so the expected value shows the lookup stays inside
            // the named section; the spaces around '=' in the first entry are gone from the value
            // read back.
            string ini = WriteFile("station.ini", "[STATIONINFO]\r\ndbdirectory = C:\\pp\\data\r\nuserid=bob\r\n[USERINFO]\r\nuserid=other\r\n");

            Assert.Equal("C:\\pp\\data", INIFunctions.ReadIniEntry(ini, "STATIONINFO", "dbdirectory"));
            // Section and key names match regardless of case.
            Assert.Equal("bob", INIFunctions.ReadIniEntry(ini, "stationinfo", "USERID"));
            // A key absent from its section and a section absent from the file both give an empty
            // string, not an exception.
            Assert.Equal("", INIFunctions.ReadIniEntry(ini, "USERINFO", "PDFCompress"));
            Assert.Equal("", INIFunctions.ReadIniEntry(ini, "NOSECTION", "userid"));
        }

        [Fact]
        public void ReadIniEntry_MissingFileThrows()
        {
            // Unlike a missing key, a missing file is an error.
            Assert.Throws<FileNotFoundException>(() => INIFunctions.ReadIniEntry(Path.Combine(dir, "none.ini"), "STATIONINFO", "userid"));
        }

        [Fact]
        public void WriteIniEntry_ReplacesOrAddsWithinTheSection()
        {
            // Section A ends with a blank line before [B]; the expected output keeps that blank
            // line after the key that is added.
            string ini = WriteFile("user.ini", "[A]\r\nk=1\r\n\r\n[B]\r\nk=2\r\n");

            INIFunctions.WriteIniEntry(ini, "B", "k", "3");
            INIFunctions.WriteIniEntry(ini, "A", "n", "4");
            INIFunctions.WriteIniEntry(ini, "C", "k", "5");

            // An existing key is replaced in place, a new key goes right after the last entry of
            // its section and before the blank line, and a new section is appended at the end with
            // its key.
            Assert.Equal(new[] { "[A]", "k=1", "n=4", "", "[B]", "k=3", "[C]", "k=5" }, File.ReadAllLines(ini));
        }

        [Fact]
        public void LoadINIInfo_ReadsWindentAndDerivesThePaths()
        {
            // DataPath points at the test folder, so the paths derived from it and checked below
            // fall inside it.
            string ini = WriteFile("windent.ini", "[WINDENT]\r\nDbPrefix=pelnomex_test\r\nDataPath=" + dir + "\r\nDebugLevel=0\r\n");

            INIInfoClass.Instance.LoadINIInfo(ini);

            Assert.Equal("pelnomex_test", INIInfoClass.Instance.DbPrefix);
            Assert.Equal(dir, INIInfoClass.Instance.DataPath);
            Assert.Equal("0", INIInfoClass.Instance.DebugLevel);
            // SecurityCode is absent from the file and comes back empty.
            Assert.Equal("", INIInfoClass.Instance.SecurityCode);
            Assert.Equal(Path.Combine(dir, "CustomForms"), INIInfoClass.Instance.CustomFormsPath);
            // Patient folders are DataPath, then Patients, then the patient id; CustomForms sits
            // directly under DataPath.
            Assert.Equal(Path.Combine(dir, "Patients", "P7"), INIInfoClass.Instance.GetPatientFolder("P7"));
            Assert.Throws<FileNotFoundException>(() => INIInfoClass.Instance.LoadINIInfo(Path.Combine(dir, "none.ini")));
        }

        [Fact]
        public void Settings_MissingEntriesGiveDefaultsAndSavedOnesComeBack()
        {
            // The user INI does not exist yet, so the first LoadSettings shows the defaults for
            // missing entries.
            INIInfoClass.Instance.UserInipath = Path.Combine(dir, "bob.ini");
            SettingsClass s = SettingsClass.Instance;
            s.LoadSettings();
            Assert.Null(s.KryptonManagerMode);
            Assert.True(s.UseToolTips);
            Assert.Equal(ItemActivation.Standard, s.ActivationType);
            Assert.Equal("http://www.pelnomex.example", s.WebAddress);

            s.KryptonManagerMode = PaletteModeManager.SparkleBlue;
            s.WindowState = FormWindowState.Maximized;
            s.UseToolTips = false;
            s.SaveSettings();
            // Clearing the mode before reloading proves the value checked below comes from the
            // file and not from the object's leftover state.
            s.KryptonManagerMode = null;
            s.LoadSettings();

            Assert.Equal(PaletteModeManager.SparkleBlue, s.KryptonManagerMode);
            Assert.Equal(FormWindowState.Maximized, s.WindowState);
            Assert.False(s.UseToolTips);
            // The enum is stored by its name in the PREFERENCES section.
            Assert.Equal("SparkleBlue", INIFunctions.ReadIniEntry(INIInfoClass.Instance.UserInipath, "PREFERENCES", "KryptonManagerMode"));
        }
    }
}
