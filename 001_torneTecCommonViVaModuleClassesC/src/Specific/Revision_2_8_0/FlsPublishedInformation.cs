namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    
	
    #region GeneratedCode
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
    [System.ComponentModel.DescriptionAttribute("Additional published parameters not covered by CommonPublishedInformation container.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsPublishedInformation")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.PARAM_CONF)]
    #endregion
    public class FlsPublishedInformation : ContainerBase, IFlsPublishedInformation
    {
        #region GeneratedCode 

        
        public FlsPublishedInformation() 
        {
            // Init elements
            this._init();
        }
        
        
        public FlsPublishedInformation(IContainerHome parent, string name) :
                    base(parent, name)
        {
            
            // Init elements
            this._init();
        }

        
		#region FlsAcLocationErase

        private Parameter<long> _FlsAcLocationErase;

        [System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [System.ComponentModel.Description("Position in RAM, to which the erase flash access code has to be loaded.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.IMPLICIT)]
        public long FlsAcLocationErase
        {
            get
            {
                return this._FlsAcLocationErase.GetValue();
            }
            set
            {
                this._FlsAcLocationErase.SetValue(value);
            }
        }
        #endregion
        
		#region FlsAcLocationWrite

        private Parameter<long> _FlsAcLocationWrite;

        [System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [System.ComponentModel.Description("Position in RAM, to which the write flash access code has to be loaded.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.IMPLICIT)]
        public long FlsAcLocationWrite
        {
            get
            {
                return this._FlsAcLocationWrite.GetValue();
            }
            set
            {
                this._FlsAcLocationWrite.SetValue(value);
            }
        }
        #endregion
        
		#region FlsAcSizeErase

        private Parameter<long> _FlsAcSizeErase;

        [System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [System.ComponentModel.Description("Number of bytes in RAM needed for the erase flash access code.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.IMPLICIT)]
        public long FlsAcSizeErase
        {
            get
            {
                return this._FlsAcSizeErase.GetValue();
            }
            set
            {
                this._FlsAcSizeErase.SetValue(value);
            }
        }
        #endregion
        
		#region FlsAcSizeWrite

        private Parameter<long> _FlsAcSizeWrite;

        [System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [System.ComponentModel.Description("Number of bytes in RAM needed for the write flash access code.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.IMPLICIT)]
        public long FlsAcSizeWrite
        {
            get
            {
                return this._FlsAcSizeWrite.GetValue();
            }
            set
            {
                this._FlsAcSizeWrite.SetValue(value);
            }
        }
        #endregion
        
		#region FlsErasedValue

        private Parameter<long> _FlsErasedValue;

        [System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [System.ComponentModel.Description("The contents of an erased flash memory cell.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.IMPLICIT)]
        public long FlsErasedValue
        {
            get
            {
                return this._FlsErasedValue.GetValue();
            }
            set
            {
                this._FlsErasedValue.SetValue(value);
            }
        }
        #endregion
        
		#region FlsEraseTime

        private Parameter<double> _FlsEraseTime;

        [System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [System.ComponentModel.Description("Maximum time to erase one complete flash sector.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.IMPLICIT)]
        public double FlsEraseTime
        {
            get
            {
                return this._FlsEraseTime.GetValue();
            }
            set
            {
                this._FlsEraseTime.SetValue(value);
            }
        }
        #endregion
        
		#region FlsExpectedHwId

        private Parameter<string> _FlsExpectedHwId;

        [System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [System.ComponentModel.Description("Unique identifier of the hardware device that is expected by this driver (the device for which this driver has been implemented).")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.STRING)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.IMPLICIT)]
        public string FlsExpectedHwId
        {
            get
            {
                return this._FlsExpectedHwId.GetValue();
            }
            set
            {
                this._FlsExpectedHwId.SetValue(value);
            }
        }
        #endregion
        
		#region FlsSpecifiedEraseCycles

        private Parameter<long> _FlsSpecifiedEraseCycles;

        [System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [System.ComponentModel.Description("Number of erase cycles specified for the flash device (usually given in the device data sheet).")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.IMPLICIT)]
        public long FlsSpecifiedEraseCycles
        {
            get
            {
                return this._FlsSpecifiedEraseCycles.GetValue();
            }
            set
            {
                this._FlsSpecifiedEraseCycles.SetValue(value);
            }
        }
        #endregion
        
		#region FlsWriteTime

        private Parameter<double> _FlsWriteTime;

        [System.ComponentModel.CategoryAttribute("FlsPublishedInformation")]
        [System.ComponentModel.Description("Maximum time to program one complete flash page.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.IMPLICIT)]
        public double FlsWriteTime
        {
            get
            {
                return this._FlsWriteTime.GetValue();
            }
            set
            {
                this._FlsWriteTime.SetValue(value);
            }
        }
        #endregion
        
        private void _init()
        {
            
            // Init elements
			this._FlsAcLocationErase = new Parameter<long>(this, "FlsAcLocationErase");
			this._FlsAcLocationWrite = new Parameter<long>(this, "FlsAcLocationWrite");
			this._FlsAcSizeErase = new Parameter<long>(this, "FlsAcSizeErase");
			this._FlsAcSizeWrite = new Parameter<long>(this, "FlsAcSizeWrite");
			this._FlsErasedValue = new Parameter<long>(this, "FlsErasedValue");
			this._FlsEraseTime = new Parameter<double>(this, "FlsEraseTime");
			this._FlsExpectedHwId = new Parameter<string>(this, "FlsExpectedHwId");
			this._FlsSpecifiedEraseCycles = new Parameter<long>(this, "FlsSpecifiedEraseCycles");
			this._FlsWriteTime = new Parameter<double>(this, "FlsWriteTime");
        }
        
		#region Implementation of ContainerBase abstract class methods

		/// <summary>
		/// Returns an enumeration of structs which notify about contained implicit properties and its source(s).
		/// </summary>
		/// <returns>ContainerPropertyInformation enumeration</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return FlsPublishedInformation.propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
			new ContainerPropertyInformation("FlsAcLocationErase", EnumPropertyType.IMPLICIT, 
				new string[] { 
					"/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationErase", 
				}), 
			new ContainerPropertyInformation("FlsAcLocationWrite", EnumPropertyType.IMPLICIT, 
				new string[] { 
					"/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcLocationWrite", 
				}), 
			new ContainerPropertyInformation("FlsAcSizeErase", EnumPropertyType.IMPLICIT, 
				new string[] { 
					"/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeErase", 
				}), 
			new ContainerPropertyInformation("FlsAcSizeWrite", EnumPropertyType.IMPLICIT, 
				new string[] { 
					"/torneTec_Sim/Fls/FlsPublishedInformation/FlsAcSizeWrite", 
				}), 
			new ContainerPropertyInformation("FlsErasedValue", EnumPropertyType.IMPLICIT, 
				new string[] { 
					"/torneTec_Sim/Fls/FlsPublishedInformation/FlsErasedValue", 
				}), 
			new ContainerPropertyInformation("FlsEraseTime", EnumPropertyType.IMPLICIT, 
				new string[] { 
					"/torneTec_Sim/Fls/FlsPublishedInformation/FlsEraseTime", 
				}), 
			new ContainerPropertyInformation("FlsExpectedHwId", EnumPropertyType.IMPLICIT, 
				new string[] { 
					"/torneTec_Sim/Fls/FlsPublishedInformation/FlsExpectedHwId", 
				}), 
			new ContainerPropertyInformation("FlsSpecifiedEraseCycles", EnumPropertyType.IMPLICIT, 
				new string[] { 
					"/torneTec_Sim/Fls/FlsPublishedInformation/FlsSpecifiedEraseCycles", 
				}), 
			new ContainerPropertyInformation("FlsWriteTime", EnumPropertyType.IMPLICIT, 
				new string[] { 
					"/torneTec_Sim/Fls/FlsPublishedInformation/FlsWriteTime", 
				})}; 
        #endregion

        #region Implementation of IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

		string IModuleContainer.DefinitionReference => base.DefinitionReference;

		string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
		#endregion

		#endregion

    }
    
}
