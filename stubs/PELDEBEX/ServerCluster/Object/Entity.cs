// Stands in for the PELDEBEX server's entity reference (the Entity of PELDEBEX.Client.Framework.Business.IEntityItem):
// what the server needs to know to file something under an entity.
using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// An entity as the server knows it: its id and kind.
    /// </summary>
    public class Entity
    {
        /// <summary>
        /// Creates the reference to entity <paramref name="id"/> of kind <paramref name="entityType"/>.
        /// </summary>
        /// <param name="id">The entity's id.</param>
        /// <param name="entityType">Kind of entity.</param>
        public Entity(Guid id, EntityType entityType)
        {
            Id = id;
            EntityType = entityType;
        }

        /// <summary>
        /// The entity's id.
        /// </summary>
        public Guid Id { get; }

        /// <summary>
        /// Kind of entity.
        /// </summary>
        public EntityType EntityType { get; }
    }
}
