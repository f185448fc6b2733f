using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using torneTec.SystemDesk.Components.AutomationFacade;
using AUTOSAR = torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
    /// <summary>
    /// Generic class, representing the parameters of a parameter attribute(type T)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class Parameters<T>
    {
        /// <summary>
        /// The parent container of the parameters of the parameter attribute of which we need to read the values
        /// </summary>
        private readonly torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucContainerValue parent;

        /// <summary>
        /// Fixed metadata of this class expressing the DefinitionRef of the parameters
        /// </summary>
        private readonly DefinitionRef definitionRef;

        /// <summary>
        /// Fixed metadata of this class expressing the type of the parameters
        /// </summary>
        private readonly EnumParameterType paramType;

        /// <summary>
        /// Fixed metadata of this class expressing if index assignment is needed
        /// </summary>
        private readonly bool requiresIndex;

        /// <summary>
        /// Initializes a new instance of the <see cref="Parameters{T}"/> class.
        /// </summary>
        /// <param name="parent">The parent container of the parameters of the parameter attribute of which we need to read the values</param>
        protected Parameters(torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucContainerValue parent)
        {
            // The container is kept, not copied, so every read and write goes straight to the live
            // parameter and reference lists of that container.
            this.parent = parent;

            // Each derived class must carry a DefinitionRef attribute; without one the array is
            // empty and indexing it throws, so the instance cannot be built.
            DefinitionRef[] dRefAttributes = CustomAttributeCache.Get<DefinitionRef>(this.GetType());
            this.definitionRef = dRefAttributes[0];

            // The parameter kind fixed here decides which list (parameter values or reference
            // values) every later member works on.
            ParameterType[] params_ = CustomAttributeCache.Get<ParameterType>(this.GetType());
            this.paramType = params_[0].ParamType;

            // Unlike the two lookups above, this one is not cached and has no fallback: a derived
            // class without RequiresIndexAttribute makes dRequiresIdx null and the next line
            // throws.
            RequiresIndexAttribute dRequiresIdx = this.GetType().GetCustomAttribute<RequiresIndexAttribute>(false);
            this.requiresIndex = dRequiresIdx.RequiresIndex;
        }

        /// <summary>
        /// Assign continuous indexes for all parameters
        /// </summary>
        private void AssignIndexes(){
            // Without the attribute set to true, Index properties are left as they are and the
            // sort in the enumerables is skipped.
            if (!requiresIndex) {
                return;
            }

            // Numbering starts at 0 and has no gaps, so after a call the values hold 0, 1, 2 ...
            // in their current sorted order; three values with indexes 0, 5 and unset become 0, 1,
            // 2.
            uint index = 0;
            switch (paramType)
            {
                case EnumParameterType.BOOLEAN:
                case EnumParameterType.INTEGER:
                case EnumParameterType.FLOAT:
                case EnumParameterType.STRING:
                case EnumParameterType.MULTILINESTRING:
                case EnumParameterType.LINKERSYMBOL:
                case EnumParameterType.FUNCTIONNAME:
                case EnumParameterType.ENUM:
                    // ToArray takes a snapshot first, because writing Index changes the sort key
                    // that the lazy OrderBy would otherwise read while iterating.
                    foreach (var item in GetParameterEnumerable().ToArray())
                    {
                        ((AUTOSAR.ECUCDescriptionTemplate.IEcucIndexableValue)item).Index = index;
                        index++;
                    }
                    break;
                case EnumParameterType.REFERENCE:
                case EnumParameterType.INSTANCEREFERENCE:
                case EnumParameterType.SYMBOLICNAMEREFERENCE:
                case EnumParameterType.CHOICEREFERENCE:
                case EnumParameterType.FOREIGNREFERENCE:
                    // All references are numbered, resolved or not, so unresolved ones keep their
                    // slot and the numbering stays continuous across the whole list.
                    foreach (var item in GetReferenceEnumerable(ReferenceListFilter.AllElements).ToArray())
                    {
                        ((AUTOSAR.ECUCDescriptionTemplate.IEcucIndexableValue)item).Index = index;
                        index++;
                    }
                    break;
            }
        }

        /// <summary>
        /// True only for the five reference kinds; every other kind, UNKNOWN included, is handled
        /// as a plain parameter value.
        /// </summary>
        private bool isRefParameter() {
            bool isRef = false;
            switch (paramType) {
                case EnumParameterType.REFERENCE:
                case EnumParameterType.INSTANCEREFERENCE:
                case EnumParameterType.SYMBOLICNAMEREFERENCE:
                case EnumParameterType.CHOICEREFERENCE:
                case EnumParameterType.FOREIGNREFERENCE:
                    isRef = true;
                    break;
            }
            return isRef;
        }

        /// <summary>
        /// Gets the number of elements contained in the <see cref="Parameters{T}"/>.
        /// </summary>
        /// <value>
        /// Returns the number of elements contained in the <see cref="Parameters{T}"/>
        /// </value>
        public int Count
        {
            get
            {
                switch (paramType)
                {
                    case EnumParameterType.BOOLEAN:
                    case EnumParameterType.INTEGER:
                    case EnumParameterType.FLOAT:
                    case EnumParameterType.STRING:
                    case EnumParameterType.MULTILINESTRING:
                    case EnumParameterType.LINKERSYMBOL:
                    case EnumParameterType.FUNCTIONNAME:
                    case EnumParameterType.ENUM:
                        // Counting skips the sort because order does not change the total.
                        return GetUnsortedParameterEnumerable().Count();
                    case EnumParameterType.REFERENCE:
                    case EnumParameterType.INSTANCEREFERENCE:
                    case EnumParameterType.SYMBOLICNAMEREFERENCE:
                    case EnumParameterType.CHOICEREFERENCE:
                    case EnumParameterType.FOREIGNREFERENCE:
                        // Only resolved references are counted, so Count matches the length of
                        // Elements for reference kinds and may be lower than the number of stored
                        // reference values.
                        return GetUnsortedReferenceEnumerable(ReferenceListFilter.OnlyResolvedElements).Count();
                    // A kind that is not recognised counts as empty instead of throwing.
                    case EnumParameterType.UNKNOWN:
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the IEnumerable of parameters contained in the <see cref="Parameters{T}"/>, considering indexes.
        /// </summary>
        private IEnumerable<torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucParameterValue> GetParameterEnumerable()
        {
            IEnumerable<torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucParameterValue> source = GetUnsortedParameterEnumerable();
            if (requiresIndex)
            {
                // Sorting is only done when indexes are in use; otherwise the order is whatever
                // the container list gives.
                source = source.OrderBy(GetIndexSortKey);
            }
            return source;
        }

        /// <summary>
        /// Gets the IEnumerable of references contained in the <see cref="Parameters{T}"/>, considering indexes.
        /// </summary>
        private IEnumerable<torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue> GetReferenceEnumerable(ReferenceListFilter filter)
        {
            IEnumerable<torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue> source = GetUnsortedReferenceEnumerable(filter);
            if (requiresIndex)
            {
                source = source.OrderBy(GetIndexSortKey);
            }
            return source;
        }

        /// <summary>
        /// Local helper method to reduce code duplication and support generic use
        /// </summary>
        private static object GetIndexSortKey(torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue referenceValue)
        {
            // The key is boxed to object here so this overload can be passed to OrderBy as a
            // method group next to the ulong overload; both come from the same ulong key.
            return GetIndexSortKey((AUTOSAR.ECUCDescriptionTemplate.IEcucIndexableValue)referenceValue);
        }

        /// <summary>
        /// Local helper method to reduce code duplication and support generic use
        /// </summary>
        private static ulong GetIndexSortKey(torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucParameterValue parameterValue)
        {
            return GetIndexSortKey((AUTOSAR.ECUCDescriptionTemplate.IEcucIndexableValue)parameterValue);
        }

        /// <summary>
        /// Local helper method to reduce code duplication and define item ordering
        /// on datasets with unset Index property on the first foreach cycle 
        /// </summary>
        private static ulong GetIndexSortKey(AUTOSAR.ECUCDescriptionTemplate.IEcucIndexableValue indexable)
        {
            // Values with no Index set get the largest key, so they sort after all numbered ones;
            // a new element therefore lands at the end until AssignIndexes gives it a number.
            return indexable.IsIndexDefined ? indexable.Index : ulong.MaxValue;
        }

        /// <summary>
        /// Gets the unsorted IEnumerable of parameters contained in the <see cref="Parameters{T}"/>.
        /// </summary>
        private IEnumerable<torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucParameterValue> GetUnsortedParameterEnumerable()
        {
            // Values are matched by exact definition path, so one container can hold values of
            // many definitions and this class sees only its own.
            return parent.ParameterValues.Elements.Where(item => item.DefinitionReference == definitionRef.AutosarPath);
        }

        /// <summary>
        /// Gets the unsorted IEnumerable of references contained in the <see cref="Parameters{T}"/>.
        /// </summary>
        private IEnumerable<torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue> GetUnsortedReferenceEnumerable(ReferenceListFilter filter)
        {
            // The filter runs after the definition match, so unresolved references of other
            // definitions never reach FilterUnresolvedElements.
            return parent.ReferenceValues.Elements.Where(item => item.DefinitionReference == definitionRef.AutosarPath).Where(item => FilterUnresolvedElements(item, filter));
        }

        /// <summary>
        /// filter references with unresolved targets for cases where GetUnsortedReferenceEnumerable is called to count or otherweise 
        /// process references, ignoring broken IEcucReferenceValue instances which could otherwise break whole dataset
        /// </summary>
        private bool FilterUnresolvedElements(torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue item, ReferenceListFilter filter)
        {
            if (filter.Equals(ReferenceListFilter.AllElements))
                return true;

            // Only IEcucReferenceValue has a ValueRef to check; other reference kinds, such as
            // instance references, always pass the filter.
            if (item is not torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucReferenceValue refVal)
                return true;

            return refVal.ValueRef != null;
        }

        /// <summary>
        /// Method for getting Elements of the  <see cref="Parameters{T}"/>.
        /// </summary>
        /// <value>
        /// Returns Elements of <see cref="Parameters{T}"/>.
        /// </value>
        public T[] Elements
        {
            get
            {
                // For UNKNOWN or any unlisted kind this stays null and null is returned, not an
                // empty array.
                T[] returnArray = null;
                switch (paramType)
                {
                    case EnumParameterType.BOOLEAN:
                    case EnumParameterType.INTEGER:
                    case EnumParameterType.FLOAT:
                    case EnumParameterType.STRING:
                    case EnumParameterType.MULTILINESTRING:
                    case EnumParameterType.LINKERSYMBOL:
                    case EnumParameterType.FUNCTIONNAME:
                    case EnumParameterType.ENUM:
                        List<torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucParameterValue> list = new List<AUTOSAR.ECUCDescriptionTemplate.IEcucParameterValue>();
                        // The sorted sequence is copied first so the element list stays fixed
                        // while it is converted.
                        foreach (var item in GetParameterEnumerable())
                        {
                            list.Add(item);
                        }

                        returnArray = new T[list.Count];
                        for (int i = 0; i < list.Count; i++)
                        {
                            AUTOSAR.ECUCDescriptionTemplate.IEcucTextualParamValue textual = list[i] as AUTOSAR.ECUCDescriptionTemplate.IEcucTextualParamValue;
                            torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucNumericalParamValue numerical = list[i] as torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucNumericalParamValue;

                            switch (paramType)
                            {
                                case EnumParameterType.STRING:
                                case EnumParameterType.MULTILINESTRING:
                                case EnumParameterType.LINKERSYMBOL:
                                case EnumParameterType.FUNCTIONNAME:
                                    // If the value does not have the matching textual or numerical
                                    // interface, its slot keeps default(T) instead of being
                                    // skipped, so the array length still matches Count.
                                    if (textual != null)
                                    {
                                        returnArray[i] = (T)((object)textual.Value);
                                    }
                                    break;
                                case EnumParameterType.ENUM:
                                    if (textual != null)
                                    {
                                        // Enum member names must match the stored text exactly,
                                        // since this Parse overload is case sensitive.
                                        returnArray[i] = (T)Enum.Parse(typeof(T), textual.Value);
                                    }
                                    break;
                                case EnumParameterType.FLOAT:
                                    if (numerical != null)
                                    {
                                        returnArray[i] = (T)((object)Helpers.ConvertStringToDouble(Helpers.GetMixedContent(numerical)));
                                    }
                                    break;
                                case EnumParameterType.BOOLEAN:
                                    if (numerical != null)
                                    {
                                        // The text is lower-cased so "TRUE" and "True" are read
                                        // the same way; Add writes booleans as "1" or "0", which
                                        // this branch reads back.
                                        string svalue = Helpers.GetMixedContent(numerical).ToLower();
                                        bool parsedbool;

                                        if (!Boolean.TryParse(svalue, out parsedbool))
                                        {
                                            if (String.Equals(svalue, "1"))
                                            {
                                                parsedbool = true;
                                            }
                                            else if (String.Equals(svalue, "0"))
                                            {
                                                parsedbool = false;
                                            }
                                            else
                                            {
                                                // Any text other than true, false, 1 or 0 reaches
                                                // this Parse, which throws FormatException.
                                                parsedbool = Boolean.Parse(svalue);
                                            }
                                        }
                                        returnArray[i] = (T)((object)parsedbool);
                                    }
                                    break;

                                case EnumParameterType.INTEGER:
                                    if (numerical != null)
                                    {
                                        string ivalue = Helpers.GetMixedContent(numerical).ToLower();
                                        // Only int, long and ulong are converted; for any other T
                                        // the slot keeps default(T). Numbers out of range for T
                                        // make Parse throw OverflowException.
                                        if (typeof(T) == typeof(int))
                                        {
                                            returnArray[i] = (T)((object)int.Parse(ivalue));
                                        }
                                        else if (typeof(T) == typeof(long))
                                        {
                                            returnArray[i] = (T)((object)long.Parse(ivalue));
                                        }
                                        else if (typeof(T) == typeof(ulong))
                                        {
                                            returnArray[i] = (T)((object)ulong.Parse(ivalue));
                                        }
                                    }
                                    break;
                            }


                        }
                        break;
                    case EnumParameterType.REFERENCE:
                    case EnumParameterType.SYMBOLICNAMEREFERENCE:
                    case EnumParameterType.CHOICEREFERENCE:
                    case EnumParameterType.FOREIGNREFERENCE:
                        List<torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucReferenceValue> lv = new List<AUTOSAR.ECUCDescriptionTemplate.IEcucReferenceValue>();
                        // Only resolved references are listed here, so the positions in this array
                        // match Count, Add, IndexOf and RemoveAt for reference kinds.
                        foreach (var item in this.GetReferenceEnumerable(ReferenceListFilter.OnlyResolvedElements))
                        {
                            // A reference value that is not an IEcucReferenceValue becomes null in
                            // the list.
                            lv.Add(item as torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucReferenceValue);
                        }

                        returnArray = new T[lv.Count];
                        for (int i = 0; i < lv.Count; i++)
                        {
                            returnArray[i] = (T)SubContainer.GetTargetObject(lv[i]);
                        }
                        break;
                    case EnumParameterType.INSTANCEREFERENCE:
                        List<torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucInstanceReferenceValue> liv = new List<AUTOSAR.ECUCDescriptionTemplate.IEcucInstanceReferenceValue>();
                        foreach (var item in this.GetReferenceEnumerable(ReferenceListFilter.OnlyResolvedElements))
                        {
                            liv.Add(item as torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucInstanceReferenceValue);
                        }

                        returnArray = new T[liv.Count];
                        for (int i = 0; i < liv.Count; i++)
                        {
                            // The instance-reference value itself is returned only when T is
                            // exactly that interface type; for any other T each slot stays
                            // default(T).
                            if (typeof(T) == typeof(torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucInstanceReferenceValue))
                            {
                                returnArray[i] = (T)((object)liv[i]);
                            }
                        }
                        break;
                }

                return returnArray;
            }
        }

        /// <summary>
        /// Gets the IReferenceInformation of additional elements
        /// </summary>
        /// <value>
        /// Returns IReferenceInformation of Elements of <see cref="Parameters{T}"/>.
        /// </value>
        public torneTec.SystemDesk.Components.AutomationFacade.IReferenceInformation[] GetReferenceInfo()
        {
            List<IReferenceInformation> returnArray = new List<torneTec.SystemDesk.Components.AutomationFacade.IReferenceInformation>();

            switch (paramType)
            {
                case EnumParameterType.REFERENCE:
                case EnumParameterType.SYMBOLICNAMEREFERENCE:
                case EnumParameterType.CHOICEREFERENCE:
                case EnumParameterType.FOREIGNREFERENCE:
                    // All references are listed here, unresolved ones included, so this array can
                    // be longer than Elements and its positions need not match it.
                    foreach (var item in this.GetReferenceEnumerable(ReferenceListFilter.AllElements))
                    {
                        // A reference value that is not an IEcucReferenceValue still takes a slot,
                        // filled with null, so positions stay aligned with the stored list.
                        IReferenceInformation refInfo = null;
                        torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucReferenceValue referenceValue =
                            item as torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucReferenceValue;
                        if (referenceValue != null)
                        {
                            refInfo = new ReferenceInformation(
                                referenceValue.ValueRef,
                                referenceValue.ValueRefPath,
                                referenceValue.ValueRefDest,
                                referenceValue.ValueRefBase,
                                referenceValue.ValueRefIndex,
                                referenceValue.ValueRefBlueprintValue,
                                referenceValue.ValueRefState);
                        }
                        returnArray.Add(refInfo);
                    }
                    break;
                default:
                    // Instance references and all non-reference kinds are rejected here.
                    throw new System.InvalidOperationException();
            }

            return returnArray.ToArray();
        }

        /// <summary>
        /// Method for getting the parent of the Parameters represented by this class instance.
        /// </summary>
        /// <value>
        /// Returns parent of the Parameters represented by this class instance.
        /// </value>
        public Object Parent
        {
            get
            {
                return parent.Parent;
            }
        }

        /// <summary>
        /// Method for getting the root of the Parameters represented by this class instance.
        /// </summary>
        /// <value>
        /// Returns root of the Parameters represented by this class instance.
        /// </value>
        public torneTec.SystemDesk.Components.AutomationFacade.IApplication Root
        {
            get
            {
                return parent.Root;
            }
        }

        /// <summary>
        /// Method for adding a new <see cref="AUTOSAR.ECUCDescriptionTemplate.IEcucInstanceReferenceValue"/> element to the <see cref="Parameters{T}"/>.
        /// </summary>
        /// <returns>
        /// Returns added element to the <see cref="Parameters{T}"/>.
        /// </returns>
        public torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucInstanceReferenceValue AddNewEcucInstanceReferenceValue()
        {
            AUTOSAR.ECUCDescriptionTemplate.IEcucInstanceReferenceValue value =
                SubContainer.CreateParameter(GetType(), parent, true) as
                torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucInstanceReferenceValue;
            // Indexes are renumbered after every add, so the new value, first sorted last, gets
            // the next free number.
            AssignIndexes();
            return value;
        }

        /// <summary>
        /// Method for adding a new empty reference element to the <see cref="Parameters{T}"/>.
        /// </summary>
        /// <param name="target">target</param>
        /// <param name="path">path</param>
        /// <param name="dest">dest</param>
        /// <param name="baseName">base</param>
        /// <returns>
        /// Returns index of added element to the <see cref="Parameters{T}"/>.
        /// </returns>
        public int AddRef(AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable target, string path = null, string dest = null, string baseName = null)
        {
            // -1 is given as the ValueRefIndex, together with a null blueprint value and the
            // NoError state.
            return AddRefInfo(new ReferenceInformation(target, path, dest, baseName, -1, null, ORTargetAccessErrorKind.NoError));
        }

        /// <summary>
        /// Method for adding a new empty reference element to the <see cref="Parameters{T}"/>.
        /// </summary>
        /// <param name="refInfo">reference information</param>
        /// <returns>
        /// Returns index of added element to the <see cref="Parameters{T}"/>.
        /// </returns>
        public int AddRefInfo(IReferenceInformation refInfo)
        {
            int index = -1;
            switch (paramType)
            {
                case EnumParameterType.REFERENCE:
                case EnumParameterType.SYMBOLICNAMEREFERENCE:
                case EnumParameterType.CHOICEREFERENCE:
                case EnumParameterType.FOREIGNREFERENCE:
                    torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue value =
                        SubContainer.CreateParameter(GetType(), parent, true) as
                        torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue;
                    // The reference target is set before renumbering; AssignIndexes uses every
                    // reference, so resolving it first does not change its position.
                    SubContainer.SetRefParameter(value, refInfo);
                    AssignIndexes();

                    if (value != null)
                    {
                        // The returned position is counted over all references, unresolved ones
                        // included, so it can differ from the position of the same value in
                        // Elements.
                        foreach (torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue item in this.GetReferenceEnumerable(ReferenceListFilter.AllElements))
                        {
                            // If the new value is not found, the loop runs to the end and the last
                            // position, Count minus one, is returned; with no value created the
                            // result stays -1.
                            index++;
                            if (item == value)
                            {
                                break;
                            }
                        }
                    }
                    break;
                default:
                    throw new System.InvalidOperationException();
            }

            return index;
        }

        /// <summary>
        /// Method for adding a new element to the <see cref="Parameters{T}"/>.
        /// </summary>
        /// <param name="element">Element to be added to the <see cref="Parameters{T}"/></param>
        /// <returns>
        /// Returns index of added element to the <see cref="Parameters{T}"/>.
        /// </returns>
        public int Add(T element)
        {
            int index = -1;
            // For reference kinds an element that is not an IReferrable is ignored and -1 is
            // returned without creating anything.
            if(isRefParameter())
            {
                AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable referrable = element as AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable;
                if (referrable != null)
                {
                    torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue value =
                        SubContainer.CreateParameter(GetType(), parent, true) as
                        torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue;
                    SubContainer.SetRefParameter(value, new ReferenceInformation(referrable));
                    AssignIndexes();

                    if (value != null)
                    {
                        // Here only resolved references are counted, so the returned position
                        // matches Elements; if the target could not be resolved the loop ends
                        // without a match and returns the last position.
                        foreach (AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue item in this.GetReferenceEnumerable(ReferenceListFilter.OnlyResolvedElements))
                        {
                            index++;
                            if (item == value)
                            {
                                break;
                            }
                        }
                    }
                }
            }else
            {
                AUTOSAR.ECUCDescriptionTemplate.IEcucParameterValue value =
                SubContainer.CreateParameter(GetType(), parent, true) as
                torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucParameterValue;
                AssignIndexes();

                if (value != null)
                {
                    AUTOSAR.ECUCDescriptionTemplate.IEcucNumericalParamValue numerical =
                                value as AUTOSAR.ECUCDescriptionTemplate.IEcucNumericalParamValue;
                    AUTOSAR.ECUCDescriptionTemplate.IEcucTextualParamValue textual =
                                value as AUTOSAR.ECUCDescriptionTemplate.IEcucTextualParamValue;

                    switch (paramType)
                    {
                        case EnumParameterType.BOOLEAN:
                            if (numerical != null)
                            {
                                bool bvalue = (bool)((object)element);
                                // Booleans are stored as "1" and "0", not as "true" and "false".
                                Helpers.SetMixedContent(numerical, bvalue ? "1" : "0");
                            }
                            break;
                        case EnumParameterType.INTEGER:
                            if (numerical != null)
                            {
                                // Integers are written with the invariant culture so the stored
                                // text does not depend on the machine locale; other integer types
                                // leave the new value empty.
                                if (element is long)
                                {
                                    Helpers.SetMixedContent(numerical, ((long)((object)element)).ToString(CultureInfo.InvariantCulture));
                                }
                                else if (element is int)
                                {
                                    Helpers.SetMixedContent(numerical, ((int)((object)element)).ToString(CultureInfo.InvariantCulture));
                                }
                                else if (element is ulong)
                                {
                                    Helpers.SetMixedContent(numerical, ((ulong)((object)element)).ToString(CultureInfo.InvariantCulture));
                                }
                            }
                            break;
                        case EnumParameterType.FLOAT:
                            if (numerical != null)
                            {
                                // A FLOAT element must be a boxed double; any other T makes this
                                // unboxing throw InvalidCastException, after the empty value was
                                // already created.
                                Helpers.SetMixedContent(numerical, (double)((object)element));
                            }
                            break;
                        case EnumParameterType.STRING:
                        case EnumParameterType.MULTILINESTRING:
                        case EnumParameterType.LINKERSYMBOL:
                        case EnumParameterType.FUNCTIONNAME:
                        case EnumParameterType.ENUM:
                            if (textual != null)
                            {
                                // Enum values are stored by name through ToString, which matches
                                // the Enum.Parse used when reading.
                                Helpers.SetMixedContent(value as AUTOSAR.ECUCDescriptionTemplate.IEcucTextualParamValue, element.ToString());
                            }
                            break;
                    }

                    // The position is found by comparing object references after renumbering, so
                    // it reflects the sorted order.
                    foreach (var itemm in this.GetParameterEnumerable())
                    {
                        index++;
                        if (itemm == value)
                        {
                            break;
                        }
                    }
                }
            }
            

            return index;
        }

        /// <summary>
        /// Method for deleting all the elements contained in the <see cref="Parameters{T}"/>.
        /// </summary>
        public void Clear()
        {
            switch (paramType)
            {
                case EnumParameterType.BOOLEAN:
                case EnumParameterType.INTEGER:
                case EnumParameterType.FLOAT:
                case EnumParameterType.STRING:
                case EnumParameterType.MULTILINESTRING:
                case EnumParameterType.LINKERSYMBOL:
                case EnumParameterType.FUNCTIONNAME:
                case EnumParameterType.ENUM:
                    List<torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucParameterValue> lv = new List<AUTOSAR.ECUCDescriptionTemplate.IEcucParameterValue>();
                    // The values are copied into a list before removal so the container is not
                    // changed while it is still being enumerated.
                    foreach (var item in this.GetUnsortedParameterEnumerable())
                    {
                        lv.Add(item);
                    }

                    // RemoveRange is only called when there is something to remove.
                    if (lv.Count > 0)
                    {
                        this.parent.ParameterValues.RemoveRange(lv.ToArray());
                    }
                    break;
                case EnumParameterType.REFERENCE:
                case EnumParameterType.INSTANCEREFERENCE:
                case EnumParameterType.SYMBOLICNAMEREFERENCE:
                case EnumParameterType.CHOICEREFERENCE:
                case EnumParameterType.FOREIGNREFERENCE:
                    List<AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue> lar = new List<AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue>();
                    foreach (var item in this.GetUnsortedReferenceEnumerable(ReferenceListFilter.AllElements))
                    {
                        lar.Add(item);
                    }

                    if (lar.Count > 0)
                    {
                        this.parent.ReferenceValues.RemoveRange(lar.ToArray());
                    }
                    break;
                case EnumParameterType.UNKNOWN:
                default:
                    break;
            }
        }

        /// <summary>
        /// Method for deleting an element at a specified position contained in the <see cref="Parameters{T}"/>.
        /// </summary>
        /// <param name="index">Index at which the item need to be removed.</param>
        public void RemoveAt(int index)
        {
            int currentIndex = -1;
            // Parameter values are tried first; for a reference kind this list is empty, so
            // currentIndex stays -1 and the reference list is used instead.
            foreach (AUTOSAR.ECUCDescriptionTemplate.IEcucParameterValue pv in this.GetParameterEnumerable())
            {
                currentIndex++;
                if (currentIndex == index)
                {
                    pv.Delete();
                    break;
                }
            }

            // If there are parameter values but index is out of range, nothing is deleted and the
            // reference list is not searched.
            if (currentIndex == -1)
            {
                // Positions count only resolved references, the same numbering that IndexOf and
                // Elements use.
                foreach (torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucAbstractReferenceValue arv in this.GetReferenceEnumerable(ReferenceListFilter.OnlyResolvedElements))
                {
                    currentIndex++;
                    if (currentIndex == index)
                    {
                        arv.Delete();
                        break;
                    }
                }
            }

            // Renumbering closes the gap left by the deleted value; it runs even when nothing was
            // deleted.
            AssignIndexes();
        }

        /// <summary>
        /// Method for determines whether a given element is a part of the container.
        /// </summary>
        /// <param name="element">Element to be determined</param>
        /// <returns>
        /// Returns true if the element is a part of the container else returns false.
        /// </returns>
        public bool Contains(T element)
        {
            return IndexOf(element) > -1;
        }

        /// <summary>
        /// Method for getting the index of an element, given a value, if it is part of the container.
        /// </summary>
        /// <param name="element">Element for which index is to be determined.</param>
        /// <returns>
        /// Returns index of the element if the element is part of the container.
        /// Returns -1 if the element is not part of the container.
        /// </returns>
        public int IndexOf(T element)
        {
            // DBNull is turned into default(T) so it can be compared with the converted elements.
            if (element is System.DBNull)
            {
                element = default(T);
            }

            switch (paramType)
            {
                case EnumParameterType.REFERENCE:
                case EnumParameterType.SYMBOLICNAMEREFERENCE:
                case EnumParameterType.CHOICEREFERENCE:
                case EnumParameterType.FOREIGNREFERENCE:
                    T[] currentElementsOfType = Elements;
                    for (int i = 0; i < currentElementsOfType.Length; i++)
                    {
                        T currentElement = currentElementsOfType[i];
                        if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(element, currentElement))
                        {
                            return i;
                        }

                        // When the direct comparison fails, two wrappers of the same model object
                        // still count as equal by their SdId; the empty Guid is excluded so that
                        // elements without an SdId, or null, are never matched this way.
                        System.Guid currElementId = (currentElement as IAutomationBaseInternal)?.SdId ?? new System.Guid();
                        System.Guid elementId = (element as IAutomationBaseInternal)?.SdId ?? new System.Guid();
                        if (elementId == currElementId)
                        {
                            if (elementId != System.Guid.Empty)
                                return i;
                        }
                    }
                    break;
                case EnumParameterType.BOOLEAN:
                case EnumParameterType.INTEGER:
                case EnumParameterType.FLOAT:
                case EnumParameterType.STRING:
                case EnumParameterType.MULTILINESTRING:
                case EnumParameterType.LINKERSYMBOL:
                case EnumParameterType.FUNCTIONNAME:
                case EnumParameterType.ENUM:
                // Instance references are compared only by equality, with no SdId fallback.
                case EnumParameterType.INSTANCEREFERENCE:
                    T[] currentElementsOfType1 = Elements;
                    for(int i=0; i< currentElementsOfType1.Length; i++)
                    {
                        if(System.Collections.Generic.EqualityComparer<T>.Default.Equals(currentElementsOfType1[i], element))
                        {
                            return i;
                        }
                    }
                    break;
                default:
                    // UNKNOWN and any unlisted kind throw here, so Contains and Remove also throw
                    // for them.
                    throw new System.InvalidOperationException();
            }

            return -1;
        }

        /// <summary>
        /// Method for removing an element contained in the <see cref="Parameters{T}"/>.
        /// </summary>
        /// <param name="element">Reference to the element to be removed.</param>
        public bool Remove(T element)
        {
            // Only the first matching element is removed, even when the same value occurs more
            // than once.
            int index = this.IndexOf(element);
            if (index > -1)
            {
                this.RemoveAt(index);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Internal helper enumeration used by GetReferenceEnumerable()
        /// for configuring whether GetUnsortedReferenceEnumerable() will
        /// filter broken references encountered or not
        /// </summary>
        private enum ReferenceListFilter
        {
            /// <summary>
            /// no filtering, all references are retrieved in case of derived classed
            /// with mixed configuration (undefined, defined valid or broken)
            /// Is required for Clear, AddRef and GetReferenceInfo, but also
            /// for saving overall parameter Index property etc.
            /// </summary>
            AllElements = 0,
            /// <summary>
            /// Filter references with unresolved targets for cases where 
            /// the code is only concerned with references
            /// for which .ValueRef memeber is initalized
            /// </summary>
            OnlyResolvedElements
        }
    }
}
