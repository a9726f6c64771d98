/*
 * Tests the reporter program through reflection on its Program type and by running it as a Mono
 * process. The end-to-end test copies the executable, the Json library and a front-end executable
 * to a temp folder, points its config at a local Python stub server on a free port, and checks
 * that the posted JSON carries the front end's file version and an encrypted office name built
 * from six fields of a ppset row. The other tests call its helpers directly for the default
 * database name, a missing front end and a missing office row.
 */
using System;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class TelleRoTests
    {
        /// <summary>
        /// Reaches the Program type by name through a public type in the same assembly.
        /// </summary>
        static readonly Type TelleRoProgram = typeof(TelleRo.oVersion).Assembly.GetType("TelleRo.Program");
        const string Server = "DRIVER={MySQL ODBC 3.51 Driver};SERVER=localhost;UID=powerusr;PASSWORD=pelnomex-db-pw;PORT=3306;OPTION=3;";

        static object Call(string method, params object[] args)
        {
            // Only public static methods can be found this way; they are called with a null
            // target.
            return TelleRoProgram.GetMethod(method).Invoke(null, args);
        }

        static string TempFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tellero-" + Guid.NewGuid().ToString("N"));
            // The data subfolder holds the windent.ini that the database-name helper reads.
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            return dir;
        }

        static string Scalar(string database, string sql)
        {
            using (var conn = new OdbcConnection(Server + "DATABASE=" + database + ";"))
            {
                conn.Open();
                // Convert.ToString gives an empty string for a null or DBNull result.
                return Convert.ToString(new OdbcCommand(sql, conn).ExecuteScalar());
            }
        }

        [Fact]
        public void ReportsOfficeNameAndFrontEndVersionToTheServer()
        {
            string dir = TempFolder();
            string bin = Path.GetDirectoryName(TelleRoProgram.Assembly.Location);
            foreach (string f in new[] { "TelleRo.exe", "Newtonsoft.Json.dll", "frontend.exe" })
            {
                File.Copy(Path.Combine(bin, f), Path.Combine(dir, f));
            }
            File.WriteAllText(Path.Combine(dir, "data", "windent.ini"), "[WINDENT]\r\nDbPrefix=pelnomex_test\r\n");

            // Port 0 lets the operating system pick a free port; the listener is stopped at once
            // so the stub server can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            File.WriteAllText(Path.Combine(dir, "TelleRo.exe.config"),
                "<configuration><appSettings><add key=\"VersionServerUrl\" value=\"http://localhost:" + port +
                "/ppx-version/records/create.php\" /></appSettings></configuration>");

            string received = Path.Combine(dir, "received.jsonl");
            // The stub server script is found four levels above the build output folder.
            string script = Path.GetFullPath(Path.Combine(bin, "..", "..", "..", "..", "stubs", "version-server", "version_server.py"));
            var server = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" --port " + port + " --out \"" + received + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // A pause so the stub server is listening before the program posts to it.
                System.Threading.Thread.Sleep(1000);
                var run = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "TelleRo.exe") + "\"") { UseShellExecute = false };
                run.EnvironmentVariables["MONO_IOMAP"] = "all";
                Process.Start(run).WaitForExit(60000);
            }
            finally
            {
                // The stub is killed even when the run throws or times out.
                server.Kill();
            }

            // The first line of the stub's output file is the JSON body it received.
            JObject sent = JObject.Parse(File.ReadAllLines(received)[0]);
            Assert.Equal(FileVersionInfo.GetVersionInfo(Path.Combine(dir, "frontend.exe")).FileVersion, (string)sent["version"]);
            string office = Scalar("pelnomex_test", "SELECT CONCAT_WS('|', PPST_A51_FIELD01, PPST_A51_FIELD02, PPST_A51_FIELD03, PPST_A51_FIELD04, PPST_A51_FIELD05, PPST_A51_FIELD06) FROM ppset WHERE PPST_ID = 2");
            string[] f6 = office.Split('|');
            // The six fields are formatted as "f1 - f2, f3, f4 f5, f6"; the sent name, decrypted
            // with the program's own method, must equal that text.
            Assert.Equal(string.Format("{0} - {1}, {2}, {3} {4}, {5}", f6), Call("DecryptString", (string)sent["name"]));
        }

        [Fact]
        public void WindentWithoutDbPrefixGivesTheDefaultDatabase()
        {
            string dir = TempFolder();
            File.WriteAllText(Path.Combine(dir, "data", "windent.ini"), "[WINDENT]\r\nDataPath=data\r\n");
            // With no DbPrefix entry the helper gives "powerptx".
            Assert.Equal("powerptx", Call("getDatabaseName", dir));
        }

        [Fact]
        public void MissingFrontEndGivesVersionZero()
        {
            // A front end that does not exist gives "0.0.0" instead of throwing.
            Assert.Equal("0.0.0", Call("getFileVersion", Path.Combine(TempFolder(), "frontend.exe")));
        }

        [Fact]
        public void MissingOfficeRowGivesTheFallbackText()
        {
            using (var conn = new OdbcConnection(Server))
            {
                conn.Open();
                // A database with an empty ppset table, so the office lookup finds no row.
                new OdbcCommand("CREATE DATABASE IF NOT EXISTS tellero_norow", conn).ExecuteNonQuery();
                new OdbcCommand("CREATE TABLE IF NOT EXISTS tellero_norow.ppset (PPST_ID INT PRIMARY KEY, PPST_A51_FIELD01 VARCHAR(100))", conn).ExecuteNonQuery();
            }
            // The fallback text comes back only after decrypting, so it is sent encrypted the same
            // way a real office name is.
            Assert.Equal("Error getting Office Name", Call("DecryptString", Call("getOfficeName", "tellero_norow")));
        }
    }
}
