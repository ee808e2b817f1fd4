// Stands in for the PELDEBEX server's full document record (PELDEBEX.ServerCluster.Document.DocumentLong):
// what a client sends to store a document, and what the server keeps of it.
using System;
using PELDEBEX.ServerCluster.Relation;

namespace PELDEBEX.ServerCluster.Document
{
    /// <summary>
    /// A document with its folder, file and relations.
    /// </summary>
    public class DocumentLong
    {
        /// <summary>
        /// The stored document's id; <see cref="Guid.Empty"/> until it is stored.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// The document's name and size.
        /// </summary>
        public Document Document { get; set; }

        /// <summary>
        /// The depot folder the document goes to.
        /// </summary>
        public FolderShort FolderShort { get; set; }

        /// <summary>
        /// Path of the client's temporary file holding the document's bytes, to be stored.
        /// </summary>
        public string TempLoc { get; set; }

        /// <summary>
        /// The entities the document belongs to.
        /// </summary>
        public ItemRelation[] ItemRelation { get; set; }

        /// <summary>
        /// Id of the comment kept with the document; <see cref="Guid.Empty"/> for none.
        /// </summary>
        public Guid CommentId { get; set; }

        /// <summary>
        /// Path of the stored file in the depot folder; null until the document is stored.
        /// </summary>
        public string FilePath { get; set; }
    }
}
