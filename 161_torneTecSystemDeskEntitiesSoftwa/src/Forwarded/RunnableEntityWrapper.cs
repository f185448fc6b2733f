namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class RunnableEntityWrapper
    {
        /// <summary>The entity's Category.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableCategoryEnum Category
        {
            get { return EditableEntity.Category; }
        }

        /// <summary>The entity's WaitPoints.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable.WaitPointList WaitPoints
        {
            get { return EditableEntity.WaitPoints; }
        }
    }
}
