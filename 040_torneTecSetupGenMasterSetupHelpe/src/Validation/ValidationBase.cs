/*
 * Base class for models that report validation errors through INotifyDataErrorInfo, keyed by
 * property name in a ConcurrentDictionary that derived classes fill and then announce with
 * OnErrorsChanged.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace torneTec.SetupGen.MasterSetup.Helper.Validation
{
    public class ValidationBase : INotifyDataErrorInfo
    {
        #region INotifyDataErrorInfo Members

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        protected void OnErrorsChanged([CallerMemberName] string propertyName = null)
        {
            if (ErrorsChanged != null)
                ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
        }
        public bool HasErrors
        {
            get
            {
                // Counts property entries, so a property kept with an empty list still makes
                // HasErrors true.
                return _modelErrors.Count > 0;
            }
        }
        public IEnumerable GetErrors([CallerMemberName] string propertyName = null)
        {
            // Returns null, not an empty list, for a null or empty name or for a property that has
            // no entry.
            List<ValidationResult> errorsToReturn = null;
            if (!string.IsNullOrEmpty(propertyName))
            {
                _modelErrors.TryGetValue(propertyName, out errorsToReturn);
            }
            return errorsToReturn;
        }
        #endregion

        #region Class Members
        protected readonly ConcurrentDictionary<string, List<ValidationResult>> _modelErrors = new ConcurrentDictionary<string, List<ValidationResult>>();
        #endregion
    }
}
