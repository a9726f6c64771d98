/*
 * Checks that a scan job writes the pages of a folder-based scanner into the patient's folder and
 * into a tab record, in PDF, TIFF and JPEG forms, and checks the file-name helpers and the
 * no-device case. The constructor makes a temporary folder and writes an INI that points the data
 * layer at the test database. It saves two solid pages there, points the scanner environment
 * variable at them, moves the working directory into the folder and sets the name format. Scan
 * drives the private handlers of the form by reflection in a fixed order: device, then format,
 * then OK. It returns the records saved for the patient. Dispose undoes the directory, the
 * environment and the folder changes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Pelnomex;
using Pelnomex.Controls.FileGroup;
using Pelnomex.Data;
using Pelnomex.Utils.FileClasses;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The scan job of AquireForm: pages of the stand-in folder device land in the patient's folder and tab.
    /// </summary>
    public class AcquireTests : IDisposable
    {
        readonly string home = Environment.CurrentDirectory;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, which
        /// Dispose removes.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "acquire-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The patient id is "acq" plus 8 hex digits, which keeps one test's rows in the database
        /// apart from another's.
        /// </summary>
        readonly string patientId = "acq" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public AcquireTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "pages"));
            Directory.CreateDirectory(Path.Combine(dir, "patient"));
            // This is loaded before any record is read, so every data call in the test goes to the
            // test database and the temporary data path.
            File.WriteAllText(Path.Combine(dir, "windent.ini"), "[WINDENT]\r\nDbPrefix=pelnomex_test\r\nDataPath=" + dir + "\r\nDebugLevel=0\r\n");
            INIInfoClass.Instance.LoadINIInfo(Path.Combine(dir, "windent.ini"));
            // Page 1 is red and page 2 is blue, each 120x160. The colours let a test tell which
            // page ended up where, such as the blue second TIFF frame or the blue second JPEG.
            foreach (int n in new[] { 1, 2 })
            {
                using (Bitmap page = new Bitmap(120, 160))
                {
                    using (Graphics g = Graphics.FromImage(page)) g.Clear(n == 1 ? Color.Red : Color.Blue);
                    page.Save(Path.Combine(dir, "pages", "page" + n + ".png"), ImageFormat.Png);
                }
            }
            Environment.SetEnvironmentVariable("PELNOMEX_SCANNER_FOLDER", Path.Combine(dir, "pages"));
            // Scan writes station.ini into this folder. The compression test depends on the form
            // finding it here.
            Environment.CurrentDirectory = dir;
            // With this format, output names start with the patient name and a four-digit counter,
            // as in "<name>_0001.pdf".
            Setting("AquireNameFormat", "PATIENT");
        }

        public void Dispose()
        {
            // The working directory is restored before the delete, because Windows does not remove
            // a folder that is the process's current directory.
            Environment.CurrentDirectory = home;
            Environment.SetEnvironmentVariable("PELNOMEX_SCANNER_FOLDER", null);
            Directory.Delete(dir, true);
        }

        static void Setting(string name, object value)
        {
            // The settings object is found by reflection on the form's assembly. Values written to
            // its Default instance stay for the rest of the process, so later tests see them.
            var settings = (ApplicationSettingsBase)typeof(AquireForm).Assembly.GetType("Pelnomex.Properties.Settings").GetProperty("Default").GetValue(null);
            settings[name] = value;
        }

        static string Res(string name)
        {
            // Resource properties are internal and static, hence the NonPublic lookup. Tests
            // compare on-screen text against these strings and not against literals.
            return (string)typeof(AquireForm).Assembly.GetType("Pelnomex.Properties.Resources").GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        static object Call(object target, string method, params object[] args)
        {
            // The lookup is by name only, so an overloaded private method would make GetMethod
            // throw AmbiguousMatchException.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        static T Control<T>(Form form, string name)
        {
            // Reads the designer field that holds a control of the form.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Opens the dialog for patient "Jane", picks the folder device and the format, presses OK; returns the patient's records.
        /// </summary>
        List<PatientFileClass> Scan(int formatIndex, string pdfCompress = "2")
        {
            // PDFCompress drives the image filter. The theory below pairs "0", "1" and "2" with no
            // filter, DCTDecode and FlateDecode.
            File.WriteAllText(Path.Combine(dir, "station.ini"), "[USERINFO]\r\nPDFCompress=" + pdfCompress + "\r\n");
            var fg = new FileGroup { PatientId = patientId, RootFilePath = Path.Combine(dir, "patient"), CurrentUser = "tester" };
            fg.LoadTabs();
            // Tab id 2 here is the TabId that the PDF test expects on the record.
            var form = new AquireForm(Path.Combine(dir, "patient"), fg, 2, false) { PatientName = "Jane", TabName = "Images" };
            form.Show();
            // The device has to be chosen before the format, because the format list belongs to
            // the chosen device.
            Call(form, "btnChangeDev_Click", null, EventArgs.Empty);
            Control<ComboBox>(form, "cboFormat").SelectedIndex = formatIndex;
            Call(form, "btnOK_Click", null, EventArgs.Empty);
            // The OK handler runs the scan and closes the form. A disposed form shows the job ran
            // through to the end.
            Assert.True(form.IsDisposed);
            return FileDataClass.Instance.GetPatientFiles(patientId);
        }

        /// <summary>
        /// For "0" no /Filter entry exists, the regex fails to match, and Groups[1].Value is the
        /// empty string, which equals the expected "".
        /// </summary>
        [Theory]
        [InlineData("0", "")]
        [InlineData("1", "/DCTDecode")]
        [InlineData("2", "/FlateDecode")]
        public void PdfHoldsBothPagesWithTheStationsCompression(string pdfCompress, string filter)
        {
            var file = Assert.Single(Scan(0, pdfCompress));
            Assert.Equal(new[] { "Jane_0001.pdf" }, Directory.GetFiles(Path.Combine(dir, "patient")).Select(Path.GetFileName));
            Assert.Equal(new object[] { "Jane_0001.pdf", 2, "tester" }, new object[] { file.FileName, file.TabId, file.AddedBy });
            string pdf = Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(dir, "patient", "Jane_0001.pdf")));
            Assert.Contains("/Count 2", pdf);
            // Splitting on the image marker gives one leading piece plus one piece per image. With
            // two images that is 3 pieces, of which 2 are kept. Each is cut at the first ">>" so
            // that only that image's own dictionary is searched.
            var images = pdf.Split(new[] { "/Subtype /Image" }, StringSplitOptions.None).Skip(1).Select(i => i.Substring(0, i.IndexOf(">>"))).ToList();
            Assert.Equal(2, images.Count);
            Assert.All(images, i => Assert.Equal(filter, Regex.Match(i, "/Filter (/\\w+)").Groups[1].Value));
        }

        [Fact]
        public void TiffIsOneFileOfTwoPages()
        {
            // Format index 4 gives the multi-page TIFF.
            var file = Assert.Single(Scan(4));
            Assert.Equal("Jane_0001.tiff", file.FileName);
            using (Image tiff = Image.FromFile(Path.Combine(dir, "patient", file.FileName)))
            {
                Assert.Equal(2, tiff.GetFrameCount(FrameDimension.Page));
                // Frame index 1 is the second page, which was drawn blue.
                tiff.SelectActiveFrame(FrameDimension.Page, 1);
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)tiff).GetPixel(5, 5).ToArgb());
            }
        }

        [Fact]
        public void JpegWritesOneFilePerPageInSequence()
        {
            // Format index 1 writes one JPEG per page, numbered in page order.
            var files = Scan(1);
            Assert.Equal(new[] { "Jane_0001.jpeg", "Jane_0002.jpeg" }, files.Select(f => f.FileName));
            // Regex.Escape turns "{0}" into "\{0}". Replacing that with ".+" lets any filled-in
            // value match while the rest of the resource text must match exactly.
            Assert.All(files, f => Assert.Matches("^" + Regex.Escape(Res("AquiredDoc")).Replace("\\{0}", ".+") + "$", f.Description));
            using (Bitmap second = new Bitmap(Path.Combine(dir, "patient", "Jane_0002.jpeg")))
            {
                // JPEG is lossy, so only a strong blue channel at the page centre (60,80) is
                // required, not an exact colour.
                Assert.True(second.GetPixel(60, 80).B > 200);
            }
        }

        [Fact]
        public void SequentialNamesSkipTakenNumbers()
        {
            string folder = Path.Combine(dir, "patient");
            File.WriteAllText(Path.Combine(folder, "Scan_0001.pdf"), "");
            File.WriteAllText(Path.Combine(folder, "Scan_0002.pdf"), "");
            // Numbers 0001 and 0002 are taken, so the next free one is 0003.
            Assert.Equal(Path.Combine(folder, "Scan_0003.pdf"), FileClass.GenerateSequentialFileName(folder, "Scan", "_{0:D4}", "pdf", true));
            // Only names with the same extension count as taken, so "Png" starts again at 0001,
            // and the extension comes out lower case.
            Assert.Equal(Path.Combine(folder, "Scan_0001.png"), FileClass.GenerateSequentialFileName(folder, "Scan", "_{0:D4}", "Png", true));
        }

        [Fact]
        public void CleanFileNameRemovesCharactersNotAllowedInNames()
        {
            // The characters < > : " / \ | ? * and the tab are dropped, while the space and the
            // dot stay: "a<b>:\"/\\|?* c.d\t" becomes "ab c.d".
            Assert.Equal("ab c.d", FileClass.CleanFileName("a<b>:\"/\\|?* c.d\t"));
        }

        [Fact]
        public void NoDeviceFoundIsReportedAndOkIsTurnedOff()
        {
            // Clearing both the folder variable and the scanner name setting leaves the form with
            // no device to find.
            Environment.SetEnvironmentVariable("PELNOMEX_SCANNER_FOLDER", null);
            Setting("TWIANScannerName", "");
            var form = new AquireForm(Path.Combine(dir, "patient"), new FileGroup(), 1, false);
            form.Show();
            Assert.Equal(Res("Scan_NoDevice"), Control<Control>(form, "lblDefaultDev").Text);
            var shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread while a modal dialog pumps messages.
            // Every 200 ms it records the caption of every other open form and closes it, so the
            // handler's dialog cannot block the test.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    shown.Add(f.Text);
                    f.Close();
                }
            };
            timer.Start();
            Call(form, "btnChangeDev_Click", null, EventArgs.Empty);
            // The timer is stopped before the asserts so it does not close anything later.
            timer.Stop();
            Assert.Contains(Res("Scan_NoDevice"), shown);
            Assert.False(Control<Control>(form, "btnOK").Enabled);
            form.Close();
        }
    }
}
