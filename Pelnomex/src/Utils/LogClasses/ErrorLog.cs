using System;
using System.IO;

namespace Pelnomex.Utils.LogClasses
{
    /// <summary>
    /// Appends error entries to LogFilePath and, when DebugOn is 1, debug entries to DebugLogPath.
    /// An empty path writes nothing; only WritePelnomexExceptionLog then falls back to
    /// FallbackLogFile in the working directory, so a failed start still leaves its entry.
    /// </summary>
    public static class ErrorLog
    {
        public const string FallbackLogFile = "PelnomexError.log";

        public static string AppTitle { get; set; }
        public static string DebugLogPath { get; set; }
        public static string LogFilePath { get; set; }
        public static int DebugOn { get; set; }

        /// <summary>Writes the error described by PelnomexException under the given code.</summary>
        public static void WritePelnomexExceptionLog(string code)
        {
            string text = string.Format("{0} ({1}, {2})\r\n{3}", PelnomexException.Message, PelnomexException.Source,
                PelnomexException.Method, PelnomexException.StackTrace);
            Write(string.IsNullOrEmpty(LogFilePath) ? FallbackLogFile : LogFilePath, "Error " + code, text);
        }

        public static void WriteErrorLog(Exception ex, string code)
        {
            Write(LogFilePath, "Error " + code, ex.ToString());
        }

        public static void WriteDebugLog(string text)
        {
            if (DebugOn == 1)
            {
                Write(DebugLogPath, "Debug", text);
            }
        }

        /// <summary>
        /// Appends one entry. A log that cannot be written is skipped: logging runs inside error
        /// handlers and must not throw.
        /// </summary>
        private static void Write(string path, string kind, string text)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            try
            {
                File.AppendAllText(path, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}\r\n{3}\r\n\r\n", DateTime.Now, AppTitle, kind, text));
            }
            catch (Exception)
            {
            }
        }
    }
}
