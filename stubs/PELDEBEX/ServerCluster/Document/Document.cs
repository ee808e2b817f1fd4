// Stands in for the PELDEBEX server's document record (PELDEBEX.ServerCluster.Document.Document).
using System;

namespace PELDEBEX.ServerCluster.Document
{
    /// <summary>
    /// A document's name, size and id.
    /// </summary>
    public class Document
    {
        /// <summary>
        /// The document's id; <see cref="Guid.Empty"/> until it is stored.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// The document's name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Size of the document's file in bytes.
        /// </summary>
        public long Size { get; set; }
    }
}
