using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Helper.Extensions;
using torneTec.SetupGen.MasterSetup.Helper.Validation;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;

namespace torneTec.SetupGen.MasterSetup.Helper.Dialog
{
    /// <summary>
    /// A custom message dialog inheriting from <see cref="DsModernDialog"/>.
    /// </summary>
    /// <example>
    /// The sample below is an example on how to use the dialog within Powershell:<p/>
    /// $wnd = [torneTec.SetupGen.MasterSetup.Helper.Dialog.DsPendingRebootDialog]::ShowMessage("Do you want to continue?", [torneTec.SetupGen.MasterSetup.Helper.Dialog.DsModernDialog]::ErrorMessage);
    /// </example>
    public class DsPendingRebootDialog : DsModernDialog
    {
        /// <summary>
        /// Created on first access and then cached; the Exit button reports MessageBoxResult.OK
        /// through the close command.
        /// </summary>
        public System.Windows.Controls.Button OkButton
        {
            get
            {
                if (okButton == null)
                {
                    okButton = CreateCloseDialogButton(Properties.Resources.Caption_Exit, true, false, MessageBoxResult.OK);
                    System.Windows.Automation.AutomationProperties.SetAutomationId(okButton, $"{AutomationName}.BtnExit");
                }

                // Tab order is reapplied on every access so Exit always comes before Continue
                // Anyway.
                okButton.TabIndex = 0;
                return okButton;
            }
        }

        /// <summary>
        /// Labelled "continue anyway" but reports MessageBoxResult.Cancel, so the close command
        /// skips validation and sets DialogResult to false.
        /// </summary>
        public System.Windows.Controls.Button CancelButton
        {
            get
            {
                if (cancelButton == null)
                {
                    cancelButton = CreateCloseDialogButton(Properties.Resources.PendingReboot_ContinueAnyway, false, true, MessageBoxResult.Cancel);
                    System.Windows.Automation.AutomationProperties.SetAutomationId(cancelButton, $"{AutomationName}.BtnContinue");
                }

                cancelButton.TabIndex = 1;
                return cancelButton;
            }
        }


        /// <summary>
        /// Iterator: nothing here runs until the dialog enumerates Buttons, so default and focus
        /// settings take effect at display time. The hidden message button is always first and is
        /// later made visible to show validation or Method errors.
        /// </summary>
        private static IEnumerable<System.Windows.Controls.Button> GetButtons(DsPendingRebootDialog owner, MessageBoxButton button, bool? confirm = false)
        {
            // Falls back to a generic text so the hidden message button never shows empty content.
            if (string.IsNullOrEmpty(ErrorMessage))
                ErrorMessage = Properties.Resources.Validation_failure;

            BtnMessage = new System.Windows.Controls.Button { Content = ErrorMessage, Style = Application.Current.Resources["ModernDialogMessage"] as Style, Visibility = Visibility.Collapsed };
            yield return BtnMessage;

            if (button == MessageBoxButton.OK)
            {
                owner.OkButton.IsDefault = true;
                // With confirm true the affirmative button starts disabled; the checkbox click
                // handler re-enables it. A null confirm counts as not false, so it also starts
                // disabled.
                owner.OkButton.IsEnabled = confirm == false;
                owner.OkButton.Focus();
                yield return owner.OkButton;
            }
            else if (button == MessageBoxButton.OKCancel)
            {
                owner.OkButton.IsEnabled = confirm == false;
                // Only Button1 and Button2 are handled here; any other DefaultButton leaves the
                // IsDefault flags as they were.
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
                // Cancel (Continue Anyway) is listed before OK (Exit), so it appears first in the
                // button row.
                yield return owner.CancelButton;
                yield return owner.OkButton;
            }
            else if (button == MessageBoxButton.YesNo)
            {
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
                yield return owner.YesButton;
                yield return owner.NoButton;
                yield return owner.CancelButton;
            }
        }

