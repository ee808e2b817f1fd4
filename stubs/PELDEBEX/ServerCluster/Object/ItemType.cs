// Stands in for the PELDEBEX server's kinds of item (PELDEBEX.ServerCluster.Object.ItemType),
// the things an entity can be related to.
namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Kind of item related to an entity.
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// A stored document.
        /// </summary>
        Document
    }
}
