/*
 * Keeps a capped, newest-first history of root messages and shows only the newest few of them in a
 * grouped message browser, with toolbar toggles that hide child messages by severity. Messages
 * arrive through AddMessage, which moves to the UI thread, and DoAddMessage, which trims the
 * history and adds the message to the browser. The browser then calls DoFilterMessage, which
 * decides visibility from a message's position in the history and the last root it saw. The
 * history list, the history buffer and both length settings are static, so every instance of this
 * control shares them. The up/down buttons change how many entries are shown, and a refresh
 * rebuilds the browser from the history.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.DotNetAdapter;
using torneTec.Common.MessageHandler.MessageClient;

namespace torneTec.Veos.Common.Components.MessageBrowserPanel.Internal.Controls
{
    /// <summary>
    /// Represents a message browser panel user control.
    /// </summary>
    internal sealed partial class MessageBrowserPanelControl : UserControl
    {
        /// <summary>
        /// Static, so messages can be collected before any control exists; the constructor drains
        /// it.
        /// </summary>
        private static IList<IMessage> historyBuffer = new List<IMessage>();

        ///<Summary>
        ///Messages buffered before the panel is created; they are added when the panel is constructed.
        ///</Summary> 
        public static IList<IMessage> HistoryBuffer {
            get {
                return historyBuffer;
            }
        }

        /// <summary>
        /// Newest message sits at index 0, because DoAddMessage inserts there and trims from the
        /// end.
        /// </summary>
        private static IList<IMessage> historyList = new List<IMessage>();
        /// <summary>
        /// Number of newest history entries shown, kept between 1 and historyLength by
        /// ManageHistoryUpDown.
        /// </summary>
        private static int historyDisplayLength = 5;
        private static int historyLength = 10;
       

        public int HistoryLength {

            get {

                return historyLength;
            }
            set {

                bool fullCheck = true;

                // Raising the cap cannot hide anything already shown, so the filter is only re-run
                // when the cap stays the same or shrinks.
                if (value > historyLength) {
                    fullCheck = false;
                }
                
                   historyLength = value;
                  
                    // For example, with a display length of 5, setting the cap to 3 lowers the
                    // display length to 3 before the filter runs.
                    if (historyDisplayLength > historyLength) {
                        historyDisplayLength = historyLength;
                    }

                    if (fullCheck) {
                        messageBrowser.ApplyFilter();
                    }
               
            }
        }

        private IMessageBrowser messageBrowser;

        internal bool HideErrors {

            get {

                return hideErrorsToolStripButton.Checked;
            }
            set {

                hideErrorsToolStripButton.Checked = value;
                // Each hide toggle re-runs the filter right away so the browser matches the button
                // state.
                messageBrowser.ApplyFilter();
            }
        }



        internal bool HideWarnings {
            get {
                return hideWarningsToolStripButton.Checked;
            }
            set {
                hideWarningsToolStripButton.Checked = value;
                messageBrowser.ApplyFilter();
            }
        }

        internal bool HideInfos {
            get {
                return hideInfosToolStripButton.Checked;
            }
            set {
                hideInfosToolStripButton.Checked = value;
                messageBrowser.ApplyFilter();
            }
        }

        /// <summary>
        /// Set by each root decision in DoFilterMessage and read for the child messages that follow
        /// it, so children inherit their root's visibility.
        /// </summary>
        bool rootMessageIsVisible = false;

        /// <summary>
        /// Counts root messages actually added to the browser; ManageHistoryUpDown compares it with
        /// the display length to decide whether a rebuild is needed.
        /// </summary>
        int numberOfRootMessagesInBrowser = 0;

        MessageBrowserPanelPart messageBrowserPanelPart;

        public MessageBrowserPanelControl(IMessageHandlerAdvanced messageHandler, MessageBrowserPanelPart messageBrowserPanelPart)
        {
            // Must run first so the toolbar buttons and browserPanel exist before
            // ManageHistoryUpDown and Controls.Add use them.
            InitializeComponent();
            this.messageBrowserPanelPart = messageBrowserPanelPart;
            messageBrowser = ((IMessageGUIHandler)messageHandler).CreateMessageBrowser(new List<IMessage>());
            messageBrowser.MessageControlView = MessageControlView.ShowGroupedMessages;

            messageBrowser.UserControl.Dock = DockStyle.Fill;
            messageBrowser.ShowHelpButton = true;
            messageBrowser.BrowserMessagesCleared += new EventHandler<EventArgs>(OnBrowserMessagesCleared);
            messageBrowser.SetFilter(DoFilterMessage);
            // An increment of 0 only sets the button states and the count label for the current
            // display length.
            ManageHistoryUpDown(0);

            this.Dock = DockStyle.Fill;
            browserPanel.Controls.Add((Control)messageBrowser);
         

            // Buffered messages go through AddMessage, so they get the same duplicate check and
            // trimming as live messages.
            foreach (IMessage m in historyBuffer) {
                this.AddMessage(m);
            }

            historyBuffer.Clear();
        }

        public void ClearMessages()
        {
            if (messageBrowser != null) {
                messageBrowser.ClearMessages();
            }
        }

  
        /// <summary>
        /// To be called if a root message is removed because of filters or recently added.
        /// Caution: Any non-root messages which are already added as child messages of a root message are not displayed anymore.
        /// </summary>
        public void RefreshMessageBrowserPanel()
        {
            if(this.messageBrowser.UserControl.IsDisposed) {
                return;
            }

            // Clear message browser
            if (messageBrowser.NumberOfMessages > 0) {
                // The handler is detached while clearing, so OnBrowserMessagesCleared does not
                // wipe historyList, which is needed for the re-add below.
                messageBrowser.BrowserMessagesCleared -= new EventHandler<EventArgs>(OnBrowserMessagesCleared);
                messageBrowser.ClearMessages();
                messageBrowser.BrowserMessagesCleared += new EventHandler<EventArgs>(OnBrowserMessagesCleared);
            }

            // add all messages
            int lastIndex = Math.Min(historyList.Count, historyDisplayLength)-1;
            numberOfRootMessagesInBrowser = 0;
            for (int i = lastIndex; i >= 0; i--) {
                messageBrowser.AddMessage(historyList[i]);
                numberOfRootMessagesInBrowser++;
            }
           
            messageBrowser.SetFilter(DoFilterMessage);
        }

        /// <summary>
        /// Adds a message to the log panel
        /// </summary>
        /// <param name="message">The message to add.</param>
        public void AddMessage(IMessage message)
        {
            // Invoke blocks until the UI thread has run DoAddMessage, so the message is in the
            // history when this returns.
            if (this.messageBrowser.UserControl.InvokeRequired) {
                //Call this method again in the message loop thread
                this.messageBrowser.UserControl.Invoke(new AddMessageDelegate(DoAddMessage), new object[] { message });
            } else {
                this.DoAddMessage(message);
            }
        }

        private delegate void AddMessageDelegate(IMessage message);

        /// <summary>
        /// Determines if a message of the log panel should be shown
        /// </summary>
        public bool DoFilterMessage(IFilterMessageData filterData) {

            bool messageIsVisible = true;

            // is a root message
            if (filterData.Level == 0) {
                // Walks the history from newest; a root that has not been matched by position
                // historyDisplayLength is hidden. With a display length of 2, the entry at index 2
                // reaches count 2 before matching and is hidden. A root not found in a shorter
                // list stays visible.
                int count = -1;
                foreach (IMessage m in historyList) {
                    count++;
                    if (count >= historyDisplayLength) {
                        messageIsVisible = false;
                        break;
                    }
                    if (m.Id == filterData.Id) {                       
                        break;
                    }
                }

                rootMessageIsVisible = messageIsVisible;

                return messageIsVisible;
            }
            
            // Child messages of a hidden root message are not shown

            if (!rootMessageIsVisible) {
                return false;
            }

            // Severities not listed here fall through and stay visible.
            switch (filterData.Severity) 
                    { 
                    
                case Severity.Error:
                            
                            if(this.HideErrors)
                            {
                                return false;
                            }
                      break;

                     case Severity.Warning:
                         
                     if (this.HideWarnings)
                            {
                                return false;
                            }
                        break;

                     
                        case Severity.Message:
                        case Severity.None:
                        case Severity.Trace:
                            
                            if(this.HideInfos)
                            {
                                return false;
                            }
                        break;
                   
            }

            return true;
        }

        /// <summary>
        /// Fires when the browser clears itself, so the shared history is emptied along with it.
        /// </summary>
        private void OnBrowserMessagesCleared(object sender, EventArgs e) {
            historyList.Clear();
            this.messageBrowserPanelPart.SetRootContext();
        }

        private void HistoryUpClicked(object sender, EventArgs e) {
            ManageHistoryUpDown(1);
        }

        private void HistoryDownClicked(object sender, EventArgs e) {
            ManageHistoryUpDown(-1);
        }

        private void RefreshButtonClick(object sender, EventArgs e)
        {
            this.RefreshMessageBrowserPanel();
        }

        private void HideButtonClick(object sender, EventArgs e) {
           
            this.RefreshMessageBrowserPanel();
        }

        private void ClearButtonClick(object sender, EventArgs e)
        {
             // Removes only the newest entry, index 0, from both the browser and the history; an
             // empty history leaves everything unchanged.
             if (historyList.Count > 0) {
                // remove one element
                IList<IMessage> messagesToRemove = new List<IMessage>() {
                    historyList[0]
                };

                this.messageBrowser.RemoveMessages(messagesToRemove);
                numberOfRootMessagesInBrowser--;

                historyList.RemoveAt(0);

                this.messageBrowserPanelPart.SetRootContext();

                ManageHistoryUpDown(0);
            }
        }
         
        /// <summary>
        /// Determines if history up and down button should be enabled
        /// </summary>
        /// <param name="increment">0 for refresh, 1 for up, -1 for down</param>

        private void ManageHistoryUpDown(int increment) {


            // A step that would leave the range 1 to HistoryLength is ignored; at 10 of 10,
            // pressing up keeps 10.
            if ((historyDisplayLength + increment) <= HistoryLength && (historyDisplayLength + increment) >= 1) {

                historyDisplayLength += increment;
            }

         

            if (historyDisplayLength <= 1) {
             
                historyDownToolStripButton.Enabled = false;
            } else {
            
                historyDownToolStripButton.Enabled = true;
            }


            if (historyDisplayLength >= HistoryLength) {

                historyUpToolStripButton.Enabled = false;
            } else {

                historyUpToolStripButton.Enabled = true;
            }


            currentHistoryToolStripLabel.Text = historyDisplayLength.ToString();

          if (increment > 0) {
              // Widening the view needs a rebuild when the browser holds fewer roots than should
              // now be shown. For example, a display length that rises from 5 to 6 with 5 roots in
              // the browser re-adds 6. A rebuild is also done when any hide toggle is on.
              if (historyDisplayLength > numberOfRootMessagesInBrowser || this.HideErrors || this.HideWarnings || this.HideInfos) {
                  RefreshMessageBrowserPanel();
              }
          }
          // Runs on every call, including an increment of 0, so visibility follows the new display
          // length.
          messageBrowser.ApplyFilter();            
        }
        /// <summary>
        /// Adds a message to the message browser
        /// </summary>
        /// <param name="message">The message to add.</param>
        private void DoAddMessage(IMessage message) {

            // A message already in the history is ignored, so repeated adds never show it twice.
            if (historyList.Contains(message)) {
                return;
            }

            // Drops the oldest entries until there is room. With a cap of 10 and 10 entries, index
            // 9 is removed before the new message goes in at index 0.
            while (historyList.Count >= HistoryLength) {
                // remove one element
                IList<IMessage> messagesToRemove = new List<IMessage>() {
                    historyList[historyList.Count - 1]
                };

                this.messageBrowser.RemoveMessages(messagesToRemove);
                numberOfRootMessagesInBrowser--;
                historyList.RemoveAt(historyList.Count - 1);
            }

            historyList.Insert(0, message);
            messageBrowser.AddMessage(message);
            numberOfRootMessagesInBrowser++;      
            
            // The filter then hides whatever falls beyond historyDisplayLength after the insert.
            messageBrowser.ApplyFilter();
      
        }
    }
}
