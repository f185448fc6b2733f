using System.Runtime.InteropServices;

using torneTec.Common.VariableServicesInterfaces;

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
