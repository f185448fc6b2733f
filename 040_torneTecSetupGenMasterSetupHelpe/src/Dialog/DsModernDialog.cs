/*
 * Builds modal WPF message dialogs on top of ModernDialog and shows them through static
 * ShowMessage-style helpers that return a MessageBoxResult. The wrapper overloads build content
 * (plain text, an RTF file, a shutdown countdown, a hyperlink, a file or folder picker, scrollable
 * text) and pass it to one of three core overloads. A core overload puts the content in a styled
 * grid, creates a DsModernDialog, attaches buttons from GetButtons, pushes the dialog onto the
 * static _dialogs list, calls ShowDialog, and reads the result back. Closing runs through a
 * replacement close command installed in the constructor: it keeps the dialog open when the
 * content's ValidationBase has errors or the static Method callback returns false, and shows the
 * hidden message button instead. Visible, Method, ErrorMessage, DefaultButton and BtnMessage are
 * static and shared by all dialogs; a value set before a call applies to the next dialog only,
 * because the core overloads reset it afterwards.
 */
namespace torneTec.SetupGen.MasterSetup.Helper.Dialog
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using System.Windows.Threading;
    using torneTec.SetupGen.MasterSetup.Helper.Extensions;
    using torneTec.SetupGen.MasterSetup.Helper.Validation;
    using torneTec.SetupGen.Logging;
    using FirstFloor.ModernUI.Presentation;
    using FirstFloor.ModernUI.Windows.Controls;
    using Properties;
    using Button = System.Windows.Controls.Button;
    using MessageBox = System.Windows.MessageBox;
    using MessageBoxButton = System.Windows.MessageBoxButton;
    using MessageBoxResult = System.Windows.MessageBoxResult;
    using UserControl = System.Windows.Controls.UserControl;

    /// <summary>
    /// Extended <see cref="ModernDialog"/> class with further properties.
    /// </summary>
    /// <seealso cref="FirstFloor.ModernUI.Windows.Controls.ModernDialog" />
    public class DsModernDialog : ModernDialog
    {
        #region MessageBox
        /// <summary>
        /// Executed dialog.
        /// </summary>
        public static System.Func<bool> Method;

        /// <summary>
        /// Indicates whether dialogs should be shown, or not.
        /// </summary>
        public static bool Visible;

        /// <summary>
        /// Validation error message
        /// </summary>
        public static string ErrorMessage;

        /// <summary>
        /// The ok button.
        /// </summary>
        protected Button okButton;

        /// <summary>
        /// The cancel button.
        /// </summary>
        protected Button cancelButton;

        /// <summary>
        /// The yes button.
        /// </summary>
        private Button yesButton;

        /// <summary>
        /// The no button.
        /// </summary>
        private Button noButton;

        /// <summary>
        /// The close button.
        /// </summary>
        private Button closeButton;

        /// <summary>
        /// The temporarily stored result of dialog execution.
        /// </summary>
        private static MessageBoxResult? executeResult;

        /// <summary>
        /// The countdown timer.
        /// </summary>
        private static DispatcherTimer _timer;

        /// <summary>
        /// The remaining countdown time.
        /// </summary>
        private static TimeSpan _time;

        /// <summary>
        /// List of active dialogs.
        /// </summary>
        protected static readonly List<DsModernDialog> _dialogs = new();

        /// <summary>
        /// The default button to switch focus on validation fail.
        /// </summary>
        public static System.Windows.Forms.MessageBoxDefaultButton DefaultButton = System.Windows.Forms.MessageBoxDefaultButton.Button2;

        /// <summary>
        /// Temporarily used to track single execution of modal dialogs.
        /// </summary>
        protected static object modalDialogObject = new();

        /// <summary>
        /// Gets the active dialog.
        /// </summary>
        /// <value>The active dialog.</value>
        public static DsModernDialog Dialog
        {
            // Returns the most recently added entry, which is the topmost open dialog, since each
            // core ShowMessage adds its dialog before ShowDialog and removes it after ShowDialog
            // returns.
            get
            {
                // An empty list means no dialog is open; the countdown tick checks for this null
                // before touching the dialog.
                if (_dialogs.Count == 0)
                {
                    return null;
                }

                return _dialogs.Last();
            }
        }

        /// <summary>
        /// Gets the control.
        /// </summary>
        /// <value>The control.</value>
        public UserControl Control { get; protected set; }

        /// <summary>
        /// Gets the ok button.
        /// </summary>
        /// <value>The ok button.</value>
        public Button OkButton
        {
            get
            {
                // Built lazily on first access, so a dialog only creates the buttons it uses; the
                // automation id uses AutomationName as it stands at that moment, not as it is
                // later.
                if (this.okButton == null)
                {
                    this.okButton = this.CreateCloseDialogButton("Ok", true, false, MessageBoxResult.OK);
                    AutomationProperties.SetAutomationId(this.okButton, this.AutomationName + ".BtnOk");
                }

                // TabIndex is reassigned on every read, not only at creation, so OK keeps tab
                // position 0 ahead of Cancel at 1 even if something changed it in between.
                this.okButton.TabIndex = 0;

                return this.okButton;
            }
        }

        /// <summary>
        /// Gets the cancel button.
        /// </summary>
        /// <value>The cancel button.</value>
        public Button CancelButton
        {
            get
            {
                if (this.cancelButton == null)
                {
                    // Cancel is an IsCancel button, so Escape triggers it, and it carries
                    // MessageBoxResult.Cancel, which the close command accepts without running
                    // either validation check.
                    this.cancelButton = this.CreateCloseDialogButton("Cancel", false, true, MessageBoxResult.Cancel);
                    AutomationProperties.SetAutomationId(this.cancelButton, this.AutomationName + ".BtnCancel");
                }

                this.cancelButton.TabIndex = 1;

                return this.cancelButton;
            }
        }

        /// <summary>
        /// Gets the yes button.
        /// </summary>
        /// <value>The yes button.</value>
        public Button YesButton
        {
            get
            {
                if (this.yesButton == null)
                {
                    // Yes mirrors OK: it is built as the default button, carries the Yes result,
                    // and is the button that GetButtons disables while a confirmation is pending.
                    this.yesButton = this.CreateCloseDialogButton("Yes", true, false, MessageBoxResult.Yes);
                    AutomationProperties.SetAutomationId(this.yesButton, this.AutomationName + ".BtnYes");
                }

                this.yesButton.TabIndex = 0;

                return this.yesButton;
            }
        }

        /// <summary>
        /// Gets the no button.
        /// </summary>
        /// <value>The no button.</value>
        public Button NoButton
        {
            get
            {
                if (this.noButton == null)
                {
                    // No mirrors Cancel: Escape triggers it, and its No result closes the dialog
                    // without running the validation checks.
                    this.noButton = this.CreateCloseDialogButton("No", false, true, MessageBoxResult.No);
                    AutomationProperties.SetAutomationId(this.noButton, this.AutomationName + ".BtnNo");
                }

                this.noButton.TabIndex = 1;

                return this.noButton;
            }
        }

        /// <summary>
        /// Gets the close button.
        /// </summary>
        /// <value>The close button.</value>
        public Button CloseButton
        {
            get
            {
                if (this.closeButton == null)
                {
                    // The close button carries MessageBoxResult.None, so the close command stores
                    // None and maps it to a DialogResult of null.
                    this.closeButton = this.CreateCloseDialogButton("Close", true, false, MessageBoxResult.None);
                    AutomationProperties.SetAutomationId(this.closeButton, this.AutomationName + ".BtnClose");
                }

                this.closeButton.TabIndex = 0;

                return this.closeButton;
            }
        }

        /// <summary>
        /// Used to temporarily set the result of dialog execution.
        /// </summary>
        public static MessageBoxResult? ExecuteResult
        {
            get
            {
                // The getter consumes the stored value: it returns it once and clears it, so a
                // second read without a new set yields null.
                var result = executeResult;
                executeResult = null;
                return result;
            }

            set => executeResult = value;
        }

        /// <summary>
        /// Gets the message box result.
        /// </summary>
        /// <value>The result.</value>
        protected MessageBoxResult Result
        {
            get
            {
                // The result lives in the base class's non-public messageBoxResult field, so it is
                // read by reflection; if the field cannot be found, the getter returns None
                // instead of throwing.
                var fieldInfo = typeof(ModernDialog).GetField("messageBoxResult", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                return fieldInfo != null ? (MessageBoxResult)fieldInfo.GetValue(this) : MessageBoxResult.None;
            }

            set
            {
                // Writing also goes through reflection, and the null-conditional call makes the
                // set do nothing when the field is missing. The core overloads use this setter to
                // record Cancel after ShowDialog throws, and the countdown uses it to record OK.
                var fieldInfo = typeof(ModernDialog).GetField("messageBoxResult", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                fieldInfo?.SetValue(this, value);
            }
        }

        /// <summary>
        /// Btn message.
        /// </summary>
        public static Button BtnMessage { get; set; }
        #endregion MessageBox
        #region (private) Methods
        /// <summary>Gets the buttons.</summary>
        /// <param name="owner">The owner.</param>
        /// <param name="button">The button.</param>
        /// <param name="confirm"></param>
        /// <returns></returns>
        protected static IEnumerable<Button> GetButtons(DsModernDialog owner, MessageBoxButton button, bool? confirm = false)
        {
            // Null and empty both fall back to the resource text, so the reset to null in the core
            // overloads and the reset to an empty string in ShowMessageAskDvdRoot lead to the same
            // default message next time.
            if (string.IsNullOrEmpty(ErrorMessage))
            {
                ErrorMessage = Properties.Resources.Validation_failure;
            }

            // This method is an iterator, so its body runs only when the dialog enumerates
            // Buttons, and each enumeration replaces the static BtnMessage with a new button. The
            // message button starts collapsed and is yielded first; the close command makes it
            // visible when validation fails.
            BtnMessage = new Button { Content = ErrorMessage, Style = Application.Current.Resources["ModernDialogMessage"] as Style, Visibility = Visibility.Collapsed };
            yield return BtnMessage;

            if (button == MessageBoxButton.OK)
            {
                // Single-button case: OK becomes the default button and takes focus.
                owner.OkButton.IsDefault = true;

                // The test confirm == false is true only for an explicit false. Both true and null
                // leave OK disabled, and only true adds the agreement check box that can enable it
                // again.
                owner.OkButton.IsEnabled = confirm == false;
                owner.OkButton.Focus();
                yield return owner.OkButton;
            }
            // This is a separate if rather than an else-if, but OK matches none of the following
            // tests, so at most one branch yields action buttons.
            if (button == MessageBoxButton.OKCancel)
            {
                owner.OkButton.IsEnabled = confirm == false;

                // DefaultButton chooses which of the two buttons reacts to Enter and takes focus:
                // Button1 picks OK, and Button2 (the initial and reset value) picks Cancel.
                // Button3 matches neither test here, so the buttons keep the IsDefault values they
                // already had.
                if (DefaultButton == System.Windows.Forms.MessageBoxDefaultButton.Button1)
                {
                    owner.CancelButton.IsDefault = false;
                    owner.OkButton.IsDefault = true;
                    owner.OkButton.Focus();
                }
                if (DefaultButton == System.Windows.Forms.MessageBoxDefaultButton.Button2)
                {
                    owner.OkButton.IsDefault = false;
                    owner.CancelButton.IsDefault = true;
                    owner.CancelButton.Focus();
                }

                yield return owner.OkButton;
                yield return owner.CancelButton;
            }
            else if (button == MessageBoxButton.YesNo)
            {
                // Same scheme as OKCancel, with Yes in place of OK and No in place of Cancel; the
                // confirmation gate applies to Yes only.
                owner.YesButton.IsEnabled = confirm == false;

                if (DefaultButton == System.Windows.Forms.MessageBoxDefaultButton.Button1)
                {
                    owner.NoButton.IsDefault = false;
                    owner.YesButton.IsDefault = true;
                    owner.YesButton.Focus();
                }
                if (DefaultButton == System.Windows.Forms.MessageBoxDefaultButton.Button2)
                {
                    owner.YesButton.IsDefault = false;
                    owner.NoButton.IsDefault = true;
                    owner.NoButton.Focus();
                }
                yield return owner.YesButton;
                yield return owner.NoButton;
            }
            else if (button == MessageBoxButton.YesNoCancel)
            {
                // All three DefaultButton positions are handled here: Button1 makes Yes the
                // default, Button2 makes No the default, and Button3 makes Cancel the default.
                // Each branch clears IsDefault on the other two buttons, so only one of them
                // reacts to Enter.
                owner.YesButton.IsEnabled = confirm == false;

                if (DefaultButton == System.Windows.Forms.MessageBoxDefaultButton.Button1)
                {
                    owner.NoButton.IsDefault = false;
                    owner.CancelButton.IsDefault = false;

                    owner.YesButton.IsDefault = true;
                    owner.YesButton.Focus();
                }
                if (DefaultButton == System.Windows.Forms.MessageBoxDefaultButton.Button2)
                {
                    owner.YesButton.IsDefault = false;
                    owner.CancelButton.IsDefault = false;

                    owner.NoButton.IsDefault = true;
                    owner.NoButton.Focus();
                }
                if (DefaultButton == System.Windows.Forms.MessageBoxDefaultButton.Button3)
                {
                    owner.NoButton.IsDefault = false;
                    owner.YesButton.IsDefault = false;

                    owner.CancelButton.IsDefault = true;
                    owner.CancelButton.Focus();
                }

                // Only Yes is gated by confirm; No and Cancel stay enabled, so the user can always
                // leave the dialog without agreeing.
                yield return owner.YesButton;
                yield return owner.NoButton;
                yield return owner.CancelButton;
            }
        }

        /// <summary>
        /// Gets or sets the name of the automation element.
        /// </summary>
        /// <value>The name of the automation element.</value>
        protected string AutomationName { get; set; } = "DsModernDialog";
        #endregion (private) Methods
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DsModernDialog"/> class.
        /// </summary>
        public DsModernDialog()
            : base()
        {
            // Points the style key at ModernDialog so this subclass uses the base dialog's default
            // style instead of needing a style of its own.
            this.DefaultStyleKey = (typeof(ModernDialog));

            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            //set OnClose at 'CreateCloseDialogCommand'
            var closeAction = new RelayCommand((o) =>
            {
                // Only a MessageBoxResult parameter runs the checks; any other parameter falls
                // straight through to Close with the stored result left untouched.
                if (o is MessageBoxResult result)
                {
                    var fieldInfo = typeof(ModernDialog).GetField("messageBoxResult", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                    // Control is set only by the UserControl overload, and there the content's
                    // DataContext must be a ValidationBase. While it has errors, every result
                    // except Cancel and No shows the message button and logs its text instead of
                    // closing.
                    if (this.Control != null)
                    {
                        var dataContext = (ValidationBase)this.Control.DataContext;
                        if (dataContext.HasErrors && result != MessageBoxResult.Cancel && result != MessageBoxResult.No)
                        {
                            DsModernDialog.BtnMessage.Visibility = Visibility.Visible;
                            Logger.Instance.LogWarningMessage(DsModernDialog.BtnMessage.Content.ToString());
                            return;
                        }
                    }
                    // Method holds the callback of the dialog shown most recently and runs only
                    // for results other than Cancel and No. Example: pressing OK with a callback
                    // that returns false leaves the dialog open with ErrorMessage shown; pressing
                    // Cancel afterwards skips the callback and closes.
                    if (Method != null)
                    {
                        if (result != MessageBoxResult.Cancel && result != MessageBoxResult.No)
                        {
                            // The message is hidden before the callback runs, so text left over
                            // from an earlier failed attempt disappears when this attempt passes.
                            DsModernDialog.BtnMessage.Visibility = Visibility.Collapsed;
                            if (!Method())
                            {
                                DsModernDialog.BtnMessage.Visibility = Visibility.Visible;
                                DsModernDialog.BtnMessage.Content = ErrorMessage;
                                Logger.Instance.LogWarningMessage(DsModernDialog.BtnMessage.Content.ToString());
                                return;
                            }
                        }
                    }
                    
                    // The result is stored only after both checks pass and is then mapped to
                    // DialogResult: OK and Yes give true, Cancel and No give false, and anything
                    // else, such as None, gives null.
                    fieldInfo?.SetValue(this, result);
                    if (result == MessageBoxResult.OK || result == MessageBoxResult.Yes)
                    {
                        this.DialogResult = true;
                    }
                    else if (result == MessageBoxResult.Cancel || result == MessageBoxResult.No)
                    {
                        this.DialogResult = false;
                    }
                    else
                    {
                        this.DialogResult = null;
                    }
                }

                Close();
            }, null);

            // Swaps ModernDialog's private closeCommand field for the validating command above.
            // This must happen before any button is created, because CreateCloseDialogButton
            // copies CloseCommand into each button at the moment it is built.
            var fieldInfo = typeof(ModernDialog).GetField("closeCommand", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fieldInfo?.SetValue(this, closeAction);

            // Gives a directly created dialog a single Close button; the core overloads replace
            // this with the sequence from GetButtons.
            this.Buttons = new[] { this.CloseButton };

            // The owner is the main window, so that CenterOwner has a window to centre on. Without
            // an application object the Owner stays unset, and a dialog that is itself the main
            // window is not made its own owner.
            if (Application.Current != null && Application.Current.MainWindow != this)
            {
                this.Owner = Application.Current.MainWindow;
            }

            // The Rectangle and TextBlock are searched with GetChild once the dialog has loaded
            // and its template is applied; the automation id is also set at that point, using
            // AutomationName.
            this.Loaded += (sender, args) =>
            {
                //Remove top line color
                var rect = this.GetChild<Rectangle>();
                rect.Visibility = Visibility.Collapsed;

                var textBox = this.GetChild<TextBlock>();
                textBox.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 68, 148));
                textBox.FontSize = 28;
                textBox.Margin = new Thickness(0, -10, 0, 10);

                // ReSharper disable once UseStringInterpolation
                AutomationProperties.SetAutomationId(this, AutomationName + ".Form");
            };
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Creates the close dialog button.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="isDefault">if set to <c>true</c> [is default].</param>
        /// <param name="isCancel">if set to <c>true</c> [is cancel].</param>
        /// <param name="result">The result.</param>
        /// <returns>Button.</returns>
        protected Button CreateCloseDialogButton(string content, bool isDefault, bool isCancel, MessageBoxResult result)
        {
            // The MessageBoxResult passed in becomes the CommandParameter, which is how the close
            // command learns which result a click means; IsDefault and IsCancel bind the button to
            // Enter and Escape.
            var button = new Button
            {
                Content = content,
                Command = this.CloseCommand,
                CommandParameter = result,
                IsDefault = isDefault,
                IsCancel = isCancel,
                MinHeight = 21,
                MinWidth = 65,
                Margin = new Thickness(4, 0, 0, 0)
            };

            return button;
        }

        /// <summary>
        /// Searches the dialog.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <returns>DsModernDialog.</returns>
        public static DsModernDialog SearchDialog(string title)
        {
            // Searches linearly from the oldest open dialog. With duplicate titles the first
            // dialog opened is returned, and null means no open dialog has that title.
            foreach (var dialog in _dialogs)
            {
                if (dialog.Title == title)
                {
                    return dialog;
                }
            }

            return null;
        }

        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="seconds">The seconds.</param>
        /// <param name="title">The title.</param>
        /// <returns>MessageBoxResult.</returns>
        public static MessageBoxResult ShowMessage(int seconds, string title)
        {
            // Builds the shutdown countdown panel: texts from resources above and below a bold,
            // centred TextBlock that the timer fills with the remaining seconds.
            var stackPanel = new StackPanel
            {
                Orientation = Orientation.Vertical,
                Width = 500
            };

            var title1 = new TextBlock
            {
                Padding = new Thickness(10, 10, 10, 0),
                TextWrapping = TextWrapping.Wrap,
                Text = Properties.Resources.The_setup_now_performs_a_shutdown
            };

            stackPanel.Children.Add(title1);

            var tbTime = new TextBlock
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                Padding = new Thickness(10, 5, 10, 5),
                FontWeight = FontWeights.Bold
            };

            stackPanel.Children.Add(tbTime);

            var title2 = new TextBlock
            {
                Padding = new Thickness(10, 0, 10, 10),
                Text = Properties.Resources.To_abort_the_shutdown_press_cancel
            };

            stackPanel.Children.Add(title2);

            var title3 = new TextBlock
            {
                Padding = new Thickness(10, 0, 10, 10),
                Text = Properties.Resources.If_checked_the_installation_manager,
                TextWrapping = TextWrapping.Wrap,
                FontSize = 12,
                FontStyle = FontStyles.Italic
            };

            stackPanel.Children.Add(title3);

            // _time and _timer are static, so only one countdown is tracked at a time; starting a
            // second countdown while one runs overwrites both fields.
            _time = TimeSpan.FromSeconds(seconds);
            // The timer ticks once a second on the application's dispatcher, so the handler runs
            // on the UI thread inside the dialog's modal loop. Example for seconds = 3: the ticks
            // show 03, 02, 01 and then 00, and at 00 the dialog closes with OK, about four seconds
            // after it opened.
            _timer = new DispatcherTimer(new TimeSpan(0, 0, 1), DispatcherPriority.Normal, delegate
            {
                // The "ss" format prints only the seconds component as two digits, so a 75-second
                // countdown shows 15 on its first tick, not 75.
                tbTime.Text = _time.ToString("ss");

                if (_time == TimeSpan.Zero)
                {
                    _timer.Stop();

                    // Dialog is the topmost open dialog, which is the countdown only if nothing is
                    // stacked above it. Calling Close directly bypasses the close command, so no
                    // validation runs. The dialog stays in _dialogs until ShowDialog returns, so
                    // the second Dialog read still finds it, and the core overload reads Result
                    // only after this handler has finished.
                    if (Dialog != null)
                    {
                        Dialog.Close();
                        Dialog.Result = MessageBoxResult.OK;
                    }
                }

                // The decrement comes after the zero check, so _time goes below zero once after
                // the last tick, when the timer is already stopped.
                _time = _time.Add(TimeSpan.FromSeconds(-1));
            }, Application.Current.Dispatcher);

            // The timer starts before the blocking ShowMessage call and is stopped after it
            // returns, so Cancel and the hidden-dialog case (Visible false) also end the
            // countdown. A StackPanel is not a UserControl, so the UIElement overload handles it.
            _timer.Start();
            var result = ShowMessage(stackPanel, title, MessageBoxButton.OKCancel);
            _timer.Stop();

            return result;
        }

        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="title">The title.</param>
        /// <param name="button">The button.</param>
        /// <param name="confirm">Confirmation box</param>
        /// <returns>MessageBoxResult.</returns>
        public static MessageBoxResult ShowMessage(System.IO.FileInfo path
            , string title
            , MessageBoxButton button
            , bool confirm = false)
        {
            // A read-only RichTextBox with a permanent vertical scrollbar displays the RTF file;
            // the RichTextBox is passed to the UIElement overload.
            var rtfBox = new RichTextBox
            {
                Style = null,
                MinWidth = 200,
                Width = 600,
                IsReadOnly = true,
                VerticalScrollBarVisibility = ScrollBarVisibility.Visible,
                Margin = new Thickness(10, 10, 10, 10)
            };

            // Pressing F5 reloads the file while the dialog is open, so changes written to the
            // file in the meantime become visible.
            rtfBox.KeyDown += (sender, args) =>
            {
                if (args.Key == Key.F5)
                {
                    SetRtfValue(path, rtfBox);
                }
            };

            // The first load runs before any dialog exists, so an exception from opening the file
            // reaches the caller and no dialog is shown.
            SetRtfValue(path, rtfBox);
            var result = ShowMessage(rtfBox, title, button, confirm);

            return result;
        }

        /// <summary>
        /// Sets the RTF value.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="rtfBox">The RTF box.</param>
        private static void SetRtfValue(System.IO.FileInfo path, RichTextBox rtfBox)
        {
            // The file is opened for reading with FileShare.Read, so the open fails with an
            // IOException if another handle already holds write access to the file.
            using (var fileStream = System.IO.File.Open(path.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                // The range covers the whole document, so Load replaces all existing content
                // rather than adding to it; this is what lets F5 refresh the text instead of
                // duplicating it.
                System.Windows.Documents.TextRange textRange = new(
                    rtfBox.Document.ContentStart,
                    rtfBox.Document.ContentEnd
                );
                textRange.Load(fileStream, DataFormats.Rtf);
            }
        }

        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="title">The title.</param>
        /// <param name="button">The button.</param>
        /// <param name="confirm">The confirm.</param>
        /// <returns>MessageBoxResult.</returns>
        public static MessageBoxResult ShowMessage(string content, string title, MessageBoxButton button, bool? confirm = false, bool isWindowAligningEnabled = true)
        {
            // Wraps the text in a padded, wrapping TextBlock. A TextBlock is not a UserControl, so
            // the call resolves to the UIElement overload, which accepts both confirm and the
            // alignment flag.
            var textBlock = new TextBlock()
            {
                Text = content,
                Padding = new Thickness(50, 20, 50, 20),
                TextWrapping = TextWrapping.Wrap
            };

            return ShowMessage(textBlock, title, button, confirm, isWindowAligningEnabled: isWindowAligningEnabled);
        }

        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="title">The title.</param>
        /// <param name="button">The button.</param>
        /// <param name="validation">Function used by dialog to validate</param>
        /// <returns>MessageBoxResult.</returns>
        public static MessageBoxResult ShowMessage(UserControl content, string title, MessageBoxButton button, Func<bool> validation = null)
        {
            // When Visible is false, which is the default value of a static bool, every dialog
            // becomes an immediate Cancel and no window is created.
            if (!Visible) return MessageBoxResult.Cancel;

            var result = new MessageBoxResult();

            // The lock is a Monitor lock, which the same thread can enter again, so a dialog
            // opened from inside another dialog's modal loop nests instead of deadlocking; calls
            // from other threads wait until the current dialog closes.
            lock (modalDialogObject)
            {
                // The static callback is replaced on each call, null included, so the close
                // command always sees the callback of the dialog shown most recently.
                Method = validation;

                // Unlike the UIElement overloads, this one passes the content as Control, so the
                // close command also blocks closing while the content's ValidationBase reports
                // errors.
                var grid = new Grid()
                {
                    Background = Application.Current.Resources["LeftBackgroundShader"] as Brush,
                    Margin = new Thickness(-25, -10, -25, 0)
                };

                grid.Children.Add(content);

                var dialog = new DsModernDialog
                {
                    Title = title,
                    Content = grid,
                    Control = content,
                    MinHeight = 0,
                    MinWidth = 0,
                    MaxHeight = 480,
                    MaxWidth = 640,
                    BackgroundContent = new Grid() { Style = Application.Current.Resources["WindowBackgroundContent"] as Style }
                };

                // The dialog is added before ShowDialog so that Dialog and SearchDialog can find
                // it while it is open; RemoveLast after ShowDialog takes it off again, keeping the
                // list in step with the open dialogs.
                _dialogs.Add(dialog);

                // GetButtons is lazy, so its focus and default-button changes happen when the
                // dialog enumerates Buttons. No confirm value is passed here, so OK and Yes start
                // enabled.
                dialog.Buttons = GetButtons(dialog, button);

                try
                {
                    // ShowDialog blocks until the dialog closes; any exception it throws is
                    // swallowed and recorded as Cancel.
                    dialog.ShowDialog();
                }
                catch
                {
                    dialog.Result = MessageBoxResult.Cancel;
                }

                // The result is read from the base field, which the close command, the countdown
                // or the catch block above may have set.
                result = dialog.Result;
                _dialogs.RemoveLast();
            }
            // These per-call settings are reset after the lock is released: DefaultButton goes
            // back to Button2 and ErrorMessage to null, so a value set for one dialog does not
            // carry over to the next.
            DefaultButton = System.Windows.Forms.MessageBoxDefaultButton.Button2;
            ErrorMessage = null;
            return result;
        }

        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="title">The title.</param>
        /// <param name="button">The button.</param>
        /// <param name="confirm">The confirm.</param>
        /// <param name="validation">Function used by dialog to validate</param>
        /// <returns>MessageBoxResult.</returns>
        public static MessageBoxResult ShowMessage(UIElement content, string title, MessageBoxButton button, bool? confirm = false, Func<bool> validation = null, bool isWindowAligningEnabled = true)
        {
            // Uses the same gate, lock and callback handling as the UserControl overload, but
            // leaves Control null, so only Method validates when the dialog closes.
            if (!Visible) return MessageBoxResult.Cancel;

            var result = new MessageBoxResult();

            lock (modalDialogObject)
            {
                Method = validation;

                var grid = new Grid()
                {
                    Background = Application.Current.Resources["LeftBackgroundShader"] as Brush,
                    Margin = new Thickness(-25, -10, -25, 0)
                };

                grid.Children.Add(content);

                // With confirm true, an agreement check box is added to the grid; OK or Yes starts
                // disabled through GetButtons and is enabled only once the box is checked.
                if (confirm == true)
                {
                    var checkBox = new CheckBox
                    {
                        Content = Properties.Resources.I_agree_the_text_to_proceed,
                        ToolTip = Properties.Resources.Click_to_agree,
                        FontWeight = FontWeights.Bold,
                        VerticalAlignment = VerticalAlignment.Bottom,
                        HorizontalAlignment = HorizontalAlignment.Center,
                        IsThreeState = false,
                        Margin = new Thickness(0, 40, 0, -40),
                        Name = "ShowMessageAcceptCheckBox"
                    };

                    // The handler acts on Dialog, which is this dialog whenever its check box can
                    // be clicked. Reading YesButton creates that button if it is missing; a button
                    // that is not shown is not visible, so the else branch just enables it.
                    // Example: with OKCancel and confirm true, OK starts disabled, checking the
                    // box enables it and clears the tooltip, and unchecking disables it again with
                    // the hint text.
                    checkBox.Click += (sender, args) =>
                    {
                        // IsThreeState is false, so clicks toggle IsChecked between true and false
                        // only.
                        if (checkBox.IsChecked.HasValue)
                        {
                            if (Dialog.OkButton.IsVisible && checkBox.IsChecked == false)
                            {
                                Dialog.OkButton.ToolTip = Properties.Resources.You_have_to_agree_the_text_to_proceed;
                                Dialog.OkButton.IsEnabled = false;
                            }
                            else
                            {
                                Dialog.OkButton.ToolTip = null;
                                Dialog.OkButton.IsEnabled = true;
                            }

                            if (Dialog.YesButton.IsVisible && checkBox.IsChecked == false)
                            {
                                Dialog.YesButton.ToolTip = Properties.Resources.You_have_to_agree_the_text_to_proceed;
                                Dialog.YesButton.IsEnabled = false;
                            }
                            else
                            {
                                Dialog.YesButton.ToolTip = null;
                                Dialog.YesButton.IsEnabled = true;
                            }
                        }
                    };

                    grid.Children.Add(checkBox);
                }

                var dialog = new DsModernDialog
                {
                    Title = title,
                    Content = grid,
                    Control = null,
                    MinHeight = 0,
                    MinWidth = 0,
                    MaxHeight = 480,
                    MaxWidth = 640,
                    BackgroundContent = new Grid() { Style = Application.Current.Resources["WindowBackgroundContent"] as Style }
                };

                // Without aligning the dialog opens in the middle of the screen, not over its owner.
                if (!isWindowAligningEnabled)
                {
                    dialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }

                _dialogs.Add(dialog);

                // Passing confirm on means that both true and null start OK or Yes disabled.
                dialog.Buttons = GetButtons(dialog, button, confirm);

                try
                {
                    dialog.ShowDialog();
                }
                catch
                {
                    dialog.Result = MessageBoxResult.Cancel;
                }

                result = dialog.Result;
                _dialogs.RemoveLast();
            }
            DefaultButton = System.Windows.Forms.MessageBoxDefaultButton.Button2;
            ErrorMessage = null;
            return result;
        }

        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="title">The title.</param>
        /// <param name="subTitle">The subTitle.</param>
        /// <param name="button">The button.</param>
        /// <param name="confirm">The confirm.</param>
        /// <param name="validation">Function used by dialog to validate</param>
        /// <returns>MessageBoxResult.</returns>
        public static MessageBoxResult ShowMessage(UIElement content, string title, string subTitle, MessageBoxButton button, bool? confirm = false, Func<bool> validation = null)
        {
            if (!Visible) return MessageBoxResult.Cancel;

            var result = new MessageBoxResult();

            lock (modalDialogObject)
            {
                Method = validation;
                // A borderless, transparent, read-only TextBox shows the subtitle above the
                // content, so its text can be selected but not edited.
                var textBoxSubTitle = new TextBox
                {
                    Style = null,
                    IsReadOnly = true,
                    VerticalScrollBarVisibility = ScrollBarVisibility.Hidden,
                    HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden,
                    TextWrapping = TextWrapping.Wrap,
                    Margin = new Thickness(10, 10, 10, 10),
                    Background = Brushes.Transparent,
                    Text = subTitle,
                    BorderThickness = new Thickness(0),
                    Name = "subTitle"
                };

                var grid = new Grid
                {
                    Background = Application.Current.Resources["LeftBackgroundShader"] as Brush,
                    Margin = new Thickness(-25, -10, -25, 0)
                };

                // Row 0 sizes itself to the subtitle, and row 1 gives the content a fixed height
                // of 150 units with a minimum of 100.
                var rowDefinition1 = new RowDefinition { Height = GridLength.Auto };
                var rowDefinition2 = new RowDefinition { MinHeight = 100, Height = new GridLength(150) };

                grid.RowDefinitions.Add(rowDefinition1);
                grid.RowDefinitions.Add(rowDefinition2);

                // The check box added further down gets no row, so it lands in row 0 alongside the
                // subtitle.
                Grid.SetRow(textBoxSubTitle, 0);
                Grid.SetRow(content, 1);

                grid.Children.Add(textBoxSubTitle);
                grid.Children.Add(content);

                if (confirm == true)
                {
                    var checkBox = new CheckBox
                    {
                        Content = Properties.Resources.I_agree_the_text_to_proceed,
                        ToolTip = Properties.Resources.Click_to_agree,
                        FontWeight = FontWeights.Bold,
                        VerticalAlignment = VerticalAlignment.Bottom,
                        HorizontalAlignment = HorizontalAlignment.Center,
                        IsThreeState = false,
                        Margin = new Thickness(0, 40, 0, -40),
                        Name = "ShowMessageAcceptCheckBox"
                    };

                    checkBox.Click += (sender, args) =>
                    {
                        if (checkBox.IsChecked.HasValue)
                        {
                            if (Dialog.OkButton.IsVisible && checkBox.IsChecked == false)
                            {
                                Dialog.OkButton.ToolTip = Properties.Resources.You_have_to_agree_the_text_to_proceed;
                                Dialog.OkButton.IsEnabled = false;
                            }
                            else
                            {
                                Dialog.OkButton.ToolTip = null;
                                Dialog.OkButton.IsEnabled = true;
                            }

                            if (Dialog.YesButton.IsVisible && checkBox.IsChecked == false)
                            {
                                Dialog.YesButton.ToolTip = Properties.Resources.You_have_to_agree_the_text_to_proceed;
                                Dialog.YesButton.IsEnabled = false;
                            }
                            else
                            {
                                Dialog.YesButton.ToolTip = null;
                                Dialog.YesButton.IsEnabled = true;
                            }
                        }
                    };

                    grid.Children.Add(checkBox);
                }

                // Unlike the other UIElement overload, this one has no alignment option, so the
                // dialog keeps the constructor's CenterOwner startup location.
                var dialog = new DsModernDialog
                {
                    Title = title,
                    Content = grid,
                    Control = null,
                    MinHeight = 0,
                    MinWidth = 0,
                    MaxHeight = 480,
                    MaxWidth = 640,
                    BackgroundContent = new Grid() { Style = Application.Current.Resources["WindowBackgroundContent"] as Style }
                };

                _dialogs.Add(dialog);

                dialog.Buttons = GetButtons(dialog, button, confirm);

                try
                {
                    dialog.ShowDialog();
                }
                catch
                {
                    dialog.Result = MessageBoxResult.Cancel;
                }

                result = dialog.Result;
                _dialogs.RemoveLast();
            }
            DefaultButton = System.Windows.Forms.MessageBoxDefaultButton.Button2;
            ErrorMessage = null;
            return result;
        }

        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="messageText">The message text.</param>
        /// <param name="hyperlinkTarget">The hyperlink target.</param>
        /// <param name="title">The title.</param>
        /// <param name="button">The button.</param>
        /// <returns>MessageBoxResult.</returns>
        public static MessageBoxResult ShowMessage(string messageText
            , string hyperlinkTarget
            , string title
            , MessageBoxButton button)
        {
            // Builds a message text with a clickable link below it and shows both through the
            // UIElement overload, because a StackPanel is not a UserControl.
            var stackPanel = new StackPanel
            {
                Width = 500,
                MaxWidth = 500
            };

            var title1 = new TextBlock
            {
                Text = messageText,
                Padding = new Thickness(10, 10, 10, 0),
                TextWrapping = TextWrapping.Wrap
            };

            var title2 = new TextBlock
            {
                Text = string.Empty,
                Padding = new Thickness(10, 0, 10, 10),
                TextWrapping = TextWrapping.Wrap
            };

            var run = new System.Windows.Documents.Run(hyperlinkTarget);
            var hyperlink = new System.Windows.Documents.Hyperlink(run);
            hyperlink.RequestNavigate += OnHyperlOnRequestNavigate;
            // new Uri needs an absolute URI and throws before any dialog is shown if it gets
            // anything else. The handler receives this Uri and uses its LocalPath, so the target
            // is expected to be a local directory.
            hyperlink.NavigateUri = new Uri(hyperlinkTarget);

            title2.Inlines.Add(hyperlink);

            stackPanel.Children.Add(title1);
            stackPanel.Children.Add(title2);

            var result = ShowMessage(stackPanel, title, button);

            return result;
        }

        /// <summary>
        /// Ons the hyperl on request navigate.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="evNav">The ev nav.</param>
        private static void OnHyperlOnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs evNav)
        {
            try
            {
                // Logs the click and opens Explorer only if the path exists as a directory; a
                // missing directory is logged as a warning and nothing is opened.
                Logger.Instance.LogTraceMessage(
                    "User clicks link to log file directory: " + evNav.Uri.LocalPath);
                if (System.IO.Directory.Exists(evNav.Uri.LocalPath))
                {
                    System.Diagnostics.Process process = new();
                    process.StartInfo.FileName = "explorer.exe";
                    process.StartInfo.Arguments = evNav.Uri.LocalPath;
                    process.StartInfo.Verb = "runas";
                    process.Start();
                }
                else
                {
                    Logger.Instance.LogWarningMessage(
                        "Could not open log file directory. Directory not found: " + evNav.Uri.LocalPath);
                }
            }
            catch (System.Exception ex)
            {
                // A failure is logged together with the inner exception's message, if there is
                // one, and is also shown in a new dialog. That call re-enters ShowMessage while
                // the link's dialog is still open, which the re-entrant lock allows, so a second
                // dialog is stacked on _dialogs.
                Logger.Instance.LogWarningMessage(
                    "Could not open log file directory. Reason: " + ex.Message);
                if (ex.InnerException != null)
                {
                    Logger.Instance.LogWarningMessage(
                        "Inner: " + ex.InnerException.Message);
                }
                ShowMessage("Could not open log file directory. Reason: " + ex.Message, "torneTec Setup",
                    MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// Shows the message with dynamic space filled by <see cref="TextBox"/>.
        /// If the text is greater than the dynamic text space, the cursor will refocus to the end of the box
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="title">The title.</param>
        /// <param name="buttons">The button.</param>
        /// <returns>MessageBoxResult.</returns>
        public static MessageBoxResult ShowMessageScrollable(string message, string title, MessageBoxButton buttons)
        {
            // A read-only, wrapping TextBox shows a scrollbar only when the text needs one; as a
            // UIElement it goes to the three-parameter core overload.
            var textBox = new TextBox
            {
                Style = null,
                MinWidth = 200,
                Width = 600,
                IsReadOnly = true,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                TextWrapping = TextWrapping.Wrap,
                Margin = new Thickness(10, 10, 10, 10),
                Text = message
            };

            var result = ShowMessage(textBox, title, buttons);

            return result;
        }

        /// <summary>
        /// Shows the message scrollable.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="title">The title.</param>
        /// <param name="subTitle">The subTitle.</param>
        /// <param name="buttons">The buttons.</param>
        /// <returns>MessageBoxResult.</returns>
        public static MessageBoxResult ShowMessageScrollable(string message, string title, string subTitle, MessageBoxButton buttons)
        {
            // The TextBox is capped at 300 by 300 units so that long text scrolls inside it, and
            // the subtitle argument routes the call to the subtitle overload.
            var textBox = new TextBox
            {
                Style = null,
                MinWidth = 200,
                MaxWidth = 300,
                Width = 300,
                MaxHeight = 300,
                IsReadOnly = true,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                TextWrapping = TextWrapping.Wrap,
                Margin = new Thickness(10, 10, 10, 10),
                Name = "ScrollableText",
                Text = message
            };

            var result = ShowMessage(textBox, title, subTitle, buttons);

            return result;
        }

        /// <summary>
        /// Mirrors the file dialog's TextBox text while that dialog is open, so a parameterless
        /// validation callback can read what the user entered; it is null outside that dialog.
        /// </summary>
        public static string SelectedFile { get; private set; } = null;
        /// <summary>
        /// Shows the message with filebox.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="title">The title.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="message">My message</param>
        /// <param name="validation">Function used by dialog to validate</param>
        /// <returns></returns>
        public static MessageBoxResult ShowMessage(ref System.IO.FileInfo file,
            string title,
            string filter = "All files (*.*)|*.*",
            string message = null,
            Func<bool> validation = null)
        {
            // file must not be null, since its FullName is read at once; the mirror starts out
            // equal to the initial path.
            SelectedFile = file.FullName;

            var stackPanel = new StackPanel
            {
                Orientation = Orientation.Vertical,
                Width = 500
            };

            if (!string.IsNullOrEmpty(message))
            {
                var title1 = new TextBlock
                {
                    Padding = new Thickness(10, 10, 10, 10),
                    TextWrapping = TextWrapping.Wrap,
                    Text = message
                };

                stackPanel.Children.Add(title1);
            }

            var title2 = new TextBlock
            {
                Padding = new Thickness(10, 10, 10, 10),
                TextWrapping = TextWrapping.Wrap,
                Text = Properties.Resources.Select_a_file
            };

            stackPanel.Children.Add(title2);

            // The browse row has two columns: an auto-width column for the 400-unit TextBox and a
            // 50-unit column for the browse button.
            Grid grid = new()
            {
                Margin = new Thickness(10, 0, 10, 10)
            };
            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = GridLength.Auto
            });
            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = new GridLength(50)
            });

            var textBox = new TextBox
            {
                HorizontalAlignment = HorizontalAlignment.Left,
                Width = 400,
                Text = file.FullName
            };
            // Every edit updates SelectedFile, including the text the browse button writes into
            // the box.
            textBox.TextChanged += (sender, args) =>
            {
                SelectedFile = textBox.Text;
            };

            grid.Children.Add(textBox);
            Grid.SetColumn(textBox, 0);

            var button = new Button
            {
                HorizontalAlignment = HorizontalAlignment.Right,
                Content = "..."
            };

            // The ref parameter is copied into a local because a lambda cannot capture a ref
            // parameter.
            var initialFile = file;
            button.Click += (sender, args) =>
            {
                // Browsing starts from the typed path, or from the file passed in when the box is
                // blank or whitespace; a null result from OpenFileDialog leaves the text
                // unchanged.
                var fileToCheck = string.IsNullOrWhiteSpace(textBox.Text) ? initialFile : new System.IO.FileInfo(textBox.Text);
                var newFile = fileToCheck.OpenFileDialog(filter);
                if (newFile != null)
                {
                    textBox.Text = newFile.FullName;
                }
            };

            grid.Children.Add(button);
            Grid.SetColumn(button, 1);

            stackPanel.Children.Add(grid);
            // Passing false for confirm keeps OK enabled, and the validation callback becomes
            // Method, so the close command runs it when OK is pressed while SelectedFile holds the
            // current text.
            var result = ShowMessage(stackPanel, title, MessageBoxButton.OKCancel, false, validation);

            // The caller's FileInfo changes only on OK with non-empty text. Example: typing a new
            // name and pressing OK replaces the file, while clearing the box and pressing OK, or
            // pressing Cancel, keeps the original file.
            if (result == MessageBoxResult.OK && !string.IsNullOrEmpty(textBox.Text))
            {
                file = new System.IO.FileInfo(textBox.Text);
            }

            // The mirror is cleared after the dialog closes, so a later read cannot see a stale
            // entry.
            SelectedFile = null;
            return result;
        }

        /// <summary>
        /// Plays the same role as SelectedFile for the folder dialog: it mirrors the TextBox text
        /// while the dialog is open and is null otherwise.
        /// </summary>
        public static string SelectedPath { get; private set; } = null;
        /// <summary>
        /// Shows the message with dialog to select DVD rom path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="title">The title.</param>
        /// <param name="message">My message</param>
        /// <param name="validation">Function used by dialog to validate</param>
        /// <returns>MessageBoxResult.</returns>
        public static MessageBoxResult ShowMessageAskDvdRoot(ref System.IO.DirectoryInfo path,
            string title,
            string message = null,
            Func<bool> validation = null)
        {
            // path must not be null; the mirror starts out equal to the initial folder.
            SelectedPath = path.FullName;

            var stackPanel = new StackPanel
            {
                Orientation = Orientation.Vertical,
                Width = 500
            };

            if (!string.IsNullOrEmpty(message))
            {
                var title1 = new TextBlock
                {
                    Padding = new Thickness(10, 10, 10, 10),
                    TextWrapping = TextWrapping.Wrap,
                    Text = message
                };

                stackPanel.Children.Add(title1);
            }

            var title2 = new TextBlock
            {
                Padding = new Thickness(10, 10, 10, 10),
                TextWrapping = TextWrapping.Wrap,
                Text = Properties.Resources.Select_a_path
            };

            stackPanel.Children.Add(title2);

            Grid grid = new()
            {
                Margin = new Thickness(10, 0, 10, 10)
            };
            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = GridLength.Auto
            });
            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = new GridLength(50)
            });

            var textBox = new TextBox
            {
                HorizontalAlignment = HorizontalAlignment.Left,
                Width = 400,
                Text = path.FullName
            };
            textBox.TextChanged += (sender, args) =>
            {
                SelectedPath = textBox.Text;
            };

            grid.Children.Add(textBox);
            Grid.SetColumn(textBox, 0);

            var button = new Button
            {
                HorizontalAlignment = HorizontalAlignment.Right,
                Content = "..."
            };

            // The ref parameter is copied for the click handler, since a lambda cannot capture a
            // ref parameter.
            var initialPath = path;
            button.Click += (sender, args) =>
            {
                var pathToCheck = string.IsNullOrWhiteSpace(textBox.Text) ? initialPath : new System.IO.DirectoryInfo(textBox.Text);
                // OpenFolderDialog reports success through its return value, and only then does
                // the chosen path replace the text; a blank box starts the browse from the folder
                // passed in.
                if (pathToCheck.OpenFolderDialog(out var newPath, false))
                {
                    textBox.Text = newPath;
                }
            };

            grid.Children.Add(button);
            Grid.SetColumn(button, 1);

            stackPanel.Children.Add(grid);
            var result = ShowMessage(stackPanel, title, MessageBoxButton.OKCancel, false, validation);

            // The caller's DirectoryInfo changes only when the dialog returns OK and the box is
            // not empty.
            if (result == MessageBoxResult.OK && !string.IsNullOrEmpty(textBox.Text))
            {
                path = new System.IO.DirectoryInfo(textBox.Text);
            }

            SelectedPath = null;
            // ErrorMessage is set to an empty string after the core overload has already set it to
            // null; GetButtons treats both as unset and falls back to the default message.
            ErrorMessage = string.Empty;
            return result;
        }
        #endregion Methods
    }
}
