// Stands in for the PELDEBEX client's depot cache (PELDEBEX.Client.Access.Cache.DepotLoader): an entity's document
// folder is <base>/<entity id>, the base folder named by env PELDEBEX_DEPOT (default <temp>/PELDEBEX/Depot).
using System;
using System.IO;
using PELDEBEX.ServerCluster.Document;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Access.Cache
{
    public class DepotLoader
    {
        private readonly Entity _entity;

        public DepotLoader(Entity entity)
        {
            _entity = entity;
        }

        /// <summary>The entity's depot folder, created when missing.</summary>
        public FolderShort FolderRoot
        {
            get
            {
                string depot = Environment.GetEnvironmentVariable("PELDEBEX_DEPOT");
                if (string.IsNullOrEmpty(depot))
                {
                    depot = Path.Combine(Path.GetTempPath(), "PELDEBEX", "Depot");
                }
                string path = Path.Combine(depot, _entity.Id.ToString());
                Directory.CreateDirectory(path);
                return new FolderShort(_entity.Id, path);
            }
        }
    }
}
