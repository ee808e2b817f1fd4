// Stands in for the PELDEBEX client's language service (PELDEBEX.Client.Language.LanguageService),
// which the host uses to give every module its texts in the language the user chose.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Framework;

namespace PELDEBEX.Client.Language
{
    /// <summary>
    /// Called when the host switches language.
    /// </summary>
    /// <param name="sender">Always null: the language service is static.</param>
    /// <param name="currentLang">The new language's name, e.g. "en".</param>
    public delegate void LanguageChangedDlg(object sender, string currentLang);

    /// <summary>
    /// Texts of the current language, read from <c>Languages/&lt;lang&gt;.txt</c> in the application folder.
    /// Each line of such a file is <c>key=value</c> (UTF-8); <c>\n</c> in a value stands for a line break,
    /// and lines starting with <c>#</c> are comments.
    /// </summary>
    public static class LanguageService
    {
        private static readonly ILogger Logger = AppLogger.CreateLogger(typeof(LanguageService));
        private static readonly object Sync = new object();
        private static string _currentLanguage = "en";
        private static Dictionary<string, string> _strings;

        /// <summary>
        /// Raised after the host switched the language, with the new language's name.
        /// </summary>
        public static event LanguageChangedDlg LanguageChanged;

        /// <summary>
        /// The current language's name (default "en"). Setting it loads <c>Languages/&lt;value&gt;.txt</c>
        /// from the application folder and raises <see cref="LanguageChanged"/>.
        /// </summary>
        public static string CurrentLanguage
        {
            get
            {
                lock (Sync)
                {
                    return _currentLanguage;
                }
            }
            set
            {
                CheckLanguageName(value);
                Dictionary<string, string> strings = Load(value);
                lock (Sync)
                {
                    _currentLanguage = value;
                    _strings = strings;
                }
                LanguageChanged?.Invoke(null, value);
            }
        }

        /// <summary>
        /// The current language's text for <paramref name="key"/>, or the key itself where the language has none.
        /// </summary>
        /// <param name="key">Key of the text.</param>
        public static string GetString(string key)
        {
            if (key == null)
            {
                return null;
            }

            Dictionary<string, string> strings;
            lock (Sync)
            {
                if (_strings == null)
                {
                    _strings = Load(_currentLanguage);
                }
                strings = _strings;
            }

            return strings.TryGetValue(key, out string text) ? text : key;
        }

        private static void CheckLanguageName(string language)
        {
            if (string.IsNullOrWhiteSpace(language))
            {
                throw new ArgumentException("A language name is required.", nameof(language));
            }
            if (language.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || language.Contains(".."))
            {
                throw new ArgumentException($"'{language}' is not a language name.", nameof(language));
            }
        }

        private static Dictionary<string, string> Load(string language)
        {
            var strings = new Dictionary<string, string>(StringComparer.Ordinal);
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages", language + ".txt");
            if (!File.Exists(path))
            {
                Logger.LogWarning("No language file {Path}: keys are shown instead of texts", path);
                return strings;
            }

            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }

                int equals = line.IndexOf('=');
                string key = equals > 0 ? line.Substring(0, equals).Trim() : string.Empty;
                if (key.Length == 0)
                {
                    Logger.LogWarning("{Path} line {Line}: not a key=value line", path, i + 1);
                    continue;
                }

                strings[key] = line.Substring(equals + 1).Replace("\\n", Environment.NewLine);
            }
            return strings;
        }
    }
}
