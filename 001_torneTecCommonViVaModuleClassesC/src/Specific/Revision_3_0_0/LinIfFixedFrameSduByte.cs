namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
        #region using

using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

        #endregion : using 
    /// <summary>
    /// This container represents a byte within the 8 byte array .
    /// </summary>
    [ContainerTypeAttribute(EnumContainerType.NonReferable)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [BrowsableAttribute(false)]
    [UUIDAttribute("DSECUC:fe20b13c-1249-47eb-a1e6-e6fbd2ea4f7d")]
    [DescriptionAttribute(@"This container represents a byte within the 8 byte array.")]
    [ShortNameAttribute("LinIfFixedFrameSduByte")]
    [LowerMultiplicityAttribute("8")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
    [UpperMultiplicityAttribute("8")]
    [CategoryAttribute("LinIfFixedFrameSduByte")]
    public class LinIfFixedFrameSduByte :ContainerBase, ILinIfFixedFrameSduByte
    {
        #region fields

        private Parameter<Int64> _LinIfFixedFrameSduBytePos;
        private Parameter<Int64> _LinIfFixedFrameSduByteVal;

        #endregion fields
        #region constructor

        public LinIfFixedFrameSduByte()
        : base()
        {
            this._init();
        }

        public LinIfFixedFrameSduByte(IContainerHome parent, string name)
            :
                base(parent, name)
        {
            this._init();
        }

        #endregion constructor
        #region ContainerElements

        #region Parameters

        /// <summary>
        /// Index of the byte in the SDU (response) 8 byte array.
        /// </summary>
        [OriginAttribute("DSPACESIM_ECUC")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [MaxValueAttribute("7")]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [DescriptionAttribute("Index of the Byte in the SDU (response) 8 byte array.")]
        [DefaultValue(@"0")]
        [PropertyTypeAttribute(EnumPropertyType.ECUC_CONFIGURATION_VARIANT__PRE_COMPILE)]
        [LowerMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos")]
        [UpperMultiplicityAttribute("1")]
        [CategoryAttribute("LinIfFixedFrameSduByte")]
        [BrowsableAttribute(true)]
        public Int64 LinIfFixedFrameSduBytePos
        {
            get
            {
                return this._LinIfFixedFrameSduBytePos.GetValue();
            }
            
            set
            {
                this._LinIfFixedFrameSduBytePos.SetValue(value);
            }
        }
        
        /// <summary>
        /// Byte value in the SDU (response) 8 byte array
        /// </summary>
        [OriginAttribute("DSPACESIM_ECUC")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [MaxValueAttribute("255")]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [DescriptionAttribute("Byte value in the SDU (response) 8-byte array.")]
        [DefaultValue(@"0")]
        [PropertyTypeAttribute(EnumPropertyType.ECUC_CONFIGURATION_VARIANT__PRE_COMPILE)]
        [LowerMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal")]
        [UpperMultiplicityAttribute("1")]
        [CategoryAttribute("LinIfFixedFrameSduByte")]
        [BrowsableAttribute(true)]
        public Int64 LinIfFixedFrameSduByteVal
        {
            get
            {
                return this._LinIfFixedFrameSduByteVal.GetValue();
            }
            
            set
            {
                this._LinIfFixedFrameSduByteVal.SetValue(value);
            }
        }
        
        #endregion Parameters

        #region Containers

        #endregion Containers

        #region References

        #endregion References

        #endregion ContainerElements
        #region Init
        
        private void _init()
        {  
            this._LinIfFixedFrameSduBytePos = new Parameter<Int64>(this,"LinIfFixedFrameSduBytePos");
            this._LinIfFixedFrameSduBytePos.SetValue((Int64)0);
 
            this._LinIfFixedFrameSduByteVal = new Parameter<Int64>(this,"LinIfFixedFrameSduByteVal");
            this._LinIfFixedFrameSduByteVal.SetValue((Int64)0);
        }
        #endregion Init
        #region PropertyInformation
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
		   return LinIfFixedFrameSduByte.propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
            new ContainerPropertyInformation
            (
				"LinIfFixedFrameSduBytePos", 
                EnumPropertyType.ECUC_CONFIGURATION_VARIANT__PRE_COMPILE,
                new string[]
                {
"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos",
                }
            ),
            
            new ContainerPropertyInformation
            (
				"LinIfFixedFrameSduByteVal", 
                EnumPropertyType.ECUC_CONFIGURATION_VARIANT__PRE_COMPILE,
                new string[]
                {
"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal",
                }
            ),
		};
		
		#endregion PropertyInformation
		
		#region IModuleContainer implementation
		/// <summary>
        /// Sets the container name 
        /// </summary>
        /// <param name="name">The new container name.</param>
        void IModuleContainer.SetName( string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Checks if the container could be rename with the provided value 
        /// </summary>
        /// <param name="name">The new container name.</param>
        /// <returns>True if the rename could be done, otherwise false.</returns>
        bool  IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }     
        
        string IModuleContainer.Description {get => base.Description; set => base.Description = value;}
        #endregion IModuleContainer implementation
    }

}
