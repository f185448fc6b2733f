/*
 * Represents an imported interface type in the intermediate result tree. When distributed, it is
 * placed in the project folder chosen by its target path and name.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes 
{
    internal class SenderReceiverInterfaceNode : InterfaceNode
    {

        #region ctor
        internal SenderReceiverInterfaceNode(InterfaceType entity, string fileName) : 
            base(entity, fileName)
        {
            Visible = true;
        }



        #endregion

        #region public properties

        /// <summary>
        /// Null when the entity is not an InterfaceType.
        /// </summary>
        internal InterfaceType ThisInterface { get { return Entity as InterfaceType; } }

        #endregion

        #region misc

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            var targetFolder = distributor.CreateOrGetFolder(this.TargetInProject, this.Name);
            if (Entity is SenderReceiverInterfaceType)
            {
                targetFolder.AddSenderReceiverInterfaceType((SenderReceiverInterfaceType)Entity);
            }
            else
            {
                // Any entity that is not a SenderReceiverInterfaceType is treated as a
                // ModeSwitchInterfaceType, so the cast throws InvalidCastException if it is
                // neither.
                targetFolder.AddModeSwitchInterfaceType((ModeSwitchInterfaceType)Entity);
            }
        }

        #endregion
    }
}
