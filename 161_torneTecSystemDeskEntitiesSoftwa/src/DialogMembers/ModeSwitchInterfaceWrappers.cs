using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The mode declaration group grid of the mode switch interface dialog.</summary>
    public partial class ModeSwitchInterfaceTypeEntityWrapper
    {
        public ModeSwitchInterfaceType.ModeDeclarationGroupList ModeDeclarationGroups
        {
            get { return EditableEntity.ModeDeclarationGroupInterfaceElements; }
        }

        /// <summary>Adds an instance of the group type to the interface; null when there is none or the interface refuses it.</summary>
        public ModeDeclarationGroupPart AddExistingModeDesclarationGroupType(ModeDeclarationGroupType modeDeclarationGroup)
        {
            if (modeDeclarationGroup == null || !EditableEntity.ModeDeclarationGroupInterfaceElements.CheckAddInstance(modeDeclarationGroup))
            {
                return null;
            }

            return EditableEntity.ModeDeclarationGroupInterfaceElements.AddInstance(modeDeclarationGroup);
        }

        public ModeDeclarationGroupPart GetModeDesclarationGroupPartAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.ModeDeclarationGroupInterfaceElements, index);
        }

        public bool RemoveModeDeclarationGroupPart(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.ModeDeclarationGroupInterfaceElements, index);
        }
    }

    /// <summary>The mode declaration group grid (and com spec tab) of the mode switch interface value dialog.</summary>
    public partial class ModeSwitchInterfaceValueEntityWrapper
    {
        private readonly List<ModeDeclarationGroupValueEntityWrapper> modeDeclarationGroups = new List<ModeDeclarationGroupValueEntityWrapper>();

        /// <summary>The interface value's group values as grid rows; the list keeps its instance and is rebuilt on each read.</summary>
        public List<ModeDeclarationGroupValueEntityWrapper> ModeDeclarationGroups
        {
            get
            {
                modeDeclarationGroups.Clear();
                foreach (ModeDeclarationGroupValue group in EditableEntity.ModeDeclarationGroupValues)
                {
                    modeDeclarationGroups.Add(new ModeDeclarationGroupValueEntityWrapper(group));
                }

                return modeDeclarationGroups;
            }
        }

        /// <summary>A new, empty mode declaration group value of the interface value.</summary>
        public ModeDeclarationGroupValue AddNewModeDesclarationGroupValue()
        {
            ModeDeclarationGroupValue group = new ModeDeclarationGroupValue(EditableEntity, null);
            OnPropertyChanged("ModeDeclarationGroups");
            return group;
        }

        /// <summary>
        /// A new group value after the group type: its name, one mode value per mode of the type and the type's
        /// default mode. Null for no type.
        /// </summary>
        public ModeDeclarationGroupValue AddExistingModeDesclarationGroupValue(ModeDeclarationGroupType modeDeclarationGroup)
        {
            if (modeDeclarationGroup == null)
            {
                return null;
            }

            ModeDeclarationGroupValue group = new ModeDeclarationGroupValue(EditableEntity, null);
            group.Name = Namespace.CreateNewDefaultName(EditableEntity, null, modeDeclarationGroup.Name);
            foreach (ModeDeclaration mode in modeDeclarationGroup.ModeDeclarations)
            {
                ModeDeclarationValue modeValue = group.AddNewModeDeclaration();
                modeValue.Name = mode.Name;
                modeValue.Description = mode.Description;
                if (modeDeclarationGroup.ModeDeclarations.DefaultMode == mode)
                {
                    group.DefaultMode = modeValue;
                }
            }

            OnPropertyChanged("ModeDeclarationGroups");
            return group;
        }

        public ModeDeclarationGroupValue GetModeDesclarationGroupValueAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.ModeDeclarationGroupValues, index);
        }

        public bool RemoveModeDeclarationGroupValue(int index)
        {
            ModeDeclarationGroupValue group = GetModeDesclarationGroupValueAt(index);
            if (group == null || !group.CheckDelete())
            {
                return false;
            }

            group.Delete();
            OnPropertyChanged("ModeDeclarationGroups");
            return true;
        }
    }

    /// <summary>The element grids of the port dialogs: the element at a grid row.</summary>
    public partial class ModeSwitchInterfacePartEntityWrapper
    {
        public ModeDeclarationGroupPart GetElementAt(int index)
        {
            ModeDeclarationGroupPartEntityWrapper row = WrapperLists.ItemAt(InterfaceElements, index);
            return row == null ? null : row.EditableEntity;
        }
    }

    public partial class SenderReceiverInterfacePartEntityWrapper
    {
        /// <summary>The data element or event message of the port's interface type at the grid row.</summary>
        public DataInterfaceElement GetElementAt(int index)
        {
            DataInterfaceElementPartEntityWrapper row = WrapperLists.ItemAt(InterfaceElements, index);
            return row == null ? null : row.EditableEntity;
        }
    }
}
