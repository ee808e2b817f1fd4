// Stands in for the PELDEBEX client's language service (PELDEBEX.Client.Language.LanguageService): the texts of the
// current language, read from Languages/<lang>.txt in the application folder (UTF-8 key=value lines; \n in a value is
// a line break; lines starting with # are comments). A missing file gives no texts: keys are shown.
using System;
using System.Collections.Generic;
using System.IO;

namespace PELDEBEX.Client.Language
{
    public delegate void LanguageChangedDlg(object sender, string currentLang);

    public static class LanguageService
    {
        private static string _currentLanguage = "en";
        private static Dictionary<string, string> _strings;

        public static event LanguageChangedDlg LanguageChanged;

        /// <summary>The current language (default "en"); setting it loads its texts and raises LanguageChanged.</summary>
        public static string CurrentLanguage
        {
            get { return _currentLanguage; }
            set
            {
                _currentLanguage = value;
                _strings = Load(value);
                LanguageChanged?.Invoke(null, value);
            }
        }

        /// <summary>The current language's text for <paramref name="key"/>, or the key itself.</summary>
        public static string GetString(string key)
        {
            if (_strings == null)
            {
                _strings = Load(_currentLanguage);
            }
            return _strings.TryGetValue(key, out string text) ? text : key;
        }

        private static Dictionary<string, string> Load(string language)
        {
            var strings = new Dictionary<string, string>();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages", language + ".txt");
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0 && !line.StartsWith("#"))
                    {
                        strings[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Replace("\\n", Environment.NewLine);
                    }
                }
            }
            return strings;
        }
    }
}