        /// <summary>
        /// Reuses the ModernDialog template, then swaps in a custom close command through
        /// reflection so every button result goes through the validation below.
        /// </summary>
        public DsPendingRebootDialog()
        {
            DefaultStyleKey = typeof(FirstFloor.ModernUI.Windows.Controls.ModernDialog);
            AutomationName = "DsPendingRebootDialog";

            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            var rc = new FirstFloor.ModernUI.Presentation.RelayCommand(o =>
            {
                if (o is MessageBoxResult result)
                {
                    if (Control != null)
                    {
                        var content = (ValidationBase)Control.DataContext;
                        // Cancel and No always close; only affirmative results are blocked while
                        // the DataContext reports errors.
                        if (content.HasErrors && (result != MessageBoxResult.Cancel && result != MessageBoxResult.No))
                        {
                            BtnMessage.Visibility = Visibility.Visible;
                            Logger.Instance.LogWarningMessage(BtnMessage.Content.ToString());
                            return;
                        }
                    }

                    if (Method != null && result != MessageBoxResult.Cancel && result != MessageBoxResult.No)
                    {
                        BtnMessage.Visibility = Visibility.Collapsed;
                        // A false return from Method keeps the dialog open and shows ErrorMessage
                        // instead of closing.
                        if (!Method())
                        {
                            BtnMessage.Visibility = Visibility.Visible;
                            BtnMessage.Content = ErrorMessage;
                            Logger.Instance.LogWarningMessage(BtnMessage.Content.ToString());
                            return;
                        }
                    }

                    // The base class keeps its result in a private field; setting it lets Result
                    // reflect the clicked button. If the field is missing, nothing is set and
                    // Result keeps its old value.
                    var field = typeof(FirstFloor.ModernUI.Windows.Controls.ModernDialog).GetField("messageBoxResult", BindingFlags.Instance | BindingFlags.NonPublic);
                    field?.SetValue(this, result);

                    // OK/Yes map to true and Cancel/No to false; any other result such as None
                    // leaves DialogResult null.
                    if (result == MessageBoxResult.OK || result == MessageBoxResult.Yes)
                        DialogResult = true;
                    else
                        if (result == MessageBoxResult.Cancel || result == MessageBoxResult.No)
                        DialogResult = false;
                    else
                        DialogResult = null;
                }

                // Reached even when the parameter is not a MessageBoxResult, so such a command
                // just closes the dialog.
                Close();
            });

            // Replaces the base close command; if the private field is missing the base command
            // stays and validation is bypassed.
            var field2 = typeof(FirstFloor.ModernUI.Windows.Controls.ModernDialog).GetField("closeCommand", BindingFlags.Instance | BindingFlags.NonPublic);
            field2?.SetValue(this, rc);

            Buttons = new[] { CloseButton };

            // A window cannot own itself, hence the check before using MainWindow as the owner for
            // CenterOwner.
            if (Application.Current != null && Application.Current.MainWindow != this)
            {
                Owner = Application.Current.MainWindow;
            }

            Loaded += (sender, args) =>
                      {
                          // Runs after the template is applied, since the rectangle and title
                          // TextBlock only exist then. The cast throws if no Rectangle is found.
                          var rectangle = (System.Windows.Shapes.Rectangle)this.GetChild<System.Windows.Shapes.Rectangle>();
                          rectangle.Visibility = Visibility.Collapsed;

                          var tb = this.GetChild<System.Windows.Controls.TextBlock>();
                          // Title styling: opaque RGB(0, 68, 148), 28 pt, shifted up by 10 units.
                          tb.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 68, 148));
                          tb.FontSize = 28;
                          tb.Margin = new Thickness(0, -10, 0, 10);

