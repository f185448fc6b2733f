using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Contains foundation specific <see cref="IGenericVisitor{TResult}"/> factory methods.
    /// </summary>
    public class FoundationVisitorFactory
    {
        /// <summary>
        /// Creates instance of <see cref="IGenericVisitor{TResult}"/>
        /// </summary>
        /// <typeparam name="TResult">Type of the return value of visit actions.</typeparam>
        public virtual IGenericVisitor<TResult> CreateGenericVisitor<TResult>()
        {
            // Factory methods below all build on this call, so a subclass that overrides it
            // changes the visitor type behind every factory method.
            return new GenericVisitor<TResult>();
        }

        /// <summary>
        /// Creates visitor to count the number of elements having the specified type.
        /// </summary>
        public virtual IGenericVisitor<int> CreateCountElementsVisitor<TElement>()
        {
            // No Init is set, so the count starts at default(int), which is 0, and a second Run on
            // the same visitor keeps adding to the previous total.
            var result = CreateGenericVisitor<int>();
            result.Filter = item => item is TElement;
            result.Action = (visitor, item, role) => visitor.Result++;
            return result;
        }

        /// <summary>
        /// Creates visitor to connect all object references without any parameter.
        /// </summary>
        public virtual IGenericVisitor<int> CreateConnectObjectRefsVisitor()
        {
            var result = CreateGenericVisitor<int>();
            result.Filter = item => item is IPlatformDescriptionObjectRef;
            result.Action = (visitor, item, role) =>
                {
                    // Only references whose Connect call returns a non-null value are counted, so
                    // with three references of which one fails to connect, Result grows by 2.
                    if ((item as IPlatformDescriptionObjectRef).Connect() != null)
                    {
                        visitor.Result++;
                    }
                };
            return result;
        }

        /// <summary>
        /// Creates visitor to disconnect all object references.
        /// </summary>
        public virtual IGenericVisitor<int> CreateDisconnectObjectRefsVisitor()
        {
            // Every reference counts, whatever state it was in, because Disconnect is called
            // unconditionally.
            IGenericVisitor<int> result = CreateGenericVisitor<int>();
            result.Filter = item => item is IPlatformDescriptionObjectRef;
            result.Action = (visitor, item, role) =>
                {
                    (item as IPlatformDescriptionObjectRef).Disconnect();
                    visitor.Result++;
                };
            return result;
        }

        /// <summary>
        /// Creates visitor to search all <see cref="IPlatformDescriptionReferrableObject"/> elements of the object tree, whose <see cref="IPlatformDescriptionReferrableObject.Name"/>
        /// property matches the specified name pattern.
        /// </summary>
        /// <param name="namePattern">Pattern, which is used to filter the result of the search.</param>
        /// <returns>A visitor, which returns list of <see cref="IPlatformDescriptionReferrableObject"/> elements matching the name pattern.</returns>
        public virtual IGenericVisitor<IList<IPlatformDescriptionReferrableObject>> CreateFindElementsByNameVisitor(string namePattern)
        {
            // The pattern is compiled here, when the visitor is created, so an invalid pattern
            // throws at creation rather than during Run, and a null pattern also throws here.
            var namePatternRegex = new Regex(namePattern);
            IGenericVisitor<IList<IPlatformDescriptionReferrableObject>> result = CreateGenericVisitor<IList<IPlatformDescriptionReferrableObject>>();
            result.Filter = item => item is IPlatformDescriptionReferrableObject;
            result.Init = visitor =>
                {
                    visitor.Result = new List<IPlatformDescriptionReferrableObject>();
                };
            result.Action = (visitor, item, role) =>
                {
                    // IsMatch looks for a match anywhere in the name, so the pattern "Bus" also
                    // finds "CanBus1" unless it is anchored with ^ and $.
                    if (namePatternRegex.IsMatch((item as IPlatformDescriptionReferrableObject).Name))
                    {
                        visitor.Result.Add(item as IPlatformDescriptionReferrableObject);
                    }
                };
            return result;
        }

        /// <summary>
        /// Creates visitor to search all elements of the specified type of the object tree.
        /// </summary>
        /// <typeparam name="TElement">Specifies the type of elements to search.</typeparam>
        /// <returns>A visitor, which returns list of <see cref="IPlatformDescriptionObjectBase"/> elements of type TElement.</returns>
        public virtual IGenericVisitor<IList<IPlatformDescriptionObjectBase>> CreateFindElementsByTypeVisitor<TElement>() where TElement : IPlatformDescriptionObjectBase
        {
            IGenericVisitor<IList<IPlatformDescriptionObjectBase>> result = CreateGenericVisitor<IList<IPlatformDescriptionObjectBase>>();
            result.Filter = item => item is TElement;
            result.Init = visitor =>
                {
                    visitor.Result = new List<IPlatformDescriptionObjectBase>();
                };
            result.Action = (visitor, item, role) =>
                {
                    // Every element passing the type filter is added without a duplicate check, so
                    // an element visited twice appears twice in the list.
                    visitor.Result.Add(item);
                };
            return result;
        }

        /// <summary>
        /// Creates visitor to search all <see cref="IPlatformDescriptionObjectBase"/> object reachable from the parent object.
        /// </summary>
        public virtual IGenericVisitor<IList<IPlatformDescriptionObjectBase>> CreateFindReachableElementsVisitor()
        {
            var visitor = CreateGenericVisitor<IList<IPlatformDescriptionObjectBase>>();
            // Every element passes the filter because the Action itself decides what is new and
            // what to follow.
            visitor.Filter = item => true;

            visitor.Init = v =>
                {
                    v.Result = new List<IPlatformDescriptionObjectBase>();
                };
            visitor.Action = (v, item, role) =>
                {
                    // The Contains check makes each element appear once and stops endless
                    // recursion when references form a cycle. The check scans the list, so cost
                    // grows with the square of the number of reachable elements.
                    if (!visitor.Result.Contains(item))
                    {
                        visitor.Result.Add(item);
                        // go to next node
                        if (item is IPlatformDescriptionObjectRef)
                        {
                            // treat referred object as child object
                            var target = (item as IPlatformDescriptionObjectRef).TargetAsReferrable;
                            // The target is visited with this same visitor and without Init, so
                            // its subtree is added to the same list. A reference with no resolved
                            // target is kept in the result but not followed.
                            target?.AcceptVisitor(visitor, null);
                        }
                    }
                };
            return visitor;
        }

        /// <summary>
        /// Creates a visitor to find all <see cref="IPlatformDescriptionReferrableObject"/> elements referring the specified target element.
        /// </summary>
        public virtual IGenericVisitor<IList<IPlatformDescriptionReferrableObject>> CreateFindReferencesVisitor(IPlatformDescriptionReferrableObject targetElement)
        {
            var visitor = CreateGenericVisitor<IList<IPlatformDescriptionReferrableObject>>();

            visitor.Filter = item => item is IPlatformDescriptionObjectRef;

            visitor.Init = v =>
                {
                    v.Result = new List<IPlatformDescriptionReferrableObject>();
                };
            visitor.Action = (v, item, role) =>
                {
                    // Targets are compared by reference identity, not by name or path.
                    if ((item as IPlatformDescriptionObjectRef).TargetAsReferrable == targetElement)
                    {
                        // put the nearest referrable ancestor referring the target to the result
                        for (var parent = (item as IPlatformDescriptionObjectRef).ParentElement; parent != null; parent = parent.ParentElement)
                        {
                            // store only one occurrence of the parent
                            if (parent is IPlatformDescriptionReferrableObject)
                            {
                                var referrableParent = parent as IPlatformDescriptionReferrableObject;
                                // When the nearest referrable ancestor is already stored, the loop
                                // stops instead of climbing further, so no outer ancestor is added
                                // for this reference.
                                if (visitor.Result.Contains(referrableParent))
                                {
                                    break;
                                }

                                // Only the nearest referrable ancestor is stored. A reference with
                                // no referrable ancestor adds nothing.
                                visitor.Result.Add(referrableParent);
                                return;
                            }
                        }
                    }
                };
            return visitor;
        }

        /// <summary>
        /// Creates visitor to find all elements of object tree having an unresolved <see cref="IPlatformDescriptionObjectRef.TargetPath"/>.
        /// </summary>
        public virtual IGenericVisitor<IList<IPlatformDescriptionObjectRef>> CreateFindUnresolvedReferencesVisitor()
        {
            var visitor = CreateGenericVisitor<IList<IPlatformDescriptionObjectRef>>();
            visitor.Filter = item => item is IPlatformDescriptionObjectRef;
            visitor.Init = v =>
                {
                    v.Result = new List<IPlatformDescriptionObjectRef>();
                };
            visitor.Action = (v, item, role) =>
                {
                    var reference = item as IPlatformDescriptionObjectRef;
                    // A reference counts as unresolved only if it has a non-empty TargetPath but
                    // no target. A reference with an empty or null path is not reported.
                    if (!string.IsNullOrEmpty(reference.TargetPath) && (reference.TargetAsReferrable == null))
                    {
                        // target is still unresolved
                        visitor.Result.Add(reference);
                    }
                };
            return visitor;
        }

        /// <summary>
        /// Creates visitor to set the <see cref="IPlatformDescriptionReferrableObject.IsDeleted"/> property of all children to true.
        /// </summary>
        public virtual IGenericVisitor<int> CreateSetDeletedVisitor()
        {
            var visitor = CreateGenericVisitor<int>();
            // The filter takes every element, not only referrable ones, so the start element and
            // every descendant are marked.
            visitor.Filter = item => true;
            visitor.Action = (v, item, role) =>
                {
                    item.IsDeleted = true;
                    visitor.Result++;
                };
            return visitor;
        }

        /// <summary>
        /// Creates visitor to sort all collections in the object tree, which are capable to do so.
        /// </summary>
        public virtual IGenericVisitor<int> CreateSortVisitor()
        {
            var visitor = CreateGenericVisitor<int>();
            // Only collections implementing ISortableCollection are sorted. Result counts how many
            // collections were sorted, not how many elements.
            visitor.Filter = item => item is ISortableCollection;
            visitor.Action = (v, item, role) =>
            {
                (item as ISortableCollection).Sort();
                visitor.Result++;
            };
            return visitor;
        }
    }
}
