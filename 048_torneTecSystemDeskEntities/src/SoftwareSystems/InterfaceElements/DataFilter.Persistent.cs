using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	#region constants
	#region persistent attribute definition constants

	#endregion persistent attribute definition constants


	#region persistent roll definition constants

	#endregion persistent roll definition constants

	#region property constants
	public partial class DataFilter
	{ // constants for properties
		/// <summary>
		/// These names end in "Gui" because they key the per-property error entries shown for the
		/// Gui properties. They are removed from PropertyErrorMessages only in ErrorProviderOnly
		/// mode, so a renamed Gui property needs its constant changed too.
		/// </summary>
		private const string FilterKindPropertyName = "FilterKindGui";
		private const string MaskPropertyName = "MaskGui";
		private const string MaxPropertyName = "MaxGui";
		private const string MinPropertyName = "MinGui";
		private const string OccurrencePropertyName = "OccurrenceGui";
		private const string OffsetPropertyName = "OffsetGui";
		private const string PeriodPropertyName = "PeriodGui";
		private const string XPropertyName = "XGui";
	}
	#endregion

	#endregion constants

	#region class definition
	
	[Serializable]
	public partial class DataFilter : Identifiable
	{
  	    // FIELDS
		#region persistent fields
		// attribute fields
		private DataFilterKind filterKind;
		/// <summary>
		/// The numeric fields keep their values when FilterKind changes. A parameter that no longer
		/// applies stays stored and is copied, but reads through the checked accessors fail until a
		/// matching kind is chosen again.
		/// </summary>
		private int mask;
		private int max;
		private int min;
		private int occurrence;
		private int offset;
		private int period;
		private int x;
		#endregion
  
  		// EXTENDED SHALLOW ENTITY UPDATE
		protected override void ShallowEntityUpdate( EntityBase sourceEntity )
		{
		    // The primitive fields are copied from the source before the base update runs. The
		    // cast means sourceEntity must be a DataFilter or an InvalidCastException is thrown
		    // before anything is copied.
		    this.InitializePrimitivesForCopy((DataFilter)sourceEntity);
			base.ShallowEntityUpdate( sourceEntity );
		}


       #region persistent properties
		/// <summary>
		/// Determines if the SET-values are used to mask the incoming values. False means, bits that are
		/// not set are ignored. 
		/// </summary>
		public bool IsMaskAvaiable
        {
            get
            {
                // No message containers are passed here, so this only reports whether Mask applies
                // to the current FilterKind. It is true for the four Masked kinds and false for
                // all others.
                return CheckMask(ErrorHandlingEnum.ErrorProviderAndMessageContainer);
            }
        }
		
		/// <summary>
		/// Used if the filter option NEW_IS_WITHIN or NEW_IS_OUTSIDE is chosen, determines the minimum.
		/// </summary>
		public bool IsMinAvailable
        {
            get
            {
                // This is true only for NewIsWithin and NewIsOutside. Max is checked by the same
                // rule in InternalCheckMax, so this answer also holds for Max.
                return CheckMin(ErrorHandlingEnum.ErrorProviderAndMessageContainer);
            }
        }

		
		internal bool IsOccurrenceAvailable
        {
            get
            {
                // This is true only for OneEveryN, the same kind that enables Offset and Period.
                return CheckOccurrence(ErrorHandlingEnum.ErrorProviderAndMessageContainer);
            }
        }
		
		/// <summary>
		/// Used if the filter option ONE_EVERY_N is chosen.
		/// </summary>
		public bool IsOffsetAvailable
        {
            get
            {
                // This is true only for OneEveryN.
                return CheckOffset(ErrorHandlingEnum.ErrorProviderAndMessageContainer);
            }
        }
		
		/// <summary>
		/// Used if the filter option ONE_EVERY_N is chosen, determines n.
		/// </summary>
		public bool IsPeriodAvailable
        {
            get
            {
                // This is true only for OneEveryN.
                return CheckPeriod(ErrorHandlingEnum.ErrorProviderAndMessageContainer);
            }
        }

		/// <summary>
		/// Used if the filter option MASKED_NEW_DIFFERS_X or MASKED_NEW_EQUALS_X is chosen, and to
        ///                        relay the value in both options: MASKED_NEW_DIFFERS_MASKED_OLD and MASKED_NEW_EQUALS_MASKED_OLD.
		/// </summary>		
		public bool IsXAvailable
        {
            get
            {
                // This is true only for MaskedNewDiffersX and MaskedNewEqualsX. The two MaskedOld
                // kinds enable Mask but not X.
                return CheckX(ErrorHandlingEnum.ErrorProviderAndMessageContainer);
            }
        }
		#endregion
        
		#region validity checks for properties
/// <summary>
        /// Checking all conditions for 'Mask' for validity by internal logic.
        /// </summary>
		private bool InternalCheckMask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            // Mask applies to exactly these four kinds. Adding a Masked kind to DataFilterKind
            // without listing it here makes Mask unreadable and unwritable for that kind.
            if(this.FilterKind == DataFilterKind.MaskedNewDiffersMaskedOld || this.FilterKind == DataFilterKind.MaskedNewDiffersX
                || this.FilterKind == DataFilterKind.MaskedNewEqualsMaskedOld || this.FilterKind == DataFilterKind.MaskedNewEqualsX )
            {
                return true;
            }
            else
            {
                // For any other kind the outcome depends on errorHandling. In
                // DoErrorHandlingMethodCheck the resource message is raised as an exception, set
                // on the error provider or added to the containers.
                return EntityBase.DoErrorHandlingMethodCheck(this,  SoftwareSystemsResources.DataFilterNotAMask_ErrorProvider, errorHandling, messages);
            }
		}
		/// <summary>
        /// Checking all conditions for 'Max' for validity by internal logic.
        /// </summary>
		private bool InternalCheckMax(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            // Max and Min share the same kind list. Changing one list without the other makes the
            // two bounds available under different kinds.
            if( this.FilterKind == DataFilterKind.NewIsWithin || this.FilterKind == DataFilterKind.NewIsOutside )
            {
                return true;
            }
            else
            {
                return EntityBase.DoErrorHandlingMethodCheck(this,  SoftwareSystemsResources.DataFilterNotANewMax_ErrorProvider, errorHandling, messages);
            }
		}

		/// <summary>
        /// Checking all conditions for 'Min' for validity by internal logic.
        /// </summary>
		private bool InternalCheckMin(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            // This list mirrors InternalCheckMax.
            if( this.FilterKind == DataFilterKind.NewIsWithin || this.FilterKind == DataFilterKind.NewIsOutside )
            {
                return true;
            }
            else
            {
                return EntityBase.DoErrorHandlingMethodCheck(this,  SoftwareSystemsResources.DataFilterNotANewMin_ErrorProvider, errorHandling, messages);
            }
		}
		/// <summary>
        /// Checking all conditions for 'Occurrence' for validity by internal logic.
        /// </summary>
		private bool InternalCheckOccurrence(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            // Occurrence, Offset and Period are all gated on OneEveryN alone.
            if( this.FilterKind == DataFilterKind.OneEveryN )
            {
                return true;
            }
            else
            {
                return EntityBase.DoErrorHandlingMethodCheck(this,  SoftwareSystemsResources.DataFilterNotAnOneEyeryNOccurence_ErrorProvider, errorHandling, messages);
            }
		}

		/// <summary>
        /// Checking all conditions for 'Offset' for validity by internal logic.
        /// </summary>
		private bool InternalCheckOffset(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if( this.FilterKind == DataFilterKind.OneEveryN )
            {
                return true;
            }
            else
            {
                return EntityBase.DoErrorHandlingMethodCheck(this,  SoftwareSystemsResources.DataFilterNotAnOneEyeryNOffset_ErrorProvider, errorHandling, messages);
            }
		}

		/// <summary>
        /// Checking all conditions for 'Period' for validity by internal logic.
        /// </summary>
		private bool InternalCheckPeriod(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if( this.FilterKind == DataFilterKind.OneEveryN )
            {
                return true;
            }
            else
            {
                return EntityBase.DoErrorHandlingMethodCheck(this,  SoftwareSystemsResources.DataFilterNotAnOneEyeryNPeriod_ErrorProvider, errorHandling, messages);
            }
		}

		/// <summary>
        /// Checking all conditions for 'X' for validity by internal logic.
        /// </summary>
		private bool InternalCheckX(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            // X is narrower than Mask. The MaskedOld kinds fail this check even though they pass
            // InternalCheckMask.
            if( this.FilterKind == DataFilterKind.MaskedNewDiffersX || this.FilterKind == DataFilterKind.MaskedNewEqualsX )
            {
                return true;
            }
            else
            {
                return EntityBase.DoErrorHandlingMethodCheck(this,  SoftwareSystemsResources.DataFilterNotAnX_ErrorProvider, errorHandling, messages);
            }
		}

		#endregion validity checks for properties
		#region constructors and initializers
  		/// <summary>
  		/// Constructor for object management mapper. Must not be called by user.
  		/// </summary>
  		public DataFilter( ORInitialize init ) : base( init ) {}

		/// <summary>
		/// Copy constructor for copy/clone mechanism. Must not be called by user.
		/// </summary>
		/// <param name="source">Source object for copying.</param>
		/// <param name="copyKind">Copy kind: deep or shallow.</param>
		/// <param name="copyProtocol">Copy protocol - only needed for deep copy.</param>
		protected DataFilter( DataFilter source, CopyKind copyKind, ICopyProtocol copyProtocol )
             : base( source, copyKind, copyProtocol )
        {
			// Deep and shallow copies handle the primitive fields identically. The difference lies
			// only in what the base constructor and the callers do afterwards.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
                    this.InitializePrimitivesForCopy( source );
					break;
				case CopyKind.ShallowCopy:
					this.InitializePrimitivesForCopy( source );
					break;
				default:
                    // Any CopyKind value other than the two handled ones aborts construction with
                    // an ArgumentException.
                    string exMsg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(exMsg);
			}
        }

		/// <summary>
		/// Constructor for class management by user. MUST ONLY be called by a factory method of ClassFactory 
        /// or by repository methods. 
		/// </summary>
		public DataFilter()
        {
			// Construction by the user goes through the guarded initializer, so a subclass runs
			// its own initialization rather than this one.
			this.InitializeByConstructor();
        }
		#endregion constructors and initializers

		#region methods
		#region synchronous methods

		#region Getter

        /// <summary>
        /// Checking all conditions for getting the value of 'FilterKind' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		public bool CheckGetFilterKind(params EntityMessageContainer[] messages)
        {
            return CheckGetFilterKind(ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
        }

        /// <summary>
        /// Checking all conditions for getting the value of 'FilterKind' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		internal bool CheckGetFilterKind(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// In ErrorProviderOnly mode the stale entry is cleared first, so the error shown
			// afterwards reflects only this check. In the other modes the entry is left untouched.
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(FilterKindPropertyName);
			}
            // Reading FilterKind has no conditions, so it always succeeds whatever the mode.
            return true;
		}

        /// <summary>
        /// Checking all conditions for getting the value of 'Mask' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		public bool CheckGetMask(params EntityMessageContainer[] messages)
        {
            return CheckGetMask(ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
        }

        /// <summary>
        /// Checking all conditions for getting the value of 'Mask' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		internal bool CheckGetMask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The old error entry is cleared before the new check so that a check that now passes
			// leaves no error showing. The same pattern is repeated for each property below.
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(MaskPropertyName);
			}
			// Reading is gated on the same kind rule as writing, so a value stored under an
			// earlier kind cannot be read back while another kind is set.
			bool res = this.CheckMask( errorHandling, messages );
            return res;
		}

        /// <summary>
        /// Checking all conditions for getting the value of 'Max' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		public bool CheckGetMax(params EntityMessageContainer[] messages)
        {
            return CheckGetMax(ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
        }

        /// <summary>
        /// Checking all conditions for getting the value of 'Max' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		internal bool CheckGetMax(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(MaxPropertyName);
			}
			bool res = this.CheckMax( errorHandling, messages );
            return res;
		}

        /// <summary>
        /// Checking all conditions for getting the value of 'Min' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		public bool CheckGetMin(params EntityMessageContainer[] messages)
        {
            return CheckGetMin(ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
        }

        /// <summary>
        /// Checking all conditions for getting the value of 'Min' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		internal bool CheckGetMin(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(MinPropertyName);
			}
			bool res = this.CheckMin( errorHandling, messages );
            return res;
		}

        /// <summary>
        /// Checking all conditions for getting the value of 'Occurrence' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		public bool CheckGetOccurrence(params EntityMessageContainer[] messages)
        {
            return CheckGetOccurrence(ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
        }

        /// <summary>
        /// Checking all conditions for getting the value of 'Occurrence' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		internal bool CheckGetOccurrence(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(OccurrencePropertyName);
			}
			bool res = this.CheckOccurrence( errorHandling, messages );
            return res;
		}

        /// <summary>
        /// Checking all conditions for getting the value of 'Offset' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		public bool CheckGetOffset(params EntityMessageContainer[] messages)
        {
            return CheckGetOffset(ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
        }

        /// <summary>
        /// Checking all conditions for getting the value of 'Offset' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		internal bool CheckGetOffset(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(OffsetPropertyName);
			}
			bool res = this.CheckOffset( errorHandling, messages );
            return res;
		}

        /// <summary>
        /// Checking all conditions for getting the value of 'Period' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		public bool CheckGetPeriod(params EntityMessageContainer[] messages)
        {
            return CheckGetPeriod(ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
        }

        /// <summary>
        /// Checking all conditions for getting the value of 'Period' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		internal bool CheckGetPeriod(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(PeriodPropertyName);
			}
			bool res = this.CheckPeriod( errorHandling, messages );
            return res;
		}

        /// <summary>
        /// Checking all conditions for getting the value of 'X' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		public bool CheckGetX(params EntityMessageContainer[] messages)
        {
            return CheckGetX(ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
        }

        /// <summary>
        /// Checking all conditions for getting the value of 'X' for validity.
        ///                         Contains a called to the checking method for internal logic only.
        ///                        
        /// </summary>
		internal bool CheckGetX(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(XPropertyName);
			}
			bool res = this.CheckX( errorHandling, messages );
            return res;
		}

		#endregion Getter

        #region Internal Checker for Validation
        private bool CheckMask( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
            // This starts at true and chains with && so that further conditions can be added. Each
            // later condition is skipped once one fails, and it then records no message of its
            // own.
            bool ret = true;
			ret = ret && InternalCheckMask(errorHandling, messages);
            return ret;
		}
        private bool CheckMax( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
            bool ret = true;
			ret = ret && InternalCheckMax(errorHandling, messages);
            return ret;
		}
        private bool CheckMin( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
            bool ret = true;
			ret = ret && InternalCheckMin(errorHandling, messages);
            return ret;
		}
        private bool CheckOccurrence( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
            bool ret = true;
			ret = ret && InternalCheckOccurrence(errorHandling, messages);
            return ret;
		}
        private bool CheckOffset( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
            bool ret = true;
			ret = ret && InternalCheckOffset(errorHandling, messages);
            return ret;
		}
        private bool CheckPeriod( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
            bool ret = true;
			ret = ret && InternalCheckPeriod(errorHandling, messages);
            return ret;
		}
        private bool CheckX( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
            bool ret = true;
			ret = ret && InternalCheckX(errorHandling, messages);
            return ret;
		}

        #endregion Internal Checker for Validation

		#region Setter


        /// <summary>
        /// Checking all conditions for setting the value of 'FilterKind' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		public bool CheckSetFilterKind( DataFilterKind value, 
                                         params EntityMessageContainer[] messages  )
        {
            return CheckSetFilterKind( value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages );
        }

        /// <summary>
        /// Checking all conditions for setting the value of 'FilterKind' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		internal bool CheckSetFilterKind( DataFilterKind value, ErrorHandlingEnum errorHandling,
                                         params EntityMessageContainer[] messages  )
		{
			// Clearing happens before the writability check so that an old error does not linger
			// after the entity becomes writable again.
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(FilterKindPropertyName);
			}
            // Only writability is checked, so any kind can be chosen at any time, including one
            // under which the currently stored parameters become unavailable.
            bool ret = CheckIsWriteable( errorHandling, messages ) ;
            return ret;
		}

        /// <summary>
        /// Checking all conditions for setting the value of 'Mask' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		internal bool CheckSetMask( int value, ErrorHandlingEnum errorHandling,
                                         params EntityMessageContainer[] messages  )
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(MaskPropertyName);
			}
            // Writability is tested first. If it fails, && skips the kind check, so only the
            // writability error is reported.
            bool ret = CheckIsWriteable( errorHandling, messages ) ;
            // Writing Mask is refused under a non-masked kind even when the entity is writable.
            // FilterKind therefore has to be set before its parameters.
            ret = ret && this.CheckMask( errorHandling, messages );
            return ret;
		}
        /// <summary>
        /// Checking all conditions for setting the value of 'Mask' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		public bool CheckSetMask( int value, 
                                         params EntityMessageContainer[] messages  )
        {
            return CheckSetMask( value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages );
        }
        /// <summary>
        /// Checking all conditions for setting the value of 'Max' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		internal bool CheckSetMax( int value, ErrorHandlingEnum errorHandling,
                                         params EntityMessageContainer[] messages  )
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(MaxPropertyName);
			}
            bool ret = CheckIsWriteable( errorHandling, messages ) ;
            ret = ret && this.CheckMax( errorHandling, messages );
            return ret;
		}
        /// <summary>
        /// Checking all conditions for setting the value of 'Max' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		public bool CheckSetMax( int value, 
                                         params EntityMessageContainer[] messages  )
        {
            return CheckSetMax( value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages );
        }
        /// <summary>
        /// Checking all conditions for setting the value of 'Min' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		internal bool CheckSetMin( int value, ErrorHandlingEnum errorHandling,
                                         params EntityMessageContainer[] messages  )
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(MinPropertyName);
			}
            bool ret = CheckIsWriteable( errorHandling, messages ) ;
            ret = ret && this.CheckMin( errorHandling, messages );
            return ret;
		}
        /// <summary>
        /// Checking all conditions for setting the value of 'Min' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		public bool CheckSetMin( int value, 
                                         params EntityMessageContainer[] messages  )
        {
            return CheckSetMin( value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages );
        }
        /// <summary>
        /// Checking all conditions for setting the value of 'Occurrence' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		internal bool CheckSetOccurrence( int value, ErrorHandlingEnum errorHandling,
                                         params EntityMessageContainer[] messages  )
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(OccurrencePropertyName);
			}
            bool ret = CheckIsWriteable( errorHandling, messages ) ;
            ret = ret && this.CheckOccurrence( errorHandling, messages );
            return ret;
		}
        /// <summary>
        /// Checking all conditions for setting the value of 'Occurrence' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		public bool CheckSetOccurrence( int value, 
                                         params EntityMessageContainer[] messages  )
        {
            return CheckSetOccurrence( value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages );
        }
        /// <summary>
        /// Checking all conditions for setting the value of 'Offset' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		internal bool CheckSetOffset( int value, ErrorHandlingEnum errorHandling,
                                         params EntityMessageContainer[] messages  )
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(OffsetPropertyName);
			}
            bool ret = CheckIsWriteable( errorHandling, messages ) ;
            ret = ret && this.CheckOffset( errorHandling, messages );
            return ret;
		}
        /// <summary>
        /// Checking all conditions for setting the value of 'Offset' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		public bool CheckSetOffset( int value, 
                                         params EntityMessageContainer[] messages  )
        {
            return CheckSetOffset( value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages );
        }
        /// <summary>
        /// Checking all conditions for setting the value of 'Period' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		internal bool CheckSetPeriod( int value, ErrorHandlingEnum errorHandling,
                                         params EntityMessageContainer[] messages  )
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(PeriodPropertyName);
			}
            bool ret = CheckIsWriteable( errorHandling, messages ) ;
            ret = ret && this.CheckPeriod( errorHandling, messages );
            return ret;
		}
        /// <summary>
        /// Checking all conditions for setting the value of 'Period' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		public bool CheckSetPeriod( int value, 
                                         params EntityMessageContainer[] messages  )
        {
            return CheckSetPeriod( value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages );
        }
        /// <summary>
        /// Checking all conditions for setting the value of 'X' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		internal bool CheckSetX( int value, ErrorHandlingEnum errorHandling,
                                         params EntityMessageContainer[] messages  )
		{
			if (errorHandling == ErrorHandlingEnum.ErrorProviderOnly)
			{
				PropertyErrorMessages.Remove(XPropertyName);
			}
            bool ret = CheckIsWriteable( errorHandling, messages ) ;
            ret = ret && this.CheckX( errorHandling, messages );
            return ret;
		}
        /// <summary>
        /// Checking all conditions for setting the value of 'X' for validity.
        /// Contains all calls to the checking method for primitive and internal logic.
        /// </summary>
		public bool CheckSetX( int value, 
                                         params EntityMessageContainer[] messages  )
        {
            return CheckSetX( value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages );
        }

		#endregion Setter


		#endregion synchronous methods

		#region asynchronous methods

		#endregion asynchronous methods

		#region private methods
		#region object management mapper
        internal override object DeepCopy( ICopyProtocol copyProtocol)
        {
            // A source already in the protocol returns its existing clone. Shared or cyclic
            // references then map to a single copy instead of being copied again or recursing
            // without end.
            if (copyProtocol.Contains(this)) 
                return copyProtocol[ this ];
            // The protocol is handed to the base constructor. Whether the new clone is registered
            // in it happens there, not in this method.
            DataFilter clone = new DataFilter( this, CopyKind.DeepCopy, copyProtocol );
			// ORMapper initialization runs on the clone, not constructor initialization. The clone
			// therefore does not go through MakePersistent here.
			clone.InitializeByORMapper();
			return clone;
        }

		#endregion object management mapper

		#region attributes

		#region FilterKind
		/// <summary>
		/// Getter internal, persistent for 'FilterKind'. 
		/// </summary>
		/// <returns>Value of filterKind.</returns>
		public DataFilterKind FilterKind
		{
		    get 
			{ 
				DataFilterKind value;
				// The public property uses ErrorsAsExceptions, so reading under a kind without a
				// rule for the property goes through exception-style error handling. This line is
				// always allowed for FilterKind itself.
				this.TryGetFilterKind( out value, ErrorHandlingEnum.ErrorsAsExceptions );
                return value;	
			}
			set 
			{
				this.TrySetFilterKind( value, ErrorHandlingEnum.ErrorsAsExceptions );
			}
		}

		private DataFilterKind GetFilterKind()
		{
			return this.filterKind;
		}

		#endregion FilterKind

		#region Mask
		/// <summary>
		/// Getter internal, persistent for 'Mask'. 
		/// </summary>
		/// <returns>Value of mask.</returns>
		[System.ComponentModel.Category( "Debug" )]
		public int Mask
		{
		    get 
			{ 
				int value;
				// Reading Mask this way under a non-masked kind takes the exception path instead
				// of returning 0. Use TryGetMask or MaskGui to read without that.
				this.TryGetMask( out value, ErrorHandlingEnum.ErrorsAsExceptions );
                return value;	
			}
			set 
			{
				this.TrySetMask( value, ErrorHandlingEnum.ErrorsAsExceptions );
			}
		}

		private int GetMask()
		{
			return this.mask;
		}

		#endregion Mask

		#region MaskGui
		/// <summary>
		/// Getter internal, persistent for 'MaskGui'. 
		/// </summary>
		/// <returns>Value of mask.</returns>
		[System.ComponentModel.Category( "Content" )]
		public int MaskGui
		{
		    get 
			{ 
				int value;
				// The Gui variant records failures on the error provider and, if the check does
				// not throw, shows 0 (default of int) under a kind where Mask does not apply.
				this.TryGetMask( out value, ErrorHandlingEnum.ErrorProviderOnly );
                return value;	
			}
			set 
			{
				// A refused Gui edit leaves the stored value unchanged, and the reason is reported
				// through the error provider instead of an exception.
				this.TrySetMask( value, ErrorHandlingEnum.ErrorProviderOnly );
			}
		}
		#endregion MaskGui

		#region Max
		/// <summary>
		/// Getter internal, persistent for 'Max'. 
		/// </summary>
		/// <returns>Value of max.</returns>
		[System.ComponentModel.Category( "Debug" )]
		public int Max
		{
		    get 
			{ 
				int value;
				// This reads under ErrorsAsExceptions and is valid only under NewIsWithin or
				// NewIsOutside.
				this.TryGetMax( out value, ErrorHandlingEnum.ErrorsAsExceptions );
                return value;	
			}
			set 
			{
				this.TrySetMax( value, ErrorHandlingEnum.ErrorsAsExceptions );
			}
		}

		private int GetMax()
		{
			return this.max;
		}

		#endregion Max

		#region MaxGui
		/// <summary>
		/// Getter internal, persistent for 'MaxGui'. 
		/// </summary>
		/// <returns>Value of max.</returns>
		[System.ComponentModel.Category( "Content" )]
		public int MaxGui
		{
		    get 
			{ 
				int value;
				// Under other kinds this shows 0 and not the stored max.
				this.TryGetMax( out value, ErrorHandlingEnum.ErrorProviderOnly );
                return value;	
			}
			set 
			{
				this.TrySetMax( value, ErrorHandlingEnum.ErrorProviderOnly );
			}
		}
		#endregion MaxGui

		#region Min
		/// <summary>
		/// Getter internal, persistent for 'Min'. 
		/// </summary>
		/// <returns>Value of min.</returns>
		[System.ComponentModel.Category( "Debug" )]
		public int Min
		{
		    get 
			{ 
				int value;
				// This reads under ErrorsAsExceptions and is valid only under NewIsWithin or
				// NewIsOutside.
				this.TryGetMin( out value, ErrorHandlingEnum.ErrorsAsExceptions );
                return value;	
			}
			set 
			{
				this.TrySetMin( value, ErrorHandlingEnum.ErrorsAsExceptions );
			}
		}

		private int GetMin()
		{
			return this.min;
		}

		#endregion Min

		#region MinGui
		/// <summary>
		/// Getter internal, persistent for 'MinGui'. 
		/// </summary>
		/// <returns>Value of min.</returns>
		[System.ComponentModel.Category( "Content" )]
		public int MinGui
		{
		    get 
			{ 
				int value;
				this.TryGetMin( out value, ErrorHandlingEnum.ErrorProviderOnly );
                return value;	
			}
			set 
			{
				this.TrySetMin( value, ErrorHandlingEnum.ErrorProviderOnly );
			}
		}
		#endregion MinGui

		#region Occurrence
		/// <summary>
		/// Getter internal, persistent for 'Occurrence'. 
		/// </summary>
		/// <returns>Value of occurrence.</returns>
		[System.ComponentModel.Category( "Debug" )]
		public int Occurrence
		{
		    get 
			{ 
				int value;
				// This reads under ErrorsAsExceptions and is valid only under OneEveryN.
				this.TryGetOccurrence( out value, ErrorHandlingEnum.ErrorsAsExceptions );
                return value;	
			}
			set 
			{
				this.TrySetOccurrence( value, ErrorHandlingEnum.ErrorsAsExceptions );
			}
		}

		private int GetOccurrence()
		{
			return this.occurrence;
		}

		#endregion Occurrence

		#region OccurrenceGui
		/// <summary>
		/// Getter internal, persistent for 'OccurrenceGui'. 
		/// </summary>
		/// <returns>Value of occurrence.</returns>
		[System.ComponentModel.Category( "Content" )]
		public int OccurrenceGui
		{
		    get 
			{ 
				int value;
				this.TryGetOccurrence( out value, ErrorHandlingEnum.ErrorProviderOnly );
                return value;	
			}
			set 
			{
				this.TrySetOccurrence( value, ErrorHandlingEnum.ErrorProviderOnly );
			}
		}
		#endregion OccurrenceGui

		#region Offset
		/// <summary>
		/// Getter internal, persistent for 'Offset'. 
		/// </summary>
		/// <returns>Value of offset.</returns>
		[System.ComponentModel.Category( "Debug" )]
		public int Offset
		{
		    get 
			{ 
				int value;
				// This reads under ErrorsAsExceptions and is valid only under OneEveryN.
				this.TryGetOffset( out value, ErrorHandlingEnum.ErrorsAsExceptions );
                return value;	
			}
			set 
			{
				this.TrySetOffset( value, ErrorHandlingEnum.ErrorsAsExceptions );
			}
		}

		private int GetOffset()
		{
			return this.offset;
		}

		#endregion Offset

		#region OffsetGui
		/// <summary>
		/// Getter internal, persistent for 'OffsetGui'. 
		/// </summary>
		/// <returns>Value of offset.</returns>
		[System.ComponentModel.Category( "Content" )]
		public int OffsetGui
		{
		    get 
			{ 
				int value;
				this.TryGetOffset( out value, ErrorHandlingEnum.ErrorProviderOnly );
                return value;	
			}
			set 
			{
				this.TrySetOffset( value, ErrorHandlingEnum.ErrorProviderOnly );
			}
		}
		#endregion OffsetGui

		#region Period
		/// <summary>
		/// Getter internal, persistent for 'Period'. 
		/// </summary>
		/// <returns>Value of period.</returns>
		[System.ComponentModel.Category( "Debug" )]
		public int Period
		{
		    get 
			{ 
				int value;
				// This reads under ErrorsAsExceptions and is valid only under OneEveryN.
				this.TryGetPeriod( out value, ErrorHandlingEnum.ErrorsAsExceptions );
                return value;	
			}
			set 
			{
				this.TrySetPeriod( value, ErrorHandlingEnum.ErrorsAsExceptions );
			}
		}

		private int GetPeriod()
		{
			return this.period;
		}

		#endregion Period

		#region PeriodGui
		/// <summary>
		/// Getter internal, persistent for 'PeriodGui'. 
		/// </summary>
		/// <returns>Value of period.</returns>
		[System.ComponentModel.Category( "Content" )]
		public int PeriodGui
		{
		    get 
			{ 
				int value;
				this.TryGetPeriod( out value, ErrorHandlingEnum.ErrorProviderOnly );
                return value;	
			}
			set 
			{
				this.TrySetPeriod( value, ErrorHandlingEnum.ErrorProviderOnly );
			}
		}
		#endregion PeriodGui

		#region X
		/// <summary>
		/// Getter internal, persistent for 'X'. 
		/// </summary>
		/// <returns>Value of x.</returns>
		[System.ComponentModel.Category( "Debug" )]
		public int X
		{
		    get 
			{ 
				int value;
				// This reads under ErrorsAsExceptions and is valid only under MaskedNewDiffersX
				// and MaskedNewEqualsX.
				this.TryGetX( out value, ErrorHandlingEnum.ErrorsAsExceptions );
                return value;	
			}
			set 
			{
				this.TrySetX( value, ErrorHandlingEnum.ErrorsAsExceptions );
			}
		}

		private int GetX()
		{
			return this.x;
		}

		#endregion X

		#region XGui
		/// <summary>
		/// Getter internal, persistent for 'XGui'. 
		/// </summary>
		/// <returns>Value of x.</returns>
		[System.ComponentModel.Category( "Content" )]
		public int XGui
		{
		    get 
			{ 
				int value;
				this.TryGetX( out value, ErrorHandlingEnum.ErrorProviderOnly );
                return value;	
			}
			set 
			{
				this.TrySetX( value, ErrorHandlingEnum.ErrorProviderOnly );
			}
		}
		#endregion XGui
		#endregion attributes

		#region constructors and initializers


		/// <summary>
		/// Call of constructor on attribute and necessary roles (const) for new 
		/// objects. Only allowed for DataFilter.
		/// </summary>
        private void InitializeByConstructor()
		{
			// The exact-type test keeps a subclass constructor from running this class's role
			// setup and persistence. A subclass is expected to do both itself.
			if (this.GetType() == typeof(DataFilter))
			{
                this.InitializeSubsettedRolls();
			}
			if (this.GetType() == typeof(DataFilter))
			{
				// Persistence is requested only after the roles are initialized. The object is
				// therefore registered already complete.
				this.MakePersistent();
			}
		}

		/// <summary>
		/// Call of constructor from ORMapper on attribute and necessary roles (const) for existing 
		/// objects. Only allowed for DataFilter.
		/// </summary>
		public override void InitializeByORMapper()
        {
            // The base initialization runs first, so base state exists before the roles of this
            // class are set up.
            base.InitializeByORMapper();
			// This uses the same exact-type guard as InitializeByConstructor, so ORMapper loading
			// of a subclass skips this role setup.
			if (this.GetType() == typeof(DataFilter))
			{
                this.InitializeSubsettedRolls();
			}
        }

		/// <summary>
		/// Initializes primitive Fields for deep and shallow copy.
		/// </summary>
		private void InitializePrimitivesForCopy(DataFilter source)
        {
			// The fields are assigned directly. This bypasses the kind checks, undo recording and
			// change notifications, so a copy carries parameters even when its kind does not
			// enable them.
			this.mask = source.mask;
			this.max = source.max;
			this.min = source.min;
			this.occurrence = source.occurrence;
			this.offset = source.offset;
			this.period = source.period;
			this.x = source.x;
            // FilterKind is copied last. No check runs in between, so the order has no effect on
            // the result.
            this.filterKind = source.filterKind;
		}
		#endregion constructors and initializers
		#endregion private methods
		#region internal methods

		#region attributes

		#region FilterKind
		/// <summary>
		/// Setter internal, persistent for 'FilterKind'. 
		/// </summary>
		/// <remarks>Raises PropertyValueChanged event.</remarks>
		/// <param name="value">Value.</param>
		internal void SetFilterKind( DataFilterKind value )
		{
			// When the value is unchanged, no undo entry or change notification is produced.
			// Repeated writes of the same kind are therefore silent.
			if (this.filterKind != value)
			{
				// The undo command is created before the assignment so that it captures the old
				// value alongside the new one.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "FilterKind", this.filterKind, value );
				this.filterKind = value;
                // The notification is sent after the field is updated, so handlers see the new
                // kind. Parameter availability derived from it changes in the same step, but no
                // notification is raised for those properties.
                NotifyPropertyChanged( "FilterKind");
			}
		}

		#endregion FilterKind

		#region Mask
		/// <summary>
		/// Setter internal, persistent for 'Mask'. 
		/// </summary>
		/// <remarks>Raises PropertyValueChanged event.</remarks>
		/// <param name="value">Value.</param>
		internal void SetMask( int value )
		{
			if (this.mask != value)
			{
				// Old and new values are recorded before assignment so that undo restores the
				// previous mask.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "Mask", this.mask, value );
				this.mask = value;
                NotifyPropertyChanged( "Mask");
			}
		}

		#endregion Mask

		#region Max
		/// <summary>
		/// Setter internal, persistent for 'Max'. 
		/// </summary>
		/// <remarks>Raises PropertyValueChanged event.</remarks>
		/// <param name="value">Value.</param>
		internal void SetMax( int value )
		{
			if (this.max != value)
			{
				// Old and new values are recorded before assignment so that undo restores the
				// previous max.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "Max", this.max, value );
				this.max = value;
                NotifyPropertyChanged( "Max");
			}
		}

		#endregion Max

		#region Min
		/// <summary>
		/// Setter internal, persistent for 'Min'. 
		/// </summary>
		/// <remarks>Raises PropertyValueChanged event.</remarks>
		/// <param name="value">Value.</param>
		internal void SetMin( int value )
		{
			if (this.min != value)
			{
				// Old and new values are recorded before assignment so that undo restores the
				// previous min.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "Min", this.min, value );
				this.min = value;
                NotifyPropertyChanged( "Min");
			}
		}

		#endregion Min

		#region Occurrence
		/// <summary>
		/// Setter internal, persistent for 'Occurrence'. 
		/// </summary>
		/// <remarks>Raises PropertyValueChanged event.</remarks>
		/// <param name="value">Value.</param>
		internal void SetOccurrence( int value )
		{
			if (this.occurrence != value)
			{
				// Old and new values are recorded before assignment so that undo restores the
				// previous occurrence.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "Occurrence", this.occurrence, value );
				this.occurrence = value;
                NotifyPropertyChanged( "Occurrence");
			}
		}

		#endregion Occurrence

		#region Offset
		/// <summary>
		/// Setter internal, persistent for 'Offset'. 
		/// </summary>
		/// <remarks>Raises PropertyValueChanged event.</remarks>
		/// <param name="value">Value.</param>
		internal void SetOffset( int value )
		{
			if (this.offset != value)
			{
				// Old and new values are recorded before assignment so that undo restores the
				// previous offset.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "Offset", this.offset, value );
				this.offset = value;
                NotifyPropertyChanged( "Offset");
			}
		}

		#endregion Offset

		#region Period
		/// <summary>
		/// Setter internal, persistent for 'Period'. 
		/// </summary>
		/// <remarks>Raises PropertyValueChanged event.</remarks>
		/// <param name="value">Value.</param>
		internal void SetPeriod( int value )
		{
			if (this.period != value)
			{
				// Old and new values are recorded before assignment so that undo restores the
				// previous period.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "Period", this.period, value );
				this.period = value;
                NotifyPropertyChanged( "Period");
			}
		}

		#endregion Period

		#region X
		/// <summary>
		/// Setter internal, persistent for 'X'. 
		/// </summary>
		/// <remarks>Raises PropertyValueChanged event.</remarks>
		/// <param name="value">Value.</param>
		internal void SetX( int value )
		{
			if (this.x != value)
			{
				// Old and new values are recorded before assignment so that undo restores the
				// previous x.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "X", this.x, value );
				this.x = value;
                NotifyPropertyChanged( "X");
			}
		}

		#endregion X

		#endregion attributes
		#region copy methods
		/// <summary>
		/// Shallow copying of DataFilter object. Primitive and enum fields are initialized with corresponding
		/// values of source object. Primitive arrays are initialized as null.
		/// Redundant booleans are initialized by corresponding native values too.
		/// Complex rolls which are ord["All"] and parental are initialized with source object values.
		/// For further details on redundant and ordered rolls refer to theDeveloper Generator Documentation.
		/// </summary>
		/// <returns>Shallow copy of DataFilter.</returns>
		public override object ShallowCopy()
		{
		    // The only reason for using a temporary variable clone is the debugger.
		    // In Watch windows you can copy the clone variable to the clipboard witch is not
		    // possible for return values.
		    DataFilter clone = new DataFilter(this, CopyKind.ShallowCopy, null );
			// No copy protocol is passed for a shallow copy. The remaining state is taken from the
			// source by InitializeShallowCopy after the primitive fields are set in the
			// constructor.
			clone.InitializeShallowCopy( this );
			return clone;
		}
		#endregion copy methods
		#region TryGetter

		#region FilterKindGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true returns value of  FilterKind.
        /// </summary>
		/// <param name="value">Retrieved value of FilterKind, if TryGet is successful.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
        /// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TryGetFilterKind(out DataFilterKind value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
		    // The result is true only when the check passes. On failure the out value is default,
		    // which is the first-declared zero value for DataFilterKind.
		    bool ret = true;
			if (this.CheckGetFilterKind( errorHandling, messages ) == true)
			{
				value = GetFilterKind();
			}
			else
			{
				ret = false;
				// An out parameter must be assigned on every path, so a failed read yields default
				// instead of the stored field.
				value = default( DataFilterKind );
			}
			return ret;
		}

        /// <summary>
		/// Checks all conditions for validity and if true returns value of  FilterKind.
        /// </summary>
		/// <param name="value">Retrieved value of FilterKind, if TryGet is successful.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        public bool TryGetFilterKind(out DataFilterKind value, params EntityMessageContainer[] messages )
		{
			return TryGetFilterKind(out value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  FilterKindGui

		#region MaskGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true returns value of  Mask.
        /// </summary>
		/// <param name="value">Retrieved value of Mask, if TryGet is successful.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
        /// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TryGetMask(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
		    bool ret = true;
			// On failure this returns false with value 0, which cannot be told apart from a stored
			// 0 without the return value.
			if (this.CheckGetMask( errorHandling, messages ) == true)
			{
				value = GetMask();
			}
			else
			{
				ret = false;
				// The stored mask is hidden on failure, and 0 is returned in its place.
				value = default( int );
			}
			return ret;
		}

        /// <summary>
		/// Checks all conditions for validity and if true returns value of  Mask.
        /// </summary>
		/// <param name="value">Retrieved value of Mask, if TryGet is successful.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        public bool TryGetMask(out int value, params EntityMessageContainer[] messages )
		{
			return TryGetMask(out value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  MaskGui

		#region MaxGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true returns value of  Max.
        /// </summary>
		/// <param name="value">Retrieved value of Max, if TryGet is successful.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
        /// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TryGetMax(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
		    bool ret = true;
			// A false result means the current kind is neither NewIsWithin nor NewIsOutside.
			if (this.CheckGetMax( errorHandling, messages ) == true)
			{
				value = GetMax();
			}
			else
			{
				ret = false;
				value = default( int );
			}
			return ret;
		}

        /// <summary>
		/// Checks all conditions for validity and if true returns value of  Max.
        /// </summary>
		/// <param name="value">Retrieved value of Max, if TryGet is successful.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        public bool TryGetMax(out int value, params EntityMessageContainer[] messages )
		{
			return TryGetMax(out value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  MaxGui

		#region MinGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true returns value of  Min.
        /// </summary>
		/// <param name="value">Retrieved value of Min, if TryGet is successful.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
        /// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TryGetMin(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
		    bool ret = true;
			// A false result means the current kind is neither NewIsWithin nor NewIsOutside.
			if (this.CheckGetMin( errorHandling, messages ) == true)
			{
				value = GetMin();
			}
			else
			{
				ret = false;
				value = default( int );
			}
			return ret;
		}

        /// <summary>
		/// Checks all conditions for validity and if true returns value of  Min.
        /// </summary>
		/// <param name="value">Retrieved value of Min, if TryGet is successful.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        public bool TryGetMin(out int value, params EntityMessageContainer[] messages )
		{
			return TryGetMin(out value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  MinGui

		#region OccurrenceGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true returns value of  Occurrence.
        /// </summary>
		/// <param name="value">Retrieved value of Occurrence, if TryGet is successful.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
        /// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TryGetOccurrence(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
		    bool ret = true;
			// A false result means the current kind is not OneEveryN.
			if (this.CheckGetOccurrence( errorHandling, messages ) == true)
			{
				value = GetOccurrence();
			}
			else
			{
				ret = false;
				value = default( int );
			}
			return ret;
		}

        /// <summary>
		/// Checks all conditions for validity and if true returns value of  Occurrence.
        /// </summary>
		/// <param name="value">Retrieved value of Occurrence, if TryGet is successful.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        public bool TryGetOccurrence(out int value, params EntityMessageContainer[] messages )
		{
			return TryGetOccurrence(out value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  OccurrenceGui

		#region OffsetGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true returns value of  Offset.
        /// </summary>
		/// <param name="value">Retrieved value of Offset, if TryGet is successful.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
        /// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TryGetOffset(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
		    bool ret = true;
			// A false result means the current kind is not OneEveryN.
			if (this.CheckGetOffset( errorHandling, messages ) == true)
			{
				value = GetOffset();
			}
			else
			{
				ret = false;
				value = default( int );
			}
			return ret;
		}

        /// <summary>
		/// Checks all conditions for validity and if true returns value of  Offset.
        /// </summary>
		/// <param name="value">Retrieved value of Offset, if TryGet is successful.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        public bool TryGetOffset(out int value, params EntityMessageContainer[] messages )
		{
			return TryGetOffset(out value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  OffsetGui

		#region PeriodGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true returns value of  Period.
        /// </summary>
		/// <param name="value">Retrieved value of Period, if TryGet is successful.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
        /// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TryGetPeriod(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
		    bool ret = true;
			// A false result means the current kind is not OneEveryN.
			if (this.CheckGetPeriod( errorHandling, messages ) == true)
			{
				value = GetPeriod();
			}
			else
			{
				ret = false;
				value = default( int );
			}
			return ret;
		}

        /// <summary>
		/// Checks all conditions for validity and if true returns value of  Period.
        /// </summary>
		/// <param name="value">Retrieved value of Period, if TryGet is successful.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        public bool TryGetPeriod(out int value, params EntityMessageContainer[] messages )
		{
			return TryGetPeriod(out value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  PeriodGui

		#region XGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true returns value of  X.
        /// </summary>
		/// <param name="value">Retrieved value of X, if TryGet is successful.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
        /// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TryGetX(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
		    bool ret = true;
			// A false result means the current kind is neither MaskedNewDiffersX nor
			// MaskedNewEqualsX.
			if (this.CheckGetX( errorHandling, messages ) == true)
			{
				value = GetX();
			}
			else
			{
				ret = false;
				value = default( int );
			}
			return ret;
		}

        /// <summary>
		/// Checks all conditions for validity and if true returns value of  X.
        /// </summary>
		/// <param name="value">Retrieved value of X, if TryGet is successful.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        public bool TryGetX(out int value, params EntityMessageContainer[] messages )
		{
			return TryGetX(out value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  XGui
		#endregion TryGetter

		#region TrySetter

		#region FilterKindGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true sets value to FilterKind.
        /// </summary>
		/// <param name="value">Value to set for FilterKind.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TrySetFilterKind( DataFilterKind value, ErrorHandlingEnum errorHandling,
                              params EntityMessageContainer[] messages )
		{
            bool ret = true;
			// A passing check leads to SetFilterKind, which still skips undo and notification when
			// the kind is unchanged. A true result therefore does not mean a change was recorded.
			if ( CheckSetFilterKind( value, errorHandling, messages ) == true )
			{
				this.SetFilterKind( value );
			}
			else
			{
                ret = false;
			}
			return ret;
		}
        /// <summary>
		/// Checks all conditions for validity and if true sets value to FilterKind.
        /// </summary>
		/// <param name="value">Value to set for FilterKind.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True when checking was successful.</returns>
        public bool TrySetFilterKind( DataFilterKind value,  params EntityMessageContainer[] messages )
		{
			return TrySetFilterKind(value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  FilterKindGui

		#region MaskGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true sets value to Mask.
        /// </summary>
		/// <param name="value">Value to set for Mask.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TrySetMask( int value, ErrorHandlingEnum errorHandling,
                              params EntityMessageContainer[] messages )
		{
            bool ret = true;
			// The value is written only if the entity is writable and the kind is masked.
			// Otherwise the field and the undo history stay untouched.
			if ( CheckSetMask( value, errorHandling, messages ) == true )
			{
				this.SetMask( value );
			}
			else
			{
                ret = false;
			}
			return ret;
		}
        /// <summary>
		/// Checks all conditions for validity and if true sets value to Mask.
        /// </summary>
		/// <param name="value">Value to set for Mask.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True when checking was successful.</returns>
        public bool TrySetMask( int value,  params EntityMessageContainer[] messages )
		{
			return TrySetMask(value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  MaskGui
		#region MaxGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true sets value to Max.
        /// </summary>
		/// <param name="value">Value to set for Max.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TrySetMax( int value, ErrorHandlingEnum errorHandling,
                              params EntityMessageContainer[] messages )
		{
            bool ret = true;
			// The value is written only if the entity is writable and the kind is NewIsWithin or
			// NewIsOutside. No ordering against Min is checked.
			if ( CheckSetMax( value, errorHandling, messages ) == true )
			{
				this.SetMax( value );
			}
			else
			{
                ret = false;
			}
			return ret;
		}
        /// <summary>
		/// Checks all conditions for validity and if true sets value to Max.
        /// </summary>
		/// <param name="value">Value to set for Max.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True when checking was successful.</returns>
        public bool TrySetMax( int value,  params EntityMessageContainer[] messages )
		{
			return TrySetMax(value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  MaxGui
		#region MinGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true sets value to Min.
        /// </summary>
		/// <param name="value">Value to set for Min.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TrySetMin( int value, ErrorHandlingEnum errorHandling,
                              params EntityMessageContainer[] messages )
		{
            bool ret = true;
			// The value is written only if the entity is writable and the kind is NewIsWithin or
			// NewIsOutside. No ordering against Max is checked.
			if ( CheckSetMin( value, errorHandling, messages ) == true )
			{
				this.SetMin( value );
			}
			else
			{
                ret = false;
			}
			return ret;
		}
        /// <summary>
		/// Checks all conditions for validity and if true sets value to Min.
        /// </summary>
		/// <param name="value">Value to set for Min.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True when checking was successful.</returns>
        public bool TrySetMin( int value,  params EntityMessageContainer[] messages )
		{
			return TrySetMin(value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  MinGui

		#region OccurrenceGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true sets value to Occurrence.
        /// </summary>
		/// <param name="value">Value to set for Occurrence.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TrySetOccurrence( int value, ErrorHandlingEnum errorHandling,
                              params EntityMessageContainer[] messages )
		{
            bool ret = true;
			// The value is written only if the entity is writable and the kind is OneEveryN. No
			// range is checked, so zero and negative values are stored.
			if ( CheckSetOccurrence( value, errorHandling, messages ) == true )
			{
				this.SetOccurrence( value );
			}
			else
			{
                ret = false;
			}
			return ret;
		}
        /// <summary>
		/// Checks all conditions for validity and if true sets value to Occurrence.
        /// </summary>
		/// <param name="value">Value to set for Occurrence.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True when checking was successful.</returns>
        public bool TrySetOccurrence( int value,  params EntityMessageContainer[] messages )
		{
			return TrySetOccurrence(value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  OccurrenceGui

		#region OffsetGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true sets value to Offset.
        /// </summary>
		/// <param name="value">Value to set for Offset.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TrySetOffset( int value, ErrorHandlingEnum errorHandling,
                              params EntityMessageContainer[] messages )
		{
            bool ret = true;
			// The value is written only if the entity is writable and the kind is OneEveryN. No
			// range is checked.
			if ( CheckSetOffset( value, errorHandling, messages ) == true )
			{
				this.SetOffset( value );
			}
			else
			{
                ret = false;
			}
			return ret;
		}
        /// <summary>
		/// Checks all conditions for validity and if true sets value to Offset.
        /// </summary>
		/// <param name="value">Value to set for Offset.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True when checking was successful.</returns>
        public bool TrySetOffset( int value,  params EntityMessageContainer[] messages )
		{
			return TrySetOffset(value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  OffsetGui

		#region PeriodGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true sets value to Period.
        /// </summary>
		/// <param name="value">Value to set for Period.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TrySetPeriod( int value, ErrorHandlingEnum errorHandling,
                              params EntityMessageContainer[] messages )
		{
            bool ret = true;
			// The value is written only if the entity is writable and the kind is OneEveryN. Zero
			// and negative periods are not rejected here.
			if ( CheckSetPeriod( value, errorHandling, messages ) == true )
			{
				this.SetPeriod( value );
			}
			else
			{
                ret = false;
			}
			return ret;
		}
        /// <summary>
		/// Checks all conditions for validity and if true sets value to Period.
        /// </summary>
		/// <param name="value">Value to set for Period.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True when checking was successful.</returns>
        public bool TrySetPeriod( int value,  params EntityMessageContainer[] messages )
		{
			return TrySetPeriod(value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  PeriodGui

		#region XGui (technology)

        /// <summary>
        /// Must only be called by <pre>T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter</pre> itself.
		/// Checks all conditions for validity and if true sets value to X.
        /// </summary>
		/// <param name="value">Value to set for X.</param>
        /// <param name="errorHandling">Determines which error should be raised in this checking method.
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorsAsExceptions</pre> throws exception in case of any error or if no
        /// error events exist for it.
        /// </para>
        /// <para>
        /// <pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderOnly</pre> does not null the property error message.
        /// If you don't use GUI and/or ErrorProvider, than you have to query the property error message
        /// for yourself.
        /// </para>
        /// <para>
        ///<pre>T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProviderAndMessageContainer</pre>
        /// nulls the ErrorProvider part and fills every error into the EntityMessageContainer.
        /// </para></param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True if checking was successful.</returns>
        private bool TrySetX( int value, ErrorHandlingEnum errorHandling,
                              params EntityMessageContainer[] messages )
		{
            bool ret = true;
			// The value is written only if the entity is writable and the kind is
			// MaskedNewDiffersX or MaskedNewEqualsX.
			if ( CheckSetX( value, errorHandling, messages ) == true )
			{
				this.SetX( value );
			}
			else
			{
                ret = false;
			}
			return ret;
		}
        /// <summary>
		/// Checks all conditions for validity and if true sets value to X.
        /// </summary>
		/// <param name="value">Value to set for X.</param>
		/// <param name="messages">Messages: Container for errors and warnings.</param>
        /// <returns>True when checking was successful.</returns>
        public bool TrySetX( int value,  params EntityMessageContainer[] messages )
		{
			return TrySetX(value, ErrorHandlingEnum.ErrorProviderAndMessageContainer, messages);
		}
		#endregion  XGui
		#endregion TrySetter

		#endregion internal methods
		#endregion methods
	}
	#endregion
}
