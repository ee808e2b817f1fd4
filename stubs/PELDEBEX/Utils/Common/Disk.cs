// Stands in for the PELDEBEX disk helpers (PELDEBEX.Utils.Common.Disk).
using System;
using System.IO;

namespace PELDEBEX.Utils.Common
{
    /// <summary>
    /// File and folder helpers.
    /// </summary>
    public static class Disk
    {
        /// <summary>
        /// A new, unused file path in <paramref name="folder"/> whose file name ends in <paramref name="name"/>
        /// (a GUID, '_', then the name). Creates the folder when missing; does not create the file.
        /// </summary>
        /// <param name="folder">Folder of the file.</param>
        /// <param name="name">End of the file's name, e.g. "CynoTra.pdf".</param>
        public static string GetTempFileNameWithFullPath(string folder, string name)
        {
            if (string.IsNullOrWhiteSpace(folder))
            {
                throw new ArgumentException("A folder is required.", nameof(folder));
            }
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                throw new ArgumentException($"'{name}' is not a file name.", nameof(name));
            }

            string fullFolder = Path.GetFullPath(folder);
            Directory.CreateDirectory(fullFolder);
            while (true)
            {
                string path = Path.Combine(fullFolder, Guid.NewGuid().ToString("N") + "_" + name);
                if (!File.Exists(path) && !Directory.Exists(path))
                {
                    return path;
                }
            }
        }
    }
}
