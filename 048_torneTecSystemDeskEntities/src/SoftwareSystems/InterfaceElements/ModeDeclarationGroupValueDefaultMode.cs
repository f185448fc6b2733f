namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class ModeDeclarationGroupValue
    {
        /// <summary>Backs <see cref="DefaultMode"/>.</summary>
        private ModeDeclarationValue defaultMode;

        /// <summary>
        /// The mode the group starts in: one of its mode declaration values, or null for none (as the default mode
        /// of the group type).
        /// </summary>
        public ModeDeclarationValue DefaultMode
        {
            get { return defaultMode != null && !defaultMode.IsDeleted ? defaultMode : null; }
            set
            {
                if (!ReferenceEquals(defaultMode, value))
                {
                    defaultMode = value;
                    NotifyPropertyChanged("DefaultMode");
                }
            }
        }

        /// <summary>A new mode declaration value owned by the group, with a default name unique in it.</summary>
        public ModeDeclarationValue AddNewModeDeclaration()
        {
            return ModeDeclarationValue.CreateNew(this);
        }
    }
}
