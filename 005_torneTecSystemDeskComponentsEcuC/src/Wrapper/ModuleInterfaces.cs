// The module interfaces of the generated wrappers: each joins the interfaces of the module's top-level containers,
// as the wrapper generator emits them beside those.
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper
{
    /// <summary>The IoHwAb module.</summary>
    public interface IIoHwAb : IIoHwAb_IoHwAbGeneral, IIoHwAb_IoHwAbSampleFunction, IIoHwAb_IoHwAbSignal, IIoHwAb_IoHwAbSignalGroup
    {
    }
}

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.Viva34
{
    /// <summary>The Eth module (ViVa 34).</summary>
    [DefinitionRef("/torneTec_Sim/Eth")]
    public interface IEth : IEth_EthConfigSet, IEth_EthGeneral
    {
    }
}

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.Viva32_Fmi3
{
    /// <summary>The FmiAd module (ViVa 32, FMI 3).</summary>
    [DefinitionRef("/torneTec_FMI3/FmiAd")]
    public interface IFmiAd : IFmiAd_FmiAdVariable, IFmiAd_FmiAdGeneral
    {
    }
}

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.Viva34_Fmi3
{
    /// <summary>The FmiAd module (ViVa 34, FMI 3).</summary>
    [DefinitionRef("/torneTec_FMI3/FmiAd")]
    public interface IFmiAd : IFmiAd_FmiAdCallbacks, IFmiAd_FmiAdClock, IFmiAd_FmiAdGeneral, IFmiAd_FmiAdTerminal, IFmiAd_FmiAdUnit, IFmiAd_FmiAdVariable
    {
    }
}
