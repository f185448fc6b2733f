using System.Runtime.InteropServices;

using torneTec.Common.MessageHandlerInterfaces;
using torneTec.Common.XGridTypes;
using torneTec.Common.VariableServicesInterfaces;
using torneTec.Common.VDConverterManagerInterfaces;
using torneTec.Common.BasicVarDescInterfaces;
using torneTec.CmnDS.Base;
using torneTec.Common.VDFilterServices.Filter;

namespace torneTec.Common.VariableServices
{
  /// <summary>
  /// Defines the methods, properties and events during initialization of an 
  /// <see cref="IVsVariableServicesManager"/> object.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IVsVariableServicesManagerInitialization
  {
    /// <summary>
    /// Sets the <see cref="IVsVariablesManagement"/> object.
    /// </summary>
    IVsVariablesManagement VariablesManagement { set; }
  }
}
