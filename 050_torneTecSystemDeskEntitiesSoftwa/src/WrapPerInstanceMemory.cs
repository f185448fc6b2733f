using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Class WrapPerInstanceMemory.
    /// </summary>
    internal class WrapPerInstanceMemory : EntityBaseWrapper
    {
        /// <summary>
        /// The entity
        /// </summary>
        private PerInstanceMemory entity;

        /// <summary>
        /// Initializes a new instance of the <see cref="WrapPerInstanceMemory" /> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public WrapPerInstanceMemory(PerInstanceMemory entity)
            : base(entity)
        {
            this.entity = entity;
        }

        /// <summary>
        /// Gets or sets the name GUI.
        /// </summary>
        /// <value>The name GUI.</value>
        public string NameGui
        {
            get
            {
                string nameGui = string.Empty;
                IDataErrorInfo error = entity;
                // On a NameGui error the last typed value from columnValues is shown instead of
                // the entity name.
                if (error != null && !string.IsNullOrEmpty(error["NameGui"]))
                {
                    nameGui = columnValues["NameGui"] as string;
                }
                else
                {
                    nameGui = entity.NameGui;
                }

                return nameGui;
            }
            set
            {
                entity.NameGui = value;
                // Both stores are written so the getter's error path has the typed text.
                columnValues["NameGui"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the wrap description.
        /// </summary>
        /// <value>The wrap description.</value>
        public string WrapDescription
        {
            get
            {
                return entity.DescriptionGui;
            }
            set
            {
                entity.DescriptionGui = value;
            }
        }
    }
}