                          System.Windows.Automation.AutomationProperties.SetAutomationId(this, $"{nameof(DsPendingRebootDialog)}.Form");
                      };
        }

        /// <summary>
        /// Shows a custom message dialog box within the current thread messageloop. Writes output to the corrosponding setupgen log file.
        /// </summary>
        /// <param name="content">The text message to be displayed inside the dialog.</param>
        /// <param name="title">A string value containing a dialog box title representing the MessageBoxButton object selected.
        ///   <para>
        /// If the title parameter contains a string which is declared as a key in resource, the title will be translated
        /// before display if a resource with current localization value available.
        ///   </para>
        ///   <para>
        /// The description facility of dialog class -IDescribable- is supported that it could contains both key = "displayed text" and value = "long definition"  pair.
        /// If the title parameter contains a string which is declared as a key in resource, its "displayed text" and
        /// "long definition" also could be used as title and ToolTip separately, as a result there could be custom 
        /// output according to different resources.
        ///   </para>
        ///   <para>
        /// As with other strings that are declared as bindings, if no key is found in the resource, the title will be displayed as a regular string.
        ///   </para>
        /// </param>
        /// <param name="button">A value that specifies which button or buttons to display.</param>
        /// <param name="confirm">Use a checkbox at the bottom of the content, to confirm the dialog.</param>
        /// <returns>
        /// A value that represents the message box result that can be given to another MessageBox with the same button.;
        /// this value is defined as <see cref="System.Windows.MessageBoxResult"/>.
        /// </returns>
        public new static MessageBoxResult ShowMessage(string content, string title, MessageBoxButton button, bool? confirm = false)
        {
            var txtBlock = new System.Windows.Controls.TextBlock
            {
                Text = content,
                Padding = new Thickness(50.0, 20.0, 50.0, 20.0),
                TextWrapping = TextWrapping.Wrap
            };

            return ShowPendingRebootMessageBox(txtBlock, title, button, confirm);
        }

        /// <summary>
        /// Shows a custom message dialog box within the current thread messageloop. Writes output to the corrosponding setupgen log file.
        /// </summary>
        private static MessageBoxResult ShowPendingRebootMessageBox(UIElement content, string title, MessageBoxButton button, bool? confirm = false, Func<bool> validation = null)
        {
            // When dialogs are suppressed, the method reports Cancel without showing anything.
            if (!Visible)
                return MessageBoxResult.Cancel;

            MessageBoxResult result;

            // Serializes modal display, so the static Method, ErrorMessage and DefaultButton are
            // not shared by two open dialogs.
            lock (modalDialogObject)
            {
                Method = validation;

                // Negative side margins stretch the shaded background past the dialog's content
                // padding.
                var grid = new System.Windows.Controls.Grid { Background = Application.Current.Resources["LeftBackgroundShader"] as System.Windows.Media.Brush, Margin = new Thickness(-25.0, -10.0, -25.0, 0.0) };
                grid.Children.Add(content);

                if (confirm == true)
                {
                    var check = new System.Windows.Controls.CheckBox();
                    check.Content = Properties.Resources.I_agree_the_text_to_proceed;
                    check.ToolTip = Properties.Resources.Click_to_agree;
                    check.FontWeight = System.Windows.FontWeights.Bold;
                    check.VerticalAlignment = VerticalAlignment.Bottom;
                    check.HorizontalAlignment = HorizontalAlignment.Center;
                    check.IsThreeState = false;
                    check.Margin = new Thickness(0, 40, 0, -40);
                    check.Name = "ShowMessageAcceptCheckBox";
                    check.Click += (sender, args) =>
                    {
                        // IsThreeState is false, so IsChecked is never null here; both affirmative
                        // buttons follow the checkbox, and only visible ones are disabled.
                        if (check.IsChecked != null)
                        {
                            if (Dialog.OkButton.IsVisible && check.IsChecked == false)
                            {
                                Dialog.OkButton.ToolTip = Properties.Resources.You_have_to_agree_the_text_to_proceed;
                                Dialog.OkButton.IsEnabled = false;
                            }
                            else
                            {
                                Dialog.OkButton.ToolTip = null;
                                Dialog.OkButton.IsEnabled = true;
                            }
                            if (Dialog.YesButton.IsVisible && check.IsChecked == false)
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
                    grid.Children.Add(check);
                }

                var dlg = new DsPendingRebootDialog { Title = title, Content = grid, Control = null, MinHeight = 0, MinWidth = 0, MaxHeight = 480, MaxWidth = 640 };
                dlg.BackgroundContent = new System.Windows.Controls.Grid { Style = Application.Current.Resources["WindowBackgroundContent"] as Style };
                // Pushed on a stack of open dialogs and removed again after closing; the lock
                // keeps push and pop paired.
                _dialogs.Add(dlg);

                // Assigned before ShowDialog so the lazy button setup runs against this dialog
                // instance.
                dlg.Buttons = GetButtons(dlg, button, confirm);

                try
                {
                    dlg.ShowDialog();
                }
                catch
                {
                    dlg.Result = MessageBoxResult.Cancel;
                }

                result = dlg.Result;

                _dialogs.RemoveLast();
            }

            // Per-call settings are reset after each dialog: the default button goes back to
            // Button2 and the error text to the fallback.
            DefaultButton = System.Windows.Forms.MessageBoxDefaultButton.Button2;
            ErrorMessage = null;

            return result;
        }
    }
}
