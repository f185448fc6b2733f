using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	/// <summary>
	/// This struct encapsulates a CheckForErrors result value which should be returned instead of returning a 
	/// System.String, which is the traditional case.
	/// Other than a CheckForErrors traditional System.String based result the returned ElementCheckResult value captures its
	/// error messages via implicit System.Exception occurrences.
	/// Therefore the ElementCheckResult value should be thrown (using 'throw') instead of returned (using 'return') - other 
	/// than in the System.String case.
	/// </summary>
	public partial struct ElementCheckResult
	{
		#region members
		/// <summary>
		/// A result is empty (no error) exactly when exceptionDelegate is null; messageDelegate
		/// alone never makes a result count as failed.
		/// </summary>
		private GetMessageDelegate messageDelegate;
		private GetExceptionDelegate exceptionDelegate;

		/// <summary>
		/// Gets the corresponding RawMessage instance encapsulating CheckForErrors result values.
		/// </summary>
		public RawMessage Message
		{
			get
			{
				// Default and Empty values carry no delegates, so Message is null for them rather
				// than throwing.
				if (messageDelegate != null)
				{
					return messageDelegate();
				}
				return null;
			}
		}

	    /// <summary>
	    /// Gets the text of the corresponding message, or an empty string if there is none.
	    /// </summary>
	    public string MessageText { 
            get {
                // Without a message delegate the text is an empty string, never null, so callers
                // can concatenate it directly.
                if (messageDelegate != null)
                {
                    return MessageForwarder.GetMessageText(messageDelegate());
                }
                return string.Empty;
            }
        }

		/// <summary>
		/// Gets the corresponding System.Exception encapsulating CheckForErrors error value.
		/// </summary>
		public Exception Exception
		{
			get
			{
				if (exceptionDelegate != null)
				{
					return exceptionDelegate();
				}
				return null;
			}
		}
		#endregion // members

		#region ctor
		/// <summary>
		/// Instantiates a new instance this structure.
		/// </summary>
		/// <param name="messageDelegate">
		/// Must be a valid value of type GetMessageDelegate. The corresponding delegate is used via the Message property.
		/// However the corresponding message is the origin of the error and therefore typically not present.
		/// </param>
		/// <param name="exceptionDelegate">
		/// Must be a valid value of type GetExceptionDelegate. The corresponding delegate is used via the Exception 
		/// property.
		/// </param>
		public ElementCheckResult(GetMessageDelegate messageDelegate,
			GetExceptionDelegate exceptionDelegate)
		{
			// The delegates are stored, not invoked, so the message and exception are built only
			// when Message, MessageText or Exception is read, and again on each read.
			this.messageDelegate = messageDelegate;
			this.exceptionDelegate = exceptionDelegate;
		}
		#endregion // ctor

		/// <summary>
		/// Is an empty ElementCheckResult instance.
		/// </summary>
		public static ElementCheckResult Empty = new ElementCheckResult(null, null);

		/// <summary>
		/// Gets whether the check passed (the result carries no error).
		/// </summary>
		public bool IsOK
		{
			get { return this; }
		}

		/// <summary>
		/// Tells whether the check failed (the result carries an error).
		/// </summary>
		public bool IsFalse()
		{
			return !this;
		}

		#region operators
		/// <summary>
		/// Allows usage of this struct in boolean contexts.
		/// </summary>
		/// <param name="checkResult">
		/// The ElementCheckResult value which should be used in boolean contexs.
		/// </param>
		/// <returns>
		/// Returns a boolean indicating whether or not the given structure is empty.
		/// </returns>
		/// <summary>
		/// Throws the exception of a failed result; a successful or empty result does nothing.
		/// </summary>
		public void EvaluateResultForException()
		{
			if (!(bool)this)
			{
				throw this.Exception;
			}
		}

		/// <summary>
		/// Whether the check failed (the negation of the result in boolean contexts).
		/// </summary>
		public bool False
		{
			get { return !(bool)this; }
		}

		public static implicit operator bool(ElementCheckResult checkResult)
		{
			// True means no error. This must agree with operator true and false so that "if
			// (result)" and && and || give the same answer.
			return checkResult.exceptionDelegate == null;
		}

        /// <summary>
        /// Logically ands 2 ElementCheckResult values, i.e. returns the second one if the first one is empty.
        /// Overrides the bitwise & operator on ElementCheckResult instances,
        /// </summary>
        /// <param name="checkResult1">
        /// First ElementCheckResult to be compared.
        /// </param>
        /// <param name="checkResult2">
        /// Second ElementCheckResult to be compared.
        /// </param>
        /// <returns>
        /// Returns the second ElementCheckResult value if the first one is empty, else the first one.
        /// </returns>
		public static ElementCheckResult operator &(ElementCheckResult checkResult1, ElementCheckResult checkResult2)
		{
			// With operator true and false defined, a && b evaluates b only when a holds no error,
			// so the first failing check wins. Example: ok && fail1 && fail2 yields fail1.
			if ((bool)checkResult1)
			{
				return checkResult2;
			}
			return checkResult1;
		}

        /// <summary>
        /// Logically ors 2 ElementCheckResult values, i.e. returns an empty one if either of them is empty.
        /// Overrides the bitwise | operator on ElementCheckResult instances,
        /// </summary>
        /// <param name="checkResult1">
        /// First ElementCheckResult to be compared.
        /// </param>
        /// <param name="checkResult2">
        /// Second ElementCheckResult to be compared.
        /// </param>
        /// <returns>
        /// Returns the first ElementCheckResult value if it is empty, else the second one if it is empty, else the first one.
        /// </returns>
		public static ElementCheckResult operator |(ElementCheckResult checkResult1, ElementCheckResult checkResult2)
		{
			// Passes if either side passes. When both fail, the first failure is kept, so fail1 ||
			// fail2 yields fail1.
			if ((bool)checkResult1)
			{
				return checkResult1;
			}
			if ((bool)checkResult2)
			{
				return checkResult2;
			}
			return checkResult1;
		}

        /// <summary>
        /// Logically operation which compares a ElementCheckResult value if it is empty or not.
        /// Overrides the true operator on ElementCheckResult instances,
        /// </summary>
        /// <param name="checkResult">
        /// Result which is used for logically operation.
        /// </param>
		public static bool operator true(ElementCheckResult checkResult)
		{
			// Used by || to stop early: a result without error makes || skip its right operand.
			return checkResult.exceptionDelegate == null;
		}

        /// <summary>
        /// Logically operation which compares a ElementCheckResult value if it is not empty or not.
        /// Overrides the false operator on ElementCheckResult instances,
        /// </summary>
        /// <param name="checkResult">
        /// Result which is used for logically operation.
        /// </param>
        public static bool operator false(ElementCheckResult checkResult)
		{
			// Used by && to stop early: a result with an error makes && skip its right operand.
			return checkResult.exceptionDelegate != null;
		}
		#endregion // operators
	}
}
