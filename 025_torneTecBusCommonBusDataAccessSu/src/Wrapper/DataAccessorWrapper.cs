using System.Collections.Generic;
using TorneTec.Evdevik.Data;
using TorneTec.Evdevik.Data.Helpers.DataAccessor;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Wrapper
{
    /// <summary>
    /// A system data accessor that may either be empty or exchanged at any time.
    /// </summary>
    /// <typeparam name="T">The type that <see cref="GetValue"/> returns.</typeparam>
    public class DataAccessorWrapper<T> : DecoratorDataAccessor<T>
    {
        #region Members

        /// <summary>
        /// Holds only string values set through this wrapper; they shadow the decorated accessor's
        /// entries with the same name and are kept when the decorated accessor is exchanged.
        /// </summary>
        private readonly IDictionary<string, string> additionalInformation;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Constructs a new instance by using the decorated <see cref="IDataAccessor"/>.
        /// Its value is used for the decorator methods.
        /// </summary>
        /// <param name="decorated">The initialized decorated component to which the methods of this class are redirected.</param>
        public DataAccessorWrapper(IDataAccessor<T> decorated)
            : base(decorated)
        {
            this.additionalInformation = new Dictionary<string, string>();
        }

        #endregion Constructors

        #region Methods

        public override object AdditionalInformation(string name)
        {
            // Names not stored locally fall through to the decorated accessor, so a local entry
            // hides the decorated one only for that name.
            if (!this.additionalInformation.ContainsKey(name))
            {
                return base.AdditionalInformation(name);
            }

            return this.additionalInformation[name];
        }

        public override bool SetAdditionalInformation(string name, object value)
        {
            // Only string values are kept locally; any other value, including null, is passed on
            // to the decorated accessor unchanged.
            var stringValue = value as string;

            if (stringValue == null)
            {
                return base.SetAdditionalInformation(name, value);
            }

            // Overwrites an existing entry rather than adding a duplicate, so repeated calls with
            // the same name keep one value.
            if (this.additionalInformation.ContainsKey(name))
            {
                this.additionalInformation[name] = stringValue;
            }
            else
            {
                this.additionalInformation.Add(name, stringValue);
            }

            return true;
        }

        /// <summary>
        /// Exchanges the decorated element.
        /// </summary>
        /// <param name="newDataAccessor">The new data accessor that is used for further redirections of this class' members.</param>
        public virtual void UpdateWrappedElement(IDataAccessor<T> newDataAccessor)
        {
            // A null argument installs the no-op accessor, so later redirected calls never meet a
            // null decorated element.
            this.Decorated = newDataAccessor ?? NoOpDataAccessor<T>.Instance;
        }

        #endregion Methods
    }
}
