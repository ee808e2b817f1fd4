// Stands in for the PELDEBEX client's entity item (PELDEBEX.Client.Framework.Business.IEntityItem):
// a patient (or other entity) as the host's modules hand it around.
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Framework.Business
{
    public interface IEntityItem
    {
        string Name { get; }

        Guid Id { get; }

        EntityType EntityType { get; }

        Entity Entity { get; }
    }

    public class EntityItem : IEntityItem
    {
        public EntityItem(Guid id, EntityType entityType, string name)
        {
            Entity = new Entity(id, entityType);
            Name = name;
        }

        public string Name { get; }

        public Guid Id => Entity.Id;

        public EntityType EntityType => Entity.EntityType;

        public Entity Entity { get; }
    }
}
