/*
 * Models one implementation held by an internal behaviour: five text settings, a programming
 * language, an optional IDE project configuration, optional resource consumption, and three owned
 * lists of code descriptors, compilers and code dependencies. Every public property setter goes
 * Try, then Check, then the internal Set. The check asks whether synchronized properties are
 * writable and, for text, limits the length; the Set writes the field and reports the change only
 * when the value differs. The generic list hooks inherited from the base element find the target
 * list by reference and route to typed Add, Insert, Remove, Move, Sort and Clear methods, each of
 * which raises a list-changed event after changing the list. Values are pulled from a linked
 * library element when the object is created through CreateNew and whenever synchronization runs.
 * Copying goes through a copy protocol, so each source object maps to a single copy.
 */
using System;
using System.Collections;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using Telerik.OpenAccess;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using System.Drawing;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
	/// <summary>
	/// Persistent entity class. Its attributes mark it serializable, searchable and persisted, and
	/// give it an element type name, an icon from the resources and a context id;
	/// CreateDomainClassInfo lists the fields the framework reads and writes.
	/// </summary>
	[Serializable()]
	[ElementTypeName("Implementation")]
	[ContextID(101, 720, 304)]
	[IsSearchable()]
	[StandardIcon(typeof(SoftwareSystemsResources), "ImplementationIcon")]
	[Persistent()]
	[DomainClassInfo()]
	public class ImplementationEntityValue : SynchronizableValueElement, IImplementation
	{
		/// <summary>
		/// Owned list of code descriptors. It is created empty in Initialize, deep-copied in the
		/// copy constructor and filled from the library during synchronization.
		/// </summary>
		[OwnedMembers()]
		private EntityList<CodeDescriptor> codeDescriptors;		
		/// <summary>
		/// Optional IDE configuration; when it is null, GetActualIDEConfigData falls back to the
		/// owner's configuration and then to the component's.
		/// </summary>
		[OwnedEntities()]
		private IdeProjectConfig ideProjectConfigData;		
		/// <summary>
		/// List of code and file dependencies. Unlike the other two lists it is registered with the
		/// owned-entities ID and has no AddNew or CreateNew hook; new entries come from
		/// AddNewLibraryDependency or AddNewFileDependency instead.
		/// </summary>
		[OwnedEntities()]
		private EntityList<CodeDependency> implementationDependency;		
		/// <summary>
		/// Plain enum value with no ownership attribute; InitializePrimitivesForCopy copies it and
		/// synchronization fills it like the text fields.
		/// </summary>
		private ProgrammingLanguageEnum programmingLanguage;		
		/// <summary>
		/// Compiler descriptions; the first entry is what the IImplementation.Compiler view
		/// returns.
		/// </summary>
		[OwnedMembers()]
		private EntityList<CompilerDescription> compilers;		
		/// <summary>
		/// Optional resource consumption child, null until SetNewResourceConsumption or library
		/// synchronization creates one.
		/// </summary>
		[OwnedMembers()]
		private ResourceConsumptionValue resourceConsumption;

		/// <summary>
		/// Builds a value linked to a library element. The owner-only constructor gives it a
		/// default name and empty lists, then the link is set and SynchronizeFromLibrary copies the
		/// library's values in. The link must be set before synchronizing, because
		/// InternalSynchronizeFromLibrary casts LibraryElementLink to ImplementationEntity.
		/// </summary>
		internal static ImplementationEntityValue CreateNew(InternalBehaviourEntityValue owner, 
															ImplementationEntity libraryElement)
		{
			ImplementationEntityValue newInstance;

			newInstance = new ImplementationEntityValue(owner);
			newInstance.LibraryElementLink = libraryElement;
			newInstance.SynchronizeFromLibrary();

			return newInstance;
		}

		/// <summary>
		/// Copies the plain fields of the source before the base class copies its own state. The
		/// source must be an ImplementationEntityValue, otherwise the cast throws.
		/// </summary>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			InitializePrimitivesForCopy((ImplementationEntityValue)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		/// <summary>
		/// Asks Namespace for a fresh default name in the owner, using the implementation prefix
		/// from the resources; the null third argument is passed through as is.
		/// </summary>
		private static string DefaultName(Namespace owner)
		{
			return Namespace.CreateNewDefaultName(owner, 
			                                      SoftwareSystemsResources.ImplementationPrefix, 
			                                      null);
		}

		#region Fields
		
		/// <summary>
		/// The five text fields start as empty strings rather than null, so a new value reads as
		/// empty until it is set or synchronized.
		/// </summary>
		private string basicSW = string.Empty;
		
		private string codeGenerator = string.Empty;
		
		private string humanLanguage = string.Empty;
		
		private string requiredRteVendor = string.Empty;

		private string runtime = string.Empty;

		#endregion


		// <summary>
		// Initializes a new instance of the <see cref="ImplementationEntityValue"/> class.
		// </summary>
		//
		// <param name="name">the name of the new instance</param>
		// <param name="owner">the owning element of the new instance</param>
		public ImplementationEntityValue(string name, InternalBehaviourEntityValue owner)
			: base(name, owner)
		{
			InitializeByConstructor();
		}

		// <summary>
		// Initializes a new instance of the <see cref="ImplementationEntityValue"/> class.
		// </summary>
		//
		// <param name="owner">the owning element of the new instance</param>
		public ImplementationEntityValue(InternalBehaviourEntityValue owner)
			: this(DefaultName(owner), owner)
		{
		}
		
		/// <summary>
		/// Creates an instance with no owner, named after its type, so the name is
		/// "ImplementationEntityValue". Members that dereference Owner, such as
		/// GetActualIDEConfigData and IsDefaultImplementationInOwner, need an owner to be set
		/// first.
		/// </summary>
		public static ImplementationEntityValue CreateOwnerless()
		{
			return new ImplementationEntityValue(typeof(ImplementationEntityValue).Name,
											null);
		}

		/// <summary>
		/// True when the owning internal behaviour names this very instance as its default
		/// implementation; the comparison is by reference.
		/// </summary>
		private bool IsDefaultImplementationInOwner
		{
			get
			{
				return ((InternalBehaviourEntityValue)Owner).DefaultImplementation == this;
			}
		}

		/// <summary>
		/// Picks the icon. The base image is always computed first, and the overlay is applied on
		/// top of it only for the owner's default implementation.
		/// </summary>
		protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
		{
			if (IsDefaultImplementationInOwner)
			{
				// Add "Default" overlay to base element image:
				KeyValuePair<string, Image> baseImage = base.DefaultImageToActualImage(defaultImage);
				return DefaultImageOverlayMethod(baseImage);
			}
			else
			{
				return base.DefaultImageToActualImage(defaultImage);
			}
		}

		/// <summary>
		/// Resolves the IDE configuration by walking up the ownership chain and returning the first
		/// non-null one: this implementation's own, then the owning internal behaviour's, then that
		/// behaviour's owner's. For example, with no configuration here and none on the behaviour
		/// but one on the component, the component's is returned; with none anywhere, the result is
		/// null. Owner is cast without a type test, so it must be an InternalBehaviourEntityValue.
		/// </summary>
		public IdeProjectConfig GetActualIDEConfigData()
		{
			// first try to access IDE config from Implementation
			if (IdeProjectConfigData != null)
			{
				return IdeProjectConfigData;
			}

			// if no configuration has been set at the implementation level
			// try to return the configuration of the owning internal behavior
			if (((InternalBehaviourEntityValue)Owner).IdeProjectConfigData != null)
			{
				return ((InternalBehaviourEntityValue)Owner).IdeProjectConfigData;
			}

			// if both are null, try to return the Architecture configuration 
			// from the top-level Atomic SW component
			if (Owner.Owner != null &&
			    ((AtomicSoftwareComponentValue)Owner.Owner).IdeProjectConfigData != null)
			{
				// The component level is checked only when the behaviour has an owner, and that
				// owner is cast to AtomicSoftwareComponentValue without a type test.
				return ((AtomicSoftwareComponentValue)Owner.Owner).IdeProjectConfigData;
			}

			// Null when no level in the chain has a configuration; GetWorkingDirectory passes that
			// null on unchanged.
			return null;
		}


		[PropertyChangedEvent()]
		[UncheckedGetter()]
		public string WorkingDirectory
		{
			get
			{
				return GetWorkingDirectory();
			}
		}

		/// <summary>
		/// Computes the working directory on every read from the resolved configuration, so it
		/// follows changes made at the implementation, behaviour or component level. The second
		/// argument is passed as false.
		/// </summary>
		private string GetWorkingDirectory()
		{
			IdeProjectConfig actualIDEConfigData = GetActualIDEConfigData();
			return XSoftwareSystemFile.GetWorkingDirectory(actualIDEConfigData, false);
		}

		[PropertyChangedEvent()]
		[UncheckedGetter()]
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Parameterless constructor for the object-relational mapper; it assigns none of the lists
		/// itself.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private ImplementationEntityValue()
		{
		}
		/// <summary>
		/// Copy constructor used by DeepCopy. Owned children are copied through the same copy
		/// protocol, so an object already copied elsewhere in this operation is reused. Each copied
		/// child is then handed over to this new instance as its owner.
		/// </summary>
		protected ImplementationEntityValue(ImplementationEntityValue source, 
											ICopyProtocol copyProtocol)
			:base(source, copyProtocol)
		{
			// A source without an IDE configuration yields a copy without one.
			if (source.ideProjectConfigData != null)
			{
				this.ideProjectConfigData = source.ideProjectConfigData.DeepCopy(copyProtocol) as IdeProjectConfig;
			} else {
				this.ideProjectConfigData = null;
			}
			if (source.resourceConsumption != null)
			{
				this.resourceConsumption = (ResourceConsumptionValue)source.resourceConsumption.DeepCopy(copyProtocol);
				// The copied resource consumption is given this instance as owner right away,
				// inside the null test.
				UpdateOwnerAfterCopy(this.resourceConsumption);
			}
			// The three lists are taken from the source without a null test. A cast with as gives
			// null if DeepCopy returns another type.
			this.implementationDependency = source.implementationDependency.DeepCopy(copyProtocol) as EntityList<CodeDependency>;
			this.codeDescriptors = source.codeDescriptors.DeepCopy(copyProtocol) as EntityList<CodeDescriptor>;
			this.compilers = source.compilers.DeepCopy(copyProtocol) as EntityList<CompilerDescription>;
			// Plain fields are copied by value after the children.
			InitializePrimitivesForCopy(source);
			// Ownership of the copied configuration and of every item in the three lists moves to
			// this copy, so none of them still points at the source.
			UpdateOwnerAfterCopy(this.ideProjectConfigData);
			this.implementationDependency.UpdateEntityListOwnerAfterCopy(this);
			this.codeDescriptors.UpdateEntityListOwnerAfterCopy(this);
			this.compilers.UpdateEntityListOwnerAfterCopy(this);
		}


		[UncheckedGetter()]
		[PropertyChangedEvent()]
		[Category("Debug")]
		public string BasicSW
		{
			get
			{
				return basicSW;
			}
			set
			{
				// Goes through TrySetBasicSW and turns a failed check into an exception. An
				// element that is not writable, or a value over 128 characters, throws and leaves
				// the field unchanged. The other checked setters below follow the same pattern.
				ElementCheckResult result = TrySetBasicSW(value);
				BaseElement.EvaluateResultForException(result);
			}
		}


		/// <summary>
		/// Checks writability first and adds the length check only when writability did not fail,
		/// so a read-only element reports just the writability result. CheckSetCodeGenerator,
		/// CheckSetHumanLanguage, CheckSetRequiredRteVendor and CheckSetRuntime follow the same
		/// steps.
		/// </summary>
		public ElementCheckResult CheckSetBasicSW(string value)
		{
			ElementCheckResult result;
			result = CheckIsBasicSWWriteable();
			if (!(result == false))
			{
				result = result & IsStringNotTooLong(value);
			}
			return result;
		}

		public ElementCheckResult CheckIsBasicSWWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		/// <summary>
		/// Length rule shared by the five text setters. Null, empty and any string of up to 128
		/// characters pass; a 129-character string fails. The failure holds delegates that build
		/// the message and the exception only when they are invoked.
		/// </summary>
		private ElementCheckResult IsStringNotTooLong(string value)
		{
			if(!string.IsNullOrEmpty(value) &&
			   value.Length > 128)
			{
				return new ElementCheckResult(
					delegate
					{
						return new StringTooLongMessage();
					},
					delegate
					{
						return new StringTooLongException(new StringTooLongMessage());
					});
			}
			
			// Returns the empty result, meaning this check found no failure.
			return ElementCheckResult.Empty;
		}

		public ElementCheckResult CheckSetCodeGenerator(string value)
		{
			ElementCheckResult result;
			result = CheckIsCodeGeneratorWriteable();
			if (!(result == false))
			{
				result = result & IsStringNotTooLong(value);
			}
			return result;
		}

		public ElementCheckResult CheckIsCodeGeneratorWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		public ElementCheckResult CheckSetHumanLanguage(string value)
		{
			ElementCheckResult result;
			result = CheckIsHumanLanguageWriteable();
			if (!(result == false))
			{
				result = result & IsStringNotTooLong(value);
			}
			return result;
		}

		public ElementCheckResult CheckIsHumanLanguageWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		/// <summary>
		/// The IDE configuration and the programming language have no length rule, so their check
		/// is writability only.
		/// </summary>
		public ElementCheckResult CheckSetIdeProjectConfigData(IdeProjectConfig value)
		{
			ElementCheckResult result;
			result = CheckIsIdeProjectConfigDataWriteable();
			return result;
		}

		public ElementCheckResult CheckIsIdeProjectConfigDataWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		public ElementCheckResult CheckSetProgrammingLanguage(ProgrammingLanguageEnum value)
		{
			ElementCheckResult result;
			result = CheckIsProgrammingLanguageWriteable();
			return result;
		}

		public ElementCheckResult CheckIsProgrammingLanguageWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		public ElementCheckResult CheckSetRequiredRteVendor(string value)
		{
			ElementCheckResult result;
			result = CheckIsRequiredRteVendorWriteable();
			if (!(result == false))
			{
				result = result & IsStringNotTooLong(value);
			}
			return result;
		}

		public ElementCheckResult CheckIsRequiredRteVendorWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		public ElementCheckResult CheckSetRuntime(string value)
		{
			ElementCheckResult result;
			result = CheckIsRuntimeWriteable();
			if (!(result == false))
			{
				result = result & IsStringNotTooLong(value);
			}
			return result;
		}

		public ElementCheckResult CheckIsRuntimeWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		[Category("Debug")]
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		public IEntityList<CodeDescriptor> CodeDescriptors
		{
			get
			{
				return codeDescriptors;
			}
		}


		[PropertyChangedEvent()]
		[UncheckedGetter()]
		[Category("Debug")]
		public string CodeGenerator
		{
			get
			{
				return codeGenerator;
			}
			set
			{
				ElementCheckResult result = TrySetCodeGenerator(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		/// <summary>
		/// Copies through the protocol. If this instance was already copied in the same operation,
		/// that copy is returned instead of a second one, so shared references and cycles point at
		/// a single copy. Otherwise the copy constructor builds the copy and InitializeByORMapper
		/// runs on the result.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			ImplementationEntityValue result = new ImplementationEntityValue(this, copyProtocol);
			result.InitializeByORMapper();
			return result;
		}

		[UncheckedGetter()]
		[Category("Debug")]
		[PropertyChangedEvent()]
		public string HumanLanguage
		{
			get
			{
				return humanLanguage;
			}
			set
			{
				ElementCheckResult result = TrySetHumanLanguage(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		[UncheckedGetter()]
		[PropertyChangedEvent()]
		public IdeProjectConfig IdeProjectConfigData
		{
			get
			{
				return ideProjectConfigData;
			}
			set
			{
				ElementCheckResult result = TrySetIdeProjectConfigData(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		[PropertyChangedEvent()]
		[Category("Debug")]
		[UncheckedGetter()]
		public IEntityList<CodeDependency> ImplementationDependency
		{
			get
			{
				return implementationDependency;
			}
		}

		/// <summary>
		/// Creates the three owned lists empty, with this instance as their owner; only the
		/// constructor path calls it.
		/// </summary>
		private void Initialize()
		{
			implementationDependency = new EntityList<CodeDependency>(this);
			codeDescriptors = new EntityList<CodeDescriptor>(this);
			compilers = new EntityList<CompilerDescription>(this);
		}
		
		private void InitializeByConstructor()
		{
			Initialize();
		}

		/// <summary>
		/// Copies the six non-element fields, the five strings and the programming language. Both
		/// the copy constructor and ShallowEntityUpdate use it.
		/// </summary>
		private void InitializePrimitivesForCopy(ImplementationEntityValue source)
		{
			basicSW = source.basicSW;
			codeGenerator = source.codeGenerator;
			humanLanguage = source.humanLanguage;
			requiredRteVendor = source.requiredRteVendor;
			runtime = source.runtime;
			programmingLanguage = source.programmingLanguage;
		}

		[PropertyChangedEvent()]
		[UncheckedGetter()]
		[Category("Debug")]
		public ProgrammingLanguageEnum ProgrammingLanguage
		{
			get
			{
				return programmingLanguage;
			}
			set
			{
				ElementCheckResult result = TrySetProgrammingLanguage(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		[PropertyChangedEvent()]
		[Category("Debug")]
		[UncheckedGetter()]
		public string RequiredRteVendor
		{
			get
			{
				return requiredRteVendor;
			}
			set
			{
				ElementCheckResult result = TrySetRequiredRteVendor(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		[Category("Debug")]
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		public string Runtime
		{
			get
			{
				return runtime;
			}
			set
			{
				ElementCheckResult result = TrySetRuntime(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		/// <summary>
		/// Internal setter without checks. It writes the field and reports the change only when the
		/// value differs, so assigning the current value sends no notification. The change is
		/// reported with the property name and the update-counter relevance kind; the other
		/// primitive Set methods below work the same way.
		/// </summary>
		internal void SetBasicSW(string value)
		{
			if (basicSW != (value))
			{
				basicSW = (value);
				UpdateAfterPrimitiveChange("BasicSW", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		internal void SetCodeGenerator(string value)
		{
			if (codeGenerator != (value))
			{
				codeGenerator = (value);
				UpdateAfterPrimitiveChange("CodeGenerator", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		/// <summary>
		/// Removes a child held in a single-value slot. The IDE configuration is cleared through
		/// its public setter, so the writability check and its exception apply. Resource
		/// consumption is nulled directly, without a check or a change report. Any other child is
		/// handed to the base class.
		/// </summary>
		protected override bool DeletePropertyChild(BaseElement child)
		{
			if(child == ideProjectConfigData)
			{
				IdeProjectConfigData = null;
				return true;
			}

			if(child == resourceConsumption)
			{
				resourceConsumption = null;
				return true;
			}

			return base.DeletePropertyChild(child);
		}

		internal void SetHumanLanguage(string value)
		{
			if (humanLanguage != (value))
			{
				humanLanguage = (value);
				UpdateAfterPrimitiveChange("HumanLanguage", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		/// <summary>
		/// Keeps the old configuration so that the change report gets both the old and the new
		/// element.
		/// </summary>
		internal void SetIdeProjectConfigData(IdeProjectConfig value)
		{
			if (ideProjectConfigData != value)
			{
				BaseElement currentValue = ideProjectConfigData;
				ideProjectConfigData = value;
				UpdateAfterPropertyChange(currentValue,
										  value,
										  "IdeProjectConfigData");
			}
		}

		internal void SetProgrammingLanguage(ProgrammingLanguageEnum value)
		{
			if (programmingLanguage != value)
			{
				programmingLanguage = value;
				UpdateAfterPrimitiveChange("ProgrammingLanguage", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		internal void SetRequiredRteVendor(string value)
		{
			if (requiredRteVendor != (value))
			{
				requiredRteVendor = (value);
				UpdateAfterPrimitiveChange("RequiredRteVendor", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		internal void SetRuntime(string value)
		{
			if (runtime != (value))
			{
				runtime = (value);
				UpdateAfterPrimitiveChange("Runtime", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		/// <summary>
		/// Every TrySet method runs the check, applies the internal setter only if the result
		/// converts to true, and returns the result either way. Callers can therefore show the
		/// result's message instead of catching an exception.
		/// </summary>
		public ElementCheckResult TrySetBasicSW(string value)
		{
			ElementCheckResult result = CheckSetBasicSW(value);
			if (result)
			{
				SetBasicSW(value);
			}
			return result;
		}

		public ElementCheckResult TrySetCodeGenerator(string value)
		{
			ElementCheckResult result = CheckSetCodeGenerator(value);
			if (result)
			{
				SetCodeGenerator(value);
			}
			return result;
		}

		public ElementCheckResult TrySetHumanLanguage(string value)
		{
			ElementCheckResult result = CheckSetHumanLanguage(value);
			if (result)
			{
				SetHumanLanguage(value);
			}
			return result;
		}

		public ElementCheckResult TrySetIdeProjectConfigData(IdeProjectConfig value)
		{
			ElementCheckResult result = CheckSetIdeProjectConfigData(value);
			if (result)
			{
				SetIdeProjectConfigData(value);
			}
			return result;
		}

		public ElementCheckResult TrySetProgrammingLanguage(ProgrammingLanguageEnum value)
		{
			ElementCheckResult result = CheckSetProgrammingLanguage(value);
			if (result)
			{
				SetProgrammingLanguage(value);
			}
			return result;
		}

		public ElementCheckResult TrySetRequiredRteVendor(string value)
		{
			ElementCheckResult result = CheckSetRequiredRteVendor(value);
			if (result)
			{
				SetRequiredRteVendor(value);
			}
			return result;
		}

		public ElementCheckResult TrySetRuntime(string value)
		{
			ElementCheckResult result = CheckSetRuntime(value);
			if (result)
			{
				SetRuntime(value);
			}
			return result;
		}
		/// <summary>
		/// Adds an item without running the Check methods, for whichever of the three lists matches
		/// by reference. The item is still appended and the list-changed event raised. Lists not
		/// owned here go to the base class.
		/// </summary>
		internal override void AddWithoutTests(IList list, object newObject)
		{
			if (list == codeDescriptors)
			{
				int newIndex = codeDescriptors.InternalAdd((CodeDescriptor)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(codeDescriptors, 
				 	                                                             newIndex, 
					                                                             newObject);
				UpdateAfterListChange<CodeDescriptor>(null, 
				                                   	(CodeDescriptor)newObject, 
				                                   	codeDescriptors, 
				                                   	args);
				return;
			}
			if (list == compilers)
			{
				int newIndex = compilers.InternalAdd((CompilerDescription)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(compilers, 
				 	                                                             newIndex, 
					                                                             newObject);
				UpdateAfterListChange<CompilerDescription>(null, 
				                                   	(CompilerDescription)newObject, 
				                                   	compilers, 
				                                   	args);
				return;
			}
			if (list == implementationDependency)
			{
				int newIndex = implementationDependency.InternalAdd((CodeDependency)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(implementationDependency, 
				 	                                                             newIndex, 
					                                                             newObject);
				UpdateAfterListChange<CodeDependency>(null, 
				                                   	(CodeDependency)newObject, 
				                                   	implementationDependency, 
				                                   	args);
				return;
			}
			base.AddWithoutTests(list, 
			                     newObject);
		}
		/// <summary>
		/// Generic add hook. The list is matched by reference against the three owned lists, and
		/// the call goes to the typed method, which does run the checks. Insert, CheckAdd, Remove,
		/// CheckRemove, Move, MoveTo, CheckMoveTo, Sort and Clear below dispatch the same way.
		/// </summary>
		internal override int Add(IList list, object newObject)
		{
			if (list == codeDescriptors)
			{
				return AddCodeDescriptor((CodeDescriptor)newObject);
			}
			if (list == compilers)
			{
				return AddCompiler((CompilerDescription)newObject);
			}
			if (list == implementationDependency)
			{
				return AddCodeDependency((CodeDependency)newObject);
			}
			return base.Add(list,
			                newObject);
		}
		internal override void Insert(IList list, int index, object newObject)
		{
			if (list == codeDescriptors)
			{
				InsertCodeDescriptor(index, (CodeDescriptor)newObject);
				return;
			}
			if (list == compilers)
			{
				InsertCompiler(index, (CompilerDescription)newObject);
				return;
			}
			if (list == implementationDependency)
			{
				InsertCodeDependency(index, (CodeDependency)newObject);
				return;
			}
			base.Insert(list, index, newObject);
		}
		internal override ElementCheckResult CheckAdd(IList list, object newObject)
		{
			if (list == codeDescriptors)
			{
				return CheckAddCodeDescriptor((CodeDescriptor)newObject);
			}
			if (list == compilers)
			{
				return CheckAddCompiler((CompilerDescription)newObject);
			}
			if (list == implementationDependency)
			{
				return CheckAddCodeDependency((CodeDependency)newObject);
			}
			return base.CheckAdd(list,
			                     newObject);
		}
		/// <summary>
		/// Only code descriptors and compilers can be created through the generic hooks; a request
		/// for implementationDependency goes to the base class. AddNew, CheckAddNew and CreateNew
		/// share this split.
		/// </summary>
		internal override object AddNew(IList list)
		{
			if (list == codeDescriptors)
			{
				return AddNewCodeDescriptor();
			}
			if (list == compilers)
			{
				return AddNewCompiler();
			}
			return base.AddNew(list);
		}
		internal override ElementCheckResult CheckAddNew(IList list)
		{
			if (list == codeDescriptors)
			{
				return CheckAddNewCodeDescriptor();
			}
			if (list == compilers)
			{
				return CheckAddNewCompiler();
			}
			return base.CheckAddNew(list);
		}
		internal override bool Remove(IList list, object oldObject)
		{
			if (list == codeDescriptors)
			{
				return RemoveCodeDescriptor((CodeDescriptor)oldObject);
			}
			if (list == compilers)
			{
				return RemoveCompiler((CompilerDescription)oldObject);
			}
			if (list == implementationDependency)
			{
				return RemoveCodeDependency((CodeDependency)oldObject);
			}
			return base.Remove(list, oldObject);
		}
		internal override ElementCheckResult CheckRemove(IList list, object oldObject)
		{
			if (list == codeDescriptors)
			{
				return CheckRemoveCodeDescriptor((CodeDescriptor)oldObject);
			}
			if (list == compilers)
			{
				return CheckRemoveCompiler((CompilerDescription)oldObject);
			}
			if (list == implementationDependency)
			{
				return CheckRemoveCodeDependency((CodeDependency)oldObject);
			}
			return base.CheckRemove(list,
			                        oldObject);
		}
		internal override bool Move(IList list, int from, int to)
		{
			if (list == codeDescriptors)
			{
				return MoveCodeDescriptor(from, to);
			}
			if (list == compilers)
			{
				return MoveCompiler(from, to);
			}
			if (list == implementationDependency)
			{
				return MoveCodeDependency(from, to);
			}
			return base.Move(list, from, to);
		}
		/// <summary>
		/// CreateNew builds an item owned by this instance but does not add it to the list.
		/// </summary>
		internal override object CreateNew(IList list)
		{
			if (list == codeDescriptors)
			{
				return CreateNewCodeDescriptor();
			}
			if (list == compilers)
			{
				return CreateNewCompiler();
			}
			return base.CreateNew(list);
		}
		/// <summary>
		/// Dispatch is by the source list; the destination may belong to any owner.
		/// </summary>
		internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			if (sourceList == codeDescriptors)
			{
				return MoveCodeDescriptorTo((CodeDescriptor)entity, destinationList, newIndex);
			}
			if (sourceList == compilers)
			{
				return MoveCompilerTo((CompilerDescription)entity, destinationList, newIndex);
			}
			if (sourceList == implementationDependency)
			{
				return MoveCodeDependencyTo((CodeDependency)entity, destinationList, newIndex);
			}
			return base.MoveTo(sourceList, entity, destinationList, newIndex);
		}
		internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			if (sourceList == codeDescriptors)
			{
				return CheckMoveCodeDescriptorTo((CodeDescriptor)entity, destinationList, newIndex);
			}
			if (sourceList == compilers)
			{
				return CheckMoveCompilerTo((CompilerDescription)entity, destinationList, newIndex);
			}
			if (sourceList == implementationDependency)
			{
				return CheckMoveCodeDependencyTo((CodeDependency)entity, destinationList, newIndex);
			}
			return base.CheckMoveTo(sourceList,
			                        entity,
			                        destinationList,
			                        newIndex);
		}
		/// <summary>
		/// Sorting reports a reorganized list with no added or removed item, so both item arguments
		/// are null.
		/// </summary>
		internal override void Sort(IList list)
		{
			if (list == codeDescriptors)
			{
				codeDescriptors.InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(codeDescriptors);
				UpdateAfterListChange<CodeDescriptor>(null, 
				                                   	null, 
				                                   	codeDescriptors, 
				                                   	args);
				return;
			}
			if (list == compilers)
			{
				compilers.InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(compilers);
				UpdateAfterListChange<CompilerDescription>(null, 
				                                   	null, 
				                                   	compilers, 
				                                   	args);
				return;
			}
			if (list == implementationDependency)
			{
				implementationDependency.InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(implementationDependency);
				UpdateAfterListChange<CodeDependency>(null, 
				                                   	null, 
				                                   	implementationDependency, 
				                                   	args);
				return;
			}
			base.Sort(list);
		}
		internal override void Clear(IList list)
		{
			if (list == codeDescriptors)
			{
				ClearCodeDescriptors();
				return;
			}
			if (list == compilers)
			{
				ClearCompilers();
				return;
			}
			if (list == implementationDependency)
			{
				ClearCodeDependencys();
				return;
			}
			base.Clear(list);
		}

		/// <summary>
		/// Checks the item, throws on failure, appends it, then reports the addition at the index
		/// the list returned. AddCompiler and AddCodeDependency use the same order.
		/// </summary>
		public int AddCodeDescriptor(CodeDescriptor codeDescriptor)
		{								
			ElementCheckResult result = CheckAddCodeDescriptor(codeDescriptor);
			BaseElement.EvaluateResultForException(result);	
					
			int newIndex = codeDescriptors.InternalAdd(codeDescriptor);
			EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(codeDescriptors, 
			                                                                	 newIndex, 
			                                                                	 codeDescriptor);
	        UpdateAfterListChange<CodeDescriptor>(null, 
	                                        	codeDescriptor, 
	                                        	codeDescriptors, 
	                                        	args);												
			return newIndex;						
		}

		public void InsertCodeDescriptor(int index, CodeDescriptor codeDescriptor)
		{			
			ElementCheckResult result = CheckAddCodeDescriptor(codeDescriptor);
			BaseElement.EvaluateResultForException(result);
			
			// Insert runs the same check as add, so inserting and appending follow one rule.
			codeDescriptors.InternalInsert(index,codeDescriptor);
			EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(codeDescriptors,
			                                                                        index,
			                                                                        codeDescriptor);
	        UpdateAfterListChange<CodeDescriptor>(null,
	                                        	codeDescriptor,
	                                        	codeDescriptors,
	                                         	args);		
		}
		
		/// <summary>
		/// Code descriptors get only the ownership check through CheckOwnedItem, without the
		/// writability check that compilers and code dependencies get. DoAssert rejects a null
		/// argument.
		/// </summary>
		public ElementCheckResult CheckAddCodeDescriptor(CodeDescriptor codeDescriptor)
		{
			DoAssert.IfArgumentNull<CodeDescriptor>(codeDescriptor, "codeDescriptor");
			
			ElementCheckResult result = CheckOwnedItem(codeDescriptor);;
			return result;
		}

		public CodeDescriptor AddNewCodeDescriptor()
		{
			CodeDescriptor newInstance = CreateNewCodeDescriptor();
			AddCodeDescriptor(newInstance);
			return newInstance;
		}

		/// <summary>
		/// Adding a new descriptor is gated by the code-dependency writability check, which is the
		/// synchronized-property writability check.
		/// </summary>
		public ElementCheckResult CheckAddNewCodeDescriptor()
		{
			return CheckAreCodeDependencysWriteable();
		}
		
		public CodeDescriptor CreateNewCodeDescriptor()
		{
			return CodeDescriptor.CreateNew(this);
		}
	
		/// <summary>
		/// Removal reports -1 as the index because the position is not looked up before removing.
		/// The return value tells whether the item was in the list, and the event is raised whether
		/// or not it was found.
		/// </summary>
		public bool RemoveCodeDescriptor(CodeDescriptor codeDescriptor)
		{		
			ElementCheckResult result = CheckRemoveCodeDescriptor(codeDescriptor);
			BaseElement.EvaluateResultForException(result);	
						
			bool removed = codeDescriptors.InternalRemove(codeDescriptor);	
			EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(codeDescriptors, 
			                                                                    	-1, 
			                                                                    	codeDescriptor);
			UpdateAfterListChange<CodeDescriptor>(codeDescriptor, 
			                                    null, 
			                                    codeDescriptors, 
			                                    args);							
			return removed;						
		}

		/// <summary>
		/// Any non-null descriptor may be removed; this check has no failure case.
		/// </summary>
		public ElementCheckResult CheckRemoveCodeDescriptor(CodeDescriptor codeDescriptor)
		{
			DoAssert.IfArgumentNull<CodeDescriptor>(codeDescriptor, "codeDescriptor");
			ElementCheckResult result = ElementCheckResult.Empty;
			return result;
		}

		/// <summary>
		/// Moving to the same index returns false without an event. Otherwise the item is read at
		/// its new position after the move: moving from 0 to 2 reports the item now at index 2,
		/// with from 0 and to 2.
		/// </summary>
		public bool MoveCodeDescriptor(int from, int to)
		{			
			if (from != to && codeDescriptors.InternalMove(from, to))
			{
				CodeDescriptor movedItem = codeDescriptors[to];
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(codeDescriptors, from, to, movedItem);
				UpdateAfterListChange<CodeDescriptor>(null, 
				                                   	null, 
				                                   	codeDescriptors, 
				                                   	args);
				return true;
			}			
			return false;
		}

		/// <summary>
		/// Moves an item to another owner's list. The combined check runs first and throws on
		/// failure; then the item is removed here and inserted into the destination through its
		/// IList.Insert. The event names both lists, with -1 as the source index. The return value
		/// is whether removal from this list succeeded.
		/// </summary>
		public bool MoveCodeDescriptorTo(CodeDescriptor codeDescriptor, IList destinationList, int newIndex)
		{				
			ElementCheckResult result = CheckMoveCodeDescriptorTo(codeDescriptor, destinationList, newIndex);
			BaseElement.EvaluateResultForException(result);
            // Removal happens before the destination insert, so the item is no longer in this list
            // when the destination receives it.
            bool removed = codeDescriptors.InternalRemove(codeDescriptor);
            destinationList.Insert(newIndex, codeDescriptor);
			EntityListChangedEventArgs args =
				EntityListChangedEventArgs.ItemMovedExtern(codeDescriptors, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, codeDescriptor);
			UpdateAfterListChange<CodeDescriptor>(null,
			                                   	null,
			                                    codeDescriptors,
			                                    args);
			return removed;
		}
		
		/// <summary>
		/// Only entity lists can be targets. The removal check here is combined with the add check
		/// of the destination list's owner, and the add check runs only when removal did not fail.
		/// Any other IList gives a failure result carrying the cannot-move message and exception.
		/// </summary>
		public ElementCheckResult CheckMoveCodeDescriptorTo(CodeDescriptor codeDescriptor, IList destinationList, int newIndex)
		{
			if (destinationList is IInternalEntityList)
			{				
				ElementCheckResult result = CheckRemoveCodeDescriptor(codeDescriptor);
				if (!(result == false))
				{
					result = result & ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList,
					                                                                                 codeDescriptor);
				}
				return result;
			}
			return new ElementCheckResult(delegate
			                              	{
                 					return new CannotMoveElementToDestinationlistMessage();
             					},
																																		delegate
		                              	{
                 					return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
             					});
		}
		
		/// <summary>
		/// Takes a snapshot of the items before clearing, so the cleared event can list them and
		/// DeleteChildren can delete them after the event is raised.
		/// </summary>
		public void ClearCodeDescriptors()
		{
			List<CodeDescriptor> deletedChildren = new List<CodeDescriptor>(codeDescriptors);
			codeDescriptors.InternalClear();
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(codeDescriptors,
																	deletedChildren);
			UpdateAfterListChange<CodeDescriptor>(null,
												null,
												codeDescriptors,
												args);
			DeleteChildren(deletedChildren);
		}

		/// <summary>
		/// Creates a library dependency owned by this instance and adds it through the checked
		/// AddCodeDependency, which throws if code dependencies are not writable.
		/// AddNewFileDependency does the same for file dependencies.
		/// </summary>
		public LibraryDependency AddNewLibraryDependency()
		{
			LibraryDependency newInstance = new LibraryDependency(this);
			AddCodeDependency(newInstance);
			return newInstance;
		}

		public ElementCheckResult CheckAddNewLibraryDependency()
		{
			return CheckAreCodeDependencysWriteable();
		}

		public FileDependency AddNewFileDependency()
		{
			FileDependency newInstance = new FileDependency(this);
			AddCodeDependency(newInstance);
			return newInstance;
		}

		public ElementCheckResult CheckAddNewFileDependency()
		{
			return CheckAreCodeDependencysWriteable();
		}

		public int AddCodeDependency(CodeDependency codeDependency)
		{								
			ElementCheckResult result = CheckAddCodeDependency(codeDependency);
			BaseElement.EvaluateResultForException(result);	
					
			int newIndex = implementationDependency.InternalAdd(codeDependency);
			EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(implementationDependency, 
			                                                                	 newIndex, 
			                                                                	 codeDependency);
	        UpdateAfterListChange<CodeDependency>(null, 
	                                        	codeDependency, 
	                                        	implementationDependency, 
	                                        	args);												
			return newIndex;						
		}

		public void InsertCodeDependency(int index, CodeDependency codeDependency)
		{			
			ElementCheckResult result = CheckAddCodeDependency(codeDependency);
			BaseElement.EvaluateResultForException(result);
			
			implementationDependency.InternalInsert(index,codeDependency);
			EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(implementationDependency,
			                                                                        index,
			                                                                        codeDependency);
	        UpdateAfterListChange<CodeDependency>(null,
	                                        	codeDependency,
	                                        	implementationDependency,
	                                         	args);		
		}
		
		/// <summary>
		/// Writability is checked first, and the ownership check is added only when writability did
		/// not fail.
		/// </summary>
		public ElementCheckResult CheckAddCodeDependency(CodeDependency codeDependency)
		{
			DoAssert.IfArgumentNull<CodeDependency>(codeDependency, "codeDependency");
			
			ElementCheckResult resultAreCodeDependencysWriteable = CheckAreCodeDependencysWriteable();
			ElementCheckResult result = resultAreCodeDependencysWriteable;
			if (!(result == false))
			{
				result = result & CheckOwnedItem(codeDependency);
			}
			return result;
		}
	
		public bool RemoveCodeDependency(CodeDependency codeDependency)
		{		
			ElementCheckResult result = CheckRemoveCodeDependency(codeDependency);
			BaseElement.EvaluateResultForException(result);	
						
			bool removed = implementationDependency.InternalRemove(codeDependency);	
			EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(implementationDependency, 
			                                                                    	-1, 
			                                                                    	codeDependency);
			UpdateAfterListChange<CodeDependency>(codeDependency, 
			                                    null, 
			                                    implementationDependency, 
			                                    args);							
			return removed;						
		}

		/// <summary>
		/// Removal is allowed whenever code dependencies are writable; beyond the null assertion,
		/// the item itself is not inspected.
		/// </summary>
		public ElementCheckResult CheckRemoveCodeDependency(CodeDependency codeDependency)
		{
			DoAssert.IfArgumentNull<CodeDependency>(codeDependency, "codeDependency");
			ElementCheckResult resultAreCodeDependencysWriteable = CheckAreCodeDependencysWriteable();
			ElementCheckResult result = resultAreCodeDependencysWriteable;
			return result;
		}

		public bool MoveCodeDependency(int from, int to)
		{			
			if (from != to && implementationDependency.InternalMove(from, to))
			{
				CodeDependency movedItem = implementationDependency[to];
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(implementationDependency, from, to, movedItem);
				UpdateAfterListChange<CodeDependency>(null, 
				                                   	null, 
				                                   	implementationDependency, 
				                                   	args);
				return true;
			}			
			return false;
		}

		public bool MoveCodeDependencyTo(CodeDependency codeDependency, IList destinationList, int newIndex)
		{				
			ElementCheckResult result = CheckMoveCodeDependencyTo(codeDependency, destinationList, newIndex);
			BaseElement.EvaluateResultForException(result);
            bool removed = implementationDependency.InternalRemove(codeDependency);
            destinationList.Insert(newIndex, codeDependency);
			EntityListChangedEventArgs args =
				EntityListChangedEventArgs.ItemMovedExtern(implementationDependency, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, codeDependency);
			UpdateAfterListChange<CodeDependency>(null,
			                                   	null,
			                                    implementationDependency,
			                                    args);
			return removed;
		}
		
		/// <summary>
		/// The destination is checked through the CheckAdd of the destination list's owner, so
		/// that owner's rules apply to the add.
		/// </summary>
		private ElementCheckResult CheckMoveCodeDependencyTo(CodeDependency codeDependency, IList destinationList, int newIndex)
		{				
			// The removal check comes first, and the destination owner's add check is combined
			// only when removal did not fail.
			ElementCheckResult result = CheckRemoveCodeDependency(codeDependency);
			if (!(result == false))
			{
				result = result & ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList,
				                                                                                 codeDependency);
			}
			return result;
		}
		
		/// <summary>
		/// Same snapshot, clear, report and delete order as ClearCodeDescriptors.
		/// </summary>
		public void ClearCodeDependencys()
		{
			List<CodeDependency> deletedChildren = new List<CodeDependency>(implementationDependency);
			implementationDependency.InternalClear();
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(implementationDependency,
																	deletedChildren);
			UpdateAfterListChange<CodeDependency>(null,
												null,
												implementationDependency,
												args);
			DeleteChildren(deletedChildren);
		}

		/// <summary>
		/// Code dependencies, compilers and all primitive properties share one rule: the base
		/// class's CheckIsSynchronizedPropertyWritable.
		/// </summary>
		public ElementCheckResult CheckAreCodeDependencysWriteable()
		{ 
			return CheckIsSynchronizedPropertyWritable();
		}

		public int AddCompiler(CompilerDescription compiler)
		{								
			ElementCheckResult result = CheckAddCompiler(compiler);
			BaseElement.EvaluateResultForException(result);	
					
			int newIndex = compilers.InternalAdd(compiler);
			EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(compilers, 
			                                                                	 newIndex, 
			                                                                	 compiler);
	        UpdateAfterListChange<CompilerDescription>(null, 
	                                        	compiler, 
	                                        	compilers, 
	                                        	args);												
			return newIndex;						
		}

		public void InsertCompiler(int index, CompilerDescription compiler)
		{			
			ElementCheckResult result = CheckAddCompiler(compiler);
			BaseElement.EvaluateResultForException(result);
			
			compilers.InternalInsert(index,compiler);
			EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(compilers,
			                                                                        index,
			                                                                        compiler);
	        UpdateAfterListChange<CompilerDescription>(null,
	                                        	compiler,
	                                        	compilers,
	                                         	args);		
		}
		
		public ElementCheckResult CheckAddCompiler(CompilerDescription compiler)
		{
			DoAssert.IfArgumentNull<CompilerDescription>(compiler, "compiler");
			
			ElementCheckResult resultAreCompilersWriteable = CheckAreCompilersWriteable();
			ElementCheckResult result = resultAreCompilersWriteable;
			if (!(result == false))
			{
				result = result & CheckOwnedItem(compiler);
			}
			return result;
		}

		public CompilerDescription AddNewCompiler()
		{
			CompilerDescription newInstance = CreateNewCompiler();
			AddCompiler(newInstance);
			return newInstance;
		}

		public ElementCheckResult CheckAddNewCompiler()
		{
			return CheckAreCompilersWriteable();
		}
		
		/// <summary>
		/// Creates a compiler owned by this instance without adding it; AddNewCompiler adds it
		/// afterwards.
		/// </summary>
		public CompilerDescription CreateNewCompiler()
		{
			return new CompilerDescription(this);
		}

		public bool RemoveCompiler(CompilerDescription compiler)
		{		
			ElementCheckResult result = CheckRemoveCompiler(compiler);
			BaseElement.EvaluateResultForException(result);	
						
			bool removed = compilers.InternalRemove(compiler);	
			EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(compilers, 
			                                                                    	-1, 
			                                                                    	compiler);
			UpdateAfterListChange<CompilerDescription>(compiler, 
			                                    null, 
			                                    compilers, 
			                                    args);							
			return removed;						
		}

		public ElementCheckResult CheckRemoveCompiler(CompilerDescription compiler)
		{
			DoAssert.IfArgumentNull<CompilerDescription>(compiler, "compiler");
			ElementCheckResult resultAreCompilersWriteable = CheckAreCompilersWriteable();
			ElementCheckResult result = resultAreCompilersWriteable;
			return result;
		}

		public bool MoveCompiler(int from, int to)
		{			
			if (from != to && compilers.InternalMove(from, to))
			{
				CompilerDescription movedItem = compilers[to];
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(compilers, from, to, movedItem);
				UpdateAfterListChange<CompilerDescription>(null, 
				                                   	null, 
				                                   	compilers, 
				                                   	args);
				return true;
			}			
			return false;
		}

		public bool MoveCompilerTo(CompilerDescription compiler, IList destinationList, int newIndex)
		{				
			ElementCheckResult result = CheckMoveCompilerTo(compiler, destinationList, newIndex);
			BaseElement.EvaluateResultForException(result);
            bool removed = compilers.InternalRemove(compiler);
            destinationList.Insert(newIndex, compiler);
			EntityListChangedEventArgs args =
				EntityListChangedEventArgs.ItemMovedExtern(compilers, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, compiler);
			UpdateAfterListChange<CompilerDescription>(null,
			                                   	null,
			                                    compilers,
			                                    args);
			return removed;
		}
		
		public ElementCheckResult CheckMoveCompilerTo(CompilerDescription compiler, IList destinationList, int newIndex)
		{
			if (destinationList is IInternalEntityList)
			{				
				ElementCheckResult result = CheckRemoveCompiler(compiler);
				if (!(result == false))
				{
					result = result & ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList,
					                                                                                 compiler);
				}
				return result;
			}
			return new ElementCheckResult(delegate
			                              	{
                 					return new CannotMoveElementToDestinationlistMessage();
             					},
																																		delegate
		                              	{
                 					return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
             					});
		}
		
		/// <summary>
		/// Here the removed compilers are deleted before the cleared event is raised, whereas the
		/// descriptor and dependency versions raise the event first.
		/// </summary>
		public void ClearCompilers()
		{
			List<CompilerDescription> deletedChildren = new List<CompilerDescription>(compilers);
			compilers.InternalClear();
			DeleteChildren(deletedChildren);
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(compilers,
																	deletedChildren);
			UpdateAfterListChange<CompilerDescription>(null,
												null,
												compilers,
												args);
		}

		public ElementCheckResult CheckAreCompilersWriteable()
		{ 
			return CheckIsSynchronizedPropertyWritable();
		}

		/// <summary>
		/// The one compiler the implementation contract names: the first of the compilers; setting
		/// it makes it the only one.
		/// </summary>
		CompilerDescription IImplementation.Compiler
		{
			get { return compilers.Count > 0 ? compilers[0] : null; }
			set
			{
				// Assigning null leaves the list empty. A non-null value is added through the
				// checked AddCompiler, which throws if compilers are not writable, after the list
				// has already been cleared.
				compilers.Clear();
				if (value != null)
				{
					AddCompiler(value);
				}
			}
		}

		[PropertyChangedEvent()]
		public IEntityList<CompilerDescription> Compilers
		{
			get
			{
				return compilers;
			}
		}

		[UncheckedGetter()]
		[PropertyChangedEvent()]
		public ResourceConsumptionValue ResourceConsumption
		{
			get
			{
				return resourceConsumption;
			}
		}

		/// <summary>
		/// Creating resource consumption is gated by the general CheckIsWriteable, not by the
		/// synchronized-property check that the other setters use.
		/// </summary>
		public ElementCheckResult CheckSetNewResourceConsumption()
		{
			return CheckIsWriteable();
		}

		/// <summary>
		/// An existing resource consumption is returned as it is; only the first creation reports a
		/// property change from null.
		/// </summary>
		public ResourceConsumptionValue SetNewResourceConsumption()
		{
			BaseElement.EvaluateResultForException(CheckSetNewResourceConsumption());
			if (resourceConsumption == null)
			{
				resourceConsumption = new ResourceConsumptionValue(this);
				UpdateAfterPropertyChange(null,
				                          resourceConsumption,
				                          "ResourceConsumption");
			}
			return resourceConsumption;
		}
		
		/// <summary>
		/// Used by library synchronization. It builds a value from the library element, or clears
		/// the slot when the element is null, without reporting a change.
		/// </summary>
		private ResourceConsumptionValue SetResourceConsumptionInstance(ResourceConsumption libraryElement)
		{
			if (libraryElement != null)
			{
				resourceConsumption = ResourceConsumptionValue.CreateNew(this,
				                                                         libraryElement);
			}
			else
			{
				resourceConsumption = null;
			}
			return resourceConsumption;
		}
		
		/// <summary>
		/// Always assigns a fresh configuration through the checked setter, replacing any existing
		/// one, and returns it by reading the property back.
		/// </summary>
		public IdeProjectConfig SetNewIdeProjectConfigData()
		{
			IdeProjectConfigData = new IdeProjectConfig(this);      
			return IdeProjectConfigData;
		}
		
		public ElementCheckResult CheckSetNewIdeProjectConfigData()
		{
			return CheckIsIdeProjectConfigDataWriteable();
		}
		
		/// <summary>
		/// Clearing goes through the same checked setter, so it throws when the configuration is
		/// not writable.
		/// </summary>
		public void RemoveIdeProjectConfigData()
		{
			IdeProjectConfigData = null;
		}
		
		public ElementCheckResult CheckRemoveIdeProjectConfigData()
		{
			return CheckIsIdeProjectConfigDataWriteable();
		}
		
		/// <summary>
		/// Pulls each property from the linked library element and appends each step's check
		/// results to those of the base class. Each SynchronizePrimitiveProperty call takes a
		/// reader on the library side and a writer on this side. The text and language writers
		/// assign the fields directly, without the Set methods' change reports.
		/// </summary>
		protected override List<ElementCheckResult>
			InternalSynchronizeFromLibrary()
		{
			List<ElementCheckResult> results = base.InternalSynchronizeFromLibrary();
			// LibraryElementLink must be an ImplementationEntity; the delegates below capture this
			// cast value.
			ImplementationEntity libraryLink = (ImplementationEntity)LibraryElementLink;
			results.AddRange(SynchronizePrimitiveProperty(
						delegate
						{
							return libraryLink.CodeGenerator;
						},
						delegate(string item)
						{
							codeGenerator = item;
						}));
			results.AddRange(SynchronizePrimitiveProperty(
						delegate
						{
							return libraryLink.BasicSW;
						},
						delegate(string item)
						{
							basicSW = item;
						}));
			results.AddRange(SynchronizePrimitiveProperty(
						delegate
						{
							return libraryLink.ProgrammingLanguage;
						},
						delegate(ProgrammingLanguageEnum item)
						{
							programmingLanguage = item;
						}));
			results.AddRange(SynchronizePrimitiveProperty(
						delegate
						{
							return libraryLink.HumanLanguage;
						},
						delegate(string item)
						{
							humanLanguage = item;
						}));
			results.AddRange(SynchronizePrimitiveProperty(
						delegate
						{
							return libraryLink.RequiredRteVendor;
						},
						delegate(string item)
						{
							requiredRteVendor = item;
						}));
			results.AddRange(SynchronizePrimitiveProperty(
						delegate
						{
							return libraryLink.Runtime;
						},
						delegate(string item)
						{
							runtime = item;
						}));
			// The IDE configuration is deep-copied from the library rather than shared, so edits
			// to this value leave the library element unchanged. It is written through the
			// internal setter, which reports the change.
			results.AddRange(SynchronizePrimitiveClonableProperty(
						delegate
						{
							return libraryLink.IdeProjectConfigData;
						},
						delegate(IdeProjectConfig item)
						{
							if (item == null)
							{
								SetIdeProjectConfigData(null);
							}
							else
							{
								SetIdeProjectConfigData((IdeProjectConfig)item.DeepCopy());
							}
						}));
			// Each list is synchronized by passing the local list, the library list, a null third
			// argument and an add delegate. The delegate uses the checked Add methods, so items
			// added here still pass the writability and ownership checks.
			results.AddRange(SynchronizePrimitiveEntityList(
						delegate
						{
							return compilers;
						},
						delegate
						{
							return libraryLink.Compilers;
						},
						null,
						delegate(CompilerDescription item)
						{
							AddCompiler(item);
						}));
			results.AddRange(SynchronizePrimitiveEntityList(
						delegate
						{
							return codeDescriptors;
						},
						delegate
						{
							return libraryLink.CodeDescriptors;
						},
						null,
						delegate(CodeDescriptor item)
						{
							AddCodeDescriptor(item);
						}));
			results.AddRange(SynchronizePrimitiveEntityList(
						delegate
						{
							return implementationDependency;
						},
						delegate
						{
							return libraryLink.ImplementationDependency;
						},
						null,
						delegate(CodeDependency item)
						{
							AddCodeDependency(item);
						}));
			// Resource consumption is rebuilt from the library element, or removed when the
			// library element has none.
			results.AddRange(SynchronizePrimitiveProperty(
						delegate
						{
							return libraryLink.ResourceConsumption;
						},
						delegate(ResourceConsumption item)
						{
							SetResourceConsumptionInstance(item);
						}));
			
			return results;
		}
		
		/// <summary>
		/// Lists the ECU configurations of the ECU that this implementation's component is mapped
		/// to. When the owner's owner is not an atomic software component, or the component is not
		/// mapped, a new empty list is returned rather than null.
		/// </summary>
		public IList<EcuConfiguration> AffectedEcuConfigurationsForImplementationSelection
		{
			get
			{
				if ((this.Owner != null) &&
				    (this.Owner.Owner is AtomicSoftwareComponentValue))
				{
					AtomicSoftwareComponentValue atomicSoftwareComponentValue =
					(AtomicSoftwareComponentValue)(Owner.Owner);
					if (atomicSoftwareComponentValue.IsMapped())
					{
						return atomicSoftwareComponentValue.Ecu.EcuConfigurations;
					}
				}
				return new List<EcuConfiguration>();
			}
		}
		
		/// <summary>
		/// Describes the persisted fields to the framework. The getters and setters reach the
		/// private fields directly, skipping checks and notifications. Lists get a getter only.
		/// Lists and single-element slots also carry an ownership attribute ID that mirrors the
		/// attribute on the field.
		/// </summary>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo info = base.CreateDomainClassInfo();
			// Registration uses the private field names, not the property names: "basicSW" for
			// BasicSW.
			info.AddPrimitiveScalarFieldInfo(
				"basicSW",
				delegate(IBaseElement item)
				{
					return ((ImplementationEntityValue)item).basicSW;
				},
				delegate(IBaseElement item, string value)
				{
					((ImplementationEntityValue)item).basicSW = value;
				});
			info.AddListFieldInfo<CodeDescriptor>(
				"codeDescriptors",
				delegate(IBaseElement item)
				{
					return ((ImplementationEntityValue)item).codeDescriptors;
				},
				OwnedMembersAttribute.ID);
			info.AddPrimitiveScalarFieldInfo(
				"codeGenerator",
				delegate(IBaseElement item)
				{
					return ((ImplementationEntityValue)item).codeGenerator;
				},
				delegate(IBaseElement item, string value)
				{
					((ImplementationEntityValue)item).codeGenerator = value;
				});
			info.AddPrimitiveScalarFieldInfo(
				"humanLanguage",
				delegate(IBaseElement item)
				{
					return ((ImplementationEntityValue)item).humanLanguage;
				},
				delegate(IBaseElement item, string value)
				{
					((ImplementationEntityValue)item).humanLanguage = value;
				});
			info.AddElementScalarFieldInfo(
				"ideProjectConfigData",
				delegate(IBaseElement item)
				{
					return ((ImplementationEntityValue)item).ideProjectConfigData;
				},
				delegate(IBaseElement item, IdeProjectConfig value)
				{
					((ImplementationEntityValue)item).ideProjectConfigData = value;
				},
				OwnedEntitiesAttribute.ID);
			info.AddListFieldInfo<CodeDependency>(
				"implementationDependency",
				delegate(IBaseElement item)
				{
					return ((ImplementationEntityValue)item).implementationDependency;
				},
				OwnedEntitiesAttribute.ID);
			info.AddPrimitiveScalarFieldInfo(
				"programmingLanguage",
				delegate(IBaseElement item)
				{
					return ((ImplementationEntityValue)item).programmingLanguage;
				},
				delegate(IBaseElement item, ProgrammingLanguageEnum value)
				{
					((ImplementationEntityValue)item).programmingLanguage = value;
				});
			info.AddPrimitiveScalarFieldInfo(
				"requiredRteVendor",
				delegate(IBaseElement item)
				{
					return ((ImplementationEntityValue)item).requiredRteVendor;
				},
				delegate(IBaseElement item, string value)
				{
					((ImplementationEntityValue)item).requiredRteVendor = value;
				});
			info.AddPrimitiveScalarFieldInfo(
				"runtime",
				delegate(IBaseElement item)
				{
					return ((ImplementationEntityValue)item).runtime;
				},
				delegate(IBaseElement item, string value)
				{
					((ImplementationEntityValue)item).runtime = value;
				});
			info.AddListFieldInfo<CompilerDescription>(
				"compilers",
				delegate(IBaseElement item)
				{
					return ((ImplementationEntityValue)item).compilers;
				},
				OwnedMembersAttribute.ID);
			info.AddElementScalarFieldInfo(
				"resourceConsumption",
				delegate(IBaseElement item)
				{
					return ((ImplementationEntityValue)item).resourceConsumption;
				},
				delegate(IBaseElement item, ResourceConsumptionValue value)
				{
					((ImplementationEntityValue)item).resourceConsumption = value;
				},
				OwnedMembersAttribute.ID);
			return info;
		}
	}
}
