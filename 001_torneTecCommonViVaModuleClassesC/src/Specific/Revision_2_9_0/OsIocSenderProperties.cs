/*
 * Holds the three configuration values for one OsIoc communication sender: an implementation-kind
 * enumeration, an optional numeric sender id and a required reference to the sending OS
 * application. Each public property forwards its get and set to a private Parameter object. _init
 * creates those objects and binds each to this container under the property's own name, so both
 * constructors must call _init before any property is read or written. A static table lists the
 * same three properties with their kind and definition path for GetPropertyInformation. The
 * IModuleContainer members pass naming and description calls on to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	
	
	/// <summary>
	///This generated class provides properties to get and set values of parameters. 
	///Attributes allow the adaption of generated code. 
	///<br /> ShortName: OsIocSenderProperties
	///<br /> UUID: DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3
	///<br /> Original LowerMultiplicity: 1
	///<br /> Original UpperMultiplicity: Infinite
	///<br /> Original DefinitionRef: /torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties
	///<br />Represents OsIoc sender properties.
	///</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("OsIocSenderProperties")]
	[DescriptionAttribute("Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
	[UUIDAttribute("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
	[ShortNameAttribute("OsIocSenderProperties")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Beginning)]

	
	public class OsIocSenderProperties : ContainerBase, IOsIocSenderProperties, IModuleContainer
	{
		
		/// <summary>
		/// Data for OsIocFunctionImplementationKind
		/// </summary>
		private Parameter<Nullable<EnumOsIocFunctionImplementationKind>> _OsIocFunctionImplementationKind;
		
		/// <summary>
		/// Data for OsIocSenderId
		/// </summary>
		private Parameter<Nullable<long>> _OsIocSenderId;
		
		/// <summary>
		/// Data for OsIocSendingOsApplicationRef
		/// </summary>
		private Parameter<string> _OsIocSendingOsApplicationRef;
		
		/// <summary>
		/// Creates an instance of OsIocSenderProperties
		/// </summary>

		public OsIocSenderProperties()
		{
			// The parameterless form has no parent or name, but it still needs _init: every
			// property calls a method on a Parameter field that stays null until _init assigns it,
			// so any access before that would throw a NullReferenceException.
			_init();
		}
		
		/// <summary>
		/// Creates an instance of OsIocSenderProperties
		/// </summary>
		public OsIocSenderProperties(IContainerHome parent, string name)
		: base(parent, name)
		{
			// base(parent, name) has already run when this body executes, so the Parameter objects
			// are created after ContainerBase has received the parent and name.
			_init();
		}
		
		/// <summary>
		/// Nullable because its LowerMultiplicity is 0, so the getter can report that no value is
		/// held. The DefaultValue attribute names DO_NOT_CARE, but nothing in this class assigns
		/// that value.
		/// </summary>
		[CategoryAttribute("OsIocSenderProperties")]
		[DescriptionAttribute("This parameter is used to select whether this communication is implemented as a macro or as a function.")]
		[DefaultValueAttribute("DO_NOT_CARE")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Enumeration)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public Nullable<EnumOsIocFunctionImplementationKind> OsIocFunctionImplementationKind
		{
			get
			{
				return _OsIocFunctionImplementationKind.GetValue();
			}
			set
			{
				_OsIocFunctionImplementationKind.SetValue(value);
			}
		}
		
		/// <summary>
		/// The 0 to 255 range and the optional status are declared only as attributes. The setter
		/// hands any long, including null or a number outside that range, to SetValue unchanged.
		/// </summary>
		[CategoryAttribute("OsIocSenderProperties")]
		[DescriptionAttribute("Representation of a sender in a N:1 or N:M communication to distinguish between senders.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public Nullable<long> OsIocSenderId
		{
			get
			{
				return _OsIocSenderId.GetValue();
			}
			set
			{
				_OsIocSenderId.SetValue(value);
			}
		}
		
		/// <summary>
		/// Held as a path string rather than as an object. DestinationRefAttribute names the
		/// OsApplication definition the reference targets, and with LowerMultiplicity 1 this is the
		/// only required value of the three.
		/// </summary>
		[CategoryAttribute("OsIocSenderProperties")]
		[DescriptionAttribute("This attribute is a reference to the sending OS-Application instance defined in the configuration file of the OS.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsIocSendingOsApplicationRef
		{
			get
			{
				return _OsIocSendingOsApplicationRef.GetValue();
			}
			set
			{
				_OsIocSendingOsApplicationRef.SetValue(value);
			}
		}

		/// <summary>
		/// Creates an instance of parameters
		/// </summary>
		private void _init()
		{
			// Each name string is the same as the public property it backs and as the matching
			// propertyInformation entry. Each Parameter receives this container as its owner.
			_OsIocFunctionImplementationKind = new Parameter<Nullable<EnumOsIocFunctionImplementationKind>>(this, "OsIocFunctionImplementationKind");
			_OsIocSenderId = new Parameter<Nullable<long>>(this, "OsIocSenderId");
			_OsIocSendingOsApplicationRef = new Parameter<string>(this, "OsIocSendingOsApplicationRef");
		}

		/// <summary>
		/// Static and shared by every instance. The entries follow the property declaration order,
		/// and the third is marked Reference rather than Parameter, matching its
		/// PropertyTypeAttribute.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsIocFunctionImplementationKind",EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind" }),
			new ContainerPropertyInformation("OsIocSenderId",EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId" }),
			new ContainerPropertyInformation("OsIocSendingOsApplicationRef",EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef" })};
		
		/// <summary>
		/// Gets the informations about the properties defined within this container.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			// Returns the same shared array on every call, not a copy.
			return propertyInformation;
		}

		/// <summary>
		/// This explicit implementation can be reached only through an IModuleContainer reference.
		/// It and the members below add no logic and defer to ContainerBase.
		/// </summary>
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
			get
			{
				return base.DefinitionReference;
			}
		}

		string IModuleContainer.Description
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


	}
}
