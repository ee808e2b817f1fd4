// Stands in for the PELDEBEX server's document records (PELDEBEX.ServerCluster.Document).
using System;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Relation;

namespace PELDEBEX.ServerCluster.Document
{
    public class Document
    {
        public string Name { get; set; }

        public long Size { get; set; }
    }

    /// <summary>A document with its folder, file and relations, as sent to and kept by the server.</summary>
    public class DocumentLong
    {
        public Guid Id { get; set; }

        public Document Document { get; set; }

        public FolderShort FolderShort { get; set; }

        /// <summary>The client's temporary file holding the document's bytes.</summary>
        public string TempLoc { get; set; }

        public ItemRelation[] ItemRelation { get; set; }

        public Guid CommentId { get; set; }

        /// <summary>The stored file in the depot folder.</summary>
        public string FilePath { get; set; }
    }

    /// <summary>An entity's depot folder.</summary>
    public class FolderShort
    {
        public FolderShort(Guid entityId, string path)
        {
            EntityId = entityId;
            Path = path;
        }

        public Guid EntityId { get; }

        public string Path { get; }
    }

    public enum BinaryFileUploadType
    {
        Document
    }

    public class FileUploadArgs
    {
        public FileUploadArgs(Entity entity, BinaryFileUploadType uploadType, string name)
        {
            Entity = entity;
        }

        public Entity Entity { get; }
    }
}
