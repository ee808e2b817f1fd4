// Stands in for the PELDEBEX disk helpers (PELDEBEX.Utils.Common.Disk).
using System;
using System.IO;

namespace PELDEBEX.Utils.Common
{
    public static class Disk
    {
        /// <summary>A new file path in <paramref name="folder"/>: a GUID, '_', then <paramref name="name"/>.</summary>
        public static string GetTempFileNameWithFullPath(string folder, string name)
        {
            return Path.Combine(folder, Guid.NewGuid().ToString("N") + "_" + name);
        }
    }
}
