namespace torneTec.SystemDesk.Entities.Simulations
{
  using System;
  using System.ComponentModel;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;
  using torneTec.SystemDesk.Entities.Simulations.Utilities;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

  [Serializable]
  [Telerik.OpenAccess.Persistent]
  [EntityFoundation.FoundationAttributes.DomainClassInfo]
  [ElementTypeName("Stimulus Variable")]
  [StandardIcon(typeof(SimulationsResources), "StimulusVariableIcon")]
  [IsSearchable]
  [ContextID(101, 620, 161)]
  public sealed class StimulusVariable : CalStimVariableBase
        {
            private SimulationVariableType proposedType;

            private string factorVariableSymbolName;

            private string statusVariableSymbolName;

            [BaseElement.OwnedEntitiesAttribute]
            private ObjectReference signalGenerator;

            private static DomainClassInfo staticClassInfo;

            /// <summary>
            /// Creates a new StimulusVariable.
            /// </summary>
            /// <param name="owner">The variable folder to insert the stimulus variable into.</param>
            /// <returns>The stimulus variable created.</returns>
            public static StimulusVariable CreateNew(VariableFolder owner)
            {
                // The default name is made unique within the owner folder from the resource
                // prefix, with an empty suffix.
                string name = Namespace.CreateNewDefaultName(owner, SimulationsResources.StimulusVariableNamePrefix, string.Empty);
                var newStimulusVariable = new StimulusVariable(name, owner);
                return newStimulusVariable;
            }

            /// <summary>
            /// Creates a new StimulusVariable.
            /// </summary>
            /// <param name="owner">The variable folder to insert the stimulus variable into.</param>
            /// 
            /// <param name="proposedType">
            /// The proposed type. This is the simulation variable type without the subtype
            /// representing reason for proposed variable type selection.
            /// </param>
            /// <returns>The stimulus variable created.</returns>
            public static StimulusVariable CreateNew(VariableFolder owner, SimulationVariableType proposedType)
            {
                StimulusVariable newStimulusVariable = CreateNew(owner);
                // Set after creation, so a zero proposedType leaves the stored value empty and the
                // getter falls back to SimulationVariableType.
                newStimulusVariable.ProposedType = proposedType;
                return newStimulusVariable;
            }

            /// <summary>
            /// The parameterless constructor exists only for the ORM to materialize instances.
            /// </summary>
            [Obsolete("Only ORM purposes")]
            private StimulusVariable()
            {
            }

            private StimulusVariable(string name, VariableFolder owner)
                : base(name, owner)
            {
            }

            /// <summary>Gets a value indicating whether this Entity is an offspring of another well-known Entity 
            /// and (thus) not visible itself in the model structure. This corresponds to navigable but
            /// non-editable entities.</summary>
            /// <value>
            /// True for offspring entities.
            /// </value>
            public override bool IsBrowsableEntity
            {
                // Always true, so stimulus variables are shown in the model structure.
                get { return true; }
            }

            /// <summary>Gets the type of the element as a string, independet from the actual object
            /// type used. This is displayed in the inspector to show the type of the entity
            /// even when multiple entities are selected. Do not use the type of the object for
            /// this since this may be id new in the model.</summary>.
            /// <value>
            /// The element type.
            /// </value>
            public override string ElementType
            {
                get { return SimulationsResources.StimulusVariableType; }
            }

            /// <summary>Gets or sets the proposed type. This is the simulation variable type without the subtype
            /// representing reason for proposed variable type selection.</summary>
            /// <value>
            /// The proposed type.
            /// </value>
            [UncheckedSetter]
            [UncheckedGetter]
            [Browsable(false)]
            public SimulationVariableType ProposedType
            {
                get 
                {
                    // The zero value of the enum means "no proposal stored", so the getter then
                    // falls back to the current SimulationVariableType; a proposal equal to that
                    // zero value can therefore never be read back distinctly.
                    if (proposedType != default(SimulationVariableType))
                    {
                        return proposedType;
                    }
                    else
                    {
                        return SimulationVariableType;
                    }
                }

                set
                {
                    proposedType = value;
                }
            }

