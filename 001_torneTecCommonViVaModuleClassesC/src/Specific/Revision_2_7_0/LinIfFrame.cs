namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	/*
	 * Generic container for all types of LIN frames.
	 */
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("LinIfFrame")]
	[System.ComponentModel.Description("Generic container for all types of LIN frames.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:efb0e625-ff03-454d-9766-4038fd293d2a")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfFrame")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
	[System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Definition)]
	public class LinIfFrame : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfFrame
	{
		public LinIfFrame()
			: base()
		{
			this._init();
		}

		public LinIfFrame(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
			: base(parent, name)
		{
			this._init();
		}

		/*
		 * Type of checksum that the frame is using.
		 */
		[System.ComponentModel.Category("LinIfFrame")]
		[System.ComponentModel.Description("Type of checksum that the frame is using.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumLinIfChecksumType LinIfChecksumType
		{
			get
			{
				return this._LinIfChecksumType.GetValue();
			}

			set
			{
				this._LinIfChecksumType.SetValue(value);
			}
		}

		/*
		 * Optional frame name used to cross-reference with a LDF
		 */
		[System.ComponentModel.Category("LinIfFrame")]
		[System.ComponentModel.Description("Optional frame name used to cross-reference with a LDF")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameName")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Text)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
		public string LinIfFrameName
		{
			get
			{
				return this._LinIfFrameName.GetValue();
			}

			set
			{
				this._LinIfFrameName.SetValue(value);
			}
		}

		/*
		 * Priority of an unconditional frame if used as a sporadic frame or in case of collision resolving of event triggered frames
		 */
		[System.ComponentModel.Category("LinIfFrame")]
		[System.ComponentModel.Description("Priority of an unconditional frame if used as a sporadic frame or in case of collision resolving of event triggered frames")]
		[System.ComponentModel.DefaultValue("0")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFramePriority")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
		public System.Int64 LinIfFramePriority
		{
			get
			{
				return this._LinIfFramePriority.GetValue();
			}

			set
			{
				this._LinIfFramePriority.SetValue(value);
			}
		}

		/*
		 * Type of frame that is described (e.g. sporadic frame). Note that types 7-11 are the fixed MRF types.
		 * 
		 *                                                 The sporadic slot is not found among the frame types. A sporadic slot is a set of sporadic frames.
		 */
		[System.ComponentModel.Category("LinIfFrame")]
		[System.ComponentModel.Description("Type of frame that is described (e.g. sporadic frame). Note that types 7-11 are the fixed MRF types.\r\n\r\n                                                The sporadic slot is not found among the frame types. A sporadic slot is a set of sporadic frames.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumLinIfFrameType LinIfFrameType
		{
			get
			{
				return this._LinIfFrameType.GetValue();
			}

			set
			{
				this._LinIfFrameType.SetValue(value);
			}
		}

		/*
		 * Length of the LIN SDU in bytes.
		 */
		[System.ComponentModel.Category("LinIfFrame")]
		[System.ComponentModel.Description("Length of the LIN SDU in bytes.")]
		[System.ComponentModel.DefaultValue("0")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfLength")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("8")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
		public System.Int64 LinIfLength
		{
			get
			{
				return this._LinIfLength.GetValue();
			}

			set
			{
				this._LinIfLength.SetValue(value);
			}
		}

		/*
		 * Protected ID of the LIN frame. There is no reason to calculate the Parity in run-time.
		 */
		[System.ComponentModel.Category("LinIfFrame")]
		[System.ComponentModel.Description("Protected ID of the LIN frame. There is no reason to calculate the Parity in run-time.")]
		[System.ComponentModel.DefaultValue("0")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPid")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
		public System.Int64 LinIfPid
		{
			get
			{
				return this._LinIfPid.GetValue();
			}

			set
			{
				this._LinIfPid.SetValue(value);
			}
		}

		/*
		 * Identifier of the frame for the upper layer
		 */
		[System.ComponentModel.Category("LinIfFrame")]
		[System.ComponentModel.Description("Identifier of the frame for the upper layer")]
		[System.ComponentModel.DefaultValue("0")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfTxTargetPduId")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
		public System.Int64 LinIfTxTargetPduId
		{
			get
			{
				return this._LinIfTxTargetPduId.GetValue();
			}

			set
			{
				this._LinIfTxTargetPduId.SetValue(value);
			}
		}

		/*
		 * In case this is a fixed frame this is the SDU (response).
		 *                                                 This value should represent an eight byte array.
		 *                                                 The Byte order shall be MSB first.
		 */
		[System.ComponentModel.Category("LinIfFixedFrameSdu")]
		[System.ComponentModel.Description("In case this is a fixed frame this is the SDU (response).\r\n                                                This value should represent an eight byte array.\r\n                                                The Byte order shall be MSB first.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e9d51ce4-1d7d-4901-9d47-b89af4315685")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfFixedFrameSdu")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfFixedFrameSdu> LinIfFixedFrameSdu
		{
			get
			{
				return this._LinIfFixedFrameSdu;
			}
		}

		/*
		 * Direction of the frame
		 */
		[System.ComponentModel.Category("LinIfPduDirection")]
		[System.ComponentModel.Description("Direction of the frame")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2c579a43-f4ea-4551-bb13-6fc10e602c2d")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfPduDirection")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
		[System.ComponentModel.Browsable(false)]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfPduDirection LinIfPduDirection
		{
			get
			{
				return this._LinIfPduDirection.Item;
			}
		}

		/*
		 * List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic Frame slot.
		 */
		[System.ComponentModel.Category("LinIfSubstitutionFrames")]
		[System.ComponentModel.Description("List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic Frame slot.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d660b0a6-848d-41b9-91e8-a18f98c1380c")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfSubstitutionFrames")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[System.ComponentModel.Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfSubstitutionFrames> LinIfSubstitutionFrames
		{
			get
			{
				return this._LinIfSubstitutionFrames;
			}
		}

		private void _init()
		{
			this._LinIfChecksumType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumLinIfChecksumType>(this, "LinIfChecksumType");
			this._LinIfFrameName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfFrameName");
			this._LinIfFramePriority = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "LinIfFramePriority");
			this._LinIfFramePriority.SetValue(0);
			this._LinIfFrameType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumLinIfFrameType>(this, "LinIfFrameType");
			this._LinIfLength = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "LinIfLength");
			this._LinIfLength.SetValue(0);
			this._LinIfPid = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "LinIfPid");
			this._LinIfPid.SetValue(0);
			this._LinIfTxTargetPduId = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "LinIfTxTargetPduId");
			this._LinIfTxTargetPduId.SetValue(0);
			this._LinIfFixedFrameSdu = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfFixedFrameSdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfFixedFrameSdu>(this, false);
			this._LinIfPduDirection = new torneTec.CmnEcuConfigBaseServices.Container<LinIfPduDirection>(this);
			this._LinIfSubstitutionFrames = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfSubstitutionFrames, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfSubstitutionFrames>(this, false);
		}

		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return LinIfFrame.propertyInformation;
		}

		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
		{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfChecksumType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType"
			}), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfFrameName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameName"
			}), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfFramePriority", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFramePriority"
			}), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfFrameType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType"
			}), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfLength", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfLength"
			}), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfPid", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPid"
			}), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfTxTargetPduId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfTxTargetPduId"
			}), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfFixedFrameSdu", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu"
			}), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfPduDirection", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection", 
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu", 
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu", 
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu", 
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"
			}), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfSubstitutionFrames", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]
			{
				"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames"
			})
		};

		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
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
		}

		private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumLinIfChecksumType> _LinIfChecksumType;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfFrameName;
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfFramePriority;
		private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumLinIfFrameType> _LinIfFrameType;
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfLength;
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfPid;
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _LinIfTxTargetPduId;
		private torneTec.CmnEcuConfigBaseServices.Containers<LinIfFixedFrameSdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfFixedFrameSdu> _LinIfFixedFrameSdu;
		private torneTec.CmnEcuConfigBaseServices.Container<LinIfPduDirection> _LinIfPduDirection;
		private torneTec.CmnEcuConfigBaseServices.Containers<LinIfSubstitutionFrames, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ILinIfSubstitutionFrames> _LinIfSubstitutionFrames;
	}
}
