using System;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// This is a generic visitor implementation, which provides the standard functionality of visitor pattern.<br/>
    /// It provides also generic Filter and Action properties that can be filled during runtime e.g. in an GUI.<br/>
    /// The visitor may store an intermediate result, which can be initialized using the Init function.<br/>
    /// The Run function accepts a startElement and triggers a visit for all elements of the object tree. <br/>
    /// After the run, the final result is stored in the Result property of the visitor.<br/>
    /// </summary>
    /// <typeparam name="TResult">It defines the type of the computation result of the visitor.</typeparam>
    public class GenericVisitor<TResult> : AbstractVisitor, IGenericVisitor<TResult>
    {
        /// <summary>
        /// Counts the number of visited elements.
        /// </summary>
        public int NumberOfVisitedElements { get; protected set; }

        /// <summary>
        /// Counts the number of filtered elements.
        /// </summary>
        public int NumberOfFilteredElements { get; protected set; }

        /// <summary>
        /// A function to initialize the Result property or other preparations of the visitor before entering the start of the Run function.
        /// </summary>
        public Action<IGenericVisitor<TResult>> Init { get; set; }

        /// <summary>
        /// Defines a filter function which plays an important role, if the visitor shall process specific elements only.
        /// The filter is specified e.g. using a lambda expression, e.g. <br/>
        /// <example>
        /// <code> 
        /// <![CDATA[
        ///  visitor.Filter = (item) => item is <TElement> // only elements of the specified type TElement shall be visited
        ///  visitor.Filter = (item) => !item.IsDeleted // only undeleted items are visited
        /// ]]>
        /// </code>
        /// </example>
        /// </summary>
        public Func<IPlatformDescriptionObjectBase, bool> Filter { get; set; } = (x) => true;

        /// <summary>
        /// A function which is called by the visitor function AcceptVisitor, in case the Filter function evaluates to true.
        /// </summary>
        public Action<IGenericVisitor<TResult>, IPlatformDescriptionObjectBase, string> Action { get; set; }

        /// <summary>
        /// A variable which is used to store the result computed by the visitor.
        /// Use this variable e.g. to count the number of elements of a specific type in the content.
        /// </summary>
        public TResult Result { get; set; }

        /// <summary>
        /// This function is internally called by the AcceptVisitor function, which must be implemented by each element.
        /// </summary>
        /// <remarks>Do not use this function directly, enabling the visitor to be called through a different path thru visitor pattern inversion will break.</remarks>
        public override void Visit<TT>(TT item, string role = null)
        {
            // Every element reaching Visit is counted, even one the filter rejects, so after a run
            // NumberOfVisitedElements is always at least NumberOfFilteredElements.
            this.NumberOfVisitedElements++;
            // Filter must not be null. Its default accepts everything, but assigning null makes
            // every visit throw.
            if (this.Filter(item))
            {
                this.NumberOfFilteredElements++;
                // Without an Action, a run still counts visited and filtered elements and only
                // changes Result through Init.
                if (this.Action != null)
                {
                    this.Action(this, item, role);
                }
            }
        }

        /// <summary>
        /// This function visits all elements of the object tree accessible from the specified — e.g. from an platform description content root element — in a pre-order manner.
        /// </summary>
        /// <param name="startElement">All elements of the object tree accessible from the specified start element will be visited.</param>
        public TResult Run(IPlatformDescriptionObjectBase startElement)
        {
            // Init runs once per Run call. Without it, Result and both counters carry over from
            // earlier runs, and the counters are never reset here.
            if (this.Init != null)
            {
                this.Init(this);
            }
            // A null startElement throws here, after Init has already run.
            startElement.AcceptVisitor(this, null);
            return this.Result;
        }
    }
}
