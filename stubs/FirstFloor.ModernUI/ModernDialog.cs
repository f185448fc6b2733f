// Stand-in for FirstFloor.ModernUI.Windows.Controls.ModernDialog (Modern UI for WPF): a modal
// window with a row of buttons; each close button runs the dialog's close command with its
// MessageBoxResult, which is kept in the private field messageBoxResult.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using FirstFloor.ModernUI.Presentation;

namespace FirstFloor.ModernUI.Windows.Controls
{
    public class ModernDialog : Window
    {
        private MessageBoxResult messageBoxResult = MessageBoxResult.None;
        private ICommand closeCommand;
        private IEnumerable<Button> buttons;

        public ModernDialog()
        {
            closeCommand = new RelayCommand(o =>
            {
                if (o is MessageBoxResult)
                {
                    messageBoxResult = (MessageBoxResult)o;
                    if (messageBoxResult == MessageBoxResult.OK || messageBoxResult == MessageBoxResult.Yes)
                    {
                        DialogResult = true;
                    }
                    else if (messageBoxResult == MessageBoxResult.Cancel || messageBoxResult == MessageBoxResult.No)
                    {
                        DialogResult = false;
                    }
                }
                Close();
            });
        }

        /// <summary>
        /// The result of the button that closed the dialog.
        /// </summary>
        public MessageBoxResult MessageBoxResult
        {
            get { return messageBoxResult; }
        }

        /// <summary>
        /// Content shown behind the dialog's content (a logo, a background graphic).
        /// </summary>
        public object BackgroundContent { get; set; }

        /// <summary>
        /// The command the close buttons run.
        /// </summary>
        public ICommand CloseCommand
        {
            get { return closeCommand; }
        }

        /// <summary>
        /// The buttons shown at the bottom of the dialog.
        /// </summary>
        public IEnumerable<Button> Buttons
        {
            get { return buttons; }
            set { buttons = value; }
        }

        /// <summary>
        /// A button that closes the dialog with result through the close command.
        /// </summary>
        public Button CreateCloseDialogButton(string content, bool isDefault, bool isCancel, MessageBoxResult result)
        {
            return new Button
            {
                Content = content,
                IsDefault = isDefault,
                IsCancel = isCancel,
                MinHeight = 21,
                MinWidth = 65,
                Margin = new Thickness(4, 0, 0, 0),
                CommandParameter = result,
                Command = new RelayCommand(o => closeCommand.Execute(o))
            };
        }
    }
}
