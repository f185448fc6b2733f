using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0  
{
	/// <summary>
    /// Describes the interaction between the ECU state machine and the simulator backplane.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SabStateManagement")]
	[Description("Describes the interaction between the ECU state machine and the simulator backplane.")]
    [UUID("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
    [CmnEcuConfigBaseServices.ShortName("SabStateManagement")]
    [CmnEcuConfigBaseServices.LowerMultiplicity("1")]
	[CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Sab/SabStateManagement")]
    [Browsable(false)]
    [CmnEcuConfigBaseServices.ContainerType(CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class SabStateManagement : ContainerBase, ISabStateManagement, IModuleContainer
    {
        #region Private Fields

        private CmnEcuConfigBaseServices.Parameter<bool?> _SabAutostart;
        private CmnEcuConfigBaseServices.Parameter<string> _SabShutdownFunction;
        private CmnEcuConfigBaseServices.Parameter<string> _SabStartupFunction;

        #endregion

#region Constructors

        public SabStateManagement() { _init(); }
		
		public SabStateManagement(CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) { _init(); }

#endregion

#region Parameter Accessors

        /// <summary>
        /// If this flag is true, then the V-ECU startup is immediately executed when the simulation state <code>Running</code> is reached, otherwise the simulator backplane waits until the <code>PowerOn</code> and <code>Reset</code> signals are nonzero, before the <code>SabStartupFunction</code> is invoked.
        /// </summary>
		/// <remarks>
		/// <defaultValue>false</defaultValue>
        /// </remarks>
        [Category("SabStateManagement")]
        [Description("If this flag is true, then the V-ECU startup is immediately executed when the simulation state Running is reached, otherwise the simulator backplane waits until the PowerOn and Reset signals are nonzero, before the SabStartupFunction is invoked.")]
        [DefaultValue("false")]
        [CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicity("0")]
		[CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabAutostart")]
        [CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [CmnEcuConfigBaseServices.ParameterType(CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [CmnEcuConfigBaseServices.PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public bool? SabAutostart {
            get { 
                return _SabAutostart.GetValue();
            }
            set { _SabAutostart.SetValue(value); }
        }
        /// <summary>
        /// Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during <code>ShutdownOs()</code>. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function <code>EcuM_Shutdown()</code>. 
        /// <code>SabShutdownFunction</code> is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. 
        /// The <code>SabShutdownFunction</code> is optional.
        /// If this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.
        /// </summary>
		/// <remarks>
		/// <defaultValue></defaultValue>
        /// </remarks>
        [Category("SabStateManagement")]
        [Description("Name of the C-function which is called when the AUTOSAR OS is shut down, i.e. during ShutdownOs(). This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the ECU State Manager function EcuM_Shutdown(). \r\nSabShutdownFunction is a void-void function. The prototype is declared as an external function in Sab_Cfg.h. \r\nThe SabShutdownFunction is optional.\r\nIf this function is set, it will be called from the OS shutdown hook, thus the usage of a custom OS shutdown hook is not possible.")]
        [DefaultValue("")]
        [CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicity("0")]
		[CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction")]
        [CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [CmnEcuConfigBaseServices.ParameterType(CmnEcuConfigBaseServices.EnumParameterType.SymbolicNameReference)]
        [CmnEcuConfigBaseServices.PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public string SabShutdownFunction {
            get { 
                return _SabShutdownFunction.GetValue();
            }
            set { _SabShutdownFunction.SetValue(value); }
        }
        /// <summary>
        /// Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, <code>EcuM_Init()</code>.
        /// </summary>
		/// <remarks>
		/// <defaultValue>EcuM_Init</defaultValue>
        /// </remarks>
        [Category("SabStateManagement")]
        [Description("Name of the C-function which is called to initate a startup of the V-ECU. This function has to be provided by the V-ECU implementation code. For an AUTOSAR ECU, this is the initialization function of the ECU State Manager, EcuM_Init().")]
        [DefaultValue("EcuM_Init")]
        [CmnEcuConfigBaseServices.Origin("DSPACESIM_ECUC")]
		[CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction")]
        [CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [CmnEcuConfigBaseServices.ParameterType(CmnEcuConfigBaseServices.EnumParameterType.SymbolicNameReference)]
        [CmnEcuConfigBaseServices.PropertyType(CmnEcuConfigBaseServices.EnumPropertyType.Single)]
        public string SabStartupFunction {
            get { 
                return _SabStartupFunction.GetValue();
            }
            set { _SabStartupFunction.SetValue(value); }
        }
#endregion

#region Helpers

		private void _init()
		{
            _SabAutostart = new CmnEcuConfigBaseServices.Parameter<bool?>(this, "SabAutostart");
            _SabShutdownFunction = new CmnEcuConfigBaseServices.Parameter<string>(this, "SabShutdownFunction");
            _SabStartupFunction = new CmnEcuConfigBaseServices.Parameter<string>(this, "SabStartupFunction");
            _SabStartupFunction.SetValue("EcuM_Init");
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("SabAutostart", CmnEcuConfigBaseServices.EnumPropertyType.Single, new string[] {  "/torneTec_Sim/Sab/SabStateManagement/SabAutostart" }),
            new ContainerPropertyInformation("SabShutdownFunction", CmnEcuConfigBaseServices.EnumPropertyType.Single, new string[] {  "/torneTec_Sim/Sab/SabStateManagement/SabShutdownFunction" }),
            new ContainerPropertyInformation("SabStartupFunction", CmnEcuConfigBaseServices.EnumPropertyType.Single, new string[] {  "/torneTec_Sim/Sab/SabStateManagement/SabStartupFunction" }),
		};
    #endregion
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => this.DefinitionReference;

        string IModuleContainer.Description { get => this.Description; set => this.Description = value; }
    }
}
