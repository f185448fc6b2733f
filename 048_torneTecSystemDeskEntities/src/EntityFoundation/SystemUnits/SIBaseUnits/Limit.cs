using System;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// A struct holding all necessary information about an limit.
    /// </summary>
    [Serializable]
    public struct Limit
    {
        /// <summary>
        /// Stored value of limit.
        /// </summary>
        private double limitValue;

        /// <summary>
        /// Stored state of included.
        /// </summary>
        private bool valueIncluded;

        /// <summary>
        /// Creates a new limit variable with given values.
        /// <param name="limitValue">The limit value.</param>
        /// <param name="valueIncluded">If set to <c>true</c> then the given value is also valid.</param>
        /// </summary>
        public Limit(double limitValue, bool valueIncluded)
        {
            // Any double is stored as given, including NaN and infinities.
            this.limitValue = limitValue;
            this.valueIncluded = valueIncluded;
        }

        /// <summary>
        /// Creates a new limit with given values that is included. 
        /// </summary>
        /// <param name="limitValue">The limit value.</param>
        public Limit(double limitValue) : this (limitValue, true) {}

        #region Properties
        /// <summary>
        /// Meaning of included. Is this limit also valid?
        /// </summary>
        /// <returns><c>true</c> if the limit is included; otherwise, <c>false</c>.</returns>
        public bool IsValueIncluded
        {
            get
            {
                return valueIncluded;
            }
        }

        /// <summary>
        /// Value of the limit.
        /// </summary>
        /// <returns>the value of the limit.</returns>
        public double Value
        {
            get
            {
                return limitValue;
            }
        } 
        #endregion

        #region Methods
        /// <summary>
        /// Determines whether the specified <see cref="Limit" /> is equal to the current <see cref="Limit" />.
        /// </summary>
        /// <param name="obj">The Limit to compare with the current Limit.</param>
        private bool EqualsInternal(Limit obj)
        {
            // Field-wise comparison. Because double equality is false for NaN, a Limit with a NaN
            // value never equals any Limit, not even itself.
            return
                valueIncluded == obj.valueIncluded &&
                limitValue == obj.limitValue;
        }

        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="obj">obj.<see cref="T:System.Object"/> to compare with this instance.</param>
        public override bool Equals(object obj)
        {
            return obj is Limit && EqualsInternal((Limit)obj);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(Limit first, Limit second)
        {
            // Defined through == so that the two operators always stay opposite.
            return !(first == second);
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="first">The first.</param>
        /// <param name="second">The second.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(Limit first, Limit second)
        {
            return first.EqualsInternal(second);
        }

        /// <summary>
        /// Compares the min maximum.
        /// </summary>
        /// <param name="min">The min.</param>
        /// <param name="max">The max.</param>
        /// <returns>true, if min is smaller than max</returns>
        public static bool compareMinMax(Limit min, Limit max)
        {
            // The values decide first. For example, min 1 and max 2 gives true, whatever the
            // inclusion flags are.
            if (min.Value < max.Value)
            {
                return true;
            }

            if (min.Value > max.Value)
            {
                return false;
            }

            // With equal values the range is non-empty only if both ends include the value. For
            // example, [5,5] gives true, while [5,5) gives false.
            if (min.Value == max.Value)
            {
                if (min.valueIncluded && max.valueIncluded)
                {
                    return true;
                }

                return false;
            }

            // Reached only when a value is NaN, because every comparison with NaN is false. Such
            // ranges are rejected.
            return false;
        }
        #endregion
    }
}
