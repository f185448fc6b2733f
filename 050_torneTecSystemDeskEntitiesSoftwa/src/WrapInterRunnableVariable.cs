using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Class WrapInterRunnableVariable.
    /// </summary>
    internal class WrapInterRunnableVariable : EntityBaseWrapper
    {
        /// <summary>
        /// The interrunnable variable
        /// </summary>
        InterRunnableVariable interrunnableVariable;

        /// <summary>
        /// Initializes a new instance of the <see cref="WrapInterRunnableVariable" /> class.
        /// </summary>
        /// <param name="interrunnableVariable">The interrunnable variable.</param>
        public WrapInterRunnableVariable(InterRunnableVariable interrunnableVariable)
            : base(interrunnableVariable)
        {
            this.interrunnableVariable = interrunnableVariable;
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
                IDataErrorInfo error = interrunnableVariable;
                // On a NameGui error the last typed value from columnValues is shown instead of
                // the entity name.
                if (error != null && !string.IsNullOrEmpty(error["NameGui"]))
                {
                    nameGui = columnValues["NameGui"] as string;
                }
                else
                {
                    nameGui = this.interrunnableVariable.NameGui;
                }

                return nameGui;
            }
            set
            {
                this.interrunnableVariable.NameGui = value;
                // Both stores are written so the error path has the typed text.
                columnValues["NameGui"] = value;
            }
        }

        /// <summary>
        /// Gets the wrap data type.
        /// </summary>
        /// <value>The wrap data type.</value>
        public string WrapDataType
        {
            get
            {
                string dataType = string.Empty;
                // Any missing data type or name yields an empty string.
                if (this.interrunnableVariable.CheckGetDataType() && this.interrunnableVariable.DataType != null
                    && this.interrunnableVariable.DataType.CheckGetName())
                {
                    dataType = this.interrunnableVariable.DataType.NameGui;
                }
                return dataType;
            }
        }

        /// <summary>
        /// Gets or sets the wrap access.
        /// </summary>
        /// <value>The wrap access.</value>
        public string WrapAccess
        {
            get
            {
                return this.interrunnableVariable.CommunicationApproach.ToString();
            }
            set
            {
                // Only the exact name Sender_Receiver selects it, and any other text selects
                // Client_Server. The getter returns the enum name, so reading and writing back
                // round-trips.
                if (value.ToString() == CommunicationApproachType.Explicit.ToString())
                {
                    this.interrunnableVariable.CommunicationApproach = CommunicationApproachType.Explicit;
                }
                else
                {
                    this.interrunnableVariable.CommunicationApproach = CommunicationApproachType.Implicit;
                }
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
                return this.interrunnableVariable.DescriptionGui;
            }
            set
            {
                this.interrunnableVariable.DescriptionGui = value;
            }
        }
    }
}
