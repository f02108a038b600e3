using System.Collections.Generic;

namespace Infra.Helper.Common
{
    /// <summary>
    /// Generic collection of entity objects
    /// </summary>
    public class EntityCollection<T> : List<T>
    {
        /// <summary>
        /// A plain list subclass; the LINQ helpers in Utility copy results into new instances of
        /// it.
        /// </summary>
        public EntityCollection()
        {
        }
    }
}
