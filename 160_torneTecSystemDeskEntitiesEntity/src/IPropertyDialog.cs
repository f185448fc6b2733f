using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation
{
    /// <summary>
    /// A property editor (page or panel) the host shows for an entity: whether its input is valid and dirty, its
    /// caption and help topic, whether it edits several entities at once, and Apply, which writes its changes into
    /// the entities.
    /// </summary>
    public interface IPropertyDialog
    {
        bool IsValid { get; }

        bool SupportsMultiEdit { get; }

        void Apply();

        IHelpContext HelpKey { get; }

        string DialogCaption { get; }

        bool IsDirty { get; }

        /// <summary>The dialog (service provider) the editor is shown in.</summary>
        object ContainerObject { get; set; }

        /// <summary>The handler the editor calls when the user changes data.</summary>
        EventHandler DataChanged { get; set; }
    }
}
