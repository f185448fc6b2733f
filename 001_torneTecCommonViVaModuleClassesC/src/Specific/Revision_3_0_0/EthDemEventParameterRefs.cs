namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    /// <summary>
    /// This class represents the configuration container EthDemEventParameterRefs
    /// </summary>
    // Container definition for /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("EthDemEventParameterRefs")]
    [DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthDemEventParameterRefs")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
    [BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class EthDemEventParameterRefs : torneTec.CmnEcuConfigBaseServices.ContainerBase, IEthDemEventParameterRefs
    {
        /// <summary>
        /// Creates an instance of this configuration container.
        /// </summary>
        public EthDemEventParameterRefs() :
            base()
        {
    		this._init();
        }
        /// <summary>
        /// Constructor for the container type EthDemEventParameterRefs.
        /// </summary>
        /// <PRE>(parent != NULL)</PRE>
        /// <POST>this.Parent == parent</POST>
    	/// <param name="parent">The container that will become the parent of this container</param>
    	/// <param name="name">Name of the container (short name)</param>
    	public EthDemEventParameterRefs(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
    		base(parent, name)
    	{
    		this._init();
    	}
    	/// <summary>
    	/// Parameter ETH_E_ACCESS of type String.
    	/// This parameter contains a reference to a DemEventParameter that shall be updated in case of the specified
    	/// error.
    	/// </summary>
    	[CategoryAttribute("EthDemEventParameterRefs")]
    	[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.")]
    	[DefaultValueAttribute("")]
    	[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS")]
    	[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
    	[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
    	[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    	public string ETH_E_ACCESS
    	{
    	    get
    	    {
    	        return this._ETH_E_ACCESS.GetValue();
    	    }
    	    set
    	    {
    	        this._ETH_E_ACCESS.SetValue(value);
    	    }
    	}
    	/// <summary>
    	/// Parameter ETH_E_ALIGNMENT of type String.
    	/// This parameter contains a reference to a DemEventParameter that shall be updated in case of the specified
    	/// error.
    	/// </summary>
    	[CategoryAttribute("EthDemEventParameterRefs")]
    	[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.")]
    	[DefaultValueAttribute("")]
    	[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT")]
    	[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
    	[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
    	[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    	public string ETH_E_ALIGNMENT
    	{
    	    get
    	    {
    	        return this._ETH_E_ALIGNMENT.GetValue();
    	    }
    	    set
    	    {
    	        this._ETH_E_ALIGNMENT.SetValue(value);
    	    }
    	}
    	/// <summary>
    	/// Parameter ETH_E_CRC of type String.
    	/// This parameter contains a reference to a DemEventParameter that shall be updated in case of the specified
    	/// error.
    	/// </summary>
    	[CategoryAttribute("EthDemEventParameterRefs")]
    	[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.")]
    	[DefaultValueAttribute("")]
    	[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC")]
    	[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
    	[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
    	[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    	public string ETH_E_CRC
    	{
    	    get
    	    {
    	        return this._ETH_E_CRC.GetValue();
    	    }
    	    set
    	    {
    	        this._ETH_E_CRC.SetValue(value);
    	    }
    	}
    	/// <summary>
    	/// Parameter ETH_E_LATECOLLISION of type String.
    	/// This parameter contains a reference to a DemEventParameter that shall be updated in case of the specified
    	/// error.
    	/// </summary>
    	[CategoryAttribute("EthDemEventParameterRefs")]
    	[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.")]
    	[DefaultValueAttribute("")]
    	[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION")]
    	[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
    	[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
    	[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    	public string ETH_E_LATECOLLISION
    	{
    	    get
    	    {
    	        return this._ETH_E_LATECOLLISION.GetValue();
    	    }
    	    set
    	    {
    	        this._ETH_E_LATECOLLISION.SetValue(value);
    	    }
    	}
    	/// <summary>
    	/// Parameter ETH_E_MULTIPLECOLLISION of type String.
    	/// This parameter contains a reference to a DemEventParameter that shall be updated in case of the specified
    	/// error.
    	/// </summary>
    	[CategoryAttribute("EthDemEventParameterRefs")]
    	[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.")]
    	[DefaultValueAttribute("")]
    	[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION")]
    	[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
    	[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
    	[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    	public string ETH_E_MULTIPLECOLLISION
    	{
    	    get
    	    {
    	        return this._ETH_E_MULTIPLECOLLISION.GetValue();
    	    }
    	    set
    	    {
    	        this._ETH_E_MULTIPLECOLLISION.SetValue(value);
    	    }
    	}
    	/// <summary>
    	/// Parameter ETH_E_OVERSIZEFRAME of type String.
    	/// This parameter contains a reference to a DemEventParameter that shall be updated in case of the specified
    	/// error.
    	/// </summary>
    	[CategoryAttribute("EthDemEventParameterRefs")]
    	[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.")]
    	[DefaultValueAttribute("")]
    	[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME")]
    	[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
    	[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
    	[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    	public string ETH_E_OVERSIZEFRAME
    	{
    	    get
    	    {
    	        return this._ETH_E_OVERSIZEFRAME.GetValue();
    	    }
    	    set
    	    {
    	        this._ETH_E_OVERSIZEFRAME.SetValue(value);
    	    }
    	}
    	/// <summary>
    	/// Parameter ETH_E_RX_FRAMES_LOST of type String.
    	/// This parameter contains a reference to a DemEventParameter that shall be updated in case of the specified
    	/// error.
    	/// </summary>
    	[CategoryAttribute("EthDemEventParameterRefs")]
    	[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.")]
    	[DefaultValueAttribute("")]
    	[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST")]
    	[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
    	[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
    	[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    	public string ETH_E_RX_FRAMES_LOST
    	{
    	    get
    	    {
    	        return this._ETH_E_RX_FRAMES_LOST.GetValue();
    	    }
    	    set
    	    {
    	        this._ETH_E_RX_FRAMES_LOST.SetValue(value);
    	    }
    	}
    	/// <summary>
    	/// Parameter ETH_E_SINGLECOLLISION of type String.
    	/// This parameter contains a reference to a DemEventParameter that shall be updated in case of the specified
    	/// error.
    	/// </summary>
    	[CategoryAttribute("EthDemEventParameterRefs")]
    	[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.")]
    	[DefaultValueAttribute("")]
    	[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION")]
    	[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
    	[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
    	[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    	public string ETH_E_SINGLECOLLISION
    	{
    	    get
    	    {
    	        return this._ETH_E_SINGLECOLLISION.GetValue();
    	    }
    	    set
    	    {
    	        this._ETH_E_SINGLECOLLISION.SetValue(value);
    	    }
    	}
    	/// <summary>
    	/// Parameter ETH_E_UNDERSIZEFRAME of type String.
    	/// This parameter contains a reference to a DemEventParameter that shall be updated in case of the specified
    	/// error.
    	/// </summary>
    	[CategoryAttribute("EthDemEventParameterRefs")]
    	[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.")]
    	[DefaultValueAttribute("")]
    	[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME")]
    	[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
    	[torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
    	[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    	public string ETH_E_UNDERSIZEFRAME
    	{
    	    get
    	    {
    	        return this._ETH_E_UNDERSIZEFRAME.GetValue();
    	    }
    	    set
    	    {
    	        this._ETH_E_UNDERSIZEFRAME.SetValue(value);
    	    }
    	}
    	private void _init()
    	{
    		// initialize the parameters, creates an instance of each parameter in this container
    		this._ETH_E_ACCESS = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_ACCESS");
    		this._ETH_E_ALIGNMENT = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_ALIGNMENT");
    		this._ETH_E_CRC = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_CRC");
    		this._ETH_E_LATECOLLISION = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_LATECOLLISION");
    		this._ETH_E_MULTIPLECOLLISION = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_MULTIPLECOLLISION");
    		this._ETH_E_OVERSIZEFRAME = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_OVERSIZEFRAME");
    		this._ETH_E_RX_FRAMES_LOST = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_RX_FRAMES_LOST");
    		this._ETH_E_SINGLECOLLISION = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_SINGLECOLLISION");
    		this._ETH_E_UNDERSIZEFRAME = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "ETH_E_UNDERSIZEFRAME");
    	}
    	private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_ACCESS;
    	private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_ALIGNMENT;
    	private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_CRC;
    	private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_LATECOLLISION;
    	private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_MULTIPLECOLLISION;
    	private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_OVERSIZEFRAME;
    	private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_RX_FRAMES_LOST;
    	private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_SINGLECOLLISION;
    	private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ETH_E_UNDERSIZEFRAME;
        /// <summary>
        /// If the containers has parameters or references with property information then this method should be implemented to give back an enumerator about this information.
        /// </summary>
    	public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    	{
    	    return EthDemEventParameterRefs.propertyInformation;
    	}
    	// property information array for the parameters and references
    	private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
    		new ContainerPropertyInformation("ETH_E_ACCESS", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, 
    		    new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS" }),
    		new ContainerPropertyInformation("ETH_E_ALIGNMENT", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, 
    		    new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT" }),
    		new ContainerPropertyInformation("ETH_E_CRC", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, 
    		    new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC" }),
    		new ContainerPropertyInformation("ETH_E_LATECOLLISION", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, 
    		    new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION" }),
    		new ContainerPropertyInformation("ETH_E_MULTIPLECOLLISION", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, 
    		    new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION" }),
    		new ContainerPropertyInformation("ETH_E_OVERSIZEFRAME", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, 
    		    new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME" }),
    		new ContainerPropertyInformation("ETH_E_RX_FRAMES_LOST", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, 
    		    new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST" }),
    		new ContainerPropertyInformation("ETH_E_SINGLECOLLISION", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, 
    		    new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION" }),
    		new ContainerPropertyInformation("ETH_E_UNDERSIZEFRAME", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, 
    		    new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME" }),
    		};
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(String name)
        {
        	base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(String name)
        {
        	return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
        	get
        	{
        		return base.DefinitionReference;
        	}
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
        	get
        	{
        		return base.Description;
        	}
        	set
        	{
        		base.Description = value;
        	} 
        }}
}
