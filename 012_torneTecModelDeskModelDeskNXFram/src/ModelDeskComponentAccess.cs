/*
 * A COM-creatable registry where objects are registered by name and later found through
 * Components.
 */
using System.Runtime.InteropServices;
using torneTec.ModelDesk.ModelDeskNXFrameAccess.Interfaces;

namespace torneTec.ModelDesk.ModelDeskNXFrameAccess
{
    /// <summary>
    /// ClassInterfaceType.None together with a default interface means COM clients see only the
    /// IMNXModelDeskComponentAccess members.
    /// </summary>
    [ComVisible(true)]
    [Guid("CC70B4EB-7B5A-487A-B958-F5617EA04EE8")]
    [ProgId("torneTec.ModelDeskComponentAccess.1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IMNXModelDeskComponentAccess))]
    public class ModelDeskComponentAccess : IMNXModelDeskComponentAccess
    {
        private IMNXComponents components = new Components();
        public IMNXComponents Components
        {
            get
            {
                return components;
            }
        }

        /// <summary>
        /// A name that is already taken is ignored. Because Components keeps a static list, entries
        /// registered through any instance are visible through every other instance.
        /// </summary>
        public void Register(object ? component, string name)
        {
            components.Add(component, name);
        }
    }
}
