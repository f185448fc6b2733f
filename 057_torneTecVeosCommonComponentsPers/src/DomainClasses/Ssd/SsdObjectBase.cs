using System.ComponentModel;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd
{
    /// <summary>
    /// This type represents a standard domain class of the ASAM-MCD-2MC Simulation Structure Description.
    /// </summary>
    public class SsdObjectBase : ISsdObjectBase
    {
        private ISsdObjectBase _parentElement;

        public SsdObjectBase()
        {
        }

        public SsdObjectBase(ISsdObjectBase parent)
        {
            this.ParentElement = parent;
        }

        /// <summary>
        /// Returns the containing instance.
        /// </summary>
        public ISsdObjectBase ParentElement 
        { 
            get
            {
                return this._parentElement;
            }
            set
            {
                this._parentElement = value;
            }
        }

        /// <summary>
        /// Returns the containing root instance.
        /// </summary>
        public ISsdRootElement RootElement
        {
            get
            {
                // The walk stops at the first element whose parent is null; if that top element is
                // not an ISsdRootElement the result is null rather than an exception.
                ISsdObjectBase current = this;

                while (current.ParentElement != null)
                {
                    current = current.ParentElement;
                }

                return current as ISsdRootElement;
            }
        }

        /// <summary>
        /// Helper method for VisitorBase implementations.
        /// </summary>
        public virtual void AcceptVisitor(IVisitor visitor)
        {
            // Derived types that own children override this to visit them and adjust the visitor's
            // level.
            visitor.Visit(this);
        }
    }
}
