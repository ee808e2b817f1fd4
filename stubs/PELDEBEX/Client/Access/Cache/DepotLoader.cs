// Stands in for the PELDEBEX client's depot cache (PELDEBEX.Client.Access.Cache.DepotLoader), which finds
// an entity's document folder. Here the depot is a folder on disk: the base folder named by the environment
// variable PELDEBEX_DEPOT (default: <temp>/PELDEBEX/Depot), with one folder per entity id.
using System;
using System.IO;
using PELDEBEX.ServerCluster.Document;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Access.Cache
{
    /// <summary>
    /// Finds an entity's depot folder, creating it when missing.
    /// </summary>
    public class DepotLoader
    {
        /// <summary>
        /// Environment variable naming the depot's base folder.
        /// </summary>
        public const string DepotVariable = "PELDEBEX_DEPOT";

        private readonly Entity _entity;

        /// <summary>
        /// Creates the loader of <paramref name="entity"/>'s depot.
        /// </summary>
        /// <param name="entity">The entity whose depot is wanted.</param>
        public DepotLoader(Entity entity)
        {
            _entity = entity ?? throw new ArgumentNullException(nameof(entity));
        }

        /// <summary>
        /// The entity's depot folder: the base folder / the entity's id. Created when missing.
        /// </summary>
        public FolderShort FolderRoot
        {
            get
            {
                string path = Path.Combine(BaseFolder, _entity.Id.ToString());
                Directory.CreateDirectory(path);
                return new FolderShort(_entity.Id, path);
            }
        }

        private static string BaseFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable(DepotVariable);
                if (string.IsNullOrWhiteSpace(folder))
                {
                    folder = Path.Combine(Path.GetTempPath(), "PELDEBEX", "Depot");
                }
                return Path.GetFullPath(folder);
            }
        }
    }
}
