namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.Controls
{
    #region ... namespaces...
    using System;
    using System.Windows;
    using System.Windows.Controls;

    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.GuiFoundation.Dialogs;
    using torneTec.SystemDesk.DomainModel;
    #endregion

    /// <summary>
    /// Item event arguments for selecting an item.
    /// </summary>
    public class SelectingItemEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the <see cref="Object"/> that is clicked.
        /// </summary>
        public Object Item { get; private set; }

        /// <summary>
        /// Gets or sets a value, whether the item is selectable.
        /// </summary>
        /// <remarks>The default value is <see langword="true"/>.</remarks>
        public Boolean CanSelect { get; set; }

        /// <summary>
        /// CanSelect starts as true, so a handler has to set it to false to block the selection.
        /// </summary>
        internal SelectingItemEventArgs(Object item)
        {
            this.CanSelect = true;
            this.Item = item;
        }
    }
}
