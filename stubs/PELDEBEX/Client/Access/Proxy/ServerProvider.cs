// Stands in for the PELDEBEX client's server proxy (PELDEBEX.Client.Access.Proxy.ServerProvider and the
// server's CommentDB and DocumentDB). The server is in this process: comments and document records are kept
// in memory, the documents' files in the entities' depot folders on disk (see DepotLoader).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PELDEBEX.Client.Access.Cache;
using PELDEBEX.ServerCluster.Document;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Relation;

namespace PELDEBEX.Client.Access.Proxy
{
    /// <summary>
    /// Gives the client its connection to the server.
    /// </summary>
    public static class ServerProvider
    {
        /// <summary>
        /// The server.
        /// </summary>
        public static Server Server { get; } = new Server();
    }

    /// <summary>
    /// The server's databases.
    /// </summary>
    public class Server
    {
        /// <summary>
        /// The comments.
        /// </summary>
        public CommentDB CommentDB { get; } = new CommentDB();

        /// <summary>
        /// The documents.
        /// </summary>
        public DocumentDB DocumentDB { get; } = new DocumentDB();
    }

    /// <summary>
    /// Keeps comments, each under an entity, in memory.
    /// </summary>
    public class CommentDB
    {
        private readonly object _sync = new object();
        private readonly Dictionary<Guid, KeyValuePair<Guid, string>> _comments = new Dictionary<Guid, KeyValuePair<Guid, string>>();

        /// <summary>
        /// Keeps <paramref name="text"/> as a new comment of <paramref name="entity"/> and returns the comment's id.
        /// </summary>
        /// <param name="text">The comment.</param>
        /// <param name="entity">The entity the comment is about.</param>
        public Guid SetComment(string text, Entity entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            Guid id = Guid.NewGuid();
            lock (_sync)
            {
                _comments.Add(id, new KeyValuePair<Guid, string>(entity.Id, text));
            }
            return id;
        }

        /// <summary>
        /// The text of comment <paramref name="commentId"/>, or null when there is no such comment.
        /// </summary>
        /// <param name="commentId">The comment's id.</param>
        public string GetComment(Guid commentId)
        {
            lock (_sync)
            {
                return _comments.TryGetValue(commentId, out KeyValuePair<Guid, string> comment) ? comment.Value : null;
            }
        }
    }

    /// <summary>
    /// Stores documents: their files in the entities' depot folders, their records in memory.
    /// </summary>
    public class DocumentDB
    {
        private readonly object _sync = new object();
        private readonly List<DocumentLong> _documents = new List<DocumentLong>();

        /// <summary>
        /// Stores <paramref name="document"/> for the entity of <paramref name="uploadArgs"/>: copies the file
        /// <see cref="DocumentLong.TempLoc"/> into the entity's depot folder and keeps the document's name, size,
        /// relations and comment id. Returns the stored document, with its new id and the stored file's path.
        /// </summary>
        /// <param name="document">The document; its TempLoc names the file to store.</param>
        /// <param name="uploadArgs">The entity the document is for.</param>
        /// <param name="commentId">Id of the comment kept with the document.</param>
        /// <exception cref="ArgumentException">The document is incomplete, its folder is not the entity's, or its size is not the file's.</exception>
        public DocumentLong Insert(DocumentLong document, FileUploadArgs uploadArgs, Guid commentId)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
            if (uploadArgs == null)
            {
                throw new ArgumentNullException(nameof(uploadArgs));
            }
            if (document.Document == null || string.IsNullOrEmpty(document.TempLoc))
            {
                throw new ArgumentException("The document needs its Document and TempLoc.", nameof(document));
            }

            FolderShort folder = new DepotLoader(uploadArgs.Entity).FolderRoot;
            if (document.FolderShort != null &&
                !string.Equals(Path.GetFullPath(document.FolderShort.Path), folder.Path, StringComparison.Ordinal))
            {
                throw new ArgumentException($"The folder {document.FolderShort.Path} is not the depot folder of entity {uploadArgs.Entity.Id}.", nameof(document));
            }

            long size = new FileInfo(document.TempLoc).Length;
            if (size != document.Document.Size)
            {
                throw new ArgumentException($"The document says {document.Document.Size} bytes, its file {document.TempLoc} has {size}.", nameof(document));
            }

            Guid id = Guid.NewGuid();
            string filePath = Path.Combine(folder.Path, id.ToString("N") + Path.GetExtension(document.TempLoc));
            File.Copy(document.TempLoc, filePath);

            ItemRelation[] relations = (document.ItemRelation ?? new ItemRelation[0])
                .Select(relation => new ItemRelation(relation.EntityType, relation.EntityId, relation.ItemType,
                    relation.ItemId == Guid.Empty ? id : relation.ItemId))
                .ToArray();

            DocumentLong stored = new DocumentLong
            {
                Id = id,
                Document = new Document { Id = id, Name = document.Document.Name, Size = size },
                FolderShort = folder,
                ItemRelation = relations,
                CommentId = commentId,
                FilePath = filePath,
            };

            lock (_sync)
            {
                _documents.Add(stored);
            }
            return stored;
        }

        /// <summary>
        /// The documents stored for the entity <paramref name="entityId"/>, oldest first.
        /// </summary>
        /// <param name="entityId">The entity's id.</param>
        public IReadOnlyList<DocumentLong> GetDocuments(Guid entityId)
        {
            lock (_sync)
            {
                return _documents.Where(document => document.FolderShort.EntityId == entityId).ToList();
            }
        }
    }
}
