using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Diagrams
{
	/// <summary>
	/// Diagram of a single composition part, shown inside its composition type. It holds a checked
	/// ObjectReference to that part.
	/// </summary>
	[Serializable]
	public class GraphicalCompositionPartDiagram: GraphicalCompositionTypeDiagram
	{
        // constants
        private const string CompositionPartContextPropertyName = "CompositionPartContextGui";

        // Values:
        /// <summary>
        ///  The reference to the composition part this diagram represents.
        /// </summary>
        /// <remarks>
        ///  Initial Value: null
        /// </remarks>
        private ObjectReference compositionPartContext;

        // Identifier:
        private Guid compositionPartContextId;

        #region Constructors
        /// <summary>
        /// compositionPart must not be null. The reference object is created during initialization
        /// and only then pointed at the part, so Update runs on an instance that exists.
        /// </summary>
        public GraphicalCompositionPartDiagram(string name, CompositionType compositionType, CompositionPart compositionPart)
            : base(name, compositionType)
        {
            DoAssert.IfArgumentNull(compositionPart, "compositionPart");

            // initialize
            this.InitializeByConstructor(true);

            // set values
            this.CompositionPartContext.Update(compositionPart);
        }

        /// <summary>
        /// Copy constructor. The source must have a non-null compositionPartContext, because both
        /// branches call a copy method on it.
        /// </summary>
        protected GraphicalCompositionPartDiagram(GraphicalCompositionPartDiagram source, CopyKind copyKind, ICopyProtocol copyProtocol)
: base(source, copyKind, copyProtocol)
        {
            // copy values depending on the copyKind
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // The reference is deep-copied through the protocol, so its target follows the
                    // protocol's mapping.
                    this.compositionPartContext = source.compositionPartContext.DeepCopy(copyProtocol) as ObjectReference;

                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;

                case CopyKind.ShallowCopy:
                    // Even a shallow copy gets its own ObjectReference instance, so the copy does
                    // not share the reference object with the source.
                    this.compositionPartContext = source.compositionPartContext.ShallowCopy() as ObjectReference;

                    this.InitializeForShallowCopy(source);
                    break;
                // Any CopyKind other than deep or shallow throws ArgumentException.
                default:
                    string defaultMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(defaultMessage);
            }

            // after copying the values we update the owner if needed.
            this.UpdateOwnerAfterCopy(compositionPartContext);
        }

        #endregion

        #region PublicProperties
        /// <summary>
        /// The reference to the composition part this diagram represents.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference CompositionPartContext
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference result;
                // Returns null when the get check fails rather than throwing.
                this.TryGetCompositionPartContext(out result, ErrorHandlingEnum.CollectFirstError);
                return result;
            }
            // A failed set check leaves the value unchanged, and no error is raised to the caller.
            set
            {
                this.TrySetCompositionPartContext(value, ErrorHandlingEnum.CollectFirstError);
            }
        }

        /// <summary>
        /// Gets the value of the readonly property CompositionPartContextTarget.
        /// </summary>
        public CompositionPart CompositionPartContextTarget
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference reference;
                this.TryGetCompositionPartContext(out reference, ErrorHandlingEnum.CollectFirstError);

                // If the get check fails, reference is null and this line throws
                // NullReferenceException.
                object target = reference.Target;

                // Returns null when the target is missing or is not a CompositionPart.
                return target as CompositionPart;
            }
        }

        /// <summary>
        /// A diagram counts as faulty when its part cannot be resolved or the part's entity type
        /// check fails.
        /// </summary>
        public override bool IsFaulty
        {
            get
            {
                bool result = false;

                // check whether the associated part is available
                if (this.CompositionPartContext == null
                    || !this.CompositionPartContext.CheckGetTarget()
                    || this.CompositionPartContextTarget == null)
                {
                    // we have a faulty diagram since we could not get the associated part
                    result = true;
                }

                // check whether the target is valid (e.g. previously associated with an other diagram)
                if (!result)
                {
                    // Reached only when the target was resolved above, so
                    // CompositionPartContextTarget is not null here.
                    if (!this.CompositionPartContextTarget.CheckGetEntityType(null))
                    {
                        result = true;
                    }
                }

                return result;
            }
        }

        #endregion

        /// <summary>
        /// Contructor which makes this object not persistent. Is called by the ObjectReferenceResolvers and Collections.
        /// </summary>
        public GraphicalCompositionPartDiagram(ORInitialize init): base(init)
		{
			// initialize
			this.Initialize();
		}

		#region NonPublicProcedures
		private void Initialize()
		{
			// Empty reference, limited to CompositionPart targets. It must exist before role
			// registration and before the constructor calls Update.
			this.compositionPartContext = new torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference(null, typeof(CompositionPart));
		}

		/// <summary>
		/// Only the exact type is made persistent, so a subclass can persist itself once its own
		/// initialization is done.
		/// </summary>
		private void InitializeByConstructor(bool makePersistent)
		{
			// create instances of own ObjectReferences and Collections
			this.Initialize();
            this.InternalInitialize();

			// execute additional operations from the Business class here ...
			if (this.GetType() == typeof(GraphicalCompositionPartDiagram))
			{
				// The reference is registered here as an owned entity; derived types do this
				// through their own initializers.
				this.InitializeSubsettedRolls();
			}

			if (makePersistent && this.GetType() == typeof(GraphicalCompositionPartDiagram))
			{
				this.MakePersistent();
			}
		}

		/// <summary>
		/// Runs after ORMapper loading and after copying. Base initialization comes first, then
		/// this type's own roles.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();

            this.InternalInitialize();

            // execute additional operations from the Business class here ...
			if (this.GetType() == typeof(GraphicalCompositionPartDiagram))
			{
				this.InitializeSubsettedRolls();
			}
		}

		private void InitializeForDeepCopy(GraphicalCompositionPartDiagram source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(GraphicalCompositionPartDiagram source)
		{
		}		

		/// <summary>
		/// Initializes OwnedEntites and Collections.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
            // The reference is registered under the name "CompositionPartContext" before the base
            // roles are registered.
            this.OwnedEntities.RegisterEntity(this.compositionPartContext, this, "CompositionPartContext");

            base.InitializeSubsettedRolls();
		}
        #endregion

        #region Check Methods
        /// <summary>
        /// Checks the property CompositionPartContext.
        /// </summary>
        /// <param name="errorHandling">Defines whether the first or all occuring errors are collected.</param>
        /// <param name="messages">Optional or-indifferent search conditions.</param>
        private bool CheckCompositionPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Extension chain for value checks, which currently always passes.
            bool tmpCheckOK = true;
            tmpCheckOK = tmpCheckOK && this.InternalCheckCompositionPartContext(errorHandling, messages);
            return tmpCheckOK;
        }

        /// <summary>
        /// Checks whether the property CompositionPartContext can be gotten.
        /// </summary>
        /// <param name="messages">Or-indifferent error activities and rules.</param>
        public bool CheckGetCompositionPartContext(params EntityMessageContainer[] messages)
        {
            return CheckGetCompositionPartContext(ErrorHandlingEnum.CollectAllErrors, messages);
        }

        /// <summary>
        /// Checks whether the property CompositionPartContext can be gotten.
        /// </summary>
        /// <param name="errorHandling">Defines whether the first or all occuring errors are collected.</param>
        /// <param name="messages">Or-indifferent error activities and rules.</param>
        internal bool CheckGetCompositionPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CumulateInsSetLastError)
            {
                // Clears stored errors under the constant "CompositionPartContextGui", which
                // differs from the notification name "CompositionPartContext".
                this.PropertyErrorMessages.Remove(GraphicalCompositionPartDiagram.CompositionPartContextPropertyName);
            }

            // check the value (or the property depending values if not used by internal access)
            bool tmpCheckOK = this.CheckCompositionPartContext(errorHandling, messages);

            // get the value (or the property depending values if not used by internal access)
            tmpCheckOK = tmpCheckOK && this.InternalCheckGetCompositionPartContext(errorHandling, messages);

            return tmpCheckOK;
        }

        /// <summary>
        /// Checks whether the property CompositionPartContext can be set.
        /// </summary>
        /// <param name="value">The value which will be used.</param>
        /// <param name="messages">Or-indifferent error activities and rules.</param>
        public bool CheckSetCompositionPartContext(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetCompositionPartContext(value, ErrorHandlingEnum.CollectAllErrors, messages);
        }

        /// <summary>
        /// Checks whether the property CompositionPartContext can be set.
        /// </summary>
        /// <param name="value">The value which will be used.</param>
        /// <param name="errorHandling">Defines whether the first or all occuring errors are collected.</param>
        /// <param name="messages">Or-indifferent error activities and rules.</param>
        internal bool CheckSetCompositionPartContext(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CumulateInsSetLastError)
            {
                this.PropertyErrorMessages.Remove(GraphicalCompositionPartDiagram.CompositionPartContextPropertyName);
            }

            // look whether the property is writeable at all
            bool result = this.CheckIsWriteable(errorHandling, messages);

            // The value check runs only once writeability has been confirmed.
            result = result && this.CheckCompositionPartContext(errorHandling, messages);

            // set the value (or the property depending values if not used by internal access)
            result = result && this.InternalCheckSetCompositionPartContext(value, errorHandling, messages);

            return result;
        }
        #endregion

        #region Internal/Protected Procedures
        /// <summary>
        /// Returns a deep copy of this GraphicalCompositionPartDiagram.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If this diagram was already copied in this run, the earlier copy is returned, which
            // keeps the object graph's identity.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            GraphicalCompositionPartDiagram myCopy = new GraphicalCompositionPartDiagram(this, CopyKind.DeepCopy, copyProtocol);
            myCopy.InitializeByORMapper();
            return myCopy;
        }

        /// <summary>
        /// Gets the readonly property CompositionPartContext.
        /// </summary>
        private ObjectReference GetCompositionPartContext()
        {
            return this.compositionPartContext;
        }

        private bool InternalCheckCompositionPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetCompositionPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetCompositionPartContext(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Internal Initialization which will be called
        /// before the subsetting rolls are initialized
        /// </summary>
        private void InternalInitialize()
        {
        }

        /// <summary>
        /// Sets the value of the property CompositionPartContext.
        /// </summary>
        /// <param name="value">The new value.</param>
        internal void SetCompositionPartContext(ObjectReference value)
        {
            // Compares by reference, so assigning the same instance raises no change notification.
            if (this.compositionPartContext != value)
            {
                this.compositionPartContext = value;
                this.NotifyPropertyChanged("CompositionPartContext");
            }
        }

        /// <summary>
        /// Returns a shallow copy of this GraphicalCompositionPartDiagram.
        /// </summary>
        public override object ShallowCopy()
        {
            GraphicalCompositionPartDiagram myCopy = new GraphicalCompositionPartDiagram(this, CopyKind.ShallowCopy, null);
            // The shallow copy is finished with InitializeShallowCopy, not InitializeByORMapper.
            myCopy.InitializeShallowCopy(this);
            return myCopy;
        }

        private bool TryGetCompositionPartContext(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            if (this.CheckGetCompositionPartContext(errorHandling, messages))
            {
                value = this.GetCompositionPartContext();
            }
            else
            {
                result = false;
                value = null;
            }

            return result;
        }

        public bool TryGetCompositionPartContext(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCompositionPartContext(out value, ErrorHandlingEnum.CollectAllErrors, messages);
        }

        /// <summary>
        /// Changes the value in this property to a new one if rules allow.
        /// </summary>
        /// <param name="value">The new value.</param>
        /// <param name="errorHandling">Defines whether the first or all occuring errors are collected.</param>
        /// <param name="messages">Or-indifferent values (6.3.)</param>
        private bool TrySetCompositionPartContext(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // The value is set only when the writeability, value and set-specific checks all pass.
            if (this.CheckSetCompositionPartContext(value, errorHandling, messages))
            {
                this.SetCompositionPartContext(value);
            }
            else
            {
                result = false;
            }

            return result;
        }

        public bool TrySetCompositionPartContext(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetCompositionPartContext(value, ErrorHandlingEnum.CollectAllErrors, messages);
        }
        #endregion
    }
}
