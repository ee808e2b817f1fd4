// Stands in for the PELDEBEX server's folder reference (PELDEBEX.ServerCluster.Document.FolderShort).
using System;

namespace PELDEBEX.ServerCluster.Document
{
    /// <summary>
    /// A depot folder: the folder on disk that holds an entity's documents.
    /// </summary>
    public class FolderShort
    {
        /// <summary>
        /// Creates the reference to the folder <paramref name="path"/> of entity <paramref name="entityId"/>.
        /// </summary>
        /// <param name="entityId">Id of the entity whose documents the folder holds.</param>
        /// <param name="path">Full path of the folder.</param>
        public FolderShort(Guid entityId, string path)
        {
            EntityId = entityId;
            Path = path ?? throw new ArgumentNullException(nameof(path));
        }

        /// <summary>
        /// Id of the entity whose documents the folder holds.
        /// </summary>
        public Guid EntityId { get; }

        /// <summary>
        /// Full path of the folder.
        /// </summary>
        public string Path { get; }
    }
}
