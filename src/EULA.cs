/*
 * Returns the embedded RTF license text for the machine's installed UI culture, trying the full
 * culture name first, then the two-letter language, then English.
 */
using System.Reflection;
using System.IO;
using System.Globalization;

namespace Mivilio.UI.Resources
{
    public class EULA
    {
        /// <summary>
        /// Each read opens a new manifest resource stream, so the caller should dispose it; the
        /// result is null if none of the three resource names exists.
        /// </summary>
        public static Stream RichTextStream
        {
            get
            {
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                // InstalledUICulture is the operating system's culture, not the current thread's
                // UI culture.
                string language = CultureInfo.InstalledUICulture.Name; // ie. "en-US"
                string searchFor = "Mivilio.UI.Resources.EULA." + language + ".rtf";
                Stream RTFstream = myAssembly.GetManifestResourceStream(searchFor);

                if (null == RTFstream)
                { // no language fit; fallback is just the base language
                    // For example, "de-AT" with no exact resource falls back to
                    // "Mivilio.UI.Resources.EULA.de.rtf".
                    string twoLetterLanguageName = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName; // ie. "en"
                    searchFor = "Mivilio.UI.Resources.EULA." + twoLetterLanguageName + ".rtf";
                    RTFstream = myAssembly.GetManifestResourceStream(searchFor);
                }

                if (null == RTFstream)
                { // no guess; fallback is English
                    searchFor = "Mivilio.UI.Resources.EULA.en.rtf";
                    RTFstream = myAssembly.GetManifestResourceStream(searchFor);
                }

                return RTFstream;
            }
        }
    }
}
