namespace torneTec.SystemDesk.ValidationRules.EcuConfigurations
{
  using System.ComponentModel;
  using System.Linq;
  using torneTec.CmnEcuConfigBaseServices;
  
  
  /// <summary>
  /// Contains the general configuration parameters of the Com module.
  /// </summary>
  [DefinitionRefAttribute("/torneTec/Com")]
  public interface ICom : IModule
  {
    
    // --------- Containers ------------
    /// <summary>
    /// Contains the general configuration parameters of the Com module.
    /// </summary>
    [Description(@"Contains the general configuration parameters of the Com module.")]
    IComGeneral ComGeneral { get; }
  }
  
  
  /// <summary>
  /// Contains the general configuration parameters of the Com module.

  /// </summary>
  public interface IComGeneral : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// 
    ///                      If no ComTimeBase container is specified this value defines the period between successive calls to the Main Functions (Rx, Tx, Routing) of AUTOSAR COM in seconds. In this case this ComConfigurationTimeBase value is used by the COM generator to take the values of the Tx/Rx/Routing related timing configuration parameters of the COM module to internal implementation specific counter or tick values. The COM module's internal timing handling is implementation specific.
    /// 
    ///                      If additionally a ComTimeBase container and its mandatory parameters ComTxTimeBase, ComRxTimeBase and ComGwTimeBase are specified this value defines the time base for all timing configuration parameters (which are specified as factors of this ComConfigurationTimeBase). In this case the time base parameters from ComTimeBase container are used by the COM generator to transform the values of the Tx/Rx/Routing related timing configuration parameters of the COM module to internal implementation specific counter or tick values to support the possibly different time bases for Tx/Rx/Routing. The COM module's internal timing handling is implementation specific.
    ///                    
    /// </summary>
    [Description(@"
                      If no ComTimeBase container is specified this value defines the period between successive calls to the Main Functions (Rx, Tx, Routing) of AUTOSAR COM in seconds. In this case this ComConfigurationTimeBase value is used by the COM generator to take the values of the Tx/Rx/Routing related timing configuration parameters of the COM module to internal implementation specific counter or tick values. The COM module's internal timing handling is implementation specific.

                      If additionally a ComTimeBase container and its mandatory parameters ComTxTimeBase, ComRxTimeBase and ComGwTimeBase are specified this value defines the time base for all timing configuration parameters (which are specified as factors of this ComConfigurationTimeBase). In this case the time base parameters from ComTimeBase container are used by the COM generator to transform the values of the Tx/Rx/Routing related timing configuration parameters of the COM module to internal implementation specific counter or tick values to support the possibly different time bases for Tx/Rx/Routing. The COM module's internal timing handling is implementation specific.
                    ")]
    double ComConfigurationTimeBase { get; set; }
    
    // --------- Containers ------------
    /// <summary>
    /// Contains the timebase parameters for Tx, Rx and routing.

    /// </summary>
    [Description(@"Contains the timebase parameters for Tx, Rx and routing.")]
    IContainers<IComTimeBase> ComTimeBase { get; }
  }
  
  
  /// <summary>
  /// Contains the timebase parameters for Tx, Rx and routing.

  /// </summary>
  public interface IComTimeBase : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// The period between successive calls to Com_MainFunctionRx in seconds. This parameter may be used by the COM generator to transform the values of the reception related timing configuration parameters of the COM module to internal implementation specific counter or tick values. The COM module's internal timing handling is implementation specific. The COM module (generator) may rely on the fact that Com_MainFunctionRx is scheduled according to the value configured here.
    /// </summary>
    [Description(@"The period between successive calls to Com_MainFunctionRx in seconds. This parameter may be used by the COM generator to transform the values of the reception related timing configuration parameters of the COM module to internal implementation specific counter or tick values. The COM module's internal timing handling is implementation specific. The COM module (generator) may rely on the fact that Com_MainFunctionRx is scheduled according to the value configured here.")]
    double ComRxTimeBase { get; set; }
    
    /// <summary>
    /// The period between successive calls to Com_MainFunctionTx in seconds. This parameter may be used by the COM generator to transform the values of the transmission related timing configuration parameters of the COM module to internal implementation specific counter or tick values. The COM module's internal timing handling is implementation specific. The COM module (generator) may rely on the fact that Com_MainFunctionTx is scheduled according to the value configured here.
    /// </summary>
    [Description(@"The period between successive calls to Com_MainFunctionTx in seconds. This parameter may be used by the COM generator to transform the values of the transmission related timing configuration parameters of the COM module to internal implementation specific counter or tick values. The COM module's internal timing handling is implementation specific. The COM module (generator) may rely on the fact that Com_MainFunctionTx is scheduled according to the value configured here.")]
    double ComTxTimeBase { get; set; }
  }
}
