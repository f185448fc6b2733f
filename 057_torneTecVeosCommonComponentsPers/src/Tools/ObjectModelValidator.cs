using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
using torneTec.Veos.Common.Components.PersistenceManager.Properties;
using System;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools
{
    /// <summary>
    /// Wrapper class for object model validation.
    /// </summary>
    internal class ObjectModelValidator 
    {
        /// <summary>
        /// Static instance of this validator; 
        /// </summary>
        private static ObjectModelValidator validatorInstance = null;

        /// <summary>
        /// Static syncroot.
        /// </summary>
        private static readonly object syncroot = new object();

        /// <summary>
        /// Delegate to validation function.
        /// </summary>
        private Func<ValidationPhase, bool> diValidationFunction = null;

        /// <summary>
        /// Gets the assigned validator instance.
        /// </summary>
        public static ObjectModelValidator Default 
        {
            get
            {
                lock (syncroot) 
                {
                    // Lazy creation under the lock makes sure only one instance is ever created.
                    if (validatorInstance == null) 
                    {
                        validatorInstance = new ObjectModelValidator();
                    }

                    return validatorInstance;
                }
            }
        }

        /// <summary>
        /// Validates the given simulation system which is about to save.
        /// </summary>
        /// <param name="system">System to be validated.</param>
        public void ValidateSimulationSystemBeforeSaving(ISimulationSystem system) 
        {
            this.ValidateSimulationSystem(system, ValidationPhase.PreSave);
        }

        /// <summary>
        /// Validates the given simulation system after loading from job service.
        /// </summary>
        /// <param name="system">System to be validated.</param>
        /// <param name="useFromExternalApplication">True if the system is used from an external application.</param>
        public void ValidateSimulationSystemAfterLoading(ISimulationSystem system, bool useFromExternalApplication = false) 
        {
            // Systems used from an external application are checked in the PreDataUpdate phase,
            // not PostLoad.
            ValidateSimulationSystem(system, useFromExternalApplication ? ValidationPhase.PreDataUpdate : ValidationPhase.PostLoad);
        }

        /// <summary>
        /// Validates the given simulation system with given validation phase.
        /// </summary>
        /// <param name="system">System to be validated.</param>
        /// <param name="phase">Validation phase to be performed.</param>
        /// <exception cref="PersistenceManagerException">Will be thrown if the validation fails or an error occurs.</exception>
        private void ValidateSimulationSystem(ISimulationSystem system, ValidationPhase phase) 
        {
            if (system == null) 
            {
                throw new PersistenceManagerException(PersistenceManagerResources.ObjectModelValidator_UnknownValidationError, 
                    new ArgumentNullException("system")
               );
            }

            try 
            {
                bool validationResult = false;

                // diValidationFunction is never assigned in the shown code, so the system must
                // implement IRootObject or the cast throws InvalidCastException, which is wrapped
                // below.
                if (this.diValidationFunction == null)
                {
                    validationResult = ((IRootObject)system).PerformValidation(phase);
                }
                else
                {
                    validationResult = this.diValidationFunction(phase);
                }

                if (!validationResult)
                {
                    // Thrown inside the try so the catch below wraps it as a validation error
                    // rather than an unknown one.
                    throw new ValidationException(PersistenceManagerResources.ObjectModelValidator_SystemValidationFailed);
                }
            }
            catch (ValidationException ve)
            {
                // ValidationException is caught before the general Exception, so real validation
                // failures get their own message.
                throw new PersistenceManagerException(PersistenceManagerResources.ObjectModelValidator_ValidationError, ve);
            }
            catch (Exception e) 
            {
                throw new PersistenceManagerException( PersistenceManagerResources.ObjectModelValidator_UnknownValidationError,e);
            }
        }
    }
}
