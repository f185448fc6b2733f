using System;
using System.Collections;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	/// <summary>
	///		<i>Represents the [ValidationErrorDictionary] [Serializable].</i>
	/// </summary>
	/// <remarks>
	///  Created with HelpStringTemplate_csharp.st by A2L CODE GENERATOR V3.0
	/// </remarks>
	[Serializable()]
	public class ValidationErrorDictionary : DictionaryBase
	{
		/// <summary>
		///		Copies the Entries in the Dictionary to an Array, starting at index.
		///	</summary>
		/// <param name="array">
		///		Array of DictionaryEntries
		///	</param>
		/// <param name="index">
		///		The start index to be used in the provided array.
		///	</param>
		/// <exception cref="ArgumentNullException">
		///		array is null
		///	</exception>
		/// <exception cref="ArgumentException">
        ///     array is multidimensional or
        ///     index is equal to or greater than the length of array or
        ///     the number of elements in the <see cref="T:System.Collections.DictionaryBase"/> is greater than the available space from index to the end of the destination array
        /// </exception>
		/// <exception cref="ArgumentOutOfRangeException">
		///		index is less than zero
		///	</exception>
		/// <seealso cref="IEnumerable">
		/// </seealso>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId="0", Justification="This objects is checked before it's used.")]
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId="1", Justification="This objects is checked before it's used.")]
        public void CopyTo(String[] array, Int32 index)
        {
          // These checks follow the ICollection.CopyTo contract: null, then a negative index, then
          // rank and space.
          if (array == null)
          {
			 throw new ArgumentNullException("array");
          }
          if (index < 0)
          {
              throw new  ArgumentOutOfRangeException("index");
          }
		  // The space check counts every entry, including those that have empty messages and get
		  // skipped below.
		  if (array.Rank != 1 || index >= array.Length || this.Dictionary.Count > array.Length - index)
		  {
              throw new ArgumentException("array or index");
          }		 
          foreach (object val in this.Dictionary.Keys)
          {
			// Entries with an empty message are skipped, so the slots at the end of the array can
			// stay unset.
			string element = this[(string) val];
			if (!String.IsNullOrEmpty(element))
			{
              // Each entry is written as "key: message", for example "Name: must not be empty".
              array[index++] = (string) val + ": " + element;
			}
          }
        }

		/// <summary>
		///		Returns the error messages of the property, or all error messages if no property name is given.
		///	</summary>
		public string this[string propertyName]
		{
			get
			{
				// A null or empty name returns every message joined with line breaks. An unknown
				// name returns an empty string and never null.
				if (!String.IsNullOrEmpty(propertyName))
				{
					if (this.Contains(propertyName))
					{
						return (string) this.Dictionary[propertyName];
					}
					return string.Empty;
				}
				else
				{
					var sb = new System.Text.StringBuilder();
					foreach (DictionaryEntry item in this.Dictionary)
					{
						if (sb.Length > 0)
						{
							sb.AppendLine();
						}
						sb.Append(item.Value.ToString());
					}
					return sb.ToString();
				}
			}
		}


		/// <summary>
		///		Returns whether the dictionary holds an entry for the property.
		///	</summary>
		/// <param name="propertyName">
		///		Key for Dictionary
		///	</param>
		/// <returns>Boolean
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1024:ConsidertoUsePropertiesWhereappropriate", Justification="Allowed 'Contains' method with Internal Code Guidelines")]
		bool Contains( string propertyName )
		{
			return this.Dictionary.Contains( propertyName );
		}
		  		
		/// <summary>
		///		Returns whether the property has no error message.
		///	</summary>
		/// <param name="propertyName">
		///		Key for Dictionary
		///	</param>
		/// <returns>Boolean
		/// </returns>
		/// <seealso cref="Contains"/>
		public bool IsEmpty( string propertyName )
		{
			// The property counts as empty both when it has no entry and when its entry holds an
			// empty string.
			return !Contains(propertyName) || String.IsNullOrEmpty(this[propertyName]);
		}

		/// <summary>
		///		Removes the error messages of the property.
		///	</summary>
		/// <param name="propertyName">
		///		Key to be remove from the Dictionary
		///	</param>
		/// <seealso cref="IDictionary.Remove"/>
		public void Remove( string propertyName )
		{
			 // Removing a name that is not present does nothing and does not throw.
			 if (this.Contains(propertyName))
			 { 
			    this.Dictionary.Remove(propertyName);
			 }
		}

		/// <summary>
		///		Appends an error message to the property.
		///	</summary>
		/// <param name="propertyName">
		///		Key for the ValidationErrors
		///	</param>
		/// <param name="errorMessage">
		///		Value to append to the ValidationErrorMessages
		///	</param>
		/// <seealso cref="IDictionary.Add"/>
		public void Append( string propertyName, string errorMessage )
		{
			if (this.Contains(propertyName))
			{
				//append the new error-string
				if (!string.IsNullOrEmpty(this[propertyName]))
				{
					this.Dictionary[propertyName] = this.Dictionary[propertyName] + "\n";
				}
				this.Dictionary[propertyName] = this.Dictionary[propertyName] + errorMessage;
			}
			else
			{
				// The first message for a property creates the entry. A null message is stored as
				// it is.
				this.Dictionary.Add( propertyName, errorMessage );
			}
		}
	}

}
