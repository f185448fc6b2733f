using System;
using System.Collections;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation
{
    /// <summary>A page control of a property dialog: it is handed the edited entities and reports changes and validity.</summary>
    public interface IPropertyUserControl
    {
        /// <summary>The handler the control calls when the user changes data (one delegate, not an event).</summary>
        EventHandler DataChanged { get; set; }

        /// <summary>The entities the control shows.</summary>
        IList DataObjects { set; }

        /// <summary>Whether the control's input is valid.</summary>
        bool IsValid { get; }
    }
}
