/*
 * Reports this installation's office and program version to a version server. Main locates the
 * folder of the running executable, reads a database name from an ini file there, queries that
 * MySQL database over ODBC for an office description, and AES-encrypts the description. It then
 * reads the file version of frontend.exe beside it and posts both as JSON, blocking until the post
 * finishes. EncryptString and DecryptString share one fixed key and IV. Every exception in Main is
 * swallowed, so failures end the program silently.
 */
using System;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

using Newtonsoft.Json;
using System.Data;

namespace TelleRo
{
    class Program
    {
        static void Main()
        {
            try
            {
                string exePath = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);

                string frontEndFile = exePath + "\\" + "frontend.exe";
                
                // read from file \data\windent.ini
                string dbName = getDatabaseName(exePath);

                // select from ppset where ppst_id = 2
                string officeName = getOfficeName(dbName);

                // get file version of frontend.exe
                string version = getFileVersion(frontEndFile);

                // using encryption
                var res = sendToPelnomex(officeName, version);

                // Blocks until the POST completes; without it Main could return and the process
                // end before the request is sent. A failed request surfaces here and lands in the
                // empty catch.
                res.Wait();
            }
            catch (Exception e)
            {
            }
        }
        public static string getOfficeName(string dbName)
        {
            OdbcConnection conn = new OdbcConnection();
            OdbcCommand command = new OdbcCommand();

            string officeName = "";

            try
            {
                // The '?' and '@' are placeholders, filled below with the database name and the
                // decrypted password.
                string connString = "DRIVER={MySQL ODBC 3.51 Driver};SERVER=localhost;DATABASE=?;UID=powerusr;PASSWORD=@;PORT=3306;OPTION=3;";
                connString = connString.Replace("?", dbName);
                connString = connString.Replace("@", DecryptString("MAKC78HFXJDrssAEpiZvWg=="));
                conn.ConnectionString = connString;
                command.Connection = conn;

                string sql = "Select Concat(PPST_A51_FIELD01, \" - \", PPST_A51_FIELD02, \", \", PPST_A51_FIELD03, \", \", PPST_A51_FIELD04,\" \", PPST_A51_FIELD05,\", \", PPST_A51_FIELD06) from ppset where PPST_ID = 2";

                command.CommandText = sql;

                conn.Open();
                
                // ExecuteScalar returns the first column of the first row. If PPST_ID 2 is missing
                // it returns null, ToString throws, and the catch supplies the fallback text.
                officeName = command.ExecuteScalar().ToString();

                conn.Close();
            }
            catch (Exception e)
            {
                // The fallback is still encrypted and returned, so a record is posted even when
                // the query fails.
                officeName = "Error getting Office Name";
            }
            finally
            {
                command.Dispose();
                conn.Dispose();
            }

            // Callers get Base64 ciphertext, never the plain name.
            return EncryptString( officeName);
        }

        public static string getDatabaseName(string folder)
        {
            
            string fileName = folder + "\\data\\windent.ini";
            string dbPrefixLine;
            // Used when the ini file or its DbPrefix line is missing.
            string dbName = "powerptx";
            if (System.IO.File.Exists(fileName))
            {
                string[] lines = System.IO.File.ReadAllLines(fileName);

                // The first line starting with "DbPrefix" wins, and the match is case-sensitive.
                dbPrefixLine = lines.Where(st => st.StartsWith("DbPrefix")).FirstOrDefault();
                
                if(!string.IsNullOrEmpty(dbPrefixLine))
                {
                    // Takes the text after the first '='. For example, "DbPrefix = clinic" gives
                    // "clinic". A matching line without '=' throws here, which Main catches.
                    dbName = dbPrefixLine.Split('=')[1].Trim();
                }
            }

            return dbName;
        }

        public static string getFileVersion(string filePath)
        {
            // Returned when frontend.exe is absent.
            string version = "0.0.0";
            if(File.Exists(filePath))
            {
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(filePath);
                version = fvi.FileVersion;
            }

            return version;
        }
        public static string EncryptString(string plainText)
        {

            byte[] iv = new byte[16];
            byte[] array;

            string key = "REPLACE_WITH_32_CHARACTER_KEY___";
            using (Aes aes = Aes.Create())
            {
                // A 32-character ASCII key encodes to 32 bytes, which selects AES-256.
                aes.Key = Encoding.UTF8.GetBytes(key);
                // DecryptString uses the same key and IV; changing either here breaks decryption there.
                aes.IV = iv;

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(plainText);
                        }

                        // Read only after the StreamWriter is disposed, which also closes the
                        // CryptoStream and writes the final padded block. ToArray still works on
                        // the closed MemoryStream.
                        array = memoryStream.ToArray();
                    }
                }
            }

            return Convert.ToBase64String(array);
        }

        private static async Task<HttpResponseMessage> sendToPelnomex(string officeName, string version)
        {
            // Newtonsoft serializes the public fields, producing {"name":...,"version":...}.
            oVersion ver = new oVersion();
            ver.name = officeName;
            ver.version = version;

            string json = JsonConvert.SerializeObject(ver);

            var httpContent = new StringContent(json, Encoding.UTF8, "application/json");

            HttpClient httpClient = new HttpClient();
            // The OR adds these TLS versions to those already enabled, for the whole process.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // The URL comes from the VersionServerUrl app setting, with a built-in default. The
            // response is returned, but Main never inspects it.
            return await httpClient.PostAsync(System.Configuration.ConfigurationManager.AppSettings["VersionServerUrl"] ?? "https://versions.example/ppx-version/records/create.php", httpContent);
        }

        public static string DecryptString(string text)
        {
            string key = "REPLACE_WITH_32_CHARACTER_KEY___";
            byte[] iv = new byte[16];
            // Input that is not valid Base64 throws FormatException.
            byte[] buffer = Convert.FromBase64String(text);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = iv;
                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
                using (MemoryStream stream = new MemoryStream(buffer))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(stream, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            // Decryption happens as the stream is read. A wrong key or corrupt
                            // data throws during this read.
                            return streamReader.ReadToEnd();
                        }
                    }
                }
            }
        }

    }
}
