using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes
{
    /// <summary>
    ///     Represents a custom attribute that is assigned to a tool dependent or a tool independent group.(Annotation)  You can create, modify, and delete attribute values with the SystemDesk API.
    /// </summary>
    [Serializable()]
    public abstract class CustomAttribute : NamedEntity
    {       
        /// <summary>
        /// Gets or sets the value of the custom attribute.
        /// </summary>
        public abstract object AttributeValue
        {
            get;
            set;
        }

        /// <summary>
        /// Called by the ORMapper framework to initialize the <see cref="CustomAttribute"/> after it has been instantiated.
        /// </summary>           
        public CustomAttribute (ORInitialize init)
            : base (init)
        {
        }

        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", MessageId = "0", Justification = "Design exitation of code generation.")]
        protected CustomAttribute(CustomAttribute source, CopyKind copyKind, ICopyProtocol copyProtocol) : base (source, copyKind, copyProtocol) 
        {
            // Neither copy kind copies any state at this level. Any other enum value throws
            // ArgumentException.
            switch (copyKind)
            {
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
                case CopyKind.DeepCopy:
                    break;
                case CopyKind.ShallowCopy:
                    break;
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="CustomAttribute"/> class.
        /// </summary>
        public CustomAttribute()
        {
        }

        [NonSerialized]
        private System.Collections.Generic.IList<string> source;

        /// <summary>
        /// The list of "name:value" entries of the CustomAttributes set the attribute was read
        /// from or added to.
        /// </summary>
        internal System.Collections.Generic.IList<string> Source
        {
            get { return this.source; }
        }

        internal void SetSource(System.Collections.Generic.IList<string> source)
        {
            this.source = source;
        }
    }
}
