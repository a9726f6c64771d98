using System.Diagnostics;

namespace Pelnomex.Utils.LogClasses
{
    /// <summary>
    /// The details of the last application error, set field by field before
    /// ErrorLog.WritePelnomexExceptionLog writes them.
    /// </summary>
    public static class PelnomexException
    {
        public static string Message { get; set; }
        public static string Source { get; set; }
        public static string Method { get; set; }
        public static StackTrace StackTrace { get; set; }
    }
}
