// Stands in for the PELDEBEX server's relation between an entity and an item
// (PELDEBEX.ServerCluster.Relation.ItemRelation).
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Relation
{
    /// <summary>
    /// Relates an item (e.g. a document) to an entity (e.g. a patient).
    /// </summary>
    public class ItemRelation
    {
        /// <summary>
        /// Creates the relation of item <paramref name="itemId"/> to entity <paramref name="entityId"/>.
        /// </summary>
        /// <param name="entityType">Kind of entity.</param>
        /// <param name="entityId">The entity's id.</param>
        /// <param name="itemType">Kind of item.</param>
        /// <param name="itemId">The item's id; <see cref="Guid.Empty"/> for an item not stored yet.</param>
        public ItemRelation(EntityType entityType, Guid entityId, ItemType itemType, Guid itemId)
        {
            EntityType = entityType;
            EntityId = entityId;
            ItemType = itemType;
            ItemId = itemId;
        }

        /// <summary>
        /// Kind of entity.
        /// </summary>
        public EntityType EntityType { get; }

        /// <summary>
        /// The entity's id.
        /// </summary>
        public Guid EntityId { get; }

        /// <summary>
        /// Kind of item.
        /// </summary>
        public ItemType ItemType { get; }

        /// <summary>
        /// The item's id; <see cref="Guid.Empty"/> until the item is stored.
        /// </summary>
        public Guid ItemId { get; }
    }
}
