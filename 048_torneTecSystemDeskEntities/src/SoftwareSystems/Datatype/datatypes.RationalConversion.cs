/*
 * Converts an input value through a rational function whose numerator and denominator each have
 * three coefficients, stored as six separate doubles. SetRational validates new coefficients
 * through CheckSetRational and then writes all six. Convert wraps the current coefficients in
 * Polynomial objects inside a cached RationalScaling and computes the result. CheckConvert
 * evaluates the denominator at a given input to report a zero. The copy constructor,
 * ShallowEntityUpdate and IsCompatibleConversion all work directly on the same six fields.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Algorithms;
using torneTec.SystemDesk.Algorithms.Scalings;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
	[Serializable()]
	public partial class RationalConversion : Conversion
	{
#region Primitives

		/// <summary>
		/// Initial coefficients: denominator0 and numerator1 are 1 and the other four are 0, so a
		/// new entity's denominator array is {1, 0, 0` and is not all zero, the case
		/// CheckSetRational rejects.
		/// </summary>
		double denominator0 = 1.0;
		double numerator1 = 1.0;

		double denominator1 = 0;
		double denominator2 = 0;
		double numerator0 = 0;
		double numerator2 = 0;

#endregion

#region MemberFields
		/// <summary>
		/// Cache for Convert that is not serialized, so it is null after deserialization or
		/// construction and Convert builds it on first use.
		/// </summary>
		[NonSerialized]
		[PreventResynchronize]
		RationalScaling convertMethod;
#endregion

#region Constructors and Initialization
		private void InitializeByConstructor(){
		
			// Both steps run only when the runtime type is exactly RationalConversion, so a
			// derived class constructing through here skips them.
			if(GetType() == typeof(RationalConversion))
				InitializeSubsettedRolls();
			
			if(GetType() == typeof(RationalConversion))
				MakePersistent();
		}
		
		public RationalConversion() {

			InitializeByConstructor();
		}

		/// <summary>
		/// This constructor does not call InitializeByConstructor, so the fields keep their
		/// initializer values and neither InitializeSubsettedRolls nor MakePersistent runs here.
		/// </summary>
		public RationalConversion(ORInitialize init)
			: base(init)
		{
		}
#endregion

#region Default copy constructor and related methods

		protected RationalConversion(RationalConversion source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			
			// Deep and shallow copies copy the six coefficients the same way; any other CopyKind
			// value throws ArgumentException.
			switch( copyKind )
			{
				case CopyKind.DeepCopy:
					InitializePrimitivesForCopy(source);
				break;
				case CopyKind.ShallowCopy:
					InitializePrimitivesForCopy(source);
				break;
				default:
					string m = string.Format("{0} is not a valid enum for CopyKind",copyKind.ToString());
					throw new System.ArgumentException(m);
			}
		}

		private void InitializePrimitivesForCopy(RationalConversion source)
		{
			this.denominator0 = source.denominator0;
			this.denominator1 = source.denominator1;
			this.denominator2 = source.denominator2;
			this.numerator0 = source.numerator0;
			this.numerator1 = source.numerator1;
			this.numerator2 = source.numerator2;
		}

		/// <summary>
		/// create deep copy of this entity. internal usage at compiletime of copy.
		/// </summary>
		/// <param name="copyProtocol">core deepcopy protocol</param>
		/// <returns>deep copy of this entity</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// When the protocol already holds an entry for this entity, that entry is returned
			// instead of building a second copy.
			if( copyProtocol.Contains(this) )
				return copyProtocol[this];
			RationalConversion copy = new RationalConversion(this, CopyKind.DeepCopy, copyProtocol);
			// After the copy constructor, InitializeByORMapper runs the base initialization and
			// then InitializeSubsettedRolls for the exact type.
			copy.InitializeByORMapper();
			return copy;
		}



		/// <summary>
		/// create shallow copy of this entity. internal usage at runtime of copy.
		/// </summary>
		/// <returns>shallow copy of this entity</returns>
		public override object ShallowCopy()
		{
			// No copy protocol is passed on the shallow path; InitializeShallowCopy then finishes
			// the copy from this entity.
			RationalConversion copy = new RationalConversion(this, CopyKind.ShallowCopy, null);
			copy.InitializeShallowCopy(this);
			return copy;
		}


#endregion
		
#region class persistence methods

		/// <summary>
		/// initialize the entity only after the relationship have been triggered. method is relevant in a future scenario
		/// where class persistence is managing without o/r mapping.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper ();
			
			if(GetType() == typeof(RationalConversion))
				InitializeSubsettedRolls();
			
		}


#endregion
		
#region ShallowEntityUpdate historically renamed to shallow EntityUpdate. Now updates properties

		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{   
			// The cast throws InvalidCastException if sourceEntity is not a RationalConversion;
			// coefficients are copied before the base update runs.
			RationalConversion source = (RationalConversion) sourceEntity;
			InitializePrimitivesForCopy(source);

			base.ShallowEntityUpdate(sourceEntity);						
		}
#endregion	

#region properties

		/// <summary>
		/// Gets the denominator (d0, d1, d2) as a double array.
		/// </summary>
		[CategoryAttribute("Debug")]
		public double[] Denominator
		{
			// Uses ThrowException mode, while DenominatorGui uses NewEntityMessages, which also
			// clears stored errors for "DenominatorGui"; each call returns a new three-element
			// array {d0, d1, d2}.
			get
			{
				double[] val;
				TryGetDenominator(out val, ErrorHandlingEnum.ThrowException);
				return val;
			}
		}
					
		/// <summary>
		/// Gets the denominator (d0, d1, d2) as a double array.
		/// </summary>
		[CategoryAttribute("Content")]
		public double[] DenominatorGui
		{
			get
			{
				double[] val;
				TryGetDenominator(out val, ErrorHandlingEnum.NewEntityMessages);
				return val;
			}
		}
					
		/// <summary>
		/// Gets the numerator (n0, n1, n2) as a double array.
		/// </summary>
		[CategoryAttribute("Debug")]
		public double[] Numerator
		{
			// Same pattern as Denominator, returning a new array {n0, n1, n2}.
			get
			{
				double[] val;
				TryGetNumerator(out val, ErrorHandlingEnum.ThrowException);
				return val;
			}
		}
					
		/// <summary>
		/// Gets the numerator (n0, n1, n2) as a double array.
		/// </summary>
		[CategoryAttribute("Content")]
		public double[] NumeratorGui
		{
			get
			{
				double[] val;
				TryGetNumerator(out val, ErrorHandlingEnum.NewEntityMessages);
				return val;
			}
		}
					
#endregion properties 
		
#region public methods CheckConvert()
		public override bool  CheckConvert(double input, ErrorHandlingEnum  errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			ok = ok && this.CheckGetDenominator(errorHandling, messages);
			ok = ok && this.CheckGetNumerator(errorHandling, messages);
							
			// The denominator is evaluated at the input even if an earlier check failed, and only
			// an exact result of 0 is reported through DoErrorHandlingSetter.
			Polynomial denominator = new Polynomial( this.Denominator );
			if( denominator.Evaluate(input) == 0 )
				ok &= DoErrorHandlingSetter(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.DenominatorZeroErrorMessage, errorHandling, messages);
			
			return ok;
		}
#endregion

#region method Convert()
		public override double  Convert(double input)
		{
			// The first call builds the scaling; later calls replace both polynomials on the
			// cached RationalFunction, so coefficients set since the previous call take effect.
			if (this.convertMethod == null)
			{
				Polynomial denominator = new Polynomial( this.Denominator );
				Polynomial numerator = new Polynomial( this.Numerator );
				
				RationalFunction rational = new RationalFunction(numerator, denominator);
				this.convertMethod = new RationalScaling(rational);
			}
			else
			{
				this.convertMethod.RationalFunction.Denominator = new Polynomial( this.Denominator );
				this.convertMethod.RationalFunction.Numerator = new Polynomial( this.Numerator );
			}
		
			
			// Convert does not call CheckConvert, so a zero denominator at the input is left to
			// RationalScaling.Compute.
			return this.convertMethod.Compute(input);
		}
#endregion

#region public methods SetAsArray()
		public bool CheckSetRational(double numerator0, double denominator0, double numerator1, double denominator1, double numerator2, double denominator2, params EntityMessageContainer[] messages)
		{
			// Defaults the error handling to MessageContainer.
			return CheckSetRational(numerator0,denominator0,numerator1,denominator1,numerator2,denominator2,ErrorHandlingEnum.MessageContainer, messages);
		}
		/// <summary>
		/// Parameters interleave numerator and denominator per index: n0, d0, n1, d1, n2, d2.
		/// </summary>
		public bool CheckSetRational(double numerator0, double denominator0, double numerator1, double denominator1, double numerator2, double denominator2, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{	
			
			bool ok = this.CheckIsWriteable(errorHandling, messages);
			 		
			// The only rejection is an all-zero denominator; for example (d0, d1, d2) = (0, 0, 5)
			// passes.
			if (denominator0 == 0 && denominator1 == 0 && denominator2 == 0)
			{
				ok &= DoErrorHandlingSetter(Properties.SoftwareSystemsProperties.SoftwareSystemsResources.DenominatorZeroErrorMessage, errorHandling, messages);
			}
			
			return ok;
		}
                    
		public void SetRational(double numerator0, double denominator0, double numerator1, double denominator1, double numerator2, double denominator2)
		{
			// Fields are written only when the check returns true, but
			// NotifyPropertyChanged("Rational") is raised either way.
			if (this.CheckSetRational(numerator0, denominator0, numerator1, denominator1, numerator2, denominator2,ErrorHandlingEnum.ThrowException))
			{                    
				this.numerator0 = numerator0;
				this.numerator1 = numerator1;
				this.numerator2 = numerator2;
					
				this.denominator0 = denominator0;
				this.denominator1 = denominator1;
				this.denominator2 = denominator2;
			}
			NotifyPropertyChanged("Rational");
		}
#endregion
		
#region private methods SetAsArray() & GetAsArray()
		private double[] GetDenominator()
		{
			// A new array is built on each call, so callers cannot change the stored fields
			// through it.
			return new double[] {this.denominator0, this.denominator1, this.denominator2 };
		}
				
		private double[] GetNumerator()
		{
			return new double[] { this.numerator0, this.numerator1, this.numerator2 };
		}
		#endregion
		
#region Check...get...set
	internal bool CheckGetDenominator(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
                
			// This check always returns true; in NewEntityMessages mode, which the Gui properties
			// use, it also clears the stored error messages for the denominator property.
			if (errorHandling == ErrorHandlingEnum.NewEntityMessages)
			{
				PropertyErrorMessages.Remove(DenominatorPropertyName);
			}
                                
			return true;
        }
			
		public bool CheckGetDenominator(params EntityMessageContainer[] messages)
		{
			return this.CheckGetDenominator(ErrorHandlingEnum.MessageContainer,  messages);
		}
		/// <summary>
		/// Same behaviour as CheckGetDenominator, for the numerator property name.
		/// </summary>
		internal bool CheckGetNumerator(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
                
			if (errorHandling == ErrorHandlingEnum.NewEntityMessages)
			{
				PropertyErrorMessages.Remove(NumeratorPropertyName);
			}
                                
			return true;
        }
			
		public bool CheckGetNumerator(params EntityMessageContainer[] messages)
		{
			return this.CheckGetNumerator(ErrorHandlingEnum.MessageContainer,  messages);
		}
		/// <summary>
		/// Returns the array from GetDenominator when the check passes, or null with false
		/// otherwise.
		/// </summary>
		private bool TryGetDenominator(out double[] value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool ok = true;
			if (CheckGetDenominator(errorHandling, messages))
			{
				value = this.GetDenominator();
			}
			else
			{
				ok = false;
				value = null;
			}
			return ok;
		}
		
		public bool TryGetDenominator(out double[] value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetDenominator(out value, ErrorHandlingEnum.MessageContainer, messages);
		}
	
		/// <summary>
		/// Returns the array from GetNumerator when the check passes, or null with false otherwise.
		/// </summary>
		private bool TryGetNumerator(out double[] value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool ok = true;
			if (CheckGetNumerator(errorHandling, messages))
			{
				value = this.GetNumerator();
			}
			else
			{
				ok = false;
				value = null;
			}
			return ok;
		}
		
		public bool TryGetNumerator(out double[] value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetNumerator(out value, ErrorHandlingEnum.MessageContainer, messages);
		}
	#endregion

		/// <summary>
		/// Defines the property name for access to the denominator. 
		/// </summary>
		private const string DenominatorPropertyName = "DenominatorGui";
		/// <summary>
		/// Defines the property name for access to the numerator. 
		/// </summary>
		private const string NumeratorPropertyName = "NumeratorGui";
		
		
		/// <summary>
		/// Gets if the conversion method is a compatible method. 
		/// </summary>
		/// <param name="compareElement">compareElement.</param>
		/// <returns>compare results</returns>
		public override bool IsCompatibleConversion(Conversion compareElement)
		{
			// The same reference is compatible without comparing coefficients.
			if (ReferenceEquals(this, compareElement))
			{
				return true;
			}
					
			
			bool ok = base.IsCompatibleConversion(compareElement);
			
			// If compareElement is not a RationalConversion, the as cast yields null, ok becomes
			// false, and short-circuiting skips the casts below that would otherwise throw.
			ok = ok && (Equals(compareElement as RationalConversion, null) == false);
			// All six coefficients are compared with exact double equality, so 0.1 + 0.2 and 0.3
			// count as different.
			ok = ok && this.denominator0 == ((RationalConversion)compareElement).denominator0;
			ok = ok && this.denominator1 == ((RationalConversion)compareElement).denominator1;
			ok = ok && this.denominator2 == ((RationalConversion)compareElement).denominator2;
			ok = ok && this.numerator0 == ((RationalConversion)compareElement).numerator0;
			ok = ok && this.numerator1 == ((RationalConversion)compareElement).numerator1;
			ok = ok && this.numerator2 == ((RationalConversion)compareElement).numerator2;
			return ok;
		}
	}
}
