using System.Globalization;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// The generated parser's side of a constant value: its identifiable data, its data definition
    /// properties, a reference to another constant, and its value read as a real or a boolean.
    /// </summary>
    partial class ConstantValueContainer
    {
        internal Conversion.ArBasicsImport.IdentifiableData identifiableData;

        /// <summary>The generated parser's result node the constant belongs to (the 2.x import keeps its own in ParentNode).</summary>
        internal Conversion.ResultNodes.PackageEntityNode ResultNode { get; set; }

        /// <summary>Type, semantics and constraint references of the constant.</summary>
        internal DataDefPropContainer DefProps { get; set; }

        /// <summary>The constant (CONSTANT-REF) whose value this one takes.</summary>
        internal Conversion.DelayedReference ReferenceToConstant { get; set; }

        /// <summary>True while the constant still takes its value from another constant.</summary>
        internal bool IsReference()
        {
            return this.ReferenceToConstant != null && !this.ReferenceToConstant.IsEmpty();
        }

        /// <summary>Takes the value, kind, type and parts of the referenced constant.</summary>
        internal void AcquireValues(ConstantValueContainer source)
        {
            if (source == null)
            {
                return;
            }
            this.StringValue = source.StringValue;
            this.BaseType = source.BaseType;
            this.Kind = source.Kind;
            this.SubElements = source.SubElements;
            if (this.ReferencedType == null)
            {
                this.ReferencedType = source.ReferencedType;
            }
            if (this.referencedScaling == null)
            {
                this.referencedScaling = source.referencedScaling;
            }
            this.ReferenceToConstant = source.ReferenceToConstant;
            if (this.Entity != null)
            {
                this.CalculateConstantValue();
            }
        }

        /// <summary>Hands the type and scaling on to the parts of a record or array constant.</summary>
        internal void PropagateTypeToSubelements()
        {
            foreach (ConstantValueContainer part in this.SubElements)
            {
                if (part.ReferencedType == null)
                {
                    part.ReferencedType = this.ReferencedType;
                }
                if (part.referencedScaling == null)
                {
                    part.referencedScaling = this.referencedScaling;
                }
                part.PropagateTypeToSubelements();
            }
        }

        /// <summary>A REAL-LITERAL value (kept as text like every literal).</summary>
        internal double RealValue
        {
            get { return double.Parse(this.StringValue, CultureInfo.InvariantCulture); }
            set { this.StringValue = value.ToString("R", CultureInfo.InvariantCulture); }
        }

        /// <summary>A BOOLEAN-LITERAL value, kept as "true" or "false".</summary>
        internal bool BoolValue
        {
            get { return bool.Parse(this.StringValue); }
            set { this.StringValue = value ? "true" : "false"; }
        }
    }

    /// <summary>The generated parser's side of a data constraint: its identifiable data.</summary>
    public partial class DataConstraint
    {
        internal Conversion.ArBasicsImport.IdentifiableData identifiableData;
    }
}