            /// <summary>Updates the data element value.</summary>
            /// <param name="dataElement">The data element.</param>
            /// <returns>True if links are updated successfully.</returns>
            public bool UpdateDataElementValue(DataElementValue dataElement)
            {
                // SwaElement is assigned before the checks, so passing null clears the link; Vpu
                // is then kept as it was.
                this.SwaElement = dataElement;

                if (this.SwaElement != null
                    && this.Owner != null)
                {
                    // Vpu is taken from the search result as is, so it may become null while the
                    // method still returns true.
                    this.Vpu = FindEntities.FindVpu(dataElement, this.Experiment());
                    return true;
                }

                return false;
            }

            /// <summary>Updates the operation variable.</summary>
            /// <param name="operation">The operation.</param>
            /// <param name="softwareComponentValue"> The SoftwareComponentValue </param>
            /// <returns>The result.</returns>
            [Obsolete("(AlexK) Use method overload")]
            public bool UpdateOperationVariable(OperationValue operation, SoftwareComponentValue softwareComponentValue)
            {
                // Only the first argument of the operation is linked; a null operation or one with
                // no arguments returns false without changing SwaElement.
                return (operation != null) && (operation.Arguments.Count > 0) && this.UpdateOperationVariable(operation.Arguments[0]);
            }

            /// <summary>Updates the operation variable.</summary>
            /// <param name="operationArgument">The operation argument.</param>
            /// <returns>The result.</returns>
            public bool UpdateOperationVariable(OperationArgumentValue operationArgument)
            {
                // SwaElement is assigned before any check, so a null argument clears the existing
                // link and the method returns false.
                this.SwaElement = operationArgument;

                if (this.SwaElement != null
                    && this.Owner != null)
                {
                    // Unlike UpdateDataElementValue, the processing unit is searched from the
                    // owning software component value, and Vpu is left unchanged when none is
                    // found, so the method returns false even though SwaElement has already been
                    // replaced.
                    var vpu = FindEntities.FindVpu(operationArgument.GetNextOwnerOfType<SoftwareComponentValue>(), this.Experiment());
                    if (vpu != null)
                    {
                        this.Vpu = vpu;
                        return true;
                    }
                }

                return false;
            }

            #region CopyFramework implementations
            
            private StimulusVariable(StimulusVariable source, ICopyProtocol copyProtocol)
                : base(source, copyProtocol)
            {
                // Symbol names are copied here; proposedType is not among the fields copied by
                // this method.
                this.InitializePrimitivesForCopy(source);
                if (source.signalGenerator != null)
                {
                    // The signal generator is owned, so it is deep copied through the same
                    // protocol rather than shared with the source.
                    this.signalGenerator = source.signalGenerator.DeepCopy(copyProtocol) as ObjectReference;
                }

                // Runs even when no generator was copied, so it must accept a null reference.
                this.UpdateOwnerAfterCopy(this.signalGenerator);
            }

            /// <summary>
            ///  returns a copy of the current entity.
            /// </summary>
            /// <param name="copyProtocol">copy protocol.</param>
            /// <returns> A deep copy of the current entity.</returns>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // The protocol maps each source to its copy; returning the recorded copy keeps
                // shared or cyclic references pointing at one copy instead of duplicating the
                // entity.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }

                var copyOfCurrentInstance = new StimulusVariable(this, copyProtocol);

                // The ORM initialization runs after the copy constructor, once all fields
                // including the copied generator are in place.
                copyOfCurrentInstance.InitializeByORMapper();
                return copyOfCurrentInstance;
            }

      private void InitializePrimitivesForCopy(StimulusVariable source)
      {
        this.factorVariableSymbolName = source.FactorVariableSymbolName;
        this.statusVariableSymbolName = source.StatusVariableSymbolName;
      }

      protected override void ShallowEntityUpdate(BaseElement sourceEntity)
      {
        // A source that is not a StimulusVariable becomes null here and the field reads in
        // InitializePrimitivesForCopy would then throw.
        this.InitializePrimitivesForCopy(sourceEntity as StimulusVariable);
        base.ShallowEntityUpdate(sourceEntity);
      }
      #endregion

            protected override bool DeletePropertyChild(BaseElement child)
            {
                // The owned generator reference is cleared directly; any other child is left to
                // the base class.
                if (child == this.signalGenerator)
                {
                    this.signalGenerator = null;
                    return true;                    
                }
                
                return base.DeletePropertyChild(child);
            }

