// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls: what the
// file and selection dialogs are opened with.
using System.Collections.Generic;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.GuiFoundation.Controls.FilteredTreeControl
{
    /// <summary>How many elements a selection tree lets the user pick.</summary>
    public enum SelectionMode
    {
        Single,
        AnyNumberOfElements,
    }
}

namespace torneTec.SystemDesk.GuiFoundation.Helper.Dialogs.PersistentFile
{
    /// <summary>The settings of an open-file dialog.</summary>
    public class OpenFileDialogConfiguration
    {
        public string Title { get; set; }

        public string Filter { get; set; }

        public string InitialDirectory { get; set; }

        public string DefaultFileName { get; set; }

        public bool CheckFileExists { get; set; } = true;

        public bool CheckPathExists { get; set; } = true;

        public bool Multiselect { get; set; }
    }

    /// <summary>The settings of a save-file dialog.</summary>
    public class SaveFileDialogConfiguration
    {
        public string Title { get; set; }

        public string Filter { get; set; }

        public string InitialDirectory { get; set; }

        public string DefaultFileName { get; set; }
    }
}

namespace torneTec.SystemDesk.GuiFoundation.Helper.Dialogs
{
    using torneTec.SystemDesk.GuiFoundation.Controls.FilteredTreeControl;

    /// <summary>The settings of a selection dialog over model elements.</summary>
    public class SelectionDialogConfiguration
    {
        public string Title { get; set; }

        public SelectionMode SelectionMode { get; set; }

        public bool IsExpanded { get; set; }

        public bool ShowPropertyView { get; set; }

        public IEnumerable<IBaseElement> PreSelectedElements { get; set; }
    }

    /// <summary>The settings of a selection dialog over elements of one type.</summary>
    public class SelectionDialogConfiguration<T> : SelectionDialogConfiguration
    {
    }
}
