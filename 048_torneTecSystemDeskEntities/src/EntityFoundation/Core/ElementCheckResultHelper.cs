using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Class with helper methods to facilitate implementation of the Validator methods within Property setters.
    /// </summary>
    public static class ElementCheckResultHelper
    {
        /// <summary>
        /// Characters rejected anywhere in a name by IsNameAllowed, found with a single IndexOfAny
        /// scan.
        /// </summary>
        private static char[] charactersNotAllowedInName = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '%' };

        /// <summary>
        /// Returns the live array rather than a copy, so a caller that writes into it changes what
        /// IsNameAllowed rejects for every later call.
        /// </summary>
        public static char[] CharactersNotAllowedInName
        {
            get { return charactersNotAllowedInName; }
        }

        /// <thumbnail>
        /// <para>Helper method to check if a value is greater than or equal to 0.</para>
        /// <para>Return the <see cref="ElementCheckResult"/> of this validation.</para>
        /// </thumbnail>
        /// <esummary>
        /// Helper method to check if a value is greater than or equal to 0.
        /// All given parameters have to be used for the <see cref="ElementCheckResult"/> and the resulting states has to be considered in the implementation of the Validator method.
        /// This validation method must be used in all Validator methods concerning properties with a value type which is generic IComparable.
        /// It uses a static ... syntax:
        /// ValidatorMethodName ... Container ... PropertyName
        /// </esummary>
        /// <param name="value">Value to be compared to 0.</param>
        /// <returns><see cref="ElementCheckResult"/> of this validation, use ... to combine them.</returns>
        /// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
        /// <summary>Evaluates if a value is greater than or equal to 0: invalid case.</summary>
        /// </design>
        /// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
        /// <summary>Evaluates if a value is greater than or equal to 0.</summary>
        /// </design>
        public static ElementCheckResult IsValueNotNegative<DataType>(DataType value) where DataType : IComparable
        {
            // Zero is converted to DataType so CompareTo gets an argument of the same type; for
            // example an int 5 is compared with int 0 and a double -0.5 with 0.0. A DataType that
            // Convert.ChangeType cannot produce from an int makes this throw instead of returning
            // a result.
            if (value.CompareTo((DataType)Convert.ChangeType(0, typeof(DataType))) < 0)
            {
                // Message and exception are passed as factories, so neither object is built unless
                // the caller asks the result for it.
                return new ElementCheckResult(() => new ValueMustNotBeNegativeMessage(),
                                                () => new ValueMustNotBeNegativeException(new ValueMustNotBeNegativeMessage()));
            }
            else
            {
                return ElementCheckResult.Empty;
            }
        }

        /// <thumbnail>
        /// <para>Helper method to check if a floating point value is NOT NAN or INFINITY.</para>
        /// <para>Return the <see cref="ElementCheckResult"/> of this validation.</para>
        /// </thumbnail>
        /// <esummary>
        /// Helper method to check if a floating point value is NOT NAN or INFINITY.
        /// All given parameters have to be used for the <see cref="ElementCheckResult"/> and the resulting states has to be considered in the implementation of the Validator method.
        /// This validation method must be used in all Validator methods concerning properties with a value type double, float, etc. and it has to be ensured that the passed value is not double.Nan or double.Infinity.
        /// It uses a static ... syntax:
        /// ValidatorMethodName ... Container ... PropertyName
        /// </esummary>
        /// <param name="value">The value to check.</param>
        /// <returns><see cref="ElementCheckResult"/> of this validation, use ... to combine them.</returns>
        /// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
        /// <summary>Evaluates if a floating point value is NOT NAN or INFINITY: invalid case.</summary>
        /// </design>
        /// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
        /// <summary>Evaluates if a floating point value is NOT NAN or INFINITY.</summary>
        /// </design>
        public static ElementCheckResult IsValueNotNaNOrInfinity(double value)
        { 
            // Both infinities and NaN fail, which means ordinary range checks alone would not
            // catch a NaN, since every comparison with NaN is false.
            if (double.IsInfinity(value) || double.IsNaN(value))
            {
                return new ElementCheckResult(() => new InvalidFloatingPointValueMessage(),
                                                () => new InvalidFloatingPointValueException(new InvalidFloatingPointValueMessage()));
            }
            else
            {
                return ElementCheckResult.Empty;
            }
        }

        /// <thumbnail>
        /// <para>Helper method to check if the length of a string property is shorter than a given limit.</para>
        /// <para>Return the <see cref="ElementCheckResult"/> of this validation.</para>
        /// </thumbnail>
        /// <esummary>
        /// Helper method to check if the length of a string property is shorter than a given limit.
        /// All given parameters have to be used for the <see cref="ElementCheckResult"/> and the resulting states has to be considered in the implementation of the Validator method.
        /// This helper method check a string value which can be empty but not null.
        /// It uses a static ... syntax:
        /// ValidatorMethodName ... Container ... PropertyName
        /// </esummary>
        /// <param name="value">String which has to be checked for its length.</param>
        /// <param name="maxLength">Maximum length of the string.</param>
        /// <returns><see cref="ElementCheckResult"/> of this validation, use ... to combine them.</returns>
        /// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
        /// <summary>Evaluates if the length of a string property is shorter than a given limit.</summary>
        /// </design>
        /// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
        /// <summary>Evaluates if the length of a string property is shorter than a given limit.</summary>
        /// </design>
        public static ElementCheckResult IsStringShorterThanSpecificLimit(string value, int maxLength)
        {
            // Null and empty strings pass here, so a caller that must reject them needs a separate
            // check.
            var result = ElementCheckResult.Empty;

            // The limit is inclusive: with maxLength 10, a string of 10 characters passes and one
            // of 11 fails.
            if (!string.IsNullOrEmpty(value) && value.Length > maxLength)
            {
                result = new ElementCheckResult(() => new StringTooLongMessage(),
                                                () => new StringTooLongException(new StringTooLongMessage()));
            }
            return result;
        }

        /// <thumbnail>
        /// <para>Helper method to check if a name has a valid C-IDENTIFIER format.</para>
        /// <para>Return the <see cref="ElementCheckResult"/> of this validation.</para>
        /// </thumbnail>
        /// <esummary>
        /// Helper method to check if a name has a valid C-IDENTIFIER format.
        /// All given parameters have to be used for the <see cref="ElementCheckResult"/> and the resulting states has to be considered in the implementation of the Validator method.
        /// This helper method checks a name which cannot be null or empty.
        /// It uses a static ... syntax:
        /// ValidatorMethodName ... Container ... PropertyName
        /// </esummary>
        /// <param name="value">Name to be validated.</param>
        /// <returns><see cref="ElementCheckResult"/> of this validation, use ... to combine them.</returns>
        /// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
        /// <summary>Evaluates if a name has a valid C-IDENTIFIER format.</summary>
        /// </design>
        /// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
        /// <summary>Evaluates if a name has a valid C-IDENTIFIER format.</summary>
        /// </design>
        public static ElementCheckResult IsStringCIdentifier(string value)
        {
            var result = ElementCheckResult.Empty;
            // The checks run in a fixed order and only the first failure is reported, so an empty
            // string never reaches the Substring call below.
            if (string.IsNullOrEmpty(value))
            {
                result = new ElementCheckResult(() => new StringEmptyMessage(),
                                                () => new StringEmptyException(new StringEmptyMessage()));
            }
            else if (value.Length > 128)
            {
                result = new ElementCheckResult(() => new NameCIdentifierExceedMaximumLengthMessage(),
                                                () => new NameCIdentifierExceedMaximumLengthException(new NameCIdentifierExceedMaximumLengthMessage()));
            }
            else if (!Regex.IsMatch(value.Substring(0, 1), @"[_a-zA-Z]"))
            {
                result = new ElementCheckResult(() => new NameCIdentifierFirstCharacterInvalidMessage(),
                                                () => new NameCIdentifierFirstCharacterInvalidException(new NameCIdentifierFirstCharacterInvalidMessage()));
            }
            else if (Regex.IsMatch(value, @"[^_a-zA-Z0-9]"))
            {
                result = new ElementCheckResult(() => new NameCIdentifierNotAllowedCharactersMessage(),
                                                () => new NameCIdentifierNotAllowedCharactersException(new NameCIdentifierNotAllowedCharactersMessage()));
            }
            return result;
        }

		/// <thumbnail>
		/// <para>Helper method to check if a name has a valid AUTOSAR-IDENTIFIER format.</para>
		/// <para>Return the <see cref="ElementCheckResult"/> of this validation.</para>
		/// </thumbnail>
		/// <esummary>
		/// Helper method to check if a name has a valid AUTOSAR-IDENTIFIER format.
		/// All given parameters have to be used for the <see cref="ElementCheckResult"/> and the resulting states has to be considered in the implementation of the Validator method.
		/// This helper method checks a name which cannot be null or empty.
		/// It uses a static ... syntax:
		/// ValidatorMethodName ... Container ... PropertyName
		/// </esummary>
		/// <param name="value">Name to be validated.</param>
		/// <returns><see cref="ElementCheckResult"/> of this validation, use ... to combine them.</returns>
		/// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
		/// <summary>Evaluates if a name has a valid AUTOSAR-IDENTIFIER format.</summary>
		/// </design>
		/// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
		/// <summary>Evaluates if a name has a valid AUTOSAR-IDENTIFIER format.</summary>
		/// </design>
		public static ElementCheckResult IsStringAutosarIdentifier(string value)
		{
			var result = ElementCheckResult.Empty;
			// Same order and length limit as IsStringCIdentifier, and the same C-identifier
			// message types are reused for the failures.
			if (string.IsNullOrEmpty(value))
			{
				result = new ElementCheckResult(() => new StringEmptyMessage(),
												() => new StringEmptyException(new StringEmptyMessage()));
			}
			else if (value.Length > 128)
			{
				result = new ElementCheckResult(() => new NameCIdentifierExceedMaximumLengthMessage(),
												() => new NameCIdentifierExceedMaximumLengthException(new NameCIdentifierExceedMaximumLengthMessage()));
			}
			else if (!Regex.IsMatch(value.Substring(0, 1), @"[a-zA-Z]"))
			{
				result = new ElementCheckResult(() => new NameCIdentifierFirstCharacterInvalidMessage(),
												() => new NameCIdentifierFirstCharacterInvalidException(new NameCIdentifierFirstCharacterInvalidMessage()));
			}
			else if (Regex.IsMatch(value, @"[^_a-zA-Z0-9]"))
			{
				result = new ElementCheckResult(() => new NameCIdentifierNotAllowedCharactersMessage(),
												() => new NameCIdentifierNotAllowedCharactersException(new NameCIdentifierNotAllowedCharactersMessage()));
			}
			return result;
		}

		/// <thumbnail>
		/// <para>Helper method to check if a name is allowed.</para>
        /// <para>Return the <see cref="ElementCheckResult"/> of this validation.</para>
        /// </thumbnail>
        /// <esummary>
        /// Helper method to check if a name is allowed.
        /// All given parameters have to be used for the <see cref="ElementCheckResult"/> and the resulting states has to be considered in the implementation of the Validator method.
        /// This helper method checks a string value which cannot be null or empty.
        /// It uses a static ... syntax:
        /// ValidatorMethodName ... Container ... PropertyName
        /// </esummary>
        /// <param name="value">Name to be validated.</param>
        /// <returns><see cref="ElementCheckResult"/> of this validation, use ... to combine them.</returns>
        /// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
        /// <summary>Evaluates if a name is allowed.</summary>
        /// </design>
        /// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
        /// <summary>Evaluates if a name is allowed.</summary>
        /// </design>
        public static ElementCheckResult IsNameAllowed(string value,int DBColumnSize)
        {
            // Each branch combines its failure into the result with &=, but the else-if chain
            // means no more than one failure is ever added.
            var result = ElementCheckResult.Empty;

            if (string.IsNullOrEmpty(value))
            {
                result &= new ElementCheckResult(() => new NameEmptyMessage(),
                                                () => new NameEmptyException(new NameEmptyMessage()));
            }
            else if (value.Length > DBColumnSize)
            {
                result &= new ElementCheckResult(() => new StringTooLongMessage(),
                                                () => new StringTooLongException(new StringTooLongMessage()));
            }
            else if (value.Trim().Length == 0)
            {
                result &= new ElementCheckResult(()=> new NameContainsSpacesOnlyMessage(),
                                                ()=> new NameContainsSpacesOnlyException(new NameContainsSpacesOnlyMessage()));
            }
            else if (value != value.Trim())
            {
                result &= new ElementCheckResult(() => new NameStartsOrEndsWithWhiteSpaceMessage(),
                                                 () => new NameStartsOrEndsWithWhiteSpaceException(new NameStartsOrEndsWithWhiteSpaceMessage()));
            }
            else if (value.IndexOfAny(charactersNotAllowedInName) != -1)
            {
                result &= new ElementCheckResult(() => new NameContainsSpecialCharactersMessage(),
                                                 () => new NameContainsSpecialCharactersException(new NameContainsSpecialCharactersMessage()));
            }
            return result;
        }

        /// <thumbnail>
        /// <para>Helper method to check if a propertyValue is NOT NULL.</para>
        /// <para>Return the <see cref="ElementCheckResult"/> of this validation.</para>
        /// </thumbnail>
        /// <esummary>
        /// Helper method to check if a propertyValue is NOT NULL.
        /// All given parameters have to be used for the <see cref="ElementCheckResult"/> and the resulting states has to be considered in the implementation of the Validator method.
        /// It uses a static ... syntax:
        /// ValidatorMethodName ... Container ... PropertyName
        /// </esummary>
        /// <param name="propertyValue">Value of the property to be validated.</param>
        /// <param name="propertyName">Name of the property to be validated.</param>
        /// <returns><see cref="ElementCheckResult"/> of this validation, use ... to combine them.</returns>
        /// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
        /// <summary>Evaluates if a propertyValue is NOT NULL: invalid case.</summary>
        /// </design>
        /// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
        /// <summary>Evaluates if a propertyValue is NOT NULL.</summary>
        /// </design>
        public static ElementCheckResult IsPropertyNull(object propertyValue, string propertyName)
        {
            var result = ElementCheckResult.Empty;
            // propertyName is captured only for the message text; it is not checked for null.
            if (propertyValue == null)
            {
                result = new ElementCheckResult(() => new PropertyCannotBeSetToNullMessage(propertyName),
                                                () => new PropertyCannotBeSetToNullException(new PropertyCannotBeSetToNullMessage(propertyName)));
            }
            return result;
        }

        /// <thumbnail>
        /// <para>Helper method to check if an <see cref="IBaseElement"/> object reference of a property is not NULL.</para>
        /// <para>Return the <see cref="ElementCheckResult"/> of this validation.</para>
        /// </thumbnail>
        /// <esummary>
        /// Helper method to check if an <see cref="IBaseElement"/> object reference of a property is not NULL.
        /// All given parameters have to be used for the <see cref="ElementCheckResult"/> and the resulting states has to be considered in the implementation of the Validator method.
        /// This validation method is used in all Validator methods concerning object reference properties in cases when a null assignment is not allowed. 
        /// It uses a static ... syntax:
        /// ValidatorMethodName ... Container ... PropertyName
        /// </esummary>
        /// <param name="properyValue">Value of the property to be validated.</param>
        /// <returns><see cref="ElementCheckResult"/> of this validation, use ... to combine them.</returns>
        /// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
        /// <summary>Evaluates if an <see cref="IBaseElement"/> object reference of a property is not NULL: invalid case.</summary>
        /// </design>
        /// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
        /// <summary>Evaluates if an <see cref="IBaseElement"/> object reference of a property is not NULL.</summary>
        /// </design>
        public static ElementCheckResult IsORPropertyNotNull(object properyValue)
        {
            // Same null test as IsPropertyNull, but it reports an unavailable target rather than
            // naming a property.
            if (properyValue == null)
            {
                return new ElementCheckResult(() => new TargetNotAvailableMessage(),
                                                () => new TargetNotAvailableException(new TargetNotAvailableMessage()));
            }
            else
            {
                return ElementCheckResult.Empty;
            }
        }

        /// <thumbnail>
        /// <para>Helper method to check if the element is an instance of the supplied type or one of its subclasses.</para>
        /// <para>Return the <see cref="ElementCheckResult"/> of this validation.</para>
        /// </thumbnail>
        /// <esummary>
        /// Helper method to check if the element is an instance of the supplied type or one of its subclasses.
        /// All given parameters have to be used for the <see cref="ElementCheckResult"/> and the resulting states has to be considered in the implementation of the Validator method.
        /// It uses a static ... syntax:
        /// ValidatorMethodName ... Container ... PropertyName
        /// </esummary>
        /// <param name="element">Element to be checked.</param>
        /// <param name="tTypeName">The type instance.</param>
        /// <param name="uTypeName">The subclass of type instance.</param>
        /// <returns><see cref="ElementCheckResult"/> of this validation, use ... to combine them.</returns>
        /// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
        /// <summary>Evaluates if the element is an instance of the supplied type or one of its subclasses: invalid case.</summary>
        /// </design>
        /// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
        /// <summary>Evaluates if the element is an instance of the supplied type or one of its subclasses.</summary>
        /// </design>
        public static ElementCheckResult IsInstanceOfClassOrSpecificSubclass<T,U>(T element,string tTypeName,string uTypeName)
            where T: BaseElement where U : BaseElement
        {
            // If U is not a strict subclass of T, the check always fails, even for a null element;
            // U equal to T also counts as invalid here.
            if (typeof(U).IsSubclassOf(typeof(T)))
            {
                // A null element is accepted when the type pair is valid.
                if (element != null)
                {
                    // Accepts an element whose type is exactly T, or one that is a U or derives
                    // from U; any other subclass of T is rejected.
                    if (element.GetType() != typeof(T) && (element as U == null))
                    {
                        return new ElementCheckResult(() => new ElementHasNotTheCorrectTypeMessage(tTypeName, uTypeName),
                                                        () => new ElementHasNotTheCorrectTypeException(new ElementHasNotTheCorrectTypeMessage(tTypeName, uTypeName))); 
                    }
                }
                return ElementCheckResult.Empty;
            }
            else
            {
                return new ElementCheckResult(() => new ElementHasNotTheCorrectTypeMessage(tTypeName, uTypeName),
                                                () => new ElementHasNotTheCorrectTypeException(new ElementHasNotTheCorrectTypeMessage(tTypeName, uTypeName))); 
            }
        }

		/// <thumbnail>
		/// <para>Helper method to check if an element is not already accessed via the OR list.</para>
		/// <para>Return the <see cref="ElementCheckResult"/> of this validation.</para>
		/// </thumbnail>
		/// <esummary>
		/// Helper method to check if an element is not already accessed via the OR list.
		/// All given parameters have to be used for the <see cref="ElementCheckResult"/> and the resulting states has to be considered in the implementation of the Validator method.
		/// It is used in all Validator methods which operate on <see cref="IObjectReferenceList{T}"/>.
		/// It uses a static ... syntax:
		/// ValidatorMethodName ... Container ... PropertyName
		/// </esummary>
		/// <param name="orefList">List where element could be already accessed.</param>
		/// <param name="element">Element to be checked.</param>
		/// <returns><see cref="ElementCheckResult"/> of this validation, use ... to combine them.</returns>
		/// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
		/// <summary>Evaluates if an element is not already accessed via the OR list: invalid case.</summary>
		/// </design>
		/// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
		/// <summary>Evaluates if an element is not already accessed via the OR list.</summary>
		/// </design>
		public static ElementCheckResult IsElementAlreadyInORList(IObjectReferenceList<ObjectReference> orefList, IBaseElement element)
		{
			// check if proposed node already exists
			IObjectReference objectReference = ObjectReferenceList<ObjectReference>.GetReferenceForTarget(element, orefList);

			// Any existing reference to the same target counts as a duplicate, whether or not that
			// reference is alive.
			if (objectReference != null)
			{
				return new ElementCheckResult(() => new IdAlreadyExistingMessage(), () => new InvalidListItemException(new IdAlreadyExistingMessage()));
			}
			else
			{
				return ElementCheckResult.Empty;
			}
		}

		/// <thumbnail>
		/// <para>Helper method to check if two elements have an identically first owner of a given type.</para>
		/// <para>Return the <see cref="ElementCheckResult"/> of this validation.</para>
		/// </thumbnail>
		/// <esummary>
		/// Helper method to check if two elements have an identically first owner of a given type.
		/// All given parameters have to be used for the <see cref="ElementCheckResult"/> and the resulting states has to be considered in the implementation of the Validator method.
		/// It is used in all Validator methods concerning cross-component connections - when an Element cannot be set for another Element.
		/// It uses a static ... syntax:
		/// ValidatorMethodName ... Container ... PropertyName
		/// </esummary>
		/// <param name="firstElement">Element where to start the first search for owners of given type.</param>
		/// <param name="secondElement">Element where to start the second search for owners of given type.</param>
		/// <returns><see cref="ElementCheckResult"/> of this validation, use ... to combine them.</returns>
		/// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
		/// <summary>Evaluates if two elements have an identically first owner of a given type: invalid case.</summary>
		/// </design>
		/// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
		/// <summary>Evaluates if two elements have an identically first owner of a given type.</summary>
		/// </design>
		public static ElementCheckResult AreFirstOwnersOfTypeIdentically<OwnerType>(IBaseElement firstElement, IBaseElement secondElement) where OwnerType : class, IBaseElement
		{
			// Neither owner is checked for null, so an element with no owner of OwnerType in its
			// chain leads to a NullReferenceException at the Id comparison below.
			IBaseElement firstOwner = BaseElement.GetFirstOwnerOfType<OwnerType>(firstElement);
			IBaseElement secondOwner = BaseElement.GetFirstOwnerOfType<OwnerType>(secondElement);

			// Owners are compared by Id rather than by object identity, so two instances that
			// carry the same Id count as the same owner.
			if (firstOwner.Id != secondOwner.Id)
			{
				// Names are built only on the failure path; elements that are not INamedEntity are
				// described by their runtime type name instead.
				string firstOwnerName = firstOwner is INamedEntity? ((INamedEntity)firstOwner).Name : firstOwner.GetType().ToString();
				string firstElementName = firstElement is INamedEntity ? ((INamedEntity)firstElement).Name : firstElement.GetType().ToString();

				string secondOwnerName = secondOwner is INamedEntity ? ((INamedEntity)secondOwner).Name : secondOwner.GetType().ToString();
				string secondElementName = secondElement is INamedEntity ? ((INamedEntity)secondElement).Name : secondElement.GetType().ToString();

				return new ElementCheckResult(() => new OwnersOfTypeAreNotIdenticallyMessage(firstOwnerName, firstElementName, secondOwnerName, secondElementName),
												()=> new OwnersOfTypeAreNotIdenticallyException(new OwnersOfTypeAreNotIdenticallyMessage(firstOwnerName, firstElementName,
													 secondOwnerName, secondElementName))
											);
			}
			else
				return ElementCheckResult.Empty;
		}

		/// <thumbnail>
		/// <para>Helper method to check if a <see cref="SynchronizableValueElement"/> has a valid library link.</para>
		/// <para>The method returns the <see cref="ElementCheckResult"/> of this validation.</para>
		/// </thumbnail>
		/// <esummary>
		/// Helper method to check if a <see cref="SynchronizableValueElement"/> has a valid library link.
		/// </esummary>
		/// <param name="valueElement">The <see cref="SynchronizableValueElement"/> to be validated.</param>
		/// <returns><see cref="ElementCheckResult"/> of this validation.</returns>
		/// <design name="BC-4421ac891c03427ABf225f5ffb6a8aec">
		/// <summary>Evaluates if a <see cref="SynchronizableValueElement"/> has a valid library link: invalid case.</summary>
		/// </design>
		/// <design name="BC-da7b9e630244427A83fbf4de91dd1c96">
		/// <summary>Evaluates if a <see cref="SynchronizableValueElement"/> has a valid library link.</summary>
		/// </design>
		public static ElementCheckResult IsLibraryLinkAvailable(SynchronizableValueElement valueElement)
		{
			// The element needs a library link and that link must still be alive; the
			// HasLibraryLink test runs first so an element without a link never reaches
			// libraryElementLink.
			if (!valueElement.HasLibraryLink || !valueElement.libraryElementLink.IsAlive)
			{
				return new ElementCheckResult(() => new LibraryLinkNotAvailableMessage(),
												() => new LibraryLinkNotAvailableException(new LibraryLinkNotAvailableMessage())
											);
			}

			return ElementCheckResult.Empty;
		}
	}
}
