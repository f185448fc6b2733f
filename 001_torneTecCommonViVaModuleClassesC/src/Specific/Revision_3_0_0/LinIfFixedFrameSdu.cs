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
    /// This container is used for SDU which consist of 8 byte.
    /// </summary>
    [ContainerTypeAttribute(EnumContainerType.NonReferable)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [BrowsableAttribute(false)]
    [UUIDAttribute("DSECUC:e9d51ce4-1d7d-4901-9d47-b89af4315685")]
    [DescriptionAttribute(@"In case this is a fixed frame this is the SDU (response).
                                                This value should represent an eight byte array.
                                                The Byte order shall be MSB first.")]
    [ShortNameAttribute("LinIfFixedFrameSdu")]
    [LowerMultiplicityAttribute("0")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
    [UpperMultiplicityAttribute("1")]
    [CategoryAttribute("LinIfFixedFrameSdu")]
    public class LinIfFixedFrameSdu :ContainerBase, ILinIfFixedFrameSdu
    {
        #region fields

        private Parameter<Int64> _LinIfFixedFrameSduBytePos;
        private Parameter<Int64> _LinIfFixedFrameSduByteVal;
        private Containers<LinIfFixedFrameSduByte, ILinIfFixedFrameSduByte> _LinIfFixedFrameSduByte;

        #endregion fields
        #region constructor

        public LinIfFixedFrameSdu()
        : base()
        {
            this._init();
        }

        public LinIfFixedFrameSdu(IContainerHome parent, string name)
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [MinValueAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [MaxValueAttribute("8")]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [DescriptionAttribute("Index of the Byte in the SDU (response) 8 byte array.")]
        [DefaultValue(@"0")]
        [PropertyTypeAttribute(EnumPropertyType.ECUC_CONFIGURATION_VARIANT__PRE_COMPILE)]
        [LowerMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduBytePos")]
        [UpperMultiplicityAttribute("1")]
        [CategoryAttribute("LinIfFixedFrameSdu")]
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
        [OriginAttribute("AUTOSAR_ECUC")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [MaxValueAttribute("255")]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [DescriptionAttribute("Byte value in the SDU (response) 8-byte array.")]
        [DefaultValue(@"0")]
        [PropertyTypeAttribute(EnumPropertyType.ECUC_CONFIGURATION_VARIANT__PRE_COMPILE)]
        [LowerMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByteVal")]
        [UpperMultiplicityAttribute("1")]
        [CategoryAttribute("LinIfFixedFrameSdu")]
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

        #region LinIfFixedFrameSduByte

        /// <summary>
        /// LinIfFixedFrameSduByte
        /// </summary>
        [BrowsableAttribute(false)]
        [UUIDAttribute("DSECUC:fe20b13c-1249-47eb-a1e6-e6fbd2ea4f7d")]
        [DescriptionAttribute("This container represents a byte within the 8 byte array.")]
        [ShortNameAttribute("LinIfFixedFrameSduByte")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
        [PropertyTypeAttribute(EnumPropertyType.POSTBUILD_MULTI_CONFIG_VARIANT)]
        [LowerMultiplicityAttribute("8")]
        [UpperMultiplicityAttribute("8")]
        [CategoryAttribute("LinIfFixedFrameSduByte")]
        public IContainers< ILinIfFixedFrameSduByte> LinIfFixedFrameSduByte
        {
            get
            {
                return this._LinIfFixedFrameSduByte;
            }
        }
        #endregion LinIfFixedFrameSduByte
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

            this._LinIfFixedFrameSduByte = new Containers<LinIfFixedFrameSduByte, ILinIfFixedFrameSduByte>(this, false);
        }
        #endregion Init
        #region PropertyInformation
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
		   return LinIfFixedFrameSdu.propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
            new ContainerPropertyInformation
            (
				"LinIfFixedFrameSduBytePos", 
                EnumPropertyType.ECUC_CONFIGURATION_VARIANT__PRE_COMPILE,
                new string[]
                {
"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduBytePos",
                }
            ),
            
            new ContainerPropertyInformation
            (
				"LinIfFixedFrameSduByteVal", 
                EnumPropertyType.ECUC_CONFIGURATION_VARIANT__PRE_COMPILE,
                new string[]
                {
"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByteVal",
                }
            ),
            
            new ContainerPropertyInformation
            (
				"LinIfFixedFrameSduByte", 
                EnumPropertyType.POSTBUILD_MULTI_CONFIG_VARIANT,
                new string[]
                {
"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte",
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
