/*
 * Holds the text and layout state that the logical expression editor control binds to. Each header
 * or title is stored only when set; while it is null or empty, the getter builds a default from a
 * resource format string and one of the two display names, so the default follows the display name
 * at each read. Assigning LogicalExpressionManager creates the matching
 * LogicalExpressionManagerViewModel and passes this object along, so that new expressions can be
 * named after LogicalExpressionDisplayName.
 */
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using System;
using System.Windows;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel
{
    internal class LogicalExpressionControlViewModel : ViewModelBase
    {
        private string expressionManagerHeader = string.Empty;
        private string expressionTitle = string.Empty;
        private bool isExpanded;
        private string logicalConditionDetailsHeader = string.Empty;
        /// <summary>
        /// Both display names start from resource strings and feed the header defaults below; they
        /// are nullable because the setters accept any value.
        /// </summary>
        private string? logicalConditionDisplayName = Properties.Resources.LogicalExpressionControlViewModel_LogicalConditionDisplayName;
        private string logicalConditionHeader = string.Empty;
        private string logicalConditionTypesTitle = string.Empty;
        private string? logicalExpressionDisplayName = Properties.Resources.LogicalExpressionControlViewModel_LogicalExpressionDisplayName;
        private ILogicalExpressionManager? logicalExpressionManager;
        private LogicalExpressionManagerViewModel? logicalExpressionManagerViewModel;

        /// <summary>
        /// Starts collapsed, so the control stays hidden until a caller sets this.
        /// </summary>
        private Visibility visibility = Visibility.Collapsed;

        public string ExpressionManagerHeader
        {
            get
            {
                // Null and empty both count as unset; for example, after this is set to an empty
                // string, the getter again returns the resource format filled with
                // LogicalExpressionDisplayName.
                string header = this.expressionManagerHeader;
                if (string.IsNullOrEmpty(header))
                {
                    header = string.Format(Properties.Resources.LogicalExpressionControlViewModel_ExpressionManagerHeader, LogicalExpressionDisplayName);
                }
                return header;
            }
            set
            {
                this.expressionManagerHeader = value;
                OnPropertyChanged(nameof(ExpressionManagerHeader));
            }
        }

        public string ExpressionTitle
        {
            get
            {
                string header = this.expressionTitle;
                if (string.IsNullOrEmpty(header))
                {
                    // Unlike the other headers, the title falls back to the bare display name with
                    // no format string, so it can be null if the display name was set to null.
                    header = LogicalExpressionDisplayName;
                }
                return header;
            }
            set
            {
                this.expressionTitle = value;
                OnPropertyChanged(nameof(ExpressionTitle));
            }
        }

        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set
            {
                this.isExpanded = value;
                OnPropertyChanged(nameof(IsExpanded));
            }
        }

        public string LogicalConditionDetailsHeader
        {
            get
            {
                string header = this.logicalConditionDetailsHeader;
                if (string.IsNullOrEmpty(header))
                {
                    header = string.Format(Properties.Resources.LogicalExpressionControlViewModel_LogicalConditionDetailsHeader, LogicalConditionDisplayName);
                }
                return header;
            }
            set
            {
                this.logicalConditionDetailsHeader = value;
                OnPropertyChanged(nameof(LogicalConditionDetailsHeader));
            }
        }

        /// <summary>
        /// Feeds the defaults of LogicalConditionDetailsHeader, LogicalConditionHeader and
        /// LogicalConditionTypesTitle.
        /// </summary>
        public string? LogicalConditionDisplayName
        {
            get { return this.logicalConditionDisplayName; }
            set
            {
                this.logicalConditionDisplayName = value;
                OnPropertyChanged(nameof(LogicalConditionDisplayName));
            }
        }

        public string LogicalConditionHeader
        {
            get
            {
                string header = this.logicalConditionHeader;
                if (string.IsNullOrEmpty(header))
                {
                    header = string.Format(Properties.Resources.LogicalExpressionControlViewModel_LogicalConditionHeader, LogicalConditionDisplayName);
                }
                return header;
            }
            set
            {
                this.logicalConditionHeader = value;
                OnPropertyChanged(nameof(LogicalConditionHeader));
            }
        }

        public string LogicalConditionTypesTitle
        {
            get
            {
                string header = this.logicalConditionTypesTitle;
                if (string.IsNullOrEmpty(header))
                {
                    header = string.Format(Properties.Resources.LogicalExpressionControlViewModel_LogicalConditionTypesTitle, LogicalConditionDisplayName);
                }
                return header;
            }
            set
            {
                this.logicalConditionTypesTitle = value;
                OnPropertyChanged(nameof(LogicalConditionTypesTitle));
            }
        }

        public string? LogicalExpressionDisplayName
        {
            get { return this.logicalExpressionDisplayName; }
            set
            {
                this.logicalExpressionDisplayName = value;
                OnPropertyChanged(nameof(LogicalExpressionDisplayName));
            }
        }

        /// <summary>
        /// Has no default; until it is set, LogicalExpressionManagerViewModel is null.
        /// </summary>
        public ILogicalExpressionManager? LogicalExpressionManager
        {
            get { return this.logicalExpressionManager; }
            set
            {
                // Every non-null assignment builds a fresh manager view model, so its cached
                // commands, lists and current expression wrapper are rebuilt from the new manager;
                // both notifications are raised so bindings to either property refresh.
                if (value != null)
                {
                    this.logicalExpressionManager = value;
                    this.logicalExpressionManagerViewModel = new LogicalExpressionManagerViewModel(this.logicalExpressionManager, this);
                    OnPropertyChanged(nameof(LogicalExpressionManager));
                    OnPropertyChanged(nameof(LogicalExpressionManagerViewModel));
                }
                else
                {
                    // Null is rejected with ArgumentNullException, and the previous manager and
                    // view model stay in place.
                    throw new ArgumentNullException("LogicalExpressionManager", Properties.Resources.LogicalExpressionControlViewModel_NullArgument);
                }
            }
        }

        /// <summary>
        /// Read-only; it changes only through the LogicalExpressionManager setter.
        /// </summary>
        public LogicalExpressionManagerViewModel? LogicalExpressionManagerViewModel => this.logicalExpressionManagerViewModel;

        public Visibility Visibility
        {
            get { return this.visibility; }
            set
            {
                this.visibility = value;
                OnPropertyChanged(nameof(Visibility));
            }
        }
    }
}
