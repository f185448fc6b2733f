using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Implementation of the Target Software GraphicalComponentDiagram entity.
    /// </summary>
    [Serializable]
    [DomainClassInfo]
    [PersistentAttribute]
    [ContextID(101, 420, 14)]
    [ElementTypeName("Component Diagram")]
    [StandardIcon(typeof(DiagramsResources), "SwComponentDiagramIcon")]
    public sealed class GraphicalComponentValueDiagram : GraphicalComponentDiagram
    {
        #region Static elements

        /// <summary>
        /// The static storage-location for the <see cref="DomainClassInfo"/> object of this domain class.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        #endregion

        #region Construction etc.

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphicalComponentValueDiagram"/> class.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private GraphicalComponentValueDiagram()
        {
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="GraphicalComponentValueDiagram"/> class.
        /// </summary>
        /// <param name="softwareComponentValue">The new component gets the variables of this one.</param>
        internal GraphicalComponentValueDiagram(SoftwareComponentValue softwareComponentValue)
            : base(softwareComponentValue)
        {
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="GraphicalComponentValueDiagram"/> class.
        /// </summary>
        /// <param name="source">The new component gets the variables of this one.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        private GraphicalComponentValueDiagram(GraphicalComponentValueDiagram source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        #endregion

        #region IElement

        /// <summary>
        ///  Deep-copys the current object using the given copy protocol.
        ///  It checkes whether the object has already been copied and whether there is a copy 
        ///  in the copy protocol, which will be returned then.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>The copy, which is either newly created or taken from the copy protocol.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // A diagram reached twice in one copy run must map to a single copy, so the copy
            // recorded earlier in the protocol is reused.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The copy constructor runs with the same protocol so nested elements are copied or
            // reused under the same rule.
            GraphicalComponentValueDiagram result = new GraphicalComponentValueDiagram(this, copyProtocol);
            // The copy is built through the copy constructor rather than by the ORM, so the
            // ORM-side initialization is run explicitly before it is handed out.
            result.InitializeByORMapper();
            return result;
        }
        #endregion

        #region internal methods

        /// <summary>
        /// Creates DomainClassInfo
        /// </summary>
        /// <returns>DomainClassInfo object</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Adds nothing to the inherited class info; kept so this sealed class has its own
            // creation point.
            DomainClassInfo result = base.CreateDomainClassInfo();

            return result;
        }
        #endregion

        #region DomainClassInfoExtend

        /// <summary>
        /// Gets the domain class info for this class.
        /// </summary>
        /// <returns>
        /// The <see cref="DomainClassInfo"/> for this class.
        /// </returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is created lazily once per type and cached in the static field, so
            // every instance shares the same object. The check and assignment are not
            // synchronized.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }

            return staticClassInfo;
        }

        #endregion
    }
}
