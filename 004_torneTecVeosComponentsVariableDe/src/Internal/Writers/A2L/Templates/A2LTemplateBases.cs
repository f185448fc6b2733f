namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.Templates
{
    /// <summary>
    /// Base class of the A2L CHARACTERISTIC template.
    /// </summary>
    internal class A2LCharacteristicTemplateBase : TextTemplateBase
    {
    }

    /// <summary>
    /// Base class of the A2L GROUP template.
    /// </summary>
    internal class A2LGroupTemplateBase : TextTemplateBase
    {
    }

    /// <summary>
    /// Base class of the A2L MOD_COMMON template.
    /// </summary>
    internal class A2LModCommonTemplateBase : TextTemplateBase
    {
    }

    /// <summary>
    /// Base class of the A2L MEASUREMENT template.
    /// </summary>
    internal class A2LMeasurementTemplateBase : TextTemplateBase
    {
    }
}

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.Templates
{
    /// <summary>
    /// Base class of the A2L RECORD_LAYOUT template.
    /// </summary>
    internal class A2LRecordLayoutsTemplateBase : TextTemplateBase
    {
    }
}
