namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The init value field of the calibration parameter dialog.</summary>
    public partial class IBCalprmParameterEntityWrapper
    {
        /// <summary>The parameter's init value as text; empty when it has none.</summary>
        public string InitValueText
        {
            get { return EditableEntity.InitValue == null ? string.Empty : EditableEntity.InitValue.ValueAsString; }
        }
    }

    /// <summary>The init value field of the calibration parameter value dialog.</summary>
    public partial class IBCalprmParameterValueEntityWrapper
    {
        /// <summary>The parameter's init value as text; empty when it has none.</summary>
        public string InitValueText
        {
            get { return EditableEntity.InitValue == null ? string.Empty : EditableEntity.InitValue.ValueAsString; }
        }
    }

    /// <summary>The default block field of the NV block need dialog.</summary>
    public partial class SwcNvBlockNeedEntityWrapper
    {
        /// <summary>The name of the calibration parameter that is the default block; empty for none.</summary>
        public string DefaultBlockTargetName
        {
            get { return EditableEntity.DefaultBlock == null ? string.Empty : EditableEntity.DefaultBlock.Name; }
        }
    }

    /// <summary>The default block field of the NV block need value dialog.</summary>
    public partial class SwcNvBlockNeedValueEntityWrapper
    {
        /// <summary>The name of the calibration parameter value that is the default block; empty for none.</summary>
        public string DefaultBlockTargetName
        {
            get { return EditableEntity.DefaultBlock == null ? string.Empty : EditableEntity.DefaultBlock.Name; }
        }
    }
}
