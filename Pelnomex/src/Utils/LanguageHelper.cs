using System.Globalization;

namespace Pelnomex.Utils
{
    /// <summary>
    /// Picks the culture for the user interface texts.
    /// </summary>
    public static class LanguageHelper
    {
        /// <summary>The user's interface culture (texts missing for it fall back to English).</summary>
        public static CultureInfo GetCultureInfo()
        {
            return CultureInfo.CurrentUICulture;
        }
    }
}
