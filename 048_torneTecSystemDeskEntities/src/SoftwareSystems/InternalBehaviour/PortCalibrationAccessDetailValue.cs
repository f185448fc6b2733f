/*
 * Models a calibration access detail on a runnable that points, through an owned object reference,
 * at one calibration element value of a port. The element can be assigned only after two checks
 * pass: no other port calibration access detail of the same runnable may point at the same
 * element, and the element's port must belong to the same atomic software component. Assignment
 * runs through TrySet, which checks first and then sets, while the property setter raises the
 * failure instead. When the referenced element is deleted, this detail deletes itself. When linked
 * to a library element, synchronization finds the matching element value by following library
 * links from the component's ports.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using Telerik.OpenAccess;
    using System.Linq;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// <h2>Design Summary of the class <c>torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortCalibrationAccessDetailValue</c></h2>
    /// <h3>Child Elementsummary</h3>
	/// <table class="childrelations">
    /// <thead>
    /// <tr><th>Association Name</th><th>Max.</th><th>Type</th><th>Description</th></tr>
    /// </thead>
    /// <tfoot>
    /// <tr><td colspan="4">No additional child elements exist.</td></tr>
    /// </tfoot>
    /// <tbody>
	/// </tbody>
    /// </table>
    /// <h3>Extended bases</h3>
    /// <p>Extended through class <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PortCalibrationAccessDetailValue" />
    /// <h3>Published Propertysummary</h3>
    /// <table class="properties">
    /// <thead>
    /// <tr>
    ///     <th class="nUpgr">No.</th><th>Property Name</th>
    ///     <th>Type</th><th>Mult.</th><th>Description</th>
    /// </tr>
    /// </thead>
    /// <tbody>
    /// <tr>
    ///     <td>1</td>
    ///     <td>AssociatedCalibrationParameter</td>
    ///     <td><see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue"/></td>
    ///     <td>0..1</td><td/>
    /// </tr>
    /// </tbody>
    /// </table>
    /// <h3>Prototype Members</h3>
    /// <table class="publicmembers">
    /// <thead>
    /// <tr><th>Prototype</th><th>Description</th></tr>
    /// </thead>
    /// <tbody>
    /// </tbody>
    /// </table>
    /// </summary>
    [Persistent]
    [ContextID(101, 720, 321)]
    [ElementTypeName("Calibration Access Detail")]
    [DomainClassInfo]
    public class PortCalibrationAccessDetailValue : CalibrationAccessDetailValue, IOrResolvable, ITargetDeletionObserver
    {
        /// <summary>
        /// Owned reference to the assigned calibration element value; null until one is set, and
        /// set back to null by DeletePropertyChild. OnTargetDeletion compares incoming references
        /// with this field by identity.
        /// </summary>
        [BaseElement.OwnedEntities]
        [DefaultFetchGroup(true)]
        private ObjectReference associatedCalibrationParameter;

        /// <summary>
        /// Static creator method which returns a new element of the class type or
        /// the most concrete type if this class is abstract.
        /// </summary>
        public static PortCalibrationAccessDetailValue CreateNew(RunnableValue owner)
        {
            return new PortCalibrationAccessDetailValue(owner);
        }

        /// <summary>
        /// The library link is set before SynchronizeFromLibrary so that synchronization can read
        /// the library element from LibraryElementLink.
        /// </summary>
        internal static PortCalibrationAccessDetailValue CreateNew(RunnableValue owner, PortCalibrationAccessDetail libraryElement)
        {
            var result = new PortCalibrationAccessDetailValue(owner);
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();

            return result;
        }
        
        internal bool IsAssociatedCalibrationParameterSynchronizable
        {
            get
            {
                // Passes the field to ObjectReference.IsSynchronizable, and the field is still
                // null while no parameter has been set.
                return ObjectReference.IsSynchronizable(associatedCalibrationParameter);
            }
        }
        
        [PropertyChangedEvent]
        [UncheckedGetter]
        public CalibrationElementValue AssociatedCalibrationParameter 
        {
            get
			{
				return GetAssociatedCalibrationParameter();
			}
			set
			{
				// Goes through the full check, so the same rules apply here as in TrySet.
				// CheckSetAssociatedCalibrationParameter asserts the value is not null, so this
				// setter cannot clear the reference.
				var result = TrySetAssociatedCalibrationParameter(value);
				// A failing check result is handed on here, so a rejected value raises instead of
				// being ignored silently.
				EvaluateResultForException(result);
			}
		}

        private CalibrationElementValue GetAssociatedCalibrationParameter()
        {
            // Returns null both when nothing was ever assigned and when CheckGetTarget reports
            // that the reference cannot yield its target.
            if (associatedCalibrationParameter == null || !associatedCalibrationParameter.CheckGetTarget())
            {
                return null;
            }
            
            return (CalibrationElementValue)associatedCalibrationParameter.Target;
        }

        
        protected override string GenerateDefaultName()
        {
            // Without a parameter the name is just the class name. With a parameter named "Gain"
            // owned by an interface value whose ARPortName is "Speed", the result is
            // "CPA_Speed_Gain".
            var result = GetType().Name;
            if (AssociatedCalibrationParameter != null)
			{
				// Casts the parameter's owner to InterfaceValue, so the element value must be
				// owned by an interface value here.
				result = "CPA_" + ((InterfaceValue)AssociatedCalibrationParameter.Owner).ARPortName;
				result = result + "_" + AssociatedCalibrationParameter.Name;
			}

            return result;
        }

            
            
            
            /// <summary>
            /// Only ORM purposes
            /// </summary>
            [Obsolete("Only ORM purposes")]
            private PortCalibrationAccessDetailValue ()
			{
			}
            
            internal PortCalibrationAccessDetailValue(string name, RunnableValue owner) : base(name, owner)
            {
            }

            internal PortCalibrationAccessDetailValue(RunnableValue owner) : this(null, owner)
            {
            }

            /// <summary>
            /// Copy constructor used by DeepCopy. The reference is copied through the same protocol
            /// so that it is tied to the copy, not to the source element.
            /// </summary>
            private PortCalibrationAccessDetailValue(PortCalibrationAccessDetailValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
            {
                if (source.associatedCalibrationParameter != null)
                {
                    associatedCalibrationParameter = source.associatedCalibrationParameter.DeepCopy(copyProtocol) as ObjectReference;
                }

                // Runs even when the source had no reference, in which case the field passed in is
                // null.
                UpdateOwnerAfterCopy(associatedCalibrationParameter);
            }

            #region ITargetDeletionObserver Methods

            public void OnTargetDeletion(IObjectReference oRef)
            {
                // Only deletion of this element's own parameter reference matters; any other
                // observed reference is ignored.
                if (!ReferenceEquals(oRef, associatedCalibrationParameter))
                {
                    return;
                }

                // Skipped when already deleted, so a second notification does not call Delete
                // again.
                if (IsDeleted)
                {
                    return;
                }

                // Without a parameter this detail has no meaning, so it removes itself together
                // with its target.
                Delete();
            }

            #endregion

            #region Base Methods

            protected override bool DeletePropertyChild(BaseElement child)
            {
                // Identity comparison with the owned reference; any other child is handled by the
                // base class.
                if (ReferenceEquals(child, associatedCalibrationParameter))
				{					
					associatedCalibrationParameter = null;
					return true;
				}
				
				return base.DeletePropertyChild(child);
            }

            private static string DefaultName(Namespace owner)
            {
                return DefaultName(owner, null);
            }

            private static string DefaultName(Namespace owner, string proposalName)
            {
                // Builds a C identifier name within the owner namespace from the calibration
                // access detail prefix resource and an optional proposal.
                return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.IBCalibrationAccessDetailPrefix, proposalName);
            }

            #endregion

            private ElementCheckResult DoesNoEquivalentCalibrationAccessDetailExist(CalibrationElementValue value)
            {
                // Casts Owner to RunnableValue, so the detail must be owned by a runnable.
                var owner = (RunnableValue)Owner;
                foreach (var access in owner.CalibrationAccess)
                {
                    // The runnable's list can hold other kinds of calibration access; those become
                    // null here and are skipped, together with this element itself.
                    var cpa = access as PortCalibrationAccessDetailValue;
                    if (ReferenceEquals(this, cpa) || cpa == null)
                    {
                        continue;
                    }

                    // Identity comparison: a second port calibration access detail pointing at the
                    // same element value counts as a duplicate, even if its name differs.
                    if (ReferenceEquals(cpa.AssociatedCalibrationParameter, value))
                    {
                        // The message and the exception are passed as factories, so neither is
                        // built unless the caller uses the result.
                        return new ElementCheckResult(
                                () => new EquivalentCalibrationAccessDetailMessage(owner.ToString(), value.ToString()),
                                () => new EquivalentCalibrationAccessDetailException(new EquivalentCalibrationAccessDetailMessage(owner.ToString(), value.ToString())));
                    }
                }

                return ElementCheckResult.Empty;
            }

            private void SetAssociatedCalibrationParameter(CalibrationElementValue value)
            {
                // The base helper receives the current reference and a setter lambda, so it can
                // replace the field. The change is marked as not synchronized.
                BaseElement.SetORProperty(associatedCalibrationParameter, newOR => associatedCalibrationParameter = newOR, value, this, "AssociatedCalibrationParameter", SynchronizationRelevanceKind.NotSynchronized);

                // Only a name that is still the default is cleared when a parameter is assigned; a
                // name the user chose is kept.
                if (DataAccessDetail.HasDefaultName(this) && value != null)
                {
                    SetName(string.Empty);
                }
            }

            #region TrySet / CheckSet

            /// <summary>
            /// Determines whether all preconditions are fulfilled to set <see cref="PortCalibrationAccessDetailValue.AssociatedCalibrationParameter"/> to the given value.
            /// </summary>
            ///<param name="value">New value.</param>
            ///<returns>
            ///Returns an <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult">ElementCheckResult</see>-Enum containing the result of the check.
            /// <list type="table">
            /// 	<item>
            /// 		<term>ElementCheckResult.Empty</term>
            /// 		<description>all preconditions are fulfilled.</description>
            /// 	</item>
            /// 	<item>
            /// 		<term>ElementCheckResult.ExceptionCreated</term>
            /// 		<description>the given value is not allowed. If you call the result-closure a in the same moment an exception is raised (default).</description>
            /// 	</item>
            ///  	<item>
            /// 		<term>ElementCheckResult.MessageCreated</term>
            /// 		<description> the given value is not allowed. If you call the result-closure in the same moment a message is logged.</description>
            /// 	</item>
            /// </list>
            /// </returns>
            public ElementCheckResult CheckSetAssociatedCalibrationParameter(CalibrationElementValue value)
            {
                DoAssert.IfArgumentNull(value, "value");
                // Duplicate check first; the port ownership check runs only when no duplicate was
                // found, so at most one failure is reported.
                var result = DoesNoEquivalentCalibrationAccessDetailExist(value);
                if (result)
				{ 
					result = result & DoesPortCalibrationBelongToSameAswc(value);
				}
                
                return result;   
            }
			

            /// <summary>
            /// Overridden <see cref="PortCalibrationAccessDetailValue.CheckSetName(System.String)"/>
            /// for synchronize purposes.
            /// </summary>
            public override ElementCheckResult CheckSetName(string value)
            {
                var result = CheckIsNameWriteable();
				// An empty or null name is accepted while the name is writeable and a parameter is
				// set, which matches the empty name SetAssociatedCalibrationParameter assigns. In
				// every other case the base rules decide.
				if (result && string.IsNullOrEmpty(value) && AssociatedCalibrationParameter != null)
				{
                    return result;
				}

                return base.CheckSetName(value);
            }
			
			private ElementCheckResult DoesPortCalibrationBelongToSameAswc(CalibrationElementValue value)
			{
                var result = ElementCheckResult.Empty;
				// Two owner steps up from the element value give its port, which the cast requires
				// to be a PortValue.
				var valuePort = (PortValue)value.Owner.Owner;
				// Three owner steps up from this detail give the atomic software component that
				// owns its runnable.
				var aswc = (AtomicSoftwareComponentValue)this.Owner.Owner.Owner;
				var found = false;
				foreach (var port in aswc.PortValues)
				{
					// Ports are matched by Id rather than by reference.
					if (port.Id == valuePort.Id)
					{
						found = true;
						break;
					}
				}

				if (!found)
				{
				    // Reports that the element value's port is not one of this component's ports.
				    result =  new ElementCheckResult(
                        () => new CheckSetAssociatedInterfaceElementMessage(),
                        () => { return new CheckSetAssociatedInterfaceElementException(new CheckSetAssociatedInterfaceElementMessage()); });
				}

                return result;
			}

            /// <summary>
            /// Try set <see cref="PortCalibrationAccessDetailValue.AssociatedCalibrationParameter"/> to value.
            /// </summary>
            ///<param name = "value"> New value < /param> 
            /// <returns>
            /// Returns an <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult">ElementCheckResult</see>-Enum containing the result of the setter.
            /// <list type="bullet">
            /// <item>
            /// <term>ElementCheckResult.Empty</term>
            /// <description>The setting operation has been successfully performed.</description>
            /// </item>
            /// <item>
            /// <term>ElementCheckResult.ExceptionCreated</term>
            /// <description>An exception occured while setting the property.</description>
            /// </item>
            /// <item>
            /// <term>ElementCheckResult.MessageCreated</term>
            /// <description>The given value was not allowed. Setting the property will subsequently cause a log message.</description>
            /// </item>
            /// </list>
            /// </returns>
            public ElementCheckResult TrySetAssociatedCalibrationParameter(CalibrationElementValue value)
            {
                // The value is set only when the check passes; the check result is returned either
                // way, so a caller can tell whether the set was skipped.
                var result = CheckSetAssociatedCalibrationParameter(value);
                if (result)
                {
                    
                    SetAssociatedCalibrationParameter(value);
                    
                }
                
                return result;
            }

            #endregion

            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // An element that was already copied in this operation returns its existing copy,
                // so shared references get one copy and cycles end.
                if (copyProtocol.Contains(this))
				{
					return copyProtocol[this];
				}

                var copy = new PortCalibrationAccessDetailValue(this, copyProtocol);
                // The new copy is initialized through InitializeByORMapper before it is returned.
                copy.InitializeByORMapper();
                return copy;   
            }

            protected override void ShallowEntityUpdate(BaseElement sourceEntity)
            {

                base.ShallowEntityUpdate(sourceEntity);
            }
        
            public override List<ElementCheckResult> SynchronizeObjectReferences()
			{
				// Starts from the base class results and adds only failures from this class.
				var result = base.SynchronizeObjectReferences();
				var linkedLibraryElement = (PortCalibrationAccessDetail)LibraryElementLink;
				if (linkedLibraryElement != null)
				{
					// With no associated interface part in the library element, the parameter is
					// left as it is.
					if (linkedLibraryElement.AssociatedCalibrationInterfacePart != null)
					{
						CalibrationInterfaceValue linkedInterfaceElement = null;
						var aswc = (AtomicSoftwareComponentValue)this.Owner.Owner.Owner;
						foreach (var port in aswc.PortValues)
						{
							// Only ports whose interface value is a calibration interface value
							// can match; the match is by reference on the part link.
							linkedInterfaceElement = port.InterfaceValue as CalibrationInterfaceValue;
							if (linkedInterfaceElement != null)
							{
								if (ReferenceEquals(linkedInterfaceElement.PartElementLink, linkedLibraryElement.AssociatedCalibrationInterfacePart))
								{
									break;
								}
							}

							// Resets the variable after each port that does not match, so after
							// the loop it is non-null only if some port matched.
							linkedInterfaceElement = null;
						}

						if (linkedInterfaceElement != null)
						{
							var cpvs = linkedInterfaceElement.CalibrationElementValues;
							// Picks the first element value on the matched interface whose library
							// link is the library's associated parameter; with no match, nothing
							// is set.
							var value = cpvs.FirstOrDefault(item => ReferenceEquals(item.LibraryElementLink, linkedLibraryElement.AssociatedCalibrationParameter));
							if (value != null)
							{
								// Goes through the same checks as user assignment, so
								// synchronization cannot create a duplicate or a reference across
								// components.
								var synchronizationResult = TrySetAssociatedCalibrationParameter(value);
								if (!synchronizationResult)
								{
                                    // Only failed results are collected; a successful set adds
                                    // nothing.
                                    result.Add(synchronizationResult);
								}
							}
						}
					}
				}

                return result;
			}
    

            protected override DomainClassInfo CreateDomainClassInfo()
            {
                var result = base.CreateDomainClassInfo();

                // Registers the field, with static getter and setter, under the owned entities
                // attribute ID so that generic code can read and write it by name.
                result.AddElementScalarFieldInfo("associatedCalibrationParameter", ElementScalarFieldGetter_associatedCalibrationParameter, ElementScalarFieldSetter_associatedCalibrationParameter, BaseElement.OwnedEntitiesAttribute.ID);

                return result;
            }
            
            private static ObjectReference ElementScalarFieldGetter_associatedCalibrationParameter(IBaseElement item)                           
            {                                                                        
                return ((PortCalibrationAccessDetailValue)item).associatedCalibrationParameter;                                              
            }                                                                        
                                                                                     
            private static void ElementScalarFieldSetter_associatedCalibrationParameter(IBaseElement item, ObjectReference value)             
            {                                                                        
                ((PortCalibrationAccessDetailValue)item).associatedCalibrationParameter = value;                                               
            }
            
        }
    }
