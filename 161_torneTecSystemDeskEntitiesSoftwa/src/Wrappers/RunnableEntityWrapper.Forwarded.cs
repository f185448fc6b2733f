namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class RunnableEntityWrapper
    {
        /// <summary>The runnable's category as the dialog shows it.</summary>
        public string Category
        {
            get { return EditableEntity.Category.ToString(); }
        }

        /// <summary>The entity's WaitPoints.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable.WaitPointList WaitPoints
        {
            get { return EditableEntity.WaitPoints; }
        }
    }
}
