/*
 * Presents an exclusive area as a grid row: its name, its optimization kind as localized text, its
 * description, and the names of the runnables that use it. The name getter reads back the last
 * value typed through the wrapper while the entity reports an error for its name. The runnable
 * list passed in is searched on every read of Runnables.
 */
using System.ComponentModel;
using System.Text;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Class WrapExclusiveArea.
    /// </summary>
    internal class WrapExclusiveArea : EntityBaseWrapper
    {
        /// <summary>
        /// The exclusive area
        /// </summary>
        ExclusiveArea exclusiveArea;

        /// <summary>
        /// The runnable list
        /// </summary>
        InternalBehaviourEntity.RunnableList runnableList;

        /// <summary>
        /// Initializes a new instance of the <see cref="WrapExclusiveArea" /> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="runnableList">The runnable list.</param>
        public WrapExclusiveArea(ExclusiveArea entity, InternalBehaviourEntity.RunnableList runnableList)
            : base(entity)
        {
            // The runnable list is kept so that Runnables can be worked out fresh on each read
            // rather than cached.
            this.exclusiveArea = entity;
            this.runnableList = runnableList;
        }

        /// <summary>
        /// Gets or sets the name GUI.
        /// </summary>
        /// <value>The name GUI.</value>
        public string NameGui
        {
            get
            {
                // When the entity's IDataErrorInfo reports an error for NameGui, the value last
                // typed through this wrapper is shown from the inherited columnValues, so the
                // invalid input stays visible; otherwise the entity's own name is shown.
                string nameGui = string.Empty;
                IDataErrorInfo error = exclusiveArea;
                if (error != null && !string.IsNullOrEmpty(error["NameGui"]))
                {
                    nameGui = columnValues["NameGui"] as string;
                }
                else
                {
                    nameGui = this.exclusiveArea.NameGui;
                }

                return nameGui;
            }
            set
            {
                // The name is written both to the entity and to columnValues, so the getter has
                // the typed value to show if the entity flags it as an error.
                this.exclusiveArea.NameGui = value;
                columnValues["NameGui"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the optimization.
        /// </summary>
        /// <value>The optimization.</value>
        public string Optimization
        {
            get
            {
                // Enum values are compared as text. CodeSize maps to its localized string, and
                // every other value is shown as execution time.
                if (ExecutionOptimizationType.CodeSize.ToString() == exclusiveArea.OptimizationGui.ToString())
                {
                    return Properties.EntitiesSoftwareSystemsPresentationResources.CodeSize;
                }
                else
                {
                    return Properties.EntitiesSoftwareSystemsPresentationResources.ExecutionTime;
                }
            }
            set
            {
                // Any text other than the localized code size string, including an empty one, sets
                // execution time.
                if (value == Properties.EntitiesSoftwareSystemsPresentationResources.CodeSize)
                {
                    this.exclusiveArea.OptimizationGui = ExecutionOptimizationType.CodeSize;
                }
                else
                {
                    this.exclusiveArea.OptimizationGui = ExecutionOptimizationType.ExecutionTime;
                }
            }
        }

        /// <summary>
        /// Gets the runnables.
        /// </summary>
        /// <value>The runnables.</value>
        public string Runnables
        {
            get
            {
                // Runnables are matched to this area by name, not by reference, and dead area
                // links are skipped. If R1 and R2 both use area EA, the text grows to "R1, R2, ",
                // and the trailing separator is cut to give "R1, R2".
                StringBuilder runnablesString = new StringBuilder();
                ExclusiveArea area;
                foreach (Runnable runnable in this.runnableList)
                {
                    foreach (UsedExclusiveAreaDetail usedArea in runnable.UsedExclusiveAreasDetails)
                    {
                        if (usedArea.AssociatedExclusiveArea.IsAlive)
                        {
                            area = usedArea.AssociatedExclusiveAreaTarget;
                            if (area.NameGui == this.exclusiveArea.NameGui)
                            {
                                runnablesString.Append(runnable.NameGui);
                                runnablesString.Append(", ");
                            }
                        }
                    }
                }
                // A runnable that uses the area twice is listed twice; with no matches the result
                // is an empty string.
                if (runnablesString.Length > 0 && runnablesString[runnablesString.Length - 2] == ',')
                {
                    runnablesString.Remove(runnablesString.Length - 2, 2);
                }
                return runnablesString.ToString();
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
                return this.exclusiveArea.DescriptionGui;
            }
            set
            {
                this.exclusiveArea.DescriptionGui = value;
            }
        }
    }
}
