/*
 * Copies a diagram's collection of delegation ports and exposes the collection's read-only link to
 * the composition diagram that owns it. The copy constructor switches on CopyKind: a deep copy
 * also deep-copies the owning diagram through the shared copy protocol, while a shallow copy
 * points at the same diagram. Reading the owner goes from the property to TryGet, then CheckGet,
 * which runs the general and the internal check in order, and only on success reads the field.
 * DeepCopy and ShallowCopy both build the copy with that constructor and then run
 * InitializeByORMapper on it.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Diagrams
{
	public partial class GraphicalCompositionTypeDiagram: GraphicalDiagram, IGraphicalCompositionDiagram
	{
        public partial class DelegationPortCollection : EntityList<GraphicalDelegationPort>, IReadOnlyDelegationPortCollection
        {
            #region Constructors (Collection)
            /// <summary>
            /// The base constructor copies the list itself according to copyKind; this body then
            /// copies only the back-reference to the owning diagram.
            /// </summary>
            protected DelegationPortCollection(GraphicalCompositionTypeDiagram.DelegationPortCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        // A collection without an owner keeps a null owner in its copy instead of
                        // calling DeepCopy on null.
                        if (source.graphicalCompositionDiagram != null)
                        {
                            // Passing the same copyProtocol lets the owner's DeepCopy reuse a copy
                            // already recorded for that diagram during this copy operation.
                            this.graphicalCompositionDiagram = source.graphicalCompositionDiagram.DeepCopy(copyProtocol) as GraphicalCompositionTypeDiagram;
                        }
                        else
                        {
                            this.graphicalCompositionDiagram = null;
                        }
                        this.InitializeForDeepCopy(source, copyProtocol);
                        break;

                    case CopyKind.ShallowCopy:
                        // The shallow copy shares the source's owning diagram instance; no new
                        // diagram is created.
                        this.graphicalCompositionDiagram = source.graphicalCompositionDiagram;
                        this.InitializeForShallowCopy(source);
                        break;

                    // Any value outside DeepCopy and ShallowCopy, for example an out-of-range cast
                    // integer, ends in an ArgumentException.
                    default:
                        string defaultMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(defaultMessage);
                }
            }
            #endregion

            #region PublicProperties (Collection)
            /// <summary>
            /// Getting the owner never throws from the check path: a failed check yields null, and
            /// only the first error is collected.
            /// </summary>
            [System.ComponentModel.Category("Debug")]
            public GraphicalCompositionTypeDiagram GraphicalCompositionDiagram
            {
                get
                {
                    GraphicalCompositionTypeDiagram result;
                    this.TryGetGraphicalCompositionDiagram(out result, ErrorHandlingEnum.CollectFirstError);
                    return result;
                }
            }
            #endregion

            #region PublicFunctions (Collection)
            /// <summary>
            /// The field is read only when the get check passes; otherwise the method returns false
            /// and sets value to null.
            /// </summary>
            private bool TryGetGraphicalCompositionDiagram(out GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool result = true;

                if (this.CheckGetGraphicalCompositionDiagram(errorHandling, messages))
                {
                    value           = this.GetGraphicalCompositionDiagram();
                }
                else
                {
                    result          = false;
                    value           = null;
                }

                return result;
            }

            /// <summary>
            /// The public overload collects all errors instead of just the first.
            /// </summary>
            public bool TryGetGraphicalCompositionDiagram(out GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages)
            {
                return this.TryGetGraphicalCompositionDiagram(out value, ErrorHandlingEnum.CollectAllErrors, messages);
            }

            public bool CheckGetGraphicalCompositionDiagram(params EntityMessageContainer[] messages)
            {
                return this.CheckGetGraphicalCompositionDiagram(ErrorHandlingEnum.CollectAllErrors, messages);
            }
            #endregion

            #region NonPublicProcedures (Collection)
            private void Initialize()
            {
            }

            /// <summary>
            /// Roles are initialized here only when the runtime type is exactly
            /// DelegationPortCollection, so a derived type skips this call.
            /// </summary>
            private void InitializeByConstructor()
            {
                this.Initialize();
                this.InternalInitialize();

                // excute additional operations from the Business class here.
                if (this.GetType() == typeof(DelegationPortCollection))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            protected override void InitializeSubsettedRolls()
            {
                base.InitializeSubsettedRolls();
            }

            private void InitializeForDeepCopy(GraphicalCompositionTypeDiagram.DelegationPortCollection source, ICopyProtocol copyProtocol)
            {
            }

            private void InitializeForShallowCopy(GraphicalCompositionTypeDiagram.DelegationPortCollection source)
            {
            }
            #endregion

            #region Check Methods (Collection)
            /// <summary>
            /// With CumulateInsSetLastError, earlier messages stored for this property are removed
            /// first, so only errors from this check remain.
            /// </summary>
            internal bool CheckGetGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.CumulateInsSetLastError)
                {
                    this.PropertyErrorMessages.Remove(GraphicalCompositionDiagramPropertyName);
                }

                // The && short-circuits: the internal get check runs only if the general check
                // passed.
                bool result = this.CheckGraphicalCompositionDiagram(errorHandling, messages);

                result = result && this.InternalCheckGetGraphicalCompositionDiagram(errorHandling, messages);

                return result;
            }

            private bool CheckGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool result = true;
                result = result && this.InternalCheckGraphicalCompositionDiagram(errorHandling, messages);

                return result;
            }
            #endregion

            #region Internal/Protected Procedures (Collection)

            /// <summary>
            /// Returns a deep copy of this GraphicalCompositionTypeDiagram.DelegationPortCollection.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // copyProtocol maps originals to their copies; returning a recorded copy keeps
                // shared references shared and ends the recursion between collection and owning
                // diagram.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }

                GraphicalCompositionTypeDiagram.DelegationPortCollection myCopy = new GraphicalCompositionTypeDiagram.DelegationPortCollection(this, CopyKind.DeepCopy, copyProtocol);
                // The new copy is initialized with InitializeByORMapper rather than
                // InitializeByConstructor, the same as in ShallowCopy.
                myCopy.InitializeByORMapper();
                return myCopy;
            }

            /// <summary>
            /// This and the hook below return true unconditionally, so both get checks on this
            /// property always succeed.
            /// </summary>
            internal bool InternalCheckGetGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                return true;

            }

            private bool InternalCheckGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                return true;

            }

            /// <summary>
            /// Gets the readonly property GraphicalCompositionDiagram.
            /// </summary>
            private GraphicalCompositionTypeDiagram GetGraphicalCompositionDiagram()
            {
                // Returns the field with no checks; callers outside this class reach it through
                // TryGetGraphicalCompositionDiagram.
                return this.graphicalCompositionDiagram;
            }



            /// <summary>
            /// Returns a shallow copy of this GraphicalCompositionTypeDiagram.DelegationPortCollection
            /// </summary>
            public override object ShallowCopy()
            {
                // A null protocol is passed because the shallow branch of the copy constructor
                // never reads it.
                GraphicalCompositionTypeDiagram.DelegationPortCollection myCopy = new GraphicalCompositionTypeDiagram.DelegationPortCollection(this, CopyKind.ShallowCopy, null);
                myCopy.InitializeByORMapper();
                return myCopy;
            }
            #endregion
        }
	}
}
