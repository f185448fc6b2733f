using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    /// <summary>
    /// A type is a container for logically related elements.
    /// </summary>
    [DomainClassInfo]
    public abstract class TypeElement : LibraryElement
    {
        #region TypeElement.PartElementsAttribute Subclass

        /// <summary>
        /// Class configuration object for GroupElement.PartElements
        /// </summary>
        [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
        protected sealed class PartElementsAttribute : UnionListAttribute
        {
            #region internals

            /// <summary>
            /// Gets the GroupElement.PartElements union list field.
            /// </summary>
            /// <param name="item">The item for which to retrieve the field.</param>
            /// <returns>The appropriate field or null.</returns>
            internal System.Collections.IEnumerable GetUnionListField(IBaseElement item)
            {
                // Elements that are not a TypeElement yield null rather than an empty list.
                TypeElement temp = item as TypeElement;
                return (temp != null) ? temp.PartElements : null;
            }
            #endregion

            #region ID

            /// <summary>
            /// id object of version GroupElement.PartElements.
            /// </summary>
            private static PartElementsAttribute id;

            /// <summary>
            /// Gets the class-specific ID.
            /// </summary>
            /// <value>The ID.</value>
            public static PartElementsAttribute ID
            {
                get
                {
                    // The shared ID instance is created lazily without locking;
                    // CreateDomainClassInfo and PartElements must both use this same instance.
                    if (id == null)
                    {
                        id = new PartElementsAttribute();
                    }

                    return id;
                }
            }
            #endregion

            #region construction etc.

            /// <summary>
            /// The GroupElement.PartElements configuration object
            /// </summary>
            public PartElementsAttribute()
                : base(new Guid("{67B7E01A-BB7E-4a94-9A29-D10CE4C6D710}"), 
                "PartElements", Namespace.OwnedMembersAttribute.ID)
            {
            }
            #endregion
        }

        #endregion

        #region Construction etc.

        /// <summary>
        /// Initializes a new instance of the <see cref="TypeElement"/> class.
        /// </summary>
        /// <param name="name">The initial name.</param>
        /// <param name="owner">The owning structure.</param>
        protected TypeElement(string name, Namespace owner)
            : base(name, owner)
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="TypeElement"/> class.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected TypeElement()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TypeElement"/> class.
        /// </summary>
        /// <param name="owner">Mandatory parent element in the spacial structure.</param>
        protected TypeElement(Namespace owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TypeElement"/> class.
        /// </summary>
        /// <param name="source">Original object to copy some settings from.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected TypeElement(TypeElement source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }
        #endregion

        /// <summary>
        /// Updates the Counter (NCN for SoftwareSystemsElements and NTCA for FamilyItems)
        /// ATTENTION: only overridden in FamilyItems, for typed elements SoftwareSystems, InformationLibraries 
        /// NoUIElements (IfLibraries, ModeLibraries)
        /// </summary>
        /// <returns>The relevance of the update</returns>
        internal override SynchronizationRelevanceKind UpdateCounterForNameAuthorDescription()
        {
            // Changes to name, author or description never advance the counter for type elements
            // unless a subclass overrides this.
            return SynchronizationRelevanceKind.DontUpdateCounter;
        }

        /// <summary>
        /// Gets all the partelements that refer to the typeelement
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        public IEnumerable<PartElement> PartElements
        {
            get
            {
                // Reads the union list registered in CreateDomainClassInfo; that registration has
                // to exist before this getter is used.
                return this.ClassInfo.GetUnionList<PartElement>(PartElementsAttribute.ID, this);
            }
        }


        /// <summary>
        /// Gets the IPlacementElementInDiagrames reference to the element type.
        /// Used in the check function, when deleting component-types
        /// to see all graphical elements being referencing the falsifiable component.
        /// </summary>
        /// <returns>A list of GraphicalElements with type-reference to the element type</returns>
        public List<PartElement> GetAllParts()
        {
            List<PartElement> parts = new List<PartElement>();
            // Walks the object references that point at this type. The second argument is passed
            // as true.
            IEnumerable<IEntityId> refersToType = System.Linq.Enumerable.OfType<IEntityId>(BaseElement.Pool.GetORForTarget(this.Id, true));
            ObjectReference reference;
            foreach (IEntityId backReferenceObjectReference in refersToType)
            {
                reference = backReferenceObjectReference as ObjectReference;
                // Deleted references and references with no owner are skipped, so parts in the
                // middle of deletion are not returned.
                if (reference != null && !reference.IsDeleted)
                {
                    // Only references owned by a PartElement count; other referrers are ignored. A
                    // part with several such references is added once for each.
                    if (reference.Owner is PartElement)
                    {
                        parts.Add((PartElement)reference.Owner);
                    }
                }
            }

            return parts;
        }

        #region DomainClassInfoExtend

        /// <summary>
        /// Creates the domain class info for this class.
        /// </summary>
        /// <returns>
        /// The <see cref="DomainClassInfo"/> for this class.
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();
            // Registers the PartElements union list under its containing list; without this the
            // PartElements property cannot resolve its list.
            result.AddUnionList(PartElementsAttribute.ID, PartElementsAttribute.ID.ContainingUnionList);
            return result;            
        }

        #endregion
    }
}
