// Stands in for the PELDEBEX client's server proxy (PELDEBEX.Client.Access.Proxy.ServerProvider with the server's
// CommentDB and DocumentDB): the server is in this process, its records in memory, documents' files in the depot.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PELDEBEX.Client.Access.Cache;
using PELDEBEX.ServerCluster.Document;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Access.Proxy
{
    public static class ServerProvider
    {
        public static Server Server { get; } = new Server();
    }

    public class Server
    {
        public CommentDB CommentDB { get; } = new CommentDB();

        public DocumentDB DocumentDB { get; } = new DocumentDB();
    }

    public class CommentDB
    {
        private readonly Dictionary<Guid, string> _comments = new Dictionary<Guid, string>();

        /// <summary>Keeps <paramref name="text"/> as a new comment and returns its id.</summary>
        public Guid SetComment(string text, Entity entity)
        {
            Guid id = Guid.NewGuid();
            _comments.Add(id, text);
            return id;
        }
    }

    public class DocumentDB
    {
        private readonly List<DocumentLong> _documents = new List<DocumentLong>();

        /// <summary>
        /// Copies the document's TempLoc file into the entity's depot folder and keeps the document,
        /// with its new Id, FilePath and CommentId; returns it.
        /// </summary>
        public DocumentLong Insert(DocumentLong document, FileUploadArgs uploadArgs, Guid commentId)
        {
            FolderShort folder = new DepotLoader(uploadArgs.Entity).FolderRoot;
            document.Id = Guid.NewGuid();
            document.FolderShort = folder;
            document.CommentId = commentId;
            document.FilePath = Path.Combine(folder.Path, document.Id.ToString("N") + Path.GetExtension(document.TempLoc));
            File.Copy(document.TempLoc, document.FilePath);
            _documents.Add(document);
            return document;
        }

        public IReadOnlyList<DocumentLong> GetDocuments(Guid entityId)
        {
            return _documents.Where(document => document.FolderShort.EntityId == entityId).ToList();
        }
    }
}
