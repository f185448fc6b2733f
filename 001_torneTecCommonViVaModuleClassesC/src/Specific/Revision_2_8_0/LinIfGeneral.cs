using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("LinIfGeneral")]
	[Description("")]
	[UUIDAttribute("DSECUC:e8daf1b5-5e76-4713-952f-7acf97533482")]
	[ShortName("LinIfGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.EcuContainer)]
	public class LinIfGeneral : ContainerBase, ILinIfGeneral
	{
        #region Private Fields 
		private Parameter<bool> _LinIfDevErrorDetect;		/// CtorInit
		private Parameter<bool> _LinIfMultipleDriversSupported;		/// CtorInit
		private Parameter<bool> _LinIfNcOptionalRequestSupported;		/// CtorInit
		private Parameter<bool> _LinIfTpSupported;		/// CtorInit
		private Parameter<bool> _LinIfVersionInfoApi;		/// CtorInit
    
        #endregion Private Fields 
    
        #region Ctor

        public LinIfGeneral() : base()
        {
            this._init();
        } /// Ctor

        public LinIfGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            this._init();
        } /// Ctor

        #endregion Ctor

		#region Properties
		[Category("LinIfGeneral")]
		[Description("Switches the Development Error Detection and Notification ON or OFF.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Value)]
		public	bool	LinIfDevErrorDetect
		{
			get
			{
				return _LinIfDevErrorDetect.GetValue();
			}
			set
			{
				_LinIfDevErrorDetect.SetValue(value);
			}
		}


		[Category("LinIfGeneral")]
		[Description("States if multiple drivers are included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple drivers are not used.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Value)]
		public	bool	LinIfMultipleDriversSupported
		{
			get
			{
				return _LinIfMultipleDriversSupported.GetValue();
			}
			set
			{
				_LinIfMultipleDriversSupported.SetValue(value);
			}
		}


		[Category("LinIfGeneral")]
		[Description("States if the node configuration commands Assign NAD and Conditional Change NAD are supported.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Value)]
		public	bool	LinIfNcOptionalRequestSupported
		{
			get
			{
				return _LinIfNcOptionalRequestSupported.GetValue();
			}
			set
			{
				_LinIfNcOptionalRequestSupported.SetValue(value);
			}
		}


		[Category("LinIfGeneral")]
		[Description("States if the TP is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the TP is not used.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Value)]
		public	bool	LinIfTpSupported
		{
			get
			{
				return _LinIfTpSupported.GetValue();
			}
			set
			{
				_LinIfTpSupported.SetValue(value);
			}
		}


		[Category("LinIfGeneral")]
		[Description("Switches the LinIf_GetVersionInfo function ON or OFF.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Value)]
		public	bool	LinIfVersionInfoApi
		{
			get
			{
				return _LinIfVersionInfoApi.GetValue();
			}
			set
			{
				_LinIfVersionInfoApi.SetValue(value);
			}
		}


		#endregion

		#region Methods

        private void _init()
        {
            _LinIfDevErrorDetect = new Parameter<bool>(this, "LinIfDevErrorDetect");
			this._LinIfDevErrorDetect.SetValue(false);
            _LinIfMultipleDriversSupported = new Parameter<bool>(this, "LinIfMultipleDriversSupported");
			this._LinIfMultipleDriversSupported.SetValue(false);
            _LinIfNcOptionalRequestSupported = new Parameter<bool>(this, "LinIfNcOptionalRequestSupported");
			this._LinIfNcOptionalRequestSupported.SetValue(false);
            _LinIfTpSupported = new Parameter<bool>(this, "LinIfTpSupported");
			this._LinIfTpSupported.SetValue(false);
            _LinIfVersionInfoApi = new Parameter<bool>(this, "LinIfVersionInfoApi");
			this._LinIfVersionInfoApi.SetValue(false);
		}

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation
			(
				"LinIfDevErrorDetect",
				EnumPropertyType.Value,
				new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect" }
			),
			new ContainerPropertyInformation
			(
				"LinIfMultipleDriversSupported",
				EnumPropertyType.Value,
				new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported" }
			),
			new ContainerPropertyInformation
			(
				"LinIfNcOptionalRequestSupported",
				EnumPropertyType.Value,
				new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported" }
			),
			new ContainerPropertyInformation
			(
				"LinIfTpSupported",
				EnumPropertyType.Value,
				new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported" }
			),
			new ContainerPropertyInformation
			(
				"LinIfVersionInfoApi",
				EnumPropertyType.Value,
				new String[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi" }
			),
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return LinIfGeneral.propertyInformation;
        }

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

		#endregion
	}
}
