/*
 * Nested collection types of CompositionValue. Four reflected collections hold the adapter,
 * selector, atomic and nested composition values that mirror the parts of a CompositionPart. Each
 * one builds a value for a part with the owning composition as its owner, and exposes that owner
 * through a checked getter. GraphicalCompositionValueDiagramList holds a composition's value
 * diagrams, tracks which one is the default and writes that choice back to the composition.
 * GraphicalCompositionTypeDiagramReferenceList mirrors the type-level diagrams as references
 * through a ListChanged handler that the owning composition subscribes and unsubscribes, and
 * CompositionDiagramCollection unions these lists and resolves a default diagram. Every type
 * copies through a protocol-aware DeepCopy or a ShallowCopy, and both run InitializeByORMapper on
 * the copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class CompositionValue
    {
        /// <summary>
        /// Defines a reflected CompositionValue collection for AdapterSoftwareComponentValue entities.
        /// </summary>
        [NotificationDelegation("CompositionOwnerValue", "OwnerValue")]
        [Serializable]
        public class AdapterValueCollection : SoftwareSystemValueCollection<AdapterSoftwareComponentValue, AdapterSoftwareComponentPart>, IReadOnlyAdapterValueCollection
        {
            /// <summary>
            /// Receives the composition that owns this collection. CompositionValue.Initialize
            /// passes itself here, so each value created later gets that composition as its owner.
            /// </summary>
            public AdapterValueCollection(CompositionValue owner)
                : base(owner)
            {
            }

            /// <summary>
            /// Overrides the base factory hook. The new AdapterSoftwareComponentValue is built from
            /// the given part, and its owner is the composition read through the checked
            /// CompositionOwnerValue. If the owner check fails, that getter yields null and the
            /// value is built with a null owner.
            /// </summary>
            protected override AdapterSoftwareComponentValue CreateNewValueType(AdapterSoftwareComponentPart part)
            {
                return new AdapterSoftwareComponentValue(part, CompositionOwnerValue);
            }

            /// <summary>
            /// Protected copy constructor
            /// </summary>
            /// <param name="source">The source object.</param>
            /// <param name="copyKind">Specifies the kind of copy.</param>
            /// <param name="copyProtocol">The copy protocol used for deep copying.</param>
            protected AdapterValueCollection(AdapterValueCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                string errorMessage;

                // The base constructor does the copying, and this class keeps no fields of its
                // own. So deep and shallow copy both fall through to break, and any other CopyKind
                // raises an ArgumentException naming the value.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(errorMessage);
                }
            }

            /// <summary>
            /// Public form of the owner check, run in the default CHECK_ERROR_HANDLING mode. It
            /// returns true when the owning composition can be read.
            /// </summary>
            public bool CheckGetCompositionOwnerValue(params EntityMessageContainer[] messages)
            {
                return CheckGetCompositionOwnerValue(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            /// <summary>
            /// Checks the owner in two stages: first the generic OwnerValue check, then the
            /// subsetted check of OwnerValue as CompositionValue. Because of &amp;&amp;, the second
            /// stage runs only when the first passes.
            /// </summary>
            internal bool CheckGetCompositionOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // In INDICATE_ERROR mode, an earlier error stored under the GUI property name is
                // removed first, so only errors found by this run remain.
                if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
                {
                    PropertyErrorMessages.Remove(CompositionOwnerValuePropertyName);
                }
                bool retValue = CheckGetOwnerValue(errorHandling, messages);
                retValue = retValue && InternalCheckGetCompositionOwnerValue(errorHandling, messages);
                return retValue;
            }

            [Category("Debug")]
            public CompositionValue CompositionOwnerValue
            {
                // Reads in PROVIDE_ERROR mode and ignores the success flag. When the check fails,
                // the out value is null and that null is returned.
                get
                {
                    CompositionValue value;
                    TryGetCompositionOwnerValue(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                    return value;
                }
            }

            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // A collection already copied in this protocol returns its existing copy. This
                // way, every path that reaches it during one deep copy gets the same object, and
                // cycles end here.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                // A new copy is built in DeepCopy mode and then initialised the same way as an
                // entity loaded by the OR mapper.
                AdapterValueCollection copy = new AdapterValueCollection(this, CopyKind.DeepCopy, copyProtocol);
                copy.InitializeByORMapper();
                return copy;
            }

            /// <summary>
            /// Casts OwnerValue without any check. It is reached only through
            /// TryGetCompositionOwnerValue, after the owner check has passed.
            /// </summary>
            private CompositionValue GetCompositionOwnerValue()
            {
                return (CompositionValue)OwnerValue;
            }

            /// <summary>
            /// Subsetted roles are registered only when the runtime type is exactly this class, so
            /// a derived class does not register them twice.
            /// </summary>
            private void InitializeByConstructor()
            {
                if (GetType() == typeof(AdapterValueCollection))
                {
                    InitializeSubsettedRolls();
                }
            }

            /// <summary>
            /// Hands OwnerValue to EntityBase.CheckGetSubsettedProperty, together with the
            /// subsetted name OwnerValue and the subsetting name CompositionOwnerValue, and passes
            /// on the mode and message containers.
            /// </summary>
            internal bool InternalCheckGetCompositionOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                return EntityBase.CheckGetSubsettedProperty<CompositionValue>(OwnerValue, "OwnerValue", "CompositionOwnerValue", this, errorHandling, messages);
            }

            /// <summary>
            /// Shallow copy runs the copy constructor with no protocol, then the same OR-mapper
            /// initialisation as DeepCopy.
            /// </summary>
            public override object ShallowCopy()
            {
                AdapterValueCollection copy = new AdapterValueCollection(this, CopyKind.ShallowCopy, null);
                copy.InitializeByORMapper();
                return copy;
            }

            /// <summary>
            /// Try pattern: runs the owner check in the given mode. On success it outputs the cast
            /// owner and returns true; on failure it outputs null and returns false.
            /// </summary>
            private bool TryGetCompositionOwnerValue(out CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool retValue = true;
                if (CheckGetCompositionOwnerValue(errorHandling, messages))
                {
                    value = GetCompositionOwnerValue();
                }
                else
                {
                    retValue = false;
                    value = null;
                }
                return retValue;
            }

            /// <summary>
            /// Public Try form, using the default error mode.
            /// </summary>
            public bool TryGetCompositionOwnerValue(out CompositionValue value, params EntityMessageContainer[] messages)
            {
                return TryGetCompositionOwnerValue(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            /// <summary>
            /// Key for owner errors in PropertyErrorMessages. It is the name of the GUI variant of
            /// the property.
            /// </summary>
            private const string CompositionOwnerValuePropertyName = "CompositionOwnerValueGui";
        }

        /// <summary>
        /// Defines a reflected CompositionValue collection for SelectorSoftwareComponentValue entities.
        /// </summary>
        [NotificationDelegation("CompositionOwnerValue", "OwnerValue")]
        [Serializable]
        public class SelectorValueCollection : SoftwareSystemValueCollection<SelectorSoftwareComponentValue, SelectorSoftwareComponentPart>, IReadOnlySelectorValueCollection
        {
            /// <summary>
            /// Receives the owning composition; CompositionValue.Initialize passes itself.
            /// </summary>
            public SelectorValueCollection(CompositionValue owner)
                : base(owner)
            {
            }

            /// <summary>
            /// Factory hook. Each new SelectorSoftwareComponentValue is built from its part, with
            /// the composition from CompositionOwnerValue as owner, or null if the owner check
            /// fails.
            /// </summary>
            protected override SelectorSoftwareComponentValue CreateNewValueType(SelectorSoftwareComponentPart part)
            {
                return new SelectorSoftwareComponentValue(part, CompositionOwnerValue);
            }

            /// <summary>
            /// Protected copy constructor
            /// </summary>
            /// <param name="source">The source object.</param>
            /// <param name="copyKind">Specifies the kind of copy.</param>
            /// <param name="copyProtocol">The copy protocol used for deep copying.</param>
            protected SelectorValueCollection(SelectorValueCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                string errorMessage;

                // Only DeepCopy and ShallowCopy are accepted. This class adds no fields, so both
                // need no work beyond the base constructor, and any other kind throws.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(errorMessage);
                }
            }

            public bool CheckGetCompositionOwnerValue(params EntityMessageContainer[] messages)
            {
                return CheckGetCompositionOwnerValue(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            /// <summary>
            /// Removes a stale INDICATE_ERROR entry. It then requires the OwnerValue check and the
            /// subsetted CompositionValue check to pass, and evaluates the second only after the
            /// first succeeds.
            /// </summary>
            internal bool CheckGetCompositionOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
                {
                    PropertyErrorMessages.Remove(CompositionOwnerValuePropertyName);
                }
                bool retValue = CheckGetOwnerValue(errorHandling, messages);
                retValue = retValue && InternalCheckGetCompositionOwnerValue(errorHandling, messages);
                return retValue;
            }

            [Category("Debug")]
            public CompositionValue CompositionOwnerValue
            {
                // Debug accessor in PROVIDE_ERROR mode. It yields null when the owner check fails.
                get
                {
                    CompositionValue value;
                    TryGetCompositionOwnerValue(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                    return value;
                }
            }

            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // The protocol lookup comes first, so a collection already copied in this deep
                // copy is reused and not copied a second time.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                // Builds the deep copy, then initialises it through InitializeByORMapper, as for a
                // loaded entity.
                SelectorValueCollection copy = new SelectorValueCollection(this, CopyKind.DeepCopy, copyProtocol);
                copy.InitializeByORMapper();
                return copy;
            }

            private CompositionValue GetCompositionOwnerValue()
            {
                // Unchecked cast; callers go through the Try method, which checks first.
                return (CompositionValue)OwnerValue;
            }

            private void InitializeByConstructor()
            {
                // Only the exact runtime type registers its subsetted roles here.
                if (GetType() == typeof(SelectorValueCollection))
                {
                    InitializeSubsettedRolls();
                }
            }

            internal bool InternalCheckGetCompositionOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // The subsetting check of OwnerValue as CompositionValue, delegated to EntityBase.
                return EntityBase.CheckGetSubsettedProperty<CompositionValue>(OwnerValue, "OwnerValue", "CompositionOwnerValue", this, errorHandling, messages);
            }

            public override object ShallowCopy()
            {
                // Shallow copy: no protocol, then OR-mapper initialisation.
                SelectorValueCollection copy = new SelectorValueCollection(this, CopyKind.ShallowCopy, null);
                copy.InitializeByORMapper();
                return copy;
            }

            private bool TryGetCompositionOwnerValue(out CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Outputs the owner and returns true only if the check passes in the given mode;
                // otherwise it outputs null and returns false.
                bool retValue = true;
                if (CheckGetCompositionOwnerValue(errorHandling, messages))
                {
                    value = GetCompositionOwnerValue();
                }
                else
                {
                    retValue = false;
                    value = null;
                }
                return retValue;
            }

            public bool TryGetCompositionOwnerValue(out CompositionValue value, params EntityMessageContainer[] messages)
            {
                return TryGetCompositionOwnerValue(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            /// <summary>
            /// PropertyErrorMessages key, named after the GUI property.
            /// </summary>
            private const string CompositionOwnerValuePropertyName = "CompositionOwnerValueGui";
        }

        /// <summary>
        /// Defines a reflected CompositionValue collection for AtomicSoftwareComponentValue entities.
        /// </summary>
        [NotificationDelegation("CompositionOwnerValue", "OwnerValue")]
        [Serializable]
        public class AtomicSoftwareComponentValueCollection : SoftwareSystemValueCollection<AtomicSoftwareComponentValue, AtomicSoftwareComponentPart>, IReadOnlyAtomicSoftwareComponentValueCollection
        {
            /// <summary>
            /// Receives the owning composition, which CompositionValue.Initialize passes as itself.
            /// </summary>
            public AtomicSoftwareComponentValueCollection(CompositionValue owner)
                : base(owner)
            {
            }

            protected override AtomicSoftwareComponentValue CreateNewValueType(AtomicSoftwareComponentPart part)
            {
                // Factory hook for atomic parts. The new AtomicSoftwareComponentValue gets the
                // collection's owning composition as its owner, or null if the owner check fails.
                return new AtomicSoftwareComponentValue(part, CompositionOwnerValue);
            }

            /// <summary>
            /// Protected copy constructor
            /// </summary>
            /// <param name="source">The source object.</param>
            /// <param name="copyKind">Specifies the kind of copy.</param>
            /// <param name="copyProtocol">The copy protocol used for deep copying.</param>
            protected AtomicSoftwareComponentValueCollection(AtomicSoftwareComponentValueCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                string errorMessage;

                // Both valid copy kinds need nothing beyond the base constructor. An unknown
                // CopyKind is rejected with an ArgumentException.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(errorMessage);
                }
            }

            public bool CheckGetCompositionOwnerValue(params EntityMessageContainer[] messages)
            {
                return CheckGetCompositionOwnerValue(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            /// <summary>
            /// Two-stage owner check, with a stale INDICATE_ERROR entry cleared first. The
            /// subsetted check runs only when the OwnerValue check passes.
            /// </summary>
            internal bool CheckGetCompositionOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
                {
                    PropertyErrorMessages.Remove(CompositionOwnerValuePropertyName);
                }
                bool retValue = CheckGetOwnerValue(errorHandling, messages);
                retValue = retValue && InternalCheckGetCompositionOwnerValue(errorHandling, messages);
                return retValue;
            }

            [Category("Debug")]
            public CompositionValue CompositionOwnerValue
            {
                // Returns the owning composition read in PROVIDE_ERROR mode, or null when the
                // check fails.
                get
                {
                    CompositionValue value;
                    TryGetCompositionOwnerValue(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                    return value;
                }
            }

            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // Returns the copy already recorded in the protocol, if there is one, so each
                // collection is deep-copied at most once per run.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                // New deep copy, followed by OR-mapper initialisation.
                AtomicSoftwareComponentValueCollection copy = new AtomicSoftwareComponentValueCollection(this, CopyKind.DeepCopy, copyProtocol);
                copy.InitializeByORMapper();
                return copy;
            }

            private CompositionValue GetCompositionOwnerValue()
            {
                // Cast only; the owner check is done by the Try method.
                return (CompositionValue)OwnerValue;
            }

            private void InitializeByConstructor()
            {
                // Role registration is limited to the exact runtime type.
                if (GetType() == typeof(AtomicSoftwareComponentValueCollection))
                {
                    InitializeSubsettedRolls();
                }
            }

            internal bool InternalCheckGetCompositionOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Delegates the subsetting check to EntityBase.CheckGetSubsettedProperty.
                return EntityBase.CheckGetSubsettedProperty<CompositionValue>(OwnerValue, "OwnerValue", "CompositionOwnerValue", this, errorHandling, messages);
            }

            public override object ShallowCopy()
            {
                // Shallow copy, followed by OR-mapper initialisation.
                AtomicSoftwareComponentValueCollection copy = new AtomicSoftwareComponentValueCollection(this, CopyKind.ShallowCopy, null);
                copy.InitializeByORMapper();
                return copy;
            }

            private bool TryGetCompositionOwnerValue(out CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Try pattern: the cast owner and true on success, null and false on failure.
                bool retValue = true;
                if (CheckGetCompositionOwnerValue(errorHandling, messages))
                {
                    value = GetCompositionOwnerValue();
                }
                else
                {
                    retValue = false;
                    value = null;
                }
                return retValue;
            }

            public bool TryGetCompositionOwnerValue(out CompositionValue value, params EntityMessageContainer[] messages)
            {
                return TryGetCompositionOwnerValue(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            /// <summary>
            /// Error key, named after the GUI property.
            /// </summary>
            private const string CompositionOwnerValuePropertyName = "CompositionOwnerValueGui";
        }

        /// <summary>
        /// Defines a reflected CompositionValue collection for CompositionValue entities.
        /// </summary>
        [NotificationDelegation("CompositionOwnerValue", "OwnerValue")]
        [Serializable]
        public class CompositionValueCollection : SoftwareSystemValueCollection<CompositionValue, CompositionPart>, IReadOnlyCompositionValueCollection
        {
            /// <summary>
            /// Receives the owning composition; CompositionValue.Initialize passes itself.
            /// </summary>
            public CompositionValueCollection(CompositionValue owner)
                : base(owner)
            {
            }

            protected override CompositionValue CreateNewValueType(CompositionPart part)
            {
                // Nested compositions: each part becomes a new CompositionValue owned by this
                // collection's composition. That constructor fills its own child collections from
                // the part, so the value tree is built down the part tree level by level.
                return new CompositionValue(part, CompositionOwnerValue);
            }

            /// <summary>
            /// Protected copy constructor
            /// </summary>
            /// <param name="source">The source object.</param>
            /// <param name="copyKind">Specifies the kind of copy.</param>
            /// <param name="copyProtocol">The copy protocol used for deep copying.</param>
            protected CompositionValueCollection(CompositionValueCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                string errorMessage;

                // Deep and shallow copy need no extra work in this class. Any other kind throws
                // ArgumentException.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(errorMessage);
                }
            }

            public bool CheckGetCompositionOwnerValue(params EntityMessageContainer[] messages)
            {
                return CheckGetCompositionOwnerValue(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            /// <summary>
            /// Clears a stale INDICATE_ERROR entry. The OwnerValue check and then the subsetted
            /// CompositionValue check must both pass.
            /// </summary>
            internal bool CheckGetCompositionOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
                {
                    PropertyErrorMessages.Remove(CompositionOwnerValuePropertyName);
                }
                bool retValue = CheckGetOwnerValue(errorHandling, messages);
                retValue = retValue && InternalCheckGetCompositionOwnerValue(errorHandling, messages);
                return retValue;
            }

            [Category("Debug")]
            public CompositionValue CompositionOwnerValue
            {
                // Reads the owner in PROVIDE_ERROR mode; null when the check fails.
                get
                {
                    CompositionValue value;
                    TryGetCompositionOwnerValue(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                    return value;
                }
            }

            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // Reuses a copy already made in this protocol. This matters here because nested
                // compositions can be reached from more than one collection in one copy run.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                // Builds the deep copy, then initialises it like a loaded entity.
                CompositionValueCollection copy = new CompositionValueCollection(this, CopyKind.DeepCopy, copyProtocol);
                copy.InitializeByORMapper();
                return copy;
            }

            private CompositionValue GetCompositionOwnerValue()
            {
                // Unchecked cast of OwnerValue, reached only after the check.
                return (CompositionValue)OwnerValue;
            }

            private void InitializeByConstructor()
            {
                // Subsetted roles are registered only for the exact runtime type.
                if (GetType() == typeof(CompositionValueCollection))
                {
                    InitializeSubsettedRolls();
                }
            }

            internal bool InternalCheckGetCompositionOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Subsetting check via EntityBase, for OwnerValue as CompositionValue.
                return EntityBase.CheckGetSubsettedProperty<CompositionValue>(OwnerValue, "OwnerValue", "CompositionOwnerValue", this, errorHandling, messages);
            }

            public override object ShallowCopy()
            {
                // Shallow copy, then OR-mapper initialisation.
                CompositionValueCollection copy = new CompositionValueCollection(this, CopyKind.ShallowCopy, null);
                copy.InitializeByORMapper();
                return copy;
            }

            private bool TryGetCompositionOwnerValue(out CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Returns true with the owner, or false with null, depending on the owner check.
                bool retValue = true;
                if (CheckGetCompositionOwnerValue(errorHandling, messages))
                {
                    value = GetCompositionOwnerValue();
                }
                else
                {
                    retValue = false;
                    value = null;
                }
                return retValue;
            }

            public bool TryGetCompositionOwnerValue(out CompositionValue value, params EntityMessageContainer[] messages)
            {
                return TryGetCompositionOwnerValue(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            /// <summary>
            /// Error key for the owner, named after the GUI property.
            /// </summary>
            private const string CompositionOwnerValuePropertyName = "CompositionOwnerValueGui";
        }
        /// <summary>
        /// Ordered entity list for GraphicalCompositionValueDiagram.
        /// </summary>
        [Serializable]
        public class GraphicalCompositionValueDiagramList : OrderedEntityList<GraphicalCompositionValueDiagram>
        {
            /// <summary>
            /// Stores the composition the diagrams belong to. CreateNew,
            /// CheckAddNewCompositionDiagram and SetInternalDefaultDiagram all reach it through
            /// CompositionValueContext.
            /// </summary>
            public GraphicalCompositionValueDiagramList(CompositionValue compositionValue)
            {
                compositionValueContext = compositionValue;
            }

            public bool CheckAddNewCompositionDiagram(params EntityMessageContainer[] messages)
            {
                // Default-mode form of the add check.
                return CheckAddNewCompositionDiagram(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            public bool CheckAddNewCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // A diagram may be added only when the composition's IsTypePartValueCorrect holds.
                // The base CheckAddNew runs only after that test passes.
                return CompositionValueContext.IsTypePartValueCorrect && CheckAddNew(errorHandling, messages);
            }

            public GraphicalCompositionValueDiagram AddNewCompositionDiagram()
            {
                // Adds a diagram through the base AddNew.
                GraphicalCompositionValueDiagram newDiagram = AddNew();
                // If the list now holds exactly one diagram, it becomes the default. Example:
                // adding to an empty list gives Count 1 and sets the default, while adding a
                // second diagram leaves the current default alone.
                if (Count == 1)
                {
                    // A null result is never made the default.
                    if (newDiagram != null)
                    {
                        DefaultDiagram = newDiagram;
                    }
                }
                return newDiagram;
            }

            /// <summary>
            /// When the removed item was the default, the first remaining diagram becomes the
            /// default. If the list becomes empty, the default is left as it was.
            /// </summary>
            protected override bool InternalRemove(GraphicalCompositionValueDiagram item, bool bare)
            {
                // The base removal runs first, so Count and this[0] below already describe the
                // list without the item.
                bool retValue = base.InternalRemove(item, bare);
                // Compares the field, not the DefaultDiagram property. The property returns null
                // once its stored diagram has left the list, so it could not detect that the
                // removed item was the default.
                if ((Count > 0) && (this.defaultDiagram == item))
                {
                    GraphicalCompositionValueDiagram defaultDiagram = this[0];
                    if (defaultDiagram != null)
                    {
                        // Uses the setter, so the composition's persisted default is updated,
                        // every icon is refreshed and DefaultDiagram is notified.
                        DefaultDiagram = defaultDiagram;
                    }
                }
                return retValue;
            }

            public override GraphicalCompositionValueDiagram CreateNew()
            {
                // The composition type is found through the target of the composition's
                // SoftwareComponentEntityPart. Each link of that chain is checked, and an entity
                // type that is not a CompositionType leaves the definition null.
                CompositionValue members = CompositionValueContext;
                CompositionType compositionTypeDefinition = null;
                GraphicalCompositionValueDiagram newDiagram = null;
                if (members.SoftwareComponentEntityPart.CheckGetTarget() && members.SoftwareComponentEntityPartTarget != null && members.SoftwareComponentEntityPartTarget.SoftwareComponentEntityType != null)
                {
                    compositionTypeDefinition = members.SoftwareComponentEntityPartTarget.SoftwareComponentEntityType as CompositionType;
                }
                // The name starts with the composition diagram prefix and is generated against the
                // type diagrams, the type diagram references and the value diagrams of the context
                // composition.
                string baseName = Namespace.CreateNewDefaultName(torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.CompositionDiagramPrefix, null,
                    CompositionValueContext.CompositionTypeDiagrams,
                    CompositionValueContext.GraphicalCompositionTypeDiagramReferences,
                    CompositionValueContext.CompositionValueDiagrams);
                // Without a composition type, no diagram is built and null is returned.
                if (compositionTypeDefinition != null)
                {
                    newDiagram = new GraphicalCompositionValueDiagram(baseName, compositionTypeDefinition, members);
                }
                return newDiagram;
            }

            public GraphicalCompositionValueDiagram DefaultDiagram
            {
                get
                {
                    // An empty list has no default, whatever the field holds.
                    if (Count <= 0)
                    {
                        return null;
                    }
                    else
                    {
                        // A default that was never set is fixed on first read to the first diagram
                        // and stored in the field.
                        if (defaultDiagram == null)
                        {
                            defaultDiagram = this[0];
                            return defaultDiagram;
                        }
                        else
                        {
                            // A stored default that has since left the list gives null; the getter
                            // does not fall back to the first diagram.
                            if (!Contains(defaultDiagram))
                            {
                                return null;
                            }
                            return defaultDiagram;
                        }
                    }
                }
                set
                {
                    // A diagram that is not yet in the list is added first, so the default is
                    // always a member.
                    if (!Contains(value))
                    {
                        Add(value);
                    }
                    defaultDiagram = value;
                    // Passing true also writes the choice into the composition's persisted default
                    // reference through SetDefaultCompositionDiagram.
                    SetInternalDefaultDiagram(value, true);
                    // All icons are refreshed because the default has changed, and DefaultDiagram
                    // is announced afterwards.
                    foreach (GraphicalCompositionValueDiagram diagram in this)
                    {
                        diagram.UpdateIcon();
                    }
                    NotifyPropertyChanged("DefaultDiagram");                    
                }
            }

            /// <summary>
            /// Sets the default without refreshing icons or raising a change notification, and adds
            /// the diagram if it is missing. The DefaultDiagram setter calls it with true; with
            /// false, the composition's stored reference is left as it is.
            /// </summary>
            internal void SetInternalDefaultDiagram(GraphicalCompositionValueDiagram diagram, bool updateCompositionValue)
            {
                if (!Contains(diagram))
                {
                    Add(diagram);
                }

                if(updateCompositionValue)
                {
                    CompositionValueContext.SetDefaultCompositionDiagram(diagram);
                }
                defaultDiagram = diagram;
            }
            /// <summary>
            /// Protected copy constructor
            /// </summary>
            /// <param name="source">The source object.</param>
            /// <param name="copyKind">Specifies the kind of copy.</param>
            /// <param name="copyProtocol">The copy protocol used for deep copying.</param>
            protected GraphicalCompositionValueDiagramList(GraphicalCompositionValueDiagramList source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                string errorMessage;

                // Deep copy maps the context composition and the default diagram through the
                // protocol, so they resolve to copies made in the same run. Shallow copy shares
                // both references with the source.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        if (source.compositionValueContext != null)
                        {
                            compositionValueContext = source.compositionValueContext.DeepCopy(copyProtocol) as CompositionValue;
                        }
                        else
                        {
                            compositionValueContext = null;
                        }

                        if (source.defaultDiagram != null)
                        {
                            defaultDiagram = source.defaultDiagram.DeepCopy(copyProtocol) as GraphicalCompositionValueDiagram;
                        }
                        else
                        {
                            defaultDiagram = null;
                        }
                        break;

                    case CopyKind.ShallowCopy:
                        compositionValueContext = source.compositionValueContext;
                        defaultDiagram = source.defaultDiagram;
                        break;

                    default:
                        errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(errorMessage);
                }
            }

            /// <summary>
            /// Adds nothing to the base update; the context and the default are not refreshed from
            /// the source here.
            /// </summary>
            protected override void ShallowEntityUpdate(EntityBase sourceEntity)
            {
                base.ShallowEntityUpdate(sourceEntity);
            }

            /// <summary>
            /// Error key for the context, named after the GUI property.
            /// </summary>
            private const string CompositionValueContextPropertyName = "CompositionValueContextGui";

            public bool CheckGetCompositionValueContext(params EntityMessageContainer[] messages)
            {
                return CheckGetCompositionValueContext(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            /// <summary>
            /// Has no precondition. Apart from clearing a stale INDICATE_ERROR entry, it always
            /// returns true, so the context is never withheld.
            /// </summary>
            internal bool CheckGetCompositionValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
                {
                    PropertyErrorMessages.Remove(CompositionValueContextPropertyName);
                }
                return true;
            }
            
            [Category("Debug")]
            public CompositionValue CompositionValueContext
            {
                // Returns the stored context. This is null only if a deep-copied source had none.
                get
                {
                    CompositionValue value;
                    TryGetCompositionValueContext(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                    return value;
                }
            }
			
            /// <summary>
            /// Performs a deep copy of this object.
            /// </summary> 
            /// <param name="copyProtocol">Defines a copy protocol for the deep copy operation.</param>
            /// <returns>Returns a deeply cloned object.</returns>
            internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            {
                // Reuses a copy already in the protocol, otherwise deep-copies.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                // The copy constructor maps the context and the default diagram through the same
                // protocol before OR-mapper initialisation.
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.GraphicalCompositionValueDiagramList copy = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.GraphicalCompositionValueDiagramList(this, CopyKind.DeepCopy, copyProtocol);
                copy.InitializeByORMapper();
                return copy;
            }

            private CompositionValue GetCompositionValueContext()
            {
                // The raw field, with no check.
                return compositionValueContext;
            }
			
			private void InitializeByConstructor()
            {
                // Only the exact runtime type registers subsetted roles.
                if (GetType() == typeof(GraphicalCompositionValueDiagramList))
                {
                    InitializeSubsettedRolls();
                }
            }

            public override object ShallowCopy()
            {
                // Shallow copy shares the context and default, then initialises like a loaded
                // entity.
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.GraphicalCompositionValueDiagramList copy = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.GraphicalCompositionValueDiagramList(this, CopyKind.ShallowCopy, null);
                copy.InitializeByORMapper();
                return copy;
            }
			
            private bool TryGetCompositionValueContext(out CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // The check always passes, so this returns true with the stored context.
                bool retValue = true;
                if (CheckGetCompositionValueContext(errorHandling, messages))
                {
                    value = GetCompositionValueContext();
                }
                else
                {
                    retValue = false;
                    value = null;
                }
                return retValue;
            }
			
            public bool TryGetCompositionValueContext(out CompositionValue value, params EntityMessageContainer[] messages)
            {
                // Public Try form with the default error mode.
                return TryGetCompositionValueContext(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }
            /// <summary>
            /// The member variable of <see cref="CompositionValueContext">the property</see>.
            /// </summary>
            private CompositionValue compositionValueContext;

            /// <summary>
            /// The member variable of <see cref="DefaultDiagram">the property</see>.
            /// </summary>
            private GraphicalCompositionValueDiagram defaultDiagram;
        }

        /// <summary>
        /// Ordered entity list for GraphicalCompositionTypeDiagramReference.
        /// </summary>
        [Serializable]
        public class GraphicalCompositionTypeDiagramReferenceList : OrderedEntityList<GraphicalCompositionTypeDiagramReference>
        {
            /// <summary>
            /// Stores the context composition first, because InitializeByConstructor and everything
            /// after it reach the composition through CompositionValueContext.
            /// </summary>
            public GraphicalCompositionTypeDiagramReferenceList(CompositionValue compositionValue)
            {
                compositionValueContext = compositionValue;
                InitializeByConstructor();
            }

            private CompositionType CompositionType
            {
                get
                {
                    // Each link from the part reference to its target and on to its entity type is
                    // checked. If any is missing, the type is null and the event wiring below does
                    // nothing.
                    if (CompositionValueContext.CompositionEntityPart.CheckGetTarget() && CompositionValueContext.CompositionEntityPartTarget != null && CompositionValueContext.CompositionEntityPartTarget.CheckGetEntityType())
                    {
                        return CompositionValueContext.CompositionEntityPartTarget.CompositionEntityType;
                    }
                    return null;
                }
            }

            /// <summary>
            /// Empty hook, called from InitializeByConstructor.
            /// </summary>
            private void InternalInitialize()
            {
            }

            internal void SetListChangedEventHandler()
            {
                // Attaches the cached handler to ListChanged of the type's diagram list, so
                // changes there are mirrored into this list. CompositionValue calls this from
                // InternalInitialize and UpdateEntityType.
                if (CompositionType != null)
                {
                    CompositionType.CompositionTypeDiagrams.ListChanged += CompositionTypeDiagramReferencesListChangedEventHandler;
                }
            }

            /// <summary>
            /// Detaches the same cached handler. CompositionValue.Delete calls this before
            /// deleting. If the type cannot be resolved at that point, nothing is detached.
            /// </summary>
            internal void RemoveListChangedEventHandler()
            {
                if (CompositionType != null)
                {
                    CompositionType.CompositionTypeDiagrams.ListChanged -= CompositionTypeDiagramReferencesListChangedEventHandler;
                }
            }

            internal void AddCompositionTypeDiagramReference(GraphicalCompositionTypeDiagram graphicalCompositionTypeDiagram)
            {
                // Wraps one type diagram in a reference bound to the context composition and
                // appends it. There is no duplicate test here;
                // UpdateCompositionTypeDiagramReferences tests with
                // ReferencesGraphicalCompositionTypeDiagram before calling.
                GraphicalCompositionTypeDiagramReference reference = new GraphicalCompositionTypeDiagramReference(graphicalCompositionTypeDiagram, CompositionValueContext);
                Add(reference);
            }

            private void AddCompositionTypeDiagramReferences(IEnumerable entityList)
            {
                // A null batch adds nothing. Otherwise each element is cast to a type diagram and
                // gets one reference.
                if (entityList != null)
                {
                    foreach (object entity in entityList)
                    {
                        AddCompositionTypeDiagramReference(entity as GraphicalCompositionTypeDiagram);
                    }
                }
            }

            private bool DeleteCompositionTypeDiagramReferences(IEnumerable enumerable)
            {
                // Returns false when the batch is not an EntityList of type diagrams. It then
                // removes every reference whose resolvable target is in the batch.
                bool ok = false;
                EntityList<GraphicalCompositionTypeDiagram> entityList = enumerable as EntityList<GraphicalCompositionTypeDiagram>;
                if (entityList != null)
                {
                    ok = true;
                    foreach (GraphicalCompositionTypeDiagramReference compositionTypeDiagramReference in this)
                    {
                        // Once a removal fails, ok stays false and the remaining references are
                        // left in place.
                        if (ok && compositionTypeDiagramReference.GraphicalCompositionTypeDiagram.CheckGetTarget() && entityList.Contains(compositionTypeDiagramReference.GraphicalCompositionTypeDiagram.Target as GraphicalCompositionTypeDiagram))
                        {
                            ok &= Remove(compositionTypeDiagramReference);
                        }
                    }
                }
                return ok;
            }

            /// <summary>
            /// Linear search for the reference whose target equals the given diagram. References
            /// with an empty diagram reference are noted along the way.
            /// </summary>
            public GraphicalCompositionTypeDiagramReference FindGraphicalCompositionTypeDiagramReference(GraphicalCompositionTypeDiagram graphicalCompositionTypeDiagram)
            {
                List<GraphicalCompositionTypeDiagramReference> deletedReferenceList = new List<GraphicalCompositionTypeDiagramReference>();
                GraphicalCompositionTypeDiagramReference foundReference = null;

                foreach (GraphicalCompositionTypeDiagramReference reference in this)
                {
                    if (reference.GraphicalCompositionTypeDiagram.IsEmpty)
                    {
                        deletedReferenceList.Add(reference);
                    }
                    if (reference.GraphicalCompositionTypeDiagram.EqualsTarget(graphicalCompositionTypeDiagram))
                    {
                        // A match returns at once, so the pruning below runs only when no
                        // reference matches.
                        return reference;
                    }
                }

                // Empty references are removed after the loop, not while enumerating this list.
                // The method then returns null.
                foreach (GraphicalCompositionTypeDiagramReference reference in deletedReferenceList)
                {
                    Remove(reference);
                }

                return foundReference;
            }

            public bool ReferencesGraphicalCompositionTypeDiagram(GraphicalCompositionTypeDiagram graphicalCompositionTypeDiagram)
            {
                // True when some reference targets the diagram. As a side effect of the search,
                // empty references may be removed.
                return FindGraphicalCompositionTypeDiagramReference(graphicalCompositionTypeDiagram) != null;
            }

            /// <summary>
            /// Mirrors one change of the type's diagram list onto the references. Additions add
            /// references, removals drop the matching ones, replacements add the new ones before
            /// dropping the old, and Clear empties this list.
            /// </summary>
            private void CompositionTypeDiagramListChanged(object sender, ListChangedEventArgs lce)
            {
                bool ok = true;
                EntityListChangedEventArgs elce = lce as EntityListChangedEventArgs;
                switch (elce.EntityListChangedType)
                {
                    case EntityListChangedType.Clear:
                        Clear();
                        break;
                    case EntityListChangedType.EntitiesAdded:
                        AddCompositionTypeDiagramReferences(elce.NewEntityList);
                        break;
                    case EntityListChangedType.EntitiesRemoved:
                        DeleteCompositionTypeDiagramReferences(elce.RemovedEntityList);
                        break;
                    case EntityListChangedType.EntitiesReplaced:
                        AddCompositionTypeDiagramReferences(elce.NewEntityList);
                        // Only the replacement cases feed their removal result into ok.
                        ok = DeleteCompositionTypeDiagramReferences(elce.RemovedEntityList);
                        break;
                    case EntityListChangedType.EntityAdded:
                        AddCompositionTypeDiagramReference(elce.NewEntity as GraphicalCompositionTypeDiagram);
                        break;
                    case EntityListChangedType.EntityRemoved:
                        Remove(FindGraphicalCompositionTypeDiagramReference(elce.RemovedEntity as GraphicalCompositionTypeDiagram));
                        break;
                    case EntityListChangedType.EntityReplaced:
                        AddCompositionTypeDiagramReference(elce.NewEntity as GraphicalCompositionTypeDiagram);
                        ok = Remove(FindGraphicalCompositionTypeDiagramReference(elce.RemovedEntity as GraphicalCompositionTypeDiagram));
                        break;
                    case EntityListChangedType.EntityMovedInside:
                        // Not yet supported!
                        break;
                    case EntityListChangedType.EntitiesMovedInside:
                        // Not yet supported!
                        break;
                    case EntityListChangedType.EntityMovedOutside:
                        // Not yet supported!
                        break;
                    case EntityListChangedType.EntitiesMovedOutside:
                        // Not yet supported!
                        break;
                }
                // A failed removal during a replacement raises EntitySychronizationException after
                // the switch, once the additions have already been made.
                if(!ok)
                {
                    throw new torneTec.SystemDesk.Entities.Diagrams.Exceptions.EntitySychronizationException("An error occurred during synchronization composition-type-diagrams and composition-type-diagram references.");
                }
            }

            public ListChangedEventHandler CompositionTypeDiagramReferencesListChangedEventHandler
            {
                get
                {
                    // Created on first use and cached, so SetListChangedEventHandler and
                    // RemoveListChangedEventHandler use the same delegate instance.
                    if (compositionTypeDiagramReferencesListChangedEventHandler == null)
                    {
                        compositionTypeDiagramReferencesListChangedEventHandler = new ListChangedEventHandler(CompositionTypeDiagramListChanged);
                    }
                    return compositionTypeDiagramReferencesListChangedEventHandler;
                }
            }

            /// <summary>
            /// Protected copy constructor
            /// </summary>
            /// <param name="source">The source object.</param>
            /// <param name="copyKind">Specifies the kind of copy.</param>
            /// <param name="copyProtocol">The copy protocol used for deep copying.</param>
            protected GraphicalCompositionTypeDiagramReferenceList(GraphicalCompositionTypeDiagramReferenceList source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                string errorMessage;

                // Deep copy maps the context through the protocol, and shallow copy shares it. The
                // cached handler is not copied, so the copy creates its own on first use.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        if (source.compositionValueContext != null)
                        {
                            compositionValueContext = source.compositionValueContext.DeepCopy(copyProtocol) as CompositionValue;
                        }
                        else
                        {
                            compositionValueContext = null;
                        }
                        break;

                    case CopyKind.ShallowCopy:
                        compositionValueContext = source.compositionValueContext;
                        break;

                    default:
                        errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(errorMessage);
                }
            }

            /// <summary>
            /// Error key for the context, named after the GUI property.
            /// </summary>
            private const string CompositionValueContextPropertyName = "CompositionValueContextGui";

            public bool CheckGetCompositionValueContext(params EntityMessageContainer[] messages)
            {
                return CheckGetCompositionValueContext(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            /// <summary>
            /// No precondition: it clears a stale INDICATE_ERROR entry and returns true.
            /// </summary>
            internal bool CheckGetCompositionValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
                {
                    PropertyErrorMessages.Remove(CompositionValueContextPropertyName);
                }
                return true;
            }

            public CompositionValue CompositionValueContext
            {
                // Returns the stored context. Unlike the other collections, this property has no
                // Category attribute.
                get
                {
                    CompositionValue value;
                    TryGetCompositionValueContext(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                    return value;
                }
            }

            /// <summary>
            /// Performs a deep copy of this object.
            /// </summary> 
            /// <param name="copyProtocol">Defines a copy protocol for the deep copy operation.</param>
            /// <returns>Returns a deeply cloned object.</returns>
            internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            {
                // Reuses a copy already in the protocol, otherwise deep-copies.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                // The copy constructor maps the context through the protocol; the copy is then
                // initialised like a loaded entity.
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.GraphicalCompositionTypeDiagramReferenceList copy = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.GraphicalCompositionTypeDiagramReferenceList(this, CopyKind.DeepCopy, copyProtocol);
                copy.InitializeByORMapper();
                return copy;
            }

            private CompositionValue GetCompositionValueContext()
            {
                // Raw field, no check.
                return compositionValueContext;
            }
			
			private void InitializeByConstructor()
            {
                // Runs the empty InternalInitialize, then registers subsetted roles only for the
                // exact runtime type.
                InternalInitialize();
                if (GetType() == typeof(GraphicalCompositionTypeDiagramReferenceList))
                {
                    InitializeSubsettedRolls();
                }
            }

            public override object ShallowCopy()
            {
                // Shallow copy shares the context, then runs OR-mapper initialisation.
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.GraphicalCompositionTypeDiagramReferenceList copy = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.GraphicalCompositionTypeDiagramReferenceList(this, CopyKind.ShallowCopy, null);
                copy.InitializeByORMapper();
                return copy;
            }
			
            private bool TryGetCompositionValueContext(out CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Because the check always passes, this returns true with the stored context.
                bool retValue = true;
                if (CheckGetCompositionValueContext(errorHandling, messages))
                {
                    value = GetCompositionValueContext();
                }
                else
                {
                    retValue = false;
                    value = null;
                }
                return retValue;
            }
			
            public bool TryGetCompositionValueContext(out CompositionValue value, params EntityMessageContainer[] messages)
            {
                // Public Try form with the default error mode.
                return TryGetCompositionValueContext(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }
            /// <summary>
            /// The member variable of <see cref="CompositionValueContext">the property</see>.
            /// </summary>
            private CompositionValue compositionValueContext;

            /// <summary>
            /// Cached ListChanged handler. It stays null until
            /// CompositionTypeDiagramReferencesListChangedEventHandler is first read.
            /// </summary>
            private ListChangedEventHandler compositionTypeDiagramReferencesListChangedEventHandler;
        }
        /// <summary>
        /// Union of two entity lists: a list of graphical composition-type-diagrams 
        /// and a list of graphical composition-type-diagram references.
        /// </summary>
        [Serializable]
        public class CompositionDiagramCollection : UnionEntityList<Identifiable>
        {
            /// <summary>
            /// Stores the composition whose diagram lists are united here. CompositionValue
            /// registers those lists in InitializeSubsettedRolls, InternalInitialize and
            /// UpdateEntityType.
            /// </summary>
            public CompositionDiagramCollection(CompositionValue compositionValue)
            {
                composition = compositionValue;
            }

            public IGraphicalCompositionDiagram DefaultDiagram
            {
                get
                {
                    // Returns null unless CheckGetDefaultDiagram passes.
                    if (CheckGetDefaultDiagram())
                    {
                        IGraphicalCompositionDiagram retDiagram = null;
                        // The default value diagram is preferred, and the type diagram list's
                        // default is the fallback. Example: with no value diagrams, the value
                        // list's DefaultDiagram is null, so the type list's default is returned.
                        if (Composition.CompositionValueDiagrams != null)
                        {
                            retDiagram = Composition.CompositionValueDiagrams.DefaultDiagram;
                        }
                        if (retDiagram == null)
                        {
                            retDiagram = Composition.CompositionTypeDiagrams.DefaultDiagram;
                        }
                        return retDiagram;
                    }
                    return null;
                }
            }

            /// <summary>
            /// Computes the same value-diagram default as DefaultDiagram. It returns true if that
            /// default exists; otherwise it returns true only if the type diagram list is
            /// reachable, which needs the composition's part target.
            /// </summary>
            public bool CheckGetDefaultDiagram(params EntityMessageContainer[] messages)
            {
                IGraphicalCompositionDiagram retDiagram = null;
                if (Composition.CompositionValueDiagrams != null)
                {
                    retDiagram = Composition.CompositionValueDiagrams.DefaultDiagram;
                }
                // The messages are passed on only to the type diagram check, which is reached only
                // when no value default exists.
                return retDiagram != null || Composition.CheckGetCompositionTypeDiagrams(messages);
            }
            /// <summary>
            /// Protected copy constructor
            /// </summary>
            /// <param name="source">The source object.</param>
            /// <param name="copyKind">Specifies the kind of copy.</param>
            /// <param name="copyProtocol">The copy protocol used for deep copying.</param>
            protected CompositionDiagramCollection(CompositionDiagramCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                string errorMessage;

                // Nothing is copied here, so the composition field starts unset.
                // CompositionValue's copy constructor then sets it through
                // UpdateCompositionAfterCopy.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(errorMessage);
                }
            }

            /// <summary>
            /// Adds nothing to the base update.
            /// </summary>
            protected override void ShallowEntityUpdate(EntityBase sourceEntity)
            {
                base.ShallowEntityUpdate(sourceEntity);
            }

            /// <summary>
            /// Error key for Composition, named after the GUI property.
            /// </summary>
            private const string CompositionPropertyName = "CompositionGui";

            public bool CheckGetComposition(params EntityMessageContainer[] messages)
            {
                return CheckGetComposition(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }

            /// <summary>
            /// No precondition: it clears a stale INDICATE_ERROR entry and returns true.
            /// </summary>
            internal bool CheckGetComposition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
                {
                    PropertyErrorMessages.Remove(CompositionPropertyName);
                }
                return true;
            }
            
            [Category("Debug")]
            public CompositionValue Composition
            {
                // Returns the stored composition. On a copy, this is null until
                // UpdateCompositionAfterCopy has run.
                get
                {
                    CompositionValue value;
                    TryGetComposition(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                    return value;
                }
            }

            /// <summary>
            /// Performs a deep copy of this object.
            /// </summary> 
            /// <param name="copyProtocol">Defines a copy protocol for the deep copy operation.</param>
            /// <returns>Returns a deeply cloned object.</returns>
            internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            {
                // Reuses a copy already in the protocol, otherwise deep-copies.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                // The copy constructor copies nothing of its own; the copy is then initialised
                // like a loaded entity.
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.CompositionDiagramCollection copy = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.CompositionDiagramCollection(this, CopyKind.DeepCopy, copyProtocol);
                copy.InitializeByORMapper();
                return copy;
            }

            private CompositionValue GetComposition()
            {
                // Raw field, no check.
                return composition;
            }
			
			private void InitializeByConstructor()
            {
                // Only the exact runtime type registers subsetted roles.
                if (GetType() == typeof(CompositionDiagramCollection))
                {
                    InitializeSubsettedRolls();
                }
            }

            public override object ShallowCopy()
            {
                // Shallow copy, with the composition left for the owner to set.
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.CompositionDiagramCollection copy = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.CompositionDiagramCollection(this, CopyKind.ShallowCopy, null);
                copy.InitializeByORMapper();
                return copy;
            }
			
            private bool TryGetComposition(out CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // The check always passes, so this returns true with the stored composition.
                bool retValue = true;
                if (CheckGetComposition(errorHandling, messages))
                {
                    value = GetComposition();
                }
                else
                {
                    retValue = false;
                    value = null;
                }
                return retValue;
            }
			
            public bool TryGetComposition(out CompositionValue value, params EntityMessageContainer[] messages)
            {
                // Public Try form with the default error mode.
                return TryGetComposition(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
            }
            /// <summary>
            /// The member variable of <see cref="Composition">the property</see>.
            /// </summary>
            private CompositionValue composition;

            #region Interface Methods for not Entity Part Client
            /// <summary>
            /// Points the union at the composition that owns it. CompositionValue's copy
            /// constructor calls this at its end, because the copy constructor here leaves the
            /// field unset.
            /// </summary>
            internal void UpdateCompositionAfterCopy(CompositionValue composition)
            {
                this.composition = composition;
            }
            #endregion
        }
    }
}
