namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using OldDataTypes = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

    /// <content>
    /// The Limits related data features for this class
    /// </content>
    public sealed partial class DataTypeStructElementValue
    {
        #region Properties

        /// <summary>
        /// Gets the Maximum range limit of the Value.
        /// </summary>
        /// <remarks>
        /// If a local max value is set, it is used as the element's max value; otherwise the data type's max value is used.
        /// If the data type does not provide a max value, null is returned.
        /// </remarks>
        [UncheckedGetter]
        public Limit? MaxValue
        {
            get
            {
                if (this.DataType != null)
                {
                    if (this.DataType.CheckGetMaxValue())
                    {
                        // A local limit overrides the type's limit only while the type allows
                        // reading that limit at all.
                        return this.LocalMaxValue == null ? this.DataType.MaxValue : this.LocalMaxValue;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    // Without a data type the local limit is returned as is, possibly null.
                    return this.LocalMaxValue;
                }
            }
        }

        /// <summary>
        /// Gets the Minimum range limit of the Value.
        /// </summary>
        /// <remarks>
        /// If a local min value is set, it is used as the element's min value; otherwise the data type's min value is used.
        /// If the data type does not provide a min value, null is returned.
        /// </remarks>
        [UncheckedGetter]
        public Limit? MinValue
        {
            get
            {
                if (this.DataType != null)
                {
                    if (this.DataType.CheckGetMinValue())
                    {
                        return this.LocalMinValue == null ? this.DataType.MinValue : this.LocalMinValue;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return this.LocalMinValue;
                }
            }
        }

        /// <summary>
        /// Maximum range limit of the Value 
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public Limit? LocalMaxValue
        {
            get
            {
                return this.localMaxValue;
            }

            set
            {
                BaseElement.EvaluateResultForException(this.TrySetLocalMaxValue(value));
            }
        }

        /// <summary>
        /// Minimum range limit of the Value
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public Limit? LocalMinValue
        {
          get
          {
            return this.localMinValue;
          }

          set
          {
            BaseElement.EvaluateResultForException(this.TrySetLocalMinValue(value));
          }
        }
        #endregion Properties

        /// <summary>
        /// Checks if the <see cref="LocalMaxValue"/> property can be set.
        /// </summary>
        /// <param name="value">New value of the <see cref="LocalMaxValue"/> property.</param>
        /// <returns>A <see cref="ElementCheckResult"/> that contains the information about the operation's result.</returns>
        public ElementCheckResult CheckSetLocalMaxValue(Limit? value)
        {
          ElementCheckResult result = this.CheckIsSynchronizedPropertyWritable();

            if ((value != null) && (this.DataType != null))
            {
              // A null limit always passes here, so clearing a limit is allowed even when the type
              // forbids it.
              result &= this.DataType.IsMaxValueAllowed();
            }

            return result;
        }

        /// <summary>
        /// Checks if the <see cref="LocalMinValue"/> property can be set.
        /// </summary>
        /// <param name="value">New value of the <see cref="LocalMinValue"/> property.</param>
        /// <returns>A <see cref="ElementCheckResult"/> that contains the information about the operation's result.</returns>
        public ElementCheckResult CheckSetLocalMinValue(Limit? value)
        {
          ElementCheckResult result = this.CheckIsSynchronizedPropertyWritable();

            if ((value != null) && (this.DataType != null))
            {
              result &= this.DataType.IsMinValueAllowed();
            }

            return result;
        }

        /// <summary>
        /// Sets the <see cref="LocalMaxValue"/> property.
        /// </summary>
        /// <param name="value">The new value for the max value.</param>
        /// <returns>True if the max value could be changed successfully, otherwise false.</returns>
        public ElementCheckResult TrySetLocalMaxValue(Limit? value)
        {
            ElementCheckResult result = this.CheckSetLocalMaxValue(value);

            if (result)
            {
                this.SetLocalMaxValue(value);
            }

            return result;
        }

        /// <summary>
        /// Sets the new value for Max value Limit after validation.
        /// </summary>
        /// <param name="value">Value to be validated and set</param>
        internal void SetLocalMaxValue(Limit? value)
        {
          // The cast makes the comparison use Limit equality instead of the ORLimit field's own.
          if ((Limit?)this.localMaxValue != value)
          {
            this.localMaxValue = value;
            UpdateAfterPrimitiveChange("LocalMaxValue", SynchronizationRelevanceKind.UpdateCounter);
          }
        }

        /// <summary>
        /// Sets the <see cref="LocalMinValue"/> property.
        /// </summary>
        /// <param name="value">The new value for the min value.</param>
        /// <returns>True if the min value could be changed successfully, otherwise false.</returns>
        public ElementCheckResult TrySetLocalMinValue(Limit? value)
        {
          ElementCheckResult result = this.CheckSetLocalMinValue(value);

          if (result)
          {
            this.SetLocalMinValue(value);
          }

          return result;
        }

        /// <summary>
        /// Sets the new value for Minimum Value Limit after validation.
        /// </summary>
        /// <param name="value">Value to be validated and set</param>
        internal void SetLocalMinValue(Limit? value)
        {
          if ((Limit?)this.localMinValue != value)
          {
            this.localMinValue = value;
            UpdateAfterPrimitiveChange("LocalMinValue", SynchronizationRelevanceKind.UpdateCounter);
          }
        }

        /// <summary>
        /// Check if min and max values are not outside the range defined by the used data type.
        /// </summary>
        /// <returns>
        /// True: if VariableValue's Min and Max values are not outside the data type's respective properties, otherwise false.
        /// </returns>
        public ElementCheckResult CheckLimitConsistencyToDataType()
        {
            // Min is checked before max, so when both are invalid only the min message is
            // reported.
            if (this.LocalMinValue != null && this.DataType != null && !this.DataType.IsMinValueAvailable)
            {
                return new ElementCheckResult(
                    () => new CheckMinValueNotAllowedMessage()
                    , () => new CheckMinValueNotAllowedException(new CheckMinValueNotAllowedMessage())
                );
            }

            if (this.LocalMaxValue != null && this.DataType != null && !this.DataType.IsMaxValueAvailable)
            {
                return new ElementCheckResult(
                    () => new CheckMaxValueNotAllowedMessage()
                    , () => new CheckMaxValueNotAllowedException(new CheckMaxValueNotAllowedMessage())
                );
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Returns a merged DataType instance in respect of LocalMinValue and LocalMaxValue properties of this DataTypeValue element
        /// </summary>
        /// <remarks>
        /// No ownership chains are created so that the create value element will be unowned.
        /// </remarks>
        /// <returns>Merged temporary value element.</returns>
        public OldDataTypes.DataTypeValue GetMergedDataType()
        {
            // When there is nothing to merge the owned data type itself is returned, not a copy,
            // so callers must not change it.
            if ((this.DataType == null) || ((this.LocalMinValue == null) && (this.LocalMaxValue == null)))
            {
                return this.DataType;
            }

            OldDataTypes.DataTypeValue resultDataType;

            // The copy is made as a temporary element, detached from the library and owner so
            // edits to it stay out of the model.
            using (BaseElement.TempElementCreation())
            {
                resultDataType = (OldDataTypes.DataTypeValue)this.DataType.DeepCopy();
                resultDataType.LibraryElementLink = null;
                resultDataType.TrySetOwner(null);

                if ((this.localMinValue != ORLimit.NULL) && resultDataType.CheckGetMinValue())
                {
                    // The local min is applied only if it is not below the type's min, so the
                    // merged range never widens; example: type min 0, local min 5 gives 5, local
                    // min -3 keeps 0.
                    if ((resultDataType.MinValue == null) || VariableValue.CheckLimitLessOrEqual(resultDataType.MinValue.Value.Value, this.MinValue.Value.Value))
                    {
                        resultDataType.TrySetMinValue(this.localMinValue); // both values are derived from the original one, so no problem should occur 
                    }
                }

                if ((this.localMaxValue != ORLimit.NULL) && resultDataType.CheckGetMaxValue())
                {
                    // Likewise the local max is applied only if it does not exceed the type's max,
                    // so type max 100 with local max 50 gives 50.
                    if ((resultDataType.MaxValue == null) || Entities.SoftwareSystems.Variables.VariableValue.CheckLimitLessOrEqual(this.MaxValue.Value.Value, resultDataType.MaxValue.Value.Value))
                    {
                        resultDataType.TrySetMaxValue(this.localMaxValue); // both values are derived from the original one, so no problem should occur 
                    }
                }
            }

            return resultDataType;
        }
    } // class
} // namespace