            /// <summary>
            /// Gets or sets the name of the factor variable symbol.
            /// </summary>
            [UncheckedGetter]
            [PropertyChangedEvent]
            [Category("Debug")]
            public string FactorVariableSymbolName
            {
                get
                {
                    return this.factorVariableSymbolName;
                }

                set
                {
                    ElementCheckResult result = this.TrySetFactorVariableSymbolName(value);
                    BaseElement.EvaluateResultForException(result);
                }
            }

            /// <summary>
            /// Sets the factor variable symbol name.
            /// </summary>
            /// <param name="value">The new value.</param>
            private void SetFactorVariableSymbolName(string value)
            {
                // Skipping equal values avoids a change notification and update when nothing
                // changed.
                if (this.factorVariableSymbolName != value)
                {
                    this.factorVariableSymbolName = value;
                    // Changing a debug symbol name is recorded with DontUpdateCounter, so it does
                    // not advance the synchronization counter.
                    this.UpdateAfterPrimitiveChange("FactorVariableSymbolName", SynchronizationRelevanceKind.DontUpdateCounter);
                }
            }

            /// <summary>
            /// Tries the set the value for the factor variable symbol name.
            /// </summary>
            /// <param name="value">The new value.</param>
            /// <returns>The check result.</returns>
            public ElementCheckResult TrySetFactorVariableSymbolName(string value)
            {
                ElementCheckResult result = this.CheckSetFactorVariableSymbolName(value);
                if (result)
                {
                    this.SetFactorVariableSymbolName(value);
                }

                return result;
            }

            /// <summary>
            /// Checks whether the factor variable symbol name can be set.
            /// </summary>
            /// <param name="value">The value.</param>
            /// <returns>The check result.</returns>
            public ElementCheckResult CheckSetFactorVariableSymbolName(string value)
            {
                // The only rule for this name is that the element is writeable; any string,
                // including null, is accepted.
                ElementCheckResult result = this.CheckIsWriteable();
                return result;
            }

            /// <summary>
            /// Gets or sets the name of the status variable symbol.
            /// </summary>
            [UncheckedGetter]
            [PropertyChangedEvent]
            [Category("Debug")]
            public string StatusVariableSymbolName
            {
                get
                {
                    return this.statusVariableSymbolName;
                }

                set
                {
                    ElementCheckResult result = this.TrySetStatusVariableSymbolName(value);
                    BaseElement.EvaluateResultForException(result);
                }
            }

            /// <summary>
            /// Sets the status variable symbol name.
            /// </summary>
            /// <param name="value">The new value.</param>
            private void SetStatusVariableSymbolName(string value)
            {
                // Skipping equal values avoids a change notification and update when nothing
                // changed.
                if (this.statusVariableSymbolName != value)
                {
                    this.statusVariableSymbolName = value;
                    this.UpdateAfterPrimitiveChange("StatusVariableSymbolName", SynchronizationRelevanceKind.DontUpdateCounter);
                }
            }

            /// <summary>
            /// Tries the set the value for the status variable symbol name.
            /// </summary>
            /// <param name="value">The new value.</param>
            /// <returns>The check result.</returns>
            public ElementCheckResult TrySetStatusVariableSymbolName(string value)
            {
                ElementCheckResult result = this.CheckSetStatusVariableSymbolName(value);
                if (result)
                {
                    this.SetStatusVariableSymbolName(value);
                }

                return result;
            }

            /// <summary>
            /// Checks whether the status variable symbol name can be set.
            /// </summary>
            /// <param name="value">The value.</param>
            /// <returns>The check result.</returns>
            public ElementCheckResult CheckSetStatusVariableSymbolName(string value)
            {
                // The only rule for this name is that the element is writeable; any string,
                // including null, is accepted.
                ElementCheckResult result = this.CheckIsWriteable();
                return result;
            }

            /// <summary>
            /// Gets or sets the signal generator.
            /// </summary>
            /// <value>
            /// The signal generator.
            /// </value>
            [UncheckedGetter]
            [PropertyChangedEvent]
            [Category("Debug")]
            public SignalGenerator SignalGenerator
            {
                get { return this.GetSignalGenerator(); }
                set { ElementCheckResult result = this.TrySetSignalGenerator(value); BaseElement.EvaluateResultForException(result); }
            }

