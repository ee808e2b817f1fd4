// Stands in for the PELDEBEX server's entity reference and kinds (PELDEBEX.ServerCluster.Object).
using System;

namespace PELDEBEX.ServerCluster.Object
{
    public enum EntityType
    {
        Patient
    }

    public enum ItemType
    {
        Document
    }

    /// <summary>An entity as the server knows it: its id and kind.</summary>
    public class Entity
    {
        public Entity(Guid id, EntityType entityType)
        {
            Id = id;
            EntityType = entityType;
        }

        public Guid Id { get; }

        public EntityType EntityType { get; }
    }
}
