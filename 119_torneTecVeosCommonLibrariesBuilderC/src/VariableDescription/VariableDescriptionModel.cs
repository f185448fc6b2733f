/*
 * A tree of simulation variables. The root is a VariableDescription for one target, groups nest
 * through each level's group collection, and every level keeps its own variables and fragments.
 * Paths come from a chain of PathPrefix values: the root gives an empty prefix and each group adds
 * its name and a slash. A VariableDescriptor takes its prefix once, from the parent it is
 * constructed with, so its path does not depend on the level it is later added to.
 * SymbolBaseScaling renders enumeration scalings as TRC or A2L text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using torneTec.Veos.Common.Libraries.BuilderTypes.SimulationTargets;
using torneTec.Veos.Common.Libraries.BuilderTypes.TargetSoftware;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

namespace torneTec.Veos.Common.Libraries.BuilderCore.VariableDescription
{
    /// <summary>
    /// A level of the variable tree with its groups, fragments and variables; variables and groups
    /// added here get this level as parent.
    /// </summary>
    public abstract class VariableDescriptorHierarchy : IVariableDescriptorHierarchy
    {
        /// <summary>
        /// Both lists keep insertion order and accept duplicates.
        /// </summary>
        private readonly List<IVariableDescriptionFragment> fragments = new List<IVariableDescriptionFragment>();
        private readonly List<IVariableDescriptor> variables = new List<IVariableDescriptor>();

        protected VariableDescriptorHierarchy()
        {
            // The collection gets this level as owner, so groups created through it build their
            // path prefix from this level.
            Groups = new VariableDescriptorGroupCollection(this);
        }

        public IVariableDescriptorGroupCollection Groups { get; }

        public IEnumerable<IVariableDescriptionFragment> Fragments => fragments;

        public IEnumerable<IVariableDescriptor> Variables => variables;

        internal abstract string PathPrefix { get; }

        public IVariableDescriptionFragment AddFragment(IVariableDescriptionFragment fragment)
        {
            fragments.Add(fragment);
            return fragment;
        }

        /// <summary>
        /// Stores the descriptor as given. Its path was fixed when it was constructed, so adding it
        /// here does not change what GetPath returns.
        /// </summary>
        public IVariableDescriptor AddVariableDescriptor(IVariableDescriptor variable)
        {
            variables.Add(variable);
            return variable;
        }

        /// <summary>
        /// Adds a copy of the group, with its variables, fragments and subgroups, below this level.
        /// </summary>
        public IVariableDescriptorGroup AddVariableDescriptorGroup(IVariableDescriptorGroup group)
        {
            // The new group is real, but variables and fragments are shared references, not
            // copies, so their paths still reflect the level they were made for. Subgroups are
            // copied by recursing into the new group.
            var copy = Groups.AddNew(group.Name);
            foreach (var variable in group.Variables)
            {
                copy.AddVariableDescriptor(variable);
            }
            foreach (var fragment in group.Fragments)
            {
                copy.AddFragment(fragment);
            }
            foreach (var subGroup in group.Groups)
            {
                copy.AddVariableDescriptorGroup(subGroup);
            }
            return copy;
        }
    }

    /// <summary>
    /// The variables of one simulation target.
    /// </summary>
    public sealed class VariableDescription : VariableDescriptorHierarchy, IVariableDescription
    {
        public VariableDescription(ISimulationTargetPlatform targetPlatform, bool active)
        {
            TargetPlatform = targetPlatform;
            Active = active;
        }

        public ISimulationTargetPlatform TargetPlatform { get; }

        public bool Active { get; }

        /// <summary>
        /// Starts as an empty list and can be replaced.
        /// </summary>
        public IEnumerable<IMemorySection> MemorySections { get; set; } = new List<IMemorySection>();

        /// <summary>
        /// Because the root adds nothing, top-level paths have no leading slash.
        /// </summary>
        internal override string PathPrefix => string.Empty;
    }

    /// <summary>
    /// A named group of variables.
    /// </summary>
    public sealed class VariableDescriptorGroup : VariableDescriptorHierarchy, IVariableDescriptorGroup
    {
        private readonly VariableDescriptorHierarchy parent;

        internal VariableDescriptorGroup(string name, VariableDescriptorHierarchy parent)
        {
            Name = name;
            this.parent = parent;
        }

        public string Name { get; set; }

        /// <summary>
        /// Computed on every read by walking up the parents. For example, root, then "Engine", then
        /// "Sensors" gives "Engine/Sensors/". Renaming a group changes the prefixes of groups below
        /// it.
        /// </summary>
        internal override string PathPrefix => parent.PathPrefix + Name + "/";
    }

    /// <summary>
    /// The groups of one level, in the order they were added.
    /// </summary>
    internal sealed class VariableDescriptorGroupCollection : IVariableDescriptorGroupCollection
    {
        private readonly List<IVariableDescriptorGroup> groups = new List<IVariableDescriptorGroup>();
        private readonly VariableDescriptorHierarchy owner;

        public VariableDescriptorGroupCollection(VariableDescriptorHierarchy owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Names are not checked, so two groups at one level can share a name.
        /// </summary>
        public IVariableDescriptorGroup AddNew(string name)
        {
            var group = new VariableDescriptorGroup(name, owner);
            groups.Add(group);
            return group;
        }

        public bool Remove(string name)
        {
            // Removes every group with that exact, case-sensitive name and reports whether any was
            // found.
            return groups.RemoveAll(group => group.Name == name) > 0;
        }

        public IEnumerator<IVariableDescriptorGroup> GetEnumerator() => groups.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A variable of the simulation; its path is the path of the level it was made for and its name.
    /// </summary>
    public sealed class VariableDescriptor : IVariableDescriptor
    {
        private readonly string pathPrefix;

        public VariableDescriptor(IVariableDescriptorHierarchy parent, string name, DataType dataType)
        {
            // The prefix is taken once and is empty when the parent is null or not a
            // VariableDescriptorHierarchy. For a variable made for "Sensors" above and named
            // "rpm", GetPath gives "Engine/Sensors/rpm".
            pathPrefix = (parent as VariableDescriptorHierarchy)?.PathPrefix ?? string.Empty;
            Name = name;
            // SymbolName starts equal to the name, but the two can be changed independently
            // afterwards.
            SymbolName = name;
            DataType = dataType;
            // A new variable is a single read-only element unless the caller changes it.
            ArraySize = 1;
            WriteAccess = VariableWriteAccess.ReadOnly;
        }

        public string Name { get; set; }

        public string SymbolName { get; set; }

        public string Description { get; set; } = string.Empty;

        public DataType DataType { get; set; }

        public VariableWriteAccess WriteAccess { get; set; }

        public VariableTargetFormat TargetFormat { get; set; }

        public int ArraySize { get; set; }

        public int[] Dimensions { get; set; }

        public bool IsPointer { get; set; }

        public IScaling Scaling { get; set; }

        public string InitialValue { get; set; }

        public string MinimumUnscaledValue { get; set; }

        public string MaximumUnscaledValue { get; set; }

        public ICollection<IOffsetItem> Offset { get; set; }

        /// <summary>
        /// Name is read at call time, so renaming the variable changes the path, while the prefix
        /// stays as it was captured.
        /// </summary>
        public string GetPath() => pathPrefix + Name;
    }

    /// <summary>
    /// Raw description text taken over into the file of its format.
    /// </summary>
    public sealed class VariableDescriptionFragment : IVariableDescriptionFragment
    {
        public VariableDescriptionFragment(string name, string rawContent, VariableTargetFormat targetFormat)
        {
            Name = name;
            RawConent = rawContent;
            TargetFormat = targetFormat;
        }

        public string Name { get; }

        public string RawConent { get; }

        public VariableTargetFormat TargetFormat { get; }
    }

    /// <summary>
    /// A scaling that names the values of an integer variable (an enumeration).
    /// </summary>
    public sealed class SymbolBaseScaling : IScaling
    {
        public SymbolBaseScaling(string name, IEnumerable<KeyValuePair<string, long>> symbols)
        {
            Name = name;
            // The symbols are enumerated once and copied, so later changes to the source do not
            // show.
            Symbols = symbols.ToList();
        }

        public string Name { get; }

        public IReadOnlyList<KeyValuePair<string, long>> Symbols { get; }

        /// <summary>
        /// The enum typedef of a TRC file, or the COMPU_METHOD with its value table of an A2L file.
        /// </summary>
        public string ToString(VariableTargetFormat targetFormat, DataType dataType)
        {
            var text = new StringBuilder();
            // Every format other than TrcFile gets the A2L form.
            if (targetFormat == VariableTargetFormat.TrcFile)
            {
                // For example, Name "Gear" with Int8U and symbols N=0 and D=1 gives "typedef enum
                // Gear uint(8)", "{", "  N = 0", "  D = 1" and "}", with no line break after the
                // closing brace.
                text.AppendLine($"typedef enum {Name} {TrcBaseType(dataType)}");
                text.AppendLine("{");
                foreach (var symbol in Symbols)
                {
                    text.AppendLine(string.Format(CultureInfo.InvariantCulture, "  {0} = {1}", symbol.Key, symbol.Value));
                }

                text.Append("}");
                return text.ToString();
            }

            // The COMPU_METHOD refers to a value table named Name plus ".Table". The table then
            // gives the symbol count followed by value-name pairs on one line, for example 2 0 "N"
            // 1 "D".
            text.AppendLine($"/begin COMPU_METHOD {Name} \"\" TAB_VERB \"%.0\" \"\" COMPU_TAB_REF {Name}.Table /end COMPU_METHOD");
            text.Append($"/begin COMPU_VTAB {Name}.Table \"\" TAB_VERB {Symbols.Count}");
            foreach (var symbol in Symbols)
            {
                text.Append(string.Format(CultureInfo.InvariantCulture, " {0} \"{1}\"", symbol.Value, symbol.Key));
            }

            text.Append(" /end COMPU_VTAB");
            return text.ToString();
        }

        private static string TrcBaseType(DataType dataType)
        {
            // Bool is written like Int8U. Any other type throws, but only for the TRC form,
            // because the A2L form never calls this method.
            switch (dataType)
            {
                case DataType.Int8S: return "int(8)";
                case DataType.Int16S: return "int(16)";
                case DataType.Int32S: return "int(32)";
                case DataType.Int64S: return "int(64)";
                case DataType.Bool:
                case DataType.Int8U: return "uint(8)";
                case DataType.Int16U: return "uint(16)";
                case DataType.Int32U: return "uint(32)";
                case DataType.Int64U: return "uint(64)";
                default: throw new NotSupportedException($"Data type {dataType} has no enumeration form.");
            }
        }
    }
}
