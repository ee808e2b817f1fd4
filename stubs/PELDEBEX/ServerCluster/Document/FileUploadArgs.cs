// Stands in for the PELDEBEX server's upload arguments (PELDEBEX.ServerCluster.Document.FileUploadArgs
// and BinaryFileUploadType): who a file is uploaded for, as what, under which name.
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Document
{
    /// <summary>
    /// What an uploaded file is stored as.
    /// </summary>
    public enum BinaryFileUploadType
    {
        /// <summary>
        /// A document of the entity.
        /// </summary>
        Document
    }

    /// <summary>
    /// Describes a file upload: the entity it is for, what it is stored as, and its name.
    /// </summary>
    public class FileUploadArgs
    {
        /// <summary>
        /// Creates the arguments of uploading <paramref name="name"/> for <paramref name="entity"/>.
        /// </summary>
        /// <param name="entity">The entity the file is for.</param>
        /// <param name="uploadType">What the file is stored as.</param>
        /// <param name="name">The file's name.</param>
        public FileUploadArgs(Entity entity, BinaryFileUploadType uploadType, string name)
        {
            Entity = entity ?? throw new ArgumentNullException(nameof(entity));
            UploadType = uploadType;
            Name = name;
        }

        /// <summary>
        /// The entity the file is for.
        /// </summary>
        public Entity Entity { get; }

        /// <summary>
        /// What the file is stored as.
        /// </summary>
        public BinaryFileUploadType UploadType { get; }

        /// <summary>
        /// The file's name.
        /// </summary>
        public string Name { get; }
    }
}
