// Stands in for the PELDEBEX server's relation between an entity and an item (PELDEBEX.ServerCluster.Relation.ItemRelation);
// nothing here reads a relation back, so it keeps none of its values.
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Relation
{
    public class ItemRelation
    {
        public ItemRelation(EntityType entityType, Guid entityId, ItemType itemType, Guid itemId)
        {
        }
    }
}
