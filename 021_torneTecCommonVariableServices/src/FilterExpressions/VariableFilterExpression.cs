/*
 * Wraps a filter expression with the settings a filter menu needs: its kind, its menu position,
 * and whether it is the active filter or the base filter. Each setter stores its value and then
 * raises PropertyChanged with the property's name; VariableFilterManager relies on this to react
 * to changes. MenuOrderIndex checks its value against the current Type, so when both change, Type
 * must be set first.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.Common.VariableServices.Properties;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5DCFEA2C-7CB7-40E9-A336-96485213A3C5")]
    public class VariableFilterExpression : IVsVariableFilterExpression
    {
        private IVsFilterExpression filterExpression;
        private bool isActive;
        private bool isBaseFilter;


        /// <summary>
        /// New instances are user-defined with an index of 0, which meets the user-defined rule
        /// that the index is not negative.
        /// </summary>
        private VsVariableFilterExpressionTypeConstants type = VsVariableFilterExpressionTypeConstants.vsUserDefined;
        private int menuOrderIndex;

        #region IVariableFilterExpression Members

        public VsVariableFilterExpressionTypeConstants Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
                OnPropertyChanged("Type");
            }
        }

        public int MenuOrderIndex
        {
            get
            {
                return menuOrderIndex;
            }
            set
            {
                // The allowed range depends on Type: the standard wildcard kinds need 0 or less,
                // recently used needs a negative value, and user-defined needs 0 or more. For
                // example, -1 is accepted for recently used but rejected for user-defined, and 0
                // is rejected for recently used. Any other Type throws ArgumentOutOfRangeException
                // whatever the value.
                switch (this.Type)
                {
                    case VsVariableFilterExpressionTypeConstants.vsStandardWildcardCompleteMatch:
                    case VsVariableFilterExpressionTypeConstants.vsStandardWildcardSubString:
                        if (value > 0)
                            throw new System.ArgumentException(Resources.FilterExpression_MenuOrderIndex_StandardWildcard);
                        break;

                    case VsVariableFilterExpressionTypeConstants.vsPredefined_RecentlyUsed:
                        if (value >= 0)
                            throw new System.ArgumentException(Resources.FilterExpression_MenuOrderIndex_Predefined);
                        break;

                    case VsVariableFilterExpressionTypeConstants.vsUserDefined:
                        if (value < 0)
                            throw new System.ArgumentException(Resources.FilterExpression_MenuOrderIndex_UserDefined);
                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }

                menuOrderIndex = value;
                OnPropertyChanged("MenuOrderIndex");
            }
        }

        public IVsFilterExpression FilterExpression
        {
            get
            {
                return filterExpression;
            }
            set
            {
                // Null is rejected, so the property is null only before its first assignment.
                if (value == null)
                {
                    throw new ArgumentException(string.Format(Resources.FilterExpression_InvalidValue, "Null", "FilterExpression"));
                }
                filterExpression = value;
                OnPropertyChanged("FilterExpression");
            }
        }

        public bool IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                // The value is not compared with the old one, so assigning the same value still
                // raises PropertyChanged.
                isActive = value;
                OnPropertyChanged("IsActive");
            }
        }

        public bool IsBaseFilter
        {
            get
            {
                return isBaseFilter;
            }
            set
            {
                isBaseFilter = value;
                OnPropertyChanged("IsBaseFilter");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there are subscribers; handlers run before the calling setter
        /// returns.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

    }
}
