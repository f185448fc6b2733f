/*
 * Adapts data type, filter, file dependency and RTE event entities to their property dialogs as
 * bindable properties, most of them texts. Three static helpers do the shared work. DataTypeTexts
 * turns numbers and limits into current-culture texts and back. DisabledModeDeclarations turns an
 * event's mode references into a list and applies a chosen list as removals and additions.
 * AssociatedInterfaceElements maps an event's port element to the matching interface element and
 * back, by name. Setters that can fail pass their outcome and the bound property's name to
 * HandleErrorProvider, and the entity changes only when the text parsed and, where a TrySet call
 * is used, the entity accepted the value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataTypePropertiesEntityWrapper
    {
        /// <summary>The data type the element is typed by.</summary>
        public DataType DataType
        {
            // Reads straight from the entity, so DataTypeName and HasDataType follow the current
            // value; only "DataType" is raised on change, not those two dependent names.
            get { return EditableEntity.DataType; }
            set
            {
                // The entity is written before the change is raised, so handlers reading DataType
                // see the new value; null here is how RemoveDataType clears it.
                EditableEntity.DataType = value;
                OnPropertyChanged("DataType");
            }
        }

        public string DataTypeName
        {
            // Empty rather than null when no data type is set.
            get { return DataType == null ? string.Empty : DataType.Name; }
        }

        public bool HasDataType
        {
            get { return DataType != null; }
        }

        /// <summary>The scaling the element is scaled by.</summary>
        public ScalingElement Scaling
        {
            // The wrapper offers no setter; RemoveScaling clears the scaling by writing the entity
            // directly.
            get { return EditableEntity.Scaling; }
        }

        public bool HasScaling
        {
            get { return Scaling != null; }
        }

        public void RemoveDataType()
        {
            // Goes through the DataType setter so the change notification is raised as well.
            DataType = null;
        }

        public void RemoveScaling()
        {
            // Scaling has no wrapper setter, so the change is raised by hand right after the
            // entity is cleared.
            EditableEntity.Scaling = null;
            OnPropertyChanged("Scaling");
        }
    }

    public partial class DataFilterEntityWrapper
    {
        /// <summary>The kind of the filter.</summary>
        public DataFilterKind DataFilterType
        {
            get { return EditableEntity.FilterKind; }
            // The entity decides through TrySetFilterKind whether the kind is accepted; the
            // wrapper stores nothing itself and raises no property change.
            set { HandleErrorProvider(EditableEntity.TrySetFilterKind(value), "DataFilterType"); }
        }
    }

    /// <summary>The texts of the data type names and limits the data type dialogs show.</summary>
    internal static class DataTypeTexts
    {
        public static string NameOf(NamedEntity dataType)
        {
            // Null-tolerant, so callers can pass an absent data type or scaling and get an empty
            // text.
            return dataType == null ? string.Empty : dataType.Name;
        }

        public static string LimitText(Limit? limit)
        {
            // Shows only the limit's number in the current culture; whether the bound includes its
            // value is not part of the text, e.g. Limit(2.5, false) shows as "2.5" under an
            // English culture.
            return limit.HasValue ? limit.Value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
        }

        /// <summary>
        /// The limit a text stands for: none for an empty text, else the number (keeping whether the old limit
        /// included its value); false for a text that is no number.
        /// </summary>
        public static bool TryParseLimit(string text, Limit? old, out Limit? limit)
        {
            // Cleared first so every return leaves a defined out value: null for an empty or
            // failed text.
            limit = null;
            // Whitespace-only counts as empty and means no limit, which is a success, so clearing
            // a text box removes the bound.
            if (string.IsNullOrWhiteSpace(text))
            {
                return true;
            }

            double value;
            // NumberStyles.Float accepts a sign, a decimal point and an exponent ("1e3" is 1000)
            // but no thousands separators; the current culture supplies the decimal separator, as
            // in LimitText.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                return false;
            }

            // Inclusivity carries over from the old limit and defaults to included when there was
            // none: old Limit(3, false) with text "5" gives Limit(5, false); no old limit with "5"
            // gives Limit(5, true).
            limit = new Limit(value, !old.HasValue || old.Value.IsValueIncluded);
            return true;
        }

        /// <summary>A number as the text boxes show it (empty for none).</summary>
        public static string NumberText(double? value)
        {
            // Same culture as TryParse, so the shown text uses the decimal separator TryParse
            // expects.
            return value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
        }

        public static string NumberText(int? value)
        {
            // Integers show without group separators, e.g. 1000 as "1000".
            return value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
        }

        public static bool TryParse(string text, out double? value)
        {
            value = null;
            double number;
            // Empty or whitespace text succeeds with null, which callers store to clear the value.
            if (string.IsNullOrWhiteSpace(text))
            {
                return true;
            }

            // Float style as in TryParseLimit; a failed parse returns false and leaves value null.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                return false;
            }

            value = number;
            return true;
        }

        public static bool TryParse(string text, out int? value)
        {
            value = null;
            int number;
            if (string.IsNullOrWhiteSpace(text))
            {
                return true;
            }

            // Integer style takes only whitespace and a sign, so "2.0" or "1e2" fails, and so does
            // a number beyond the Int32 range.
            if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out number))
            {
                return false;
            }

            value = number;
            return true;
        }
    }

    public partial class DataTypeStructElementEntityWrapper
    {
        /// <summary>The name of the data type the struct element is typed by.</summary>
        public string DataTypeName
        {
            // The merged data type is named through the null-tolerant helper, so an element with
            // no data type shows an empty text.
            get { return DataTypeTexts.NameOf(EditableEntity.GetMergedDataType()); }
        }

        /// <summary>The struct element's own maximum as text (empty when it sets none).</summary>
        public string LocalMaxValue
        {
            get { return DataTypeTexts.LimitText(EditableEntity.LocalMaxValue); }
            set
            {
                Limit? limit;
                // The current maximum is passed so a typed number keeps its inclusivity; a text
                // that is no number leaves the stored maximum untouched.
                bool parsed = DataTypeTexts.TryParseLimit(value, EditableEntity.LocalMaxValue, out limit);
                if (parsed)
                {
                    // An empty text parses to null here, which removes the element's own maximum.
                    EditableEntity.LocalMaxValue = limit;
                }

                HandleErrorProvider(parsed, "LocalMaxValue");
            }
        }

        public string LocalMinValue
        {
            get { return DataTypeTexts.LimitText(EditableEntity.LocalMinValue); }
            set
            {
                Limit? limit;
                // Same flow as LocalMaxValue, with the current minimum supplying the inclusivity.
                bool parsed = DataTypeTexts.TryParseLimit(value, EditableEntity.LocalMinValue, out limit);
                if (parsed)
                {
                    EditableEntity.LocalMinValue = limit;
                }

                HandleErrorProvider(parsed, "LocalMinValue");
            }
        }
    }

    public partial class DataTypeStructElementValueEntityWrapper
    {
        /// <summary>The struct element value's embedded data type.</summary>
        public DataTypeValue DataTypeValue
        {
            get { return EditableEntity.DataType; }
            // Acceptance is left to the entity's TrySetDataType; only its result is reported, and
            // the wrapper raises no change itself.
            set { HandleErrorProvider(EditableEntity.TrySetDataType(value), "DataTypeValue"); }
        }
    }

    public partial class DataTypeAssociatedConstantEntityWrapper
    {
        public string DataTypeName
        {
            // Two null steps: no data type part gives an empty text directly, and a part without
            // an entity type gives one through NameOf.
            get { return EditableEntity.DataType == null ? string.Empty : DataTypeTexts.NameOf(EditableEntity.DataType.DataTypeEntityType); }
        }
    }

    public partial class FileDependencyWrapper
    {
        /// <summary>The folder file names are relative to: the root of the open project.</summary>
        public string GetRootPath()
        {
            // Falls back to an empty text when ProjectRoot is null, so callers get a string in
            // every case.
            return EnvironmentManager.ProjectRoot ?? string.Empty;
        }

        /// <summary>The URI of the file the dependency names (relative to the project root).</summary>
        public Uri FileUri
        {
            // No file object means no URI, so null is returned instead of dereferencing.
            get { return EditableEntity.FileURI == null ? null : EditableEntity.FileURI.URIdentifier; }
            set
            {
                // The file object is created on the first assignment so the URI has an owner; even
                // assigning null creates it, and later a null clears only the URI.
                if (EditableEntity.FileURI == null)
                {
                    EditableEntity.FileURI = new global::torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile();
                }

                EditableEntity.FileURI.URIdentifier = value;
                OnPropertyChanged("FileUri");
            }
        }
    }

    /// <summary>The modes of an RTE event value in which the event is disabled.</summary>
    internal static class DisabledModeDeclarations
    {
        public static IList<ModeDeclarationValue> Of(RteEventValue rteEvent)
        {
            // A fresh list on every call, so Set can remove modes while walking one of these
            // lists.
            List<ModeDeclarationValue> modes = new List<ModeDeclarationValue>();
            foreach (ObjectReference reference in rteEvent.DisabledModes)
            {
                // Null references, references whose target is gone and targets that are not mode
                // declarations are skipped, so the list can be shorter than DisabledModes.
                ModeDeclarationValue mode = reference != null && reference.IsAlive ? reference.Target as ModeDeclarationValue : null;
                if (mode != null)
                {
                    modes.Add(mode);
                }
            }

            return modes;
        }

        /// <summary>Makes the given modes the disabled modes: drops the others, adds the missing ones; false when the event refused one.</summary>
        public static bool Set(RteEventValue rteEvent, IList<ModeDeclarationValue> modes)
        {
            bool succeeded = true;
            // First pass drops every current mode that is not wanted; with modes null, every
            // current mode is removed.
            foreach (ModeDeclarationValue mode in Of(rteEvent))
            {
                if (modes == null || !modes.Contains(mode))
                {
                    // Short-circuit: RemoveDisabledMode runs only when CheckRemoveDisabledMode
                    // allows it, and a refusal marks the result false while the loop goes on.
                    succeeded &= rteEvent.CheckRemoveDisabledMode(mode) && rteEvent.RemoveDisabledMode(mode);
                }
            }

            if (modes != null)
            {
                // Re-read after the removals so additions are judged against what is actually
                // left.
                IList<ModeDeclarationValue> present = Of(rteEvent);
                foreach (ModeDeclarationValue mode in modes)
                {
                    if (!present.Contains(mode))
                    {
                        // Example: current {A, B}, wanted {B, C}: A was removed above, B is
                        // present and skipped, and C is added only if CheckAddDisabledMode allows
                        // it.
                        bool allowed = rteEvent.CheckAddDisabledMode(mode);
                        if (allowed)
                        {
                            rteEvent.AddDisabledMode(mode);
                        }

                        // A refused addition marks the whole call false while the remaining modes
                        // are still tried.
                        succeeded &= allowed;
                    }
                }
            }

            return succeeded;
        }
    }

    public partial class AsynchronousServerCallReturnEventValueEntityWrapper
    {
        public IList<ModeDeclarationValue> ModeDisabling
        {
            // Each read builds a new list from the event, so edits to the returned list do not
            // reach it; SetModeDeclarations is the way to change the modes.
            get { return DisabledModeDeclarations.Of(EditableEntity); }
        }

        public void SetModeDeclarations(IList<ModeDeclarationValue> modes)
        {
            // The combined result of Set is reported under ModeDisabling, the property the list
            // binds to.
            HandleErrorProvider(DisabledModeDeclarations.Set(EditableEntity, modes), "ModeDisabling");
        }
    }

    public partial class DataReceiveErrorEventValueEntityWrapper
    {
        public IList<ModeDeclarationValue> ModeDisabling
        {
            // Same list-based read and write as the asynchronous server call return event, here
            // for a data receive error event.
            get { return DisabledModeDeclarations.Of(EditableEntity); }
        }

        public void SetModeDeclarations(IList<ModeDeclarationValue> modes)
        {
            HandleErrorProvider(DisabledModeDeclarations.Set(EditableEntity, modes), "ModeDisabling");
        }
    }

    public partial class DataReceivedEventValueEntityWrapper
    {
        public IList<ModeDeclarationValue> ModeDisabling
        {
            // Same pattern, for a data received event.
            get { return DisabledModeDeclarations.Of(EditableEntity); }
        }

        public void SetModeDeclarations(IList<ModeDeclarationValue> modes)
        {
            HandleErrorProvider(DisabledModeDeclarations.Set(EditableEntity, modes), "ModeDisabling");
        }
    }

    public partial class DataSendCompletedEventValueEntityWrapper
    {
        public IList<ModeDeclarationValue> ModeDisabling
        {
            // Same pattern, for a data send completed event.
            get { return DisabledModeDeclarations.Of(EditableEntity); }
        }

        public void SetModeDeclarations(IList<ModeDeclarationValue> modes)
        {
            HandleErrorProvider(DisabledModeDeclarations.Set(EditableEntity, modes), "ModeDisabling");
        }
    }

    /// <summary>
    /// The data element an RTE event on received data is associated with, as the pair (element, sender-receiver
    /// interface part) the event's tree of a dialog shows: read from the event's port element and set by
    /// looking up the port element of the same name in the chosen part.
    /// </summary>
    internal static class AssociatedInterfaceElements
    {
        public static InterfaceDataInterfaceElementContainer Get(InterfaceElementRelatedRteEvent rteEvent)
        {
            // A missing or dead reference counts as no association, and the method then returns
            // null.
            PortDataInterfaceElement portElement = rteEvent.AssociatedInterfaceElement != null && rteEvent.AssociatedInterfaceElement.IsAlive
                ? rteEvent.AssociatedInterfaceElementTarget
                : null;
            SenderReceiverInterfacePart part = portElement == null ? null : portElement.OwnerSenderReceiver;
            // The part's type must be a sender-receiver interface type; any other type, or none,
            // yields null.
            SenderReceiverInterfaceType type = part == null ? null : part.TypeElement as SenderReceiverInterfaceType;
            if (type == null)
            {
                return null;
            }

            // Matching is by exact, case-sensitive name: the first data interface element whose
            // name equals the port element's name is paired with the part.
            foreach (object owned in type.OwnedEntities)
            {
                DataInterfaceElement element = owned as DataInterfaceElement;
                if (element != null && element.Name == portElement.Name)
                {
                    return new InterfaceDataInterfaceElementContainer(element, part);
                }
            }

            // No element of that name in the type also gives null.
            return null;
        }

        public static bool Set(InterfaceElementRelatedRteEvent rteEvent, InterfaceDataInterfaceElementContainer container)
        {
            // An incomplete pair cannot be looked up, so it is refused before the event is
            // touched.
            if (container == null || container.InterfacePart == null || container.Element == null)
            {
                return false;
            }

            // The reverse of Get: the part's first port element bearing the interface element's
            // name is the one stored on the event.
            foreach (PortDataInterfaceElement portElement in container.InterfacePart.PortDataInterfaceElements)
            {
                if (portElement.Name == container.Element.Name)
                {
                    // The event decides whether the port element is accepted, and its answer is
                    // the result.
                    return rteEvent.TrySetAssociatedInterfaceElement(portElement);
                }
            }

            // No port element of that name in the part: false, and the event is left unchanged.
            return false;
        }
    }

    public partial class DataReceivedEventEntityWrapper
    {
        public InterfaceDataInterfaceElementContainer AssociatedInterfaceElementContainer
        {
            // Rebuilt from the event's current port element on every read, so each read returns a
            // new container object.
            get { return AssociatedInterfaceElements.Get(EditableEntity); }
            set { HandleErrorProvider(AssociatedInterfaceElements.Set(EditableEntity, value), "AssociatedInterfaceElementContainer"); }
        }
    }

    public partial class DataReceiveErrorEventEntityWrapper
    {
        public InterfaceDataInterfaceElementContainer AssociatedInterfaceElementContainer
        {
            // Same name-based mapping as for the data received event.
            get { return AssociatedInterfaceElements.Get(EditableEntity); }
            set { HandleErrorProvider(AssociatedInterfaceElements.Set(EditableEntity, value), "AssociatedInterfaceElementContainer"); }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

    public partial class DataTypeEntityWrapper
    {
        /// <summary>The base types as the base type drop-down lists them (one text per base type).</summary>
        public static string[] BaseTypeStrings
        {
            get
            {
                // Rebuilt on every read, in the order Enum.GetValues returns the members.
                List<string> texts = new List<string>();
                foreach (BaseTypeEnum baseType in Enum.GetValues(typeof(BaseTypeEnum)))
                {
                    string text = BaseTypeToString(baseType);
                    // Two enum members with the same underlying number both yield the same
                    // ToString text, so duplicates are dropped to keep one entry per text.
                    if (!texts.Contains(text))
                    {
                        texts.Add(text);
                    }
                }

                return texts.ToArray();
            }
        }

        /// <summary>The base type as shown beside a data type name, e.g. "uint8".</summary>
        public static string BaseTypeToString(BaseTypeEnum baseType)
        {
            // The plain enum name, which StringBaseType's setter parses back, so a drop-down text
            // round-trips.
            return baseType.ToString();
        }

        /// <summary>The base type as its drop-down text; a text that names no base type is rejected.</summary>
        public string StringBaseType
        {
            get { return BaseTypeToString(BaseType); }
            set
            {
                BaseTypeEnum baseType;
                // ignoreCase is false, so the text must match the member name's case exactly; on
                // failure BaseType is left unchanged.
                bool known = Enum.TryParse(value, false, out baseType);
                if (known)
                {
                    BaseType = baseType;
                }

                HandleErrorProvider(known, "StringBaseType");
            }
        }
    }

    public partial class DataTypeValueEntityWrapper
    {
        /// <summary>The base type as its drop-down text; a text that names no base type is rejected.</summary>
        public string StringBaseType
        {
            get { return DataTypeEntityWrapper.BaseTypeToString(BaseType); }
            set
            {
                BaseTypeEnum baseType;
                // Same case-sensitive parse as DataTypeEntityWrapper.StringBaseType, writing this
                // wrapper's BaseType.
                bool known = Enum.TryParse(value, false, out baseType);
                if (known)
                {
                    BaseType = baseType;
                }

                HandleErrorProvider(known, "StringBaseType");
            }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

    // The texts the data type page binds to: the element's own limits and array width (a calibration array's are
    // its weak limits), and those of its data type (the hard limits).
    public partial class DataTypePropertiesEntityWrapper
    {
        public string ScalingName
        {
            // Empty when no scaling is set on the element.
            get { return Scaling == null ? string.Empty : Scaling.Name; }
        }

        /// <summary>A scaling can be chosen while the data type fixes none.</summary>
        public bool IsScalingEnabled
        {
            // True with no data type at all and with a data type that has no scaling of its own; a
            // data type's scaling disables the choice.
            get { return DataType == null || DataType.Scaling == null; }
        }

        /// <summary>The array width can be set on every element the page edits: each keeps one.</summary>
        public bool IsArrayWidthEnabled
        {
            get { return true; }
        }

        public string ArrayWidth
        {
            get { return DataTypeTexts.NumberText(EditableEntity.ArrayWidth); }
            set
            {
                int? width;
                bool parsed = DataTypeTexts.TryParse(value, out width);
                // Short-circuit: TrySetArrayWidth is called only when the text parsed, so "abc"
                // leaves the width untouched, while an empty text offers null to the entity.
                HandleErrorProvider(parsed && EditableEntity.TrySetArrayWidth(width), "ArrayWidth");
            }
        }

        public string MinValue
        {
            get { return DataTypeTexts.LimitText(EditableEntity.MinValue); }
            set
            {
                Limit? limit;
                // The old minimum supplies the inclusivity, then TrySetMinValue may still refuse
                // the limit; either failure is reported as a single false.
                bool parsed = DataTypeTexts.TryParseLimit(value, EditableEntity.MinValue, out limit) && EditableEntity.TrySetMinValue(limit);
                HandleErrorProvider(parsed, "MinValue");
            }
        }

        public string MaxValue
        {
            get { return DataTypeTexts.LimitText(EditableEntity.MaxValue); }
            set
            {
                Limit? limit;
                // Same two-stage check as MinValue, against the current maximum.
                bool parsed = DataTypeTexts.TryParseLimit(value, EditableEntity.MaxValue, out limit) && EditableEntity.TrySetMaxValue(limit);
                HandleErrorProvider(parsed, "MaxValue");
            }
        }

        public string HardMinValue
        {
            // Just returns DataTypeMinValue, so it is empty when no data type is set.
            get { return DataTypeMinValue; }
        }

        public string HardMaxValue
        {
            get { return DataTypeMaxValue; }
        }

        public string DataTypeScaling
        {
            // The data type's scaling is named only when it is a NamedEntity; otherwise the text
            // is empty, just as when there is no scaling.
            get { return DataType == null ? string.Empty : DataTypeTexts.NameOf(DataType.Scaling as NamedEntity); }
        }

        public string DataTypeArrayWidth
        {
            // Empty both when no data type is set and when the data type has no array width.
            get { return DataType == null ? string.Empty : DataTypeTexts.NumberText(DataType.ArrayWidth); }
        }

        public string DataTypeMinValue
        {
            // Formatted in the current culture like the element's own limits; empty when no data
            // type or no minimum is set.
            get { return DataType == null ? string.Empty : DataTypeTexts.LimitText(DataType.MinValue); }
        }

        public string DataTypeMaxValue
        {
            get { return DataType == null ? string.Empty : DataTypeTexts.LimitText(DataType.MaxValue); }
        }
    }
}
