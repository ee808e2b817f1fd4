// Stands in for the PELDEBEX server's kinds of entity (PELDEBEX.ServerCluster.Object.EntityType).
namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Kind of entity.
    /// </summary>
    public enum EntityType
    {
        /// <summary>
        /// A patient.
        /// </summary>
        Patient
    }
}
