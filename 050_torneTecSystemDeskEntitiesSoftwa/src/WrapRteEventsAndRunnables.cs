namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

    /// <summary>
    /// Grid row adapter for an RTE event of an internal behaviour: its name, event type, the runnable it starts,
    /// the modes that disable it and its description (the columns of the RTE event pages).
    /// </summary>
    internal class WrapRteEvents : EntityBaseWrapper
    {
        private readonly RteEvent rteEvent;

        public WrapRteEvents(RteEvent entity)
            : base(entity)
        {
            this.rteEvent = entity;
        }

        /// <summary>
        /// The wrapped event (the page opens its property dialog).
        /// </summary>
        public RteEvent RteEventType
        {
            get { return this.rteEvent; }
        }

        /// <summary>
        /// The name; while the event rejects the last entry, the entry is shown.
        /// </summary>
        public string NameGui
        {
            get
            {
                IDataErrorInfo error = this.rteEvent;
                if (error != null && !string.IsNullOrEmpty(error["NameGui"]))
                {
                    return this.columnValues["NameGui"] as string;
                }

                return this.rteEvent.NameGui;
            }
            set
            {
                this.columnValues["NameGui"] = value;
                this.rteEvent.NameGui = value;
            }
        }

        /// <summary>
        /// The element type name of the event (e.g. "Timing Event").
        /// </summary>
        public string EntityType
        {
            get { return EntityBase.GetElementTypeName(this.rteEvent.GetType()) ?? this.rteEvent.GetType().Name; }
        }

        /// <summary>
        /// The name of the runnable the event starts, or empty.
        /// </summary>
        public string Runnable
        {
            get { return this.rteEvent.RunnableTarget?.NameGui ?? string.Empty; }
        }

        /// <summary>
        /// The names of the modes that disable the event, separated by ", ".
        /// </summary>
        public string ModeDisabling
        {
            get
            {
                List<string> names = new List<string>();
                if (this.rteEvent.DisabledModesGui != null)
                {
                    foreach (ObjectReference reference in this.rteEvent.DisabledModesGui)
                    {
                        NamedEntity mode = reference.Target as NamedEntity;
                        if (mode != null)
                        {
                            names.Add(mode.Name);
                        }
                    }
                }

                return string.Join(", ", names);
            }
        }

        public string WrapDescription
        {
            get { return this.rteEvent.DescriptionGui; }
        }
    }

    /// <summary>
    /// Grid row adapter for a runnable of an internal behaviour: its name, category, the RTE events that start it
    /// and its description.
    /// </summary>
    internal class WrapRunnable : EntityBaseWrapper
    {
        private readonly Runnable runnable;

        public WrapRunnable(Runnable entity)
            : base(entity)
        {
            this.runnable = entity;
        }

        public Runnable WrapRunnableEntity
        {
            get { return this.runnable; }
        }

        /// <summary>
        /// The name; while the runnable rejects the last entry, the entry is shown.
        /// </summary>
        public string NameGui
        {
            get
            {
                IDataErrorInfo error = this.runnable;
                if (error != null && !string.IsNullOrEmpty(error["NameGui"]))
                {
                    return this.columnValues["NameGui"] as string;
                }

                return this.runnable.NameGui;
            }
            set
            {
                this.columnValues["NameGui"] = value;
                this.runnable.NameGui = value;
            }
        }

        public RunnableCategoryEnum Category
        {
            get { return this.runnable.CategoryGui; }
        }

        /// <summary>
        /// The names of the RTE events of the owning internal behaviour that start the runnable, separated by ", ".
        /// </summary>
        public string Triggers
        {
            get
            {
                List<string> names = new List<string>();
                InternalBehaviourEntity behaviour = this.runnable.Owner as InternalBehaviourEntity;
                if (behaviour != null)
                {
                    foreach (RteEvent rteEvent in behaviour.RteEventsGui)
                    {
                        if (rteEvent.RunnableTarget == this.runnable)
                        {
                            names.Add(rteEvent.NameGui);
                        }
                    }
                }

                return string.Join(", ", names);
            }
        }

        public string WrapDescription
        {
            get { return this.runnable.DescriptionGui; }
        }
    }
}
