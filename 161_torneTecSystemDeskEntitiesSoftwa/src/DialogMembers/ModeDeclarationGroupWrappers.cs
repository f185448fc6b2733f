using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>A row of the mode grid of the mode declaration group dialog: one mode and whether it is the group's default.</summary>
    public partial class ModeDeclarationEntityWrapper
    {
        /// <summary>The group type whose mode list the row belongs to.</summary>
        public ModeDeclarationGroupType OwnerGroup { get; internal set; }

        public Image ModeDeclarationImage
        {
            get { return EditableEntity.ActualImage; }
        }

        public string ModeDeclarationName
        {
            get { return EditableEntity.Name; }
            set { EditableEntity.Name = value; }
        }

        public string ModeDeclarationDescription
        {
            get { return EditableEntity.Description; }
            set { EditableEntity.Description = value; }
        }

        /// <summary>Whether the mode is the group's default mode; setting it makes the mode the default.</summary>
        public bool ModeDeclarationDefault
        {
            get { return OwnerGroup != null && OwnerGroup.ModeDeclarations.DefaultMode == EditableEntity; }
            set
            {
                if (value && OwnerGroup != null)
                {
                    OwnerGroup.ModeDeclarations.DefaultMode = EditableEntity;
                }
            }
        }
    }

    /// <summary>A row of the mode grid of the mode declaration group value dialog.</summary>
    public partial class ModeDeclarationValueEntityWrapper
    {
        /// <summary>The group value whose mode list the row belongs to.</summary>
        public ModeDeclarationGroupValue OwnerGroup { get; internal set; }

        public Image ModeDeclarationImage
        {
            get { return EditableEntity.ActualImage; }
        }

        public string ModeDeclarationName
        {
            get { return EditableEntity.Name; }
            set { EditableEntity.Name = value; }
        }

        public string ModeDeclarationDescription
        {
            get { return EditableEntity.Description; }
            set { EditableEntity.Description = value; }
        }

        public bool ModeDeclarationDefault
        {
            get { return OwnerGroup != null && OwnerGroup.DefaultMode == EditableEntity; }
            set
            {
                if (value && OwnerGroup != null)
                {
                    OwnerGroup.DefaultMode = EditableEntity;
                }
            }
        }
    }

    /// <summary>The mode grid of the mode declaration group type dialog.</summary>
    public partial class ModeDeclarationGroupTypeEntityWrapper
    {
        private readonly List<ModeDeclarationEntityWrapper> modeDeclarationList = new List<ModeDeclarationEntityWrapper>();

        /// <summary>The group's modes as grid rows; the list keeps its instance and is rebuilt on each read.</summary>
        public List<ModeDeclarationEntityWrapper> ModeDeclarationList
        {
            get
            {
                modeDeclarationList.Clear();
                foreach (ModeDeclaration mode in EditableEntity.ModeDeclarations)
                {
                    modeDeclarationList.Add(new ModeDeclarationEntityWrapper(mode) { OwnerGroup = EditableEntity });
                }

                return modeDeclarationList;
            }
        }

        public ModeDeclaration AddNewModeDeclaration()
        {
            ModeDeclaration mode = EditableEntity.ModeDeclarations.AddNewModeDeclaration();
            OnPropertyChanged("ModeDeclarationList");
            return mode;
        }

        public ModeDeclaration PropertiesOfModeDeclaration(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.ModeDeclarations, index);
        }

        public bool RemoveModeDeclaration(int index)
        {
            bool removed = WrapperLists.RemoveAt(EditableEntity.ModeDeclarations, index);
            OnPropertyChanged("ModeDeclarationList");
            return removed;
        }

        /// <summary>Makes the mode at the index the group's default mode.</summary>
        public void SetDefaultMode(int index)
        {
            ModeDeclaration mode = PropertiesOfModeDeclaration(index);
            if (mode != null)
            {
                EditableEntity.ModeDeclarations.DefaultMode = mode;
                OnPropertyChanged("ModeDeclarationList");
            }
        }
    }

    /// <summary>The mode grid of the mode declaration group value dialog.</summary>
    public partial class ModeDeclarationGroupProvidedValueEntityWrapper
    {
        private readonly List<ModeDeclarationValueEntityWrapper> modeDeclarationList = new List<ModeDeclarationValueEntityWrapper>();

        public List<ModeDeclarationValueEntityWrapper> ModeDeclarationList
        {
            get
            {
                modeDeclarationList.Clear();
                foreach (ModeDeclarationValue mode in EditableEntity.ModeDeclarations)
                {
                    modeDeclarationList.Add(new ModeDeclarationValueEntityWrapper(mode) { OwnerGroup = EditableEntity });
                }

                return modeDeclarationList;
            }
        }

        public ModeDeclarationValue AddNewModeDeclaration()
        {
            ModeDeclarationValue mode = EditableEntity.AddNewModeDeclaration();
            OnPropertyChanged("ModeDeclarationList");
            return mode;
        }

        public ModeDeclarationValue PropertiesOfModeDeclaration(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.ModeDeclarations, index);
        }

        public bool RemoveModeDeclaration(int index)
        {
            ModeDeclarationValue mode = PropertiesOfModeDeclaration(index);
            if (mode == null || !mode.CheckDelete())
            {
                return false;
            }

            mode.Delete();
            OnPropertyChanged("ModeDeclarationList");
            return true;
        }

        public void SetDefaultMode(int index)
        {
            ModeDeclarationValue mode = PropertiesOfModeDeclaration(index);
            if (mode != null && EditableEntity.CheckIsDefaultModeWriteable())
            {
                EditableEntity.DefaultMode = mode;
                OnPropertyChanged("ModeDeclarationList");
            }
        }
    }
}
