/*
 * Wraps one EventMessageValue in a serializable nested container. Its only state is the element
 * passed to its constructor, which SelectedElement exposes read-only.
 */
using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    #region EventMessageValue
    public partial class EventMessageValue
    {

        [Serializable]
        public class EventMessageComSpecContainer
        {
            private EventMessageValue selectedElement;

            /// <summary>
            /// The parameterless constructor leaves SelectedElement null, and nothing in the class
            /// can set it afterwards.
            /// </summary>
            public EventMessageComSpecContainer()
            {
            }

            public EventMessageComSpecContainer(EventMessageValue selectedElement)
            {
                this.selectedElement = selectedElement;
            }

            public EventMessageValue SelectedElement
            {
                get { return selectedElement; }
            }
        }

    }
    #endregion
}
