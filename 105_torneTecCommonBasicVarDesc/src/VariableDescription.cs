using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.BasicVarDesc
{
    /// <summary>
    /// Name and description of a variable description.
    /// </summary>
    public interface IVDInformation
    {
        string Name { get; set; }
        string Description { get; set; }
        /// <summary>The byte order of variables that set none.</summary>
        VDByteOrderConstants GlobalByteOrder { get; set; }
        /// <summary>The kind of a database.</summary>
        VDDatabaseTypeConstants Type { get; set; }
    }

    /// <summary>
    /// One variable description (the contents of one imported file).
    /// </summary>
    public interface IVDVariableDescription
    {
        IVDInformation Information { get; }
        /// <summary>The database holding the description.</summary>
        IVDDatabase Database { get; }
        /// <summary>The files the description was imported from.</summary>
        IList<RelatedFile> RelatedFiles { get; }
        /// <summary>The rasters (tasks) of the description.</summary>
        RasterInfos RasterInfos { get; }
        /// <summary>The variables of this description, in import order.</summary>
        IList<IVDVariable> Variables { get; }
        /// <summary>The collection holding this description, null once deleted.</summary>
        IVDVariableDescriptions Parent { get; }
        /// <summary>Removes the description from the collection holding it.</summary>
        void Delete();
    }

    /// <summary>
    /// A collection of variable descriptions.
    /// </summary>
    public interface IVDVariableDescriptions : IEnumerable
    {
        int Count { get; }
        VariableDescription Item(object index);
        VariableDescription Add(string name);
        void Remove(VariableDescription variableDescription);
        void Clear();
    }

    /// <summary>
    /// A variable of a description.
    /// </summary>
    public interface IVDVariable : IVDBase
    {
        string Name { get; set; }
        string Description { get; set; }
        IVDVariableDescription VariableDescription { get; }
        VDVariableTypeConstants Type { get; }
        /// <summary>The rasters the variable may be sampled in; empty when any raster of the description fits.</summary>
        RasterInfos Rasters { get; }
        /// <summary>The name that identifies the variable across descriptions.</summary>
        string UniqueName { get; }
        /// <summary>The struct, array or block holding the variable; null at the top level.</summary>
        object Parent { get; }
        IVDDatabase Database { get; }
        IVDTypedef Typedef { get; }
        IVDDisplayInfo DisplayInfo { get; }
        IVDAddressInfo AddressInfo { get; }
        IVDVariableLimitInfo LimitInfo { get; }
        IVDScaling Scaling { get; }
        VDAccessibilityConstants Accessibility { get; }
        VDByteOrderConstants ByteOrder { get; }
        int? BitOffsetSafe { get; }
        int? BitCountSafe { get; }
        /// <summary>The bits of <paramref name="selection"/> (see <see cref="VDInfoSelection"/>) that are set for the variable.</summary>
        uint GetVariableInfoBitfield(uint selection);
    }

    /// <summary>A reference to a variable defined elsewhere.</summary>
    public interface IVDVariableReference : IVDVariable
    {
        IVDVariable Origin { get; }
    }

    /// <summary>One input of a calculated variable: the identifier of the input variable and its description.</summary>
    public interface IVDDependentSignal
    {
        object Value { get; }
        object VariableDescription { get; }
        /// <summary>The name of the signal in the formula.</summary>
        string Name { get; }
        VDDependentSignalTypes Type { get; }
        VDDependentSignalConversionModes ConversionMode { get; }
    }

    /// <summary>A calculated (virtual) variable.</summary>
    public interface IVDVirtualVariable : IVDVariable
    {
        IVDDependentSignals InputSignals { get; }
        IVDDependentSignals OutputSignals { get; }
        /// <summary>The formula (an <see cref="IVDFormula"/>).</summary>
        object Formula { get; }
    }

    [CoClass(typeof(VariableDescriptionClass))]
    public interface VariableDescription : IVDVariableDescription
    {
    }

    [CoClass(typeof(VariableDescriptionsClass))]
    public interface VariableDescriptions : IVDVariableDescriptions
    {
    }

    internal class VDInformation : IVDInformation
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public VDByteOrderConstants GlobalByteOrder { get; set; }
        public VDDatabaseTypeConstants Type { get; set; }
    }

    public class VariableDescriptionClass : VariableDescription
    {
        private readonly VDInformation information = new VDInformation();
        private readonly List<IVDVariable> variables = new List<IVDVariable>();

        public IVDInformation Information => information;
        public IVDDatabase Database => DatabaseManagerClass.Databases.Find(db => db.VariableDescriptions == Parent);
        public IList<RelatedFile> RelatedFiles { get; } = new List<RelatedFile>();
        public RasterInfos RasterInfos { get; } = new RasterInfosClass();
        public IList<IVDVariable> Variables => variables;
        public IVDVariableDescriptions Parent { get; internal set; }

        public void Delete()
        {
            Parent?.Remove(this);
        }
    }

    public class VariableDescriptionsClass : VariableDescriptions
    {
        private readonly List<VariableDescription> items = new List<VariableDescription>();

        public int Count => items.Count;

        /// <summary>
        /// Index is a zero-based position or the name of a description.
        /// </summary>
        public VariableDescription Item(object index)
        {
            if (index is string name)
            {
                VariableDescription found = items.Find(vd => vd.Information.Name == name);
                if (found == null)
                {
                    throw new ArgumentException("No variable description named '" + name + "'.", nameof(index));
                }
                return found;
            }
            return items[Convert.ToInt32(index)];
        }

        public VariableDescription Add(string name)
        {
            VariableDescriptionClass vd = new VariableDescriptionClass { Parent = this };
            vd.Information.Name = name;
            items.Add(vd);
            return vd;
        }

        public void Remove(VariableDescription variableDescription)
        {
            if (items.Remove(variableDescription) && variableDescription is VariableDescriptionClass vd)
            {
                vd.Parent = null;
            }
        }

        public void Clear()
        {
            foreach (VariableDescription vd in items.ToArray())
            {
                Remove(vd);
            }
        }

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>
    /// A plain variable of a description.
    /// </summary>
    public class VariableClass : IVDVariable
    {
        public VariableClass(IVDVariableDescription variableDescription, string name)
            : this(variableDescription, name, VDVariableTypeConstants.VDVariableTypeConstants_Scalar)
        {
        }

        public VariableClass(IVDVariableDescription variableDescription, string name, VDVariableTypeConstants type)
        {
            VariableDescription = variableDescription;
            Name = name;
            Type = type;
        }

        public VDVariableTypeConstants Type { get; }
        public RasterInfos Rasters { get; } = new RasterInfosClass();

        public string Name { get; set; }
        public string Description { get; set; }
        public IVDVariableDescription VariableDescription { get; }

        public string UniqueName { get; set; }
        public object Parent { get; set; }
        public IVDDatabase Database => VariableDescription?.Database;
        public IVDTypedef Typedef { get; set; }
        public IVDDisplayInfo DisplayInfo { get; set; } = new DisplayInfoClass();
        public IVDAddressInfo AddressInfo { get; set; } = new AddressInfoClass();
        public IVDVariableLimitInfo LimitInfo { get; set; } = new LimitInfoClass();
        public IVDScaling Scaling { get; set; } = new ScalingClass();
        public VDAccessibilityConstants Accessibility { get; set; }
        public VDByteOrderConstants ByteOrder { get; set; }
        public int? BitOffsetSafe { get; set; }
        public int? BitCountSafe { get; set; }
        /// <summary>The variable's info bits (see <see cref="VDInfoSelection"/>).</summary>
        public uint InfoBitfield { get; set; }
        public uint GetVariableInfoBitfield(uint selection) => InfoBitfield & selection;
        public DataTypes.BaseType BaseType => Typedef?.BaseType ?? DataTypes.BaseType.t_invalid;
        public IFDataObjects IFDataObjects { get; set; }
        public IVDFSDataObject FormatSpecificObject { get; set; }
    }
}
