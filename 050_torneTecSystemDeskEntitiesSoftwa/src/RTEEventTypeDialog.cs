using System;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Lets the user pick the kind of RTE event to create. The list holds the names that
    /// InternalBehaviourRTEEvents.CreateEventInstances turns into events; which names are offered depends on
    /// whether the event triggers a runnable (category 1 or 2) or is waited for at a wait point.
    /// </summary>
    internal class RTEEventTypeDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.GenericDialog
    {
        private static readonly string[] TriggerEvents =
        {
            "Timing Event", "Data Received Event", "Data Receive Error Event", "Data Send Completed Event",
            "Operation Invoked Event", "Asynchronous Server Call Returns Event", "Mode Switch Event"
        };

        private static readonly string[] WaitPointEvents =
        {
            "Data Received Event", "Data Send Completed Event", "Asynchronous Server Call Returns Event"
        };

        private readonly ListBox listEventTypes;

        public RTEEventTypeDialog()
        {
            listEventTypes = new ListBox { Name = "listEventTypes", Dock = DockStyle.Fill, IntegralHeight = false };
            Controls.Add(listEventTypes);
            listEventTypes.BringToFront();
            listEventTypes.DoubleClick += (s, e) => { if (listEventTypes.SelectedItem != null) { DialogResult = DialogResult.OK; Close(); } };
            ButtonStripContentState = torneTec.SystemDesk.DialogFoundation.DialogBase.ButtonStripContent.ButtonAcceptAndCancel;
            ClientSize = new System.Drawing.Size(300, 240);
            Text = "RTE Event Type";
        }

        /// <summary>The chosen event type name, or null.</summary>
        public string SelectedItem
        {
            get { return listEventTypes.SelectedItem as string; }
        }

        /// <summary>Any selection may be accepted.</summary>
        public override bool IsValid
        {
            get { return listEventTypes.SelectedItem != null; }
        }

        /// <summary>Lists the events that can trigger a category 1 runnable.</summary>
        public void TriggersRTEEvents()
        {
            Fill(TriggerEvents);
        }

        /// <summary>Lists the events that can trigger a category 2 runnable.</summary>
        public void Category2RteEvents()
        {
            Fill(TriggerEvents);
        }

        /// <summary>Lists the events a wait point can wait for.</summary>
        public void WaitPointsRTEEvents()
        {
            Fill(WaitPointEvents);
        }

        private void Fill(string[] names)
        {
            listEventTypes.Items.Clear();
            listEventTypes.Items.AddRange(names);
            listEventTypes.SelectedIndex = 0;
        }
    }
}