            /// <summary>
            /// Gets the signal generator.
            /// </summary>
            /// <returns>
            /// The signal generator if it exists, else null.
            /// </returns>
            private SignalGenerator GetSignalGenerator()
            {
                // A missing reference or one whose target cannot be resolved both read as no
                // generator.
                if (this.signalGenerator == null || !this.signalGenerator.CheckGetTarget())
                {
                    return null;
                }

                return (SignalGenerator)this.signalGenerator.Target;
            }

            /// <summary>
            /// Set the signal generator property.
            /// </summary>
            /// <param name="value"> Entity which should be set as signal generator.</param>
            private void SetSignalGenerator(SignalGenerator value)
            {
                // The reference is replaced through SetORProperty with the new generator; the true
                // flag goes with the owned-entity role of this field.
                BaseElement.SetORProperty(this.signalGenerator, x => this.signalGenerator = x, value, true, this, "SignalGenerator", default(SynchronizationRelevanceKind));
            }

            /// <summary>
            /// Tries the set the value for the signal generator property.
            /// </summary>
            /// <param name="value"> Entity which should be set as signal generator.</param>
            /// <returns> The check result.</returns>
            public ElementCheckResult TrySetSignalGenerator(SignalGenerator value)
            {
                ElementCheckResult result = this.CheckSetSignalGenerator(value);
                if (result)
                {
                    this.SetSignalGenerator(value);
                }

                return result;
            }

            /// <summary>
            /// Checks whether the signal generator property can be set.
            /// </summary>
            /// <param name="value"> Entity which should be set as signal generator.</param>
            /// <returns> The check result.</returns>
            public ElementCheckResult CheckSetSignalGenerator(SignalGenerator value)
            {
                ElementCheckResult result = this.CheckIsWriteable();
                return result;
            }

            protected override DomainClassInfo CreateDomainClassInfo()
            {
                var domainClass = base.CreateDomainClassInfo();

                // These accessors write the fields directly, bypassing the writeable check and
                // change notification of the public setters.
                domainClass.AddPrimitiveScalarFieldInfo("proposedType", GetProposedType, SetProposedType);
                domainClass.AddPrimitiveScalarFieldInfo("factorVariableSymbolName", GetFactorVariableSymbolName, SetFactorVariableSymbolName);
                domainClass.AddPrimitiveScalarFieldInfo("statusVariableSymbolName", GetStatusVariableSymbolName, SetStatusVariableSymbolName);
                // The generator field is registered with the owned-entities ID so the framework
                // treats it as a child owned by this variable, matching its field attribute.
                domainClass.AddElementScalarFieldInfo("signalGenerator", element => ((StimulusVariable)element).signalGenerator, (element, value) => ((StimulusVariable)element).signalGenerator = value, BaseElement.OwnedEntitiesAttribute.ID);
                return domainClass;
            }

            private static SimulationVariableType GetProposedType(IBaseElement item)
            {
                return ((StimulusVariable)item).proposedType;
            }

            private static void SetProposedType(IBaseElement item, SimulationVariableType value)
            {
                ((StimulusVariable)item).proposedType = value;
            }

            private static string GetFactorVariableSymbolName(IBaseElement item)
            {
                return ((StimulusVariable)item).factorVariableSymbolName;
            }

            private static void SetFactorVariableSymbolName(IBaseElement item, string value)
            {
                ((StimulusVariable)item).factorVariableSymbolName = value;
            }

            private static string GetStatusVariableSymbolName(IBaseElement item)
            {
                return ((StimulusVariable)item).statusVariableSymbolName;
            }

            private static void SetStatusVariableSymbolName(IBaseElement item, string value)
            {
                ((StimulusVariable)item).statusVariableSymbolName = value;
            }

            protected override DomainClassInfo GetDomainClassInfo()
            {
                // The class info is built once and cached in a static field shared by all
                // instances; the check is not synchronized, so concurrent first calls may each
                // build one.
                if (staticClassInfo == null)
                {
                    staticClassInfo = this.CreateDomainClassInfo();
                }

                return staticClassInfo;
            }
        }
    }
