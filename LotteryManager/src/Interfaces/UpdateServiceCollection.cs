/*
 * A typed list of IUpdateService objects kept in the order they were added. CollectionBase rejects
 * null items, but duplicates are kept, and the indexer casts each item back to IUpdateService.
 */
using System.Collections.Generic;
using System.Collections;
using Interfaces;

namespace Interfaces
{
    /// <summary>
    /// Collection for update services.
    /// </summary>
    public class UpdateServiceCollection : CollectionBase
    {
        public IUpdateService this[int index]
        {
            get { return (IUpdateService)List[index]; }
            set { List[index] = value; }
        }
        public UpdateServiceCollection()
        {
        }

        public void Add(IUpdateService update)
        {
            List.Add(update);
        }
    }
}
