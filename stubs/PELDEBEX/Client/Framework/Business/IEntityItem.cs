// Stands in for the PELDEBEX client's entity item (PELDEBEX.Client.Framework.Business.IEntityItem):
// a patient (or other entity) as the host's modules hand it around.
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Framework.Business
{
    /// <summary>
    /// An entity of the host, e.g. the selected patient.
    /// </summary>
    public interface IEntityItem
    {
        /// <summary>
        /// Display name, e.g. the patient's name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The entity's id.
        /// </summary>
        Guid Id { get; }

        /// <summary>
        /// Kind of entity.
        /// </summary>
        EntityType EntityType { get; }

        /// <summary>
        /// The entity as the server knows it.
        /// </summary>
        Entity Entity { get; }
    }

    /// <summary>
    /// A plain entity item, created by the host, e.g. for a patient.
    /// </summary>
    public class EntityItem : IEntityItem
    {
        /// <summary>
        /// Creates the item of the entity <paramref name="id"/> of kind <paramref name="entityType"/>.
        /// </summary>
        /// <param name="id">The entity's id.</param>
        /// <param name="entityType">Kind of entity.</param>
        /// <param name="name">Display name.</param>
        public EntityItem(Guid id, EntityType entityType, string name)
        {
            Entity = new Entity(id, entityType);
            Name = name;
        }

        /// <inheritdoc />
        public string Name { get; }

        /// <inheritdoc />
        public Guid Id => Entity.Id;

        /// <inheritdoc />
        public EntityType EntityType => Entity.EntityType;

        /// <inheritdoc />
        public Entity Entity { get; }
    }
}
