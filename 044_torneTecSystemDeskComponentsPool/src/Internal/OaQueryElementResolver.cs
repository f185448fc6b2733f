/*
 * Resolves a stored element reference to a live entity: the class id and GUID are combined into an
 * OpenAccess object key, which is looked up in the context held by DBConnectionHelper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
    internal sealed class OaQueryElementResolver : IOaQueryElementResolver
    {
        public System.Guid ID { get; set; }

       
        public string ClassId { get; set; }

        
        internal ObjectKey OaObjectKey
        {
            get
            {
                return new ObjectKey(this.ClassId, this.ID);
            }
        }


        public string ArPath { get; set; }

        
        public IEntityId Element
        {
            get
            {
                IEntityId element = null;

                // A missing object yields null rather than an exception, and the lookup runs again
                // on every read.
                if (DBConnectionHelper.Context.TryGetObjectByKey<IEntityId>(OaObjectKey, out element))
                {
                    return element;
                }

                return null;
            }
        }
    }
}
