/*
 * Models the OS hooks configuration container as six hook switches, each stored in a named
 * Parameter object owned by this instance and reached through a typed property that only forwards
 * to GetValue and SetValue. Both constructors run _init, so every backing Parameter exists before
 * any property is read. Five switches are plain Boolean and start at false; the protection hook is
 * nullable and gets no starting value. A static table lists the same six names and definition
 * paths for property lookup, and the explicit IModuleContainer members forward to ContainerBase.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary>
	/// DEF: Container to structure all hooks belonging to the OS
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category(@"OsHooks")]
	[Description(@"Container to structure all hooks belonging to the OS")]
	[UUIDAttribute(@"DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
	[ShortNameAttribute(@"OsHooks")]
	[LowerMultiplicityAttribute(@"1")]
	[UpperMultiplicityAttribute(@"1")]
	[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsHooks")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Default)]
	public class OsHooks: ContainerBase, IOsHooks
	{
		#region member fields
		/// <summary>
		/// Each backing Parameter is created in _init with this container as owner and a name
		/// string that must stay equal to the matching property name and to its entry in
		/// propertyInformation.
		/// </summary>
		private Parameter<global::System.Boolean> _OsErrorHook;
		private Parameter<global::System.Boolean> _OsPostTaskHook;
		private Parameter<global::System.Boolean> _OsPreTaskHook;
		/// <summary>
		/// Nullable because this hook alone is optional in the container definition (lower
		/// multiplicity 0), so an unset value must be representable.
		/// </summary>
		private Parameter<global::System.Nullable<global::System.Boolean>> _OsProtectionHook;
		private Parameter<global::System.Boolean> _OsShutdownHook;
		private Parameter<global::System.Boolean> _OsStartupHook;
		#endregion //member-fields
		#region constructors
		/// <summary>
		/// Builds the container without a parent or name; _init still has to run so the property
		/// getters never hit an unassigned field.
		/// </summary>
		public OsHooks()
		{
			_init();
		}
		/// <summary>
		/// Hands parent and name to ContainerBase before _init runs, so the parameters created in
		/// _init are attached to an already named container.
		/// </summary>
		public OsHooks(IContainerHome parent, string name): base(parent, name)
		{
			_init();
		}
		#endregion //constructors
		#region public-parameters
		/// <summary>
		/// DEF: Error hook as defined by OSEK
		/// 
		///                                         true: Hook is called
		///                                         false: Hook is not called
		/// </summary>
		[Category(@"OsHooks")]
		[Description(@"Error hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
		[DefaultValue(@"false")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Attribute)]
		public global::System.Boolean OsErrorHook
		{
			get
			{
				// The getter holds no value of its own; whatever the Parameter holds, including
				// the false set in _init, is returned.
				return _OsErrorHook.GetValue();
			}
			set
			{
				_OsErrorHook.SetValue(value);
			}
		}
		/// <summary>
		/// DEF: Post-task hook as defined by OSEK
		/// 
		///                                         true: Hook is called
		///                                         false: Hook is not called
		/// </summary>
		[Category(@"OsHooks")]
		[Description(@"Post-task hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
		[DefaultValue(@"false")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Attribute)]
		public global::System.Boolean OsPostTaskHook
		{
			get
			{
				return _OsPostTaskHook.GetValue();
			}
			set
			{
				_OsPostTaskHook.SetValue(value);
			}
		}
		/// <summary>
		/// DEF: Pre-task hook as defined by OSEK
		/// 
		///                                         true: Hook is called
		///                                         false: Hook is not called
		/// </summary>
		[Category(@"OsHooks")]
		[Description(@"Pre-task hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
		[DefaultValue(@"false")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Attribute)]
		public global::System.Boolean OsPreTaskHook
		{
			get
			{
				return _OsPreTaskHook.GetValue();
			}
			set
			{
				_OsPreTaskHook.SetValue(value);
			}
		}
		/// <summary>
		/// DEF: Switch to enable/disable the call to the (user supplied) protection hook.
		/// 
		///                                         true: Protection hook is called on protection error
		///                                         false: Protection hook is not called
		/// </summary>
		[Category(@"OsHooks")]
		[Description(@"Switch to enable/disable the call to the (user supplied) protection hook.

                                        true: Protection hook is called on protection error
                                        false: Protection hook is not called")]
		[DefaultValue(@"false")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Attribute)]
		public global::System.Nullable<global::System.Boolean> OsProtectionHook
		{
			// Returns the nullable value as stored; since _init never calls SetValue on this
			// parameter, what a fresh instance returns depends on Parameter, not on this class.
			get
			{
				return _OsProtectionHook.GetValue();
			}
			set
			{
				// Accepts null as well as true or false, which is how the optional hook is left
				// unconfigured.
				_OsProtectionHook.SetValue(value);
			}
		}
		/// <summary>
		/// DEF: Shutdown hook as defined by OSEK
		/// 
		///                                         true: Hook is called
		///                                         false: Hook is not called
		/// </summary>
		[Category(@"OsHooks")]
		[Description(@"Shutdown hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
		[DefaultValue(@"false")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Attribute)]
		public global::System.Boolean OsShutdownHook
		{
			get
			{
				return _OsShutdownHook.GetValue();
			}
			set
			{
				_OsShutdownHook.SetValue(value);
			}
		}
		/// <summary>
		/// DEF: Startup hook as defined by OSEK
		/// 
		///                                         true: Hook is called
		///                                         false: Hook is not called
		/// </summary>
		[Category(@"OsHooks")]
		[Description(@"Startup hook as defined by OSEK

                                        true: Hook is called
                                        false: Hook is not called")]
		[DefaultValue(@"false")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Attribute)]
		public global::System.Boolean OsStartupHook
		{
			get
			{
				return _OsStartupHook.GetValue();
			}
			set
			{
				_OsStartupHook.SetValue(value);
			}
		}
		#endregion //public-parameters
		#region factory
		/// <summary>
		/// Creates the six parameters in the same order as propertyInformation and sets the five
		/// required Boolean switches to false, matching their DefaultValue attributes;
		/// OsProtectionHook is the only one created without a SetValue call.
		/// </summary>
		private void _init()
		{
			_OsErrorHook = new Parameter<global::System.Boolean>(this, @"OsErrorHook");
			_OsErrorHook.SetValue( false );
			_OsPostTaskHook = new Parameter<global::System.Boolean>(this, @"OsPostTaskHook");
			_OsPostTaskHook.SetValue( false );
			_OsPreTaskHook = new Parameter<global::System.Boolean>(this, @"OsPreTaskHook");
			_OsPreTaskHook.SetValue( false );
			// No SetValue follows, unlike the lines around it, so this optional parameter keeps
			// Parameter's own initial state.
			_OsProtectionHook = new Parameter<global::System.Nullable<global::System.Boolean>>(this, @"OsProtectionHook");
			_OsShutdownHook = new Parameter<global::System.Boolean>(this, @"OsShutdownHook");
			_OsShutdownHook.SetValue( false );
			_OsStartupHook = new Parameter<global::System.Boolean>(this, @"OsStartupHook");
			_OsStartupHook.SetValue( false );
		}
		#endregion //factory
		#region attributes and methods to support IPropertyObject
		/// <summary>
		/// DEF: Returns the property information of all properties. 
		/// 
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			// Returns the same static array for every instance and every call, so no per-object
			// allocation happens here.
			return propertyInformation;
		}
		/// <summary>
		/// One entry per public property, each with its name, the Attribute kind and its definition
		/// path; adding or renaming a property requires a matching entry here and in _init.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation( @"OsErrorHook", EnumPropertyType.Attribute, new string[]{ @"/torneTec_Sim/Os/OsOS/OsHooks/OsErrorHook" } ) ,
 			new ContainerPropertyInformation( @"OsPostTaskHook", EnumPropertyType.Attribute, new string[]{ @"/torneTec_Sim/Os/OsOS/OsHooks/OsPostTaskHook" } ) ,
 			new ContainerPropertyInformation( @"OsPreTaskHook", EnumPropertyType.Attribute, new string[]{ @"/torneTec_Sim/Os/OsOS/OsHooks/OsPreTaskHook" } ) ,
 			new ContainerPropertyInformation( @"OsProtectionHook", EnumPropertyType.Attribute, new string[]{ @"/torneTec_Sim/Os/OsOS/OsHooks/OsProtectionHook" } ) ,
 			new ContainerPropertyInformation( @"OsShutdownHook", EnumPropertyType.Attribute, new string[]{ @"/torneTec_Sim/Os/OsOS/OsHooks/OsShutdownHook" } ) ,
 			new ContainerPropertyInformation( @"OsStartupHook", EnumPropertyType.Attribute, new string[]{ @"/torneTec_Sim/Os/OsOS/OsHooks/OsStartupHook" } ) 
		};
		#endregion
		#region IModuleContainer-members
		/// <summary>
		/// Explicit interface implementations are reached only through an IModuleContainer
		/// reference and simply forward to the ContainerBase members of the same name.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		/// <summary>
		/// Returns the base check result unchanged; this class adds no naming rules of its own.
		/// </summary>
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
		/// <summary>
		/// Reads and writes the base Description directly, so setting it through the interface
		/// changes the same value ContainerBase exposes.
		/// </summary>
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
		#endregion
	} //OsHooks
} //torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
