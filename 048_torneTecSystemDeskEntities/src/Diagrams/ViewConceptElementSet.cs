using System;

using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Set of view concept elements
    /// </summary>
    public class ViewConceptElementSet
    {
        /// <summary>
        /// Bit field of ViewConceptElements flags; 0 means the set is empty, and a new set starts
        /// at 0.
        /// </summary>
        int containsElements;

        /// <summary>
        /// Constructor of view concept element set
        /// </summary>
        public ViewConceptElementSet()
        {

        }
 
        /// <summary>
        /// Used by the implicit conversion from Int32, which takes the raw bits as given without
        /// checking them.
        /// </summary>
        private ViewConceptElementSet(int containsElements)
        {
            this.containsElements = containsElements;
        }
        
        internal ViewConceptElementSet(ViewConceptElementSet viewConceptElements)
        {
            // Goes through the implicit Int32 conversion, so a null source gives an empty set and
            // a non-null one has its bits copied.
            this.containsElements = viewConceptElements;
        }

        /// <summary>
        /// Adds an objects to the set.
        /// </summary>
        /// <param name="obj">object to be added</param>
        /// <remarks>Call always this method with Entities of software system part or graphical components to set the correct flags.</remarks>
        /// <remarks>The flags can be reset with the Remove() method.</remarks>
        public void Add(object obj)
        {
            // Each branch takes either the software system part or the graphical element of one
            // kind. Only the first match sets a flag, and an object of any other type, or null,
            // leaves the set as it is.
            if ((obj as AtomicSoftwareComponentPart) != null ||
                (obj as GraphicalAtomicComponent) != null)
            {
                this.Add(ViewConceptElements.AtomicSoftwareComponent);
            }
            else if ((obj as CompositionPart) != null ||
                     (obj as GraphicalComposition) != null)
            {
                this.Add(ViewConceptElements.Composition);
            }
            else if ((obj as AdapterSoftwareComponentPart) != null ||
                    (obj as GraphicalAdapter) != null)
            {
                this.Add(ViewConceptElements.Adapter);
            }
            else if ((obj as SelectorSoftwareComponentPart) != null ||
                    (obj as GraphicalSelector) != null)
            {
                this.Add(ViewConceptElements.Selector);
            }
            else if ((obj as DelegationPortPart) != null ||
                    (obj as GraphicalDelegationPort) != null)
            {
                this.Add(ViewConceptElements.DelegationPort);
            }
        }

        /// <summary>
        /// Add the view concept element flags to the set.
        /// </summary>
        public void Add(ViewConceptElements viewConceptElements)
        {
            // OR merges the flags, so adding a flag twice changes nothing and earlier flags are
            // kept.
            containsElements = containsElements | (Int32)viewConceptElements;
        }

        /// <summary>
        /// Checks if the set contains the passed ConceptElements.
        /// </summary>
        public bool Contains(ViewConceptElements viewConceptElements)
        {
            // True only if every bit of the argument is set, so passing no flags (0) always gives
            // true.
            if ((this.containsElements & (Int32)viewConceptElements) == (Int32)viewConceptElements)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the set contains just the passed ConceptElements.
        /// </summary>
        public bool ContainsOnly(ViewConceptElements viewConceptElements)
        {
            // Exact match: a set holding one more flag than the argument gives false.
            if (containsElements == (Int32)viewConceptElements)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the set contains just the passed ConceptElements.
        /// </summary>
        public bool ContainsOnly(ViewConceptElementSet viewConceptElements)
        {
            // A null argument converts to 0, so this is true only when this set is empty too.
            if (containsElements == (Int32)viewConceptElements)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the set contains passed ConceptElements.
        /// </summary>
        public bool Contains(ViewConceptElementSet viewConceptElements)
        {
            // A null argument converts to 0, so this always gives true for null.
            if ((this.containsElements & (Int32)viewConceptElements) == (Int32)viewConceptElements)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the ConceptElements in the set are a subset of the passed ConceptElements.
        /// </summary>
        public bool IsSubsetOf(ViewConceptElementSet viewConceptElements)
        {
            // Subset test: ORing in this set's bits adds nothing new. For example {1} OR {1,2}
            // gives {1,2}, so true; {4} OR {1,2} gives {1,2,4}, so false. An empty set is a subset
            // of anything.
            if ((containsElements | (Int32)viewConceptElements) == (Int32)viewConceptElements)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the there is an intersection of the ConceptElements in the set with the passed ConceptElements.
        /// </summary>
        public bool Intersects(ViewConceptElementSet viewConceptElements)
        {
            // A shared bit can only make the result negative if the top bit is used; with 0,
            // meaning nothing shared, or a null argument, the result is false.
            if ((containsElements & (Int32)viewConceptElements) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the set constains any ConceptElements.
        /// </summary>
        public bool IsEmpty()
        {
            if (containsElements == 0)
                return true;
            
            return false;
        }

        /// <summary>
        /// Casts viewConceptSet to int and returns this.containsElements. 
        /// </summary>
        /// <param name="viewConceptElements">The view concept element set.</param>
        /// <returns>returns viewConceptSet.containsElements to be like an Int32 Bit field, or 0 for null</returns>
        public static implicit operator Int32(ViewConceptElementSet viewConceptElements)
        {
            // Null gives 0, so the set methods treat a null argument as an empty set and don't
            // throw.
            if (viewConceptElements != null) 
            {
                return viewConceptElements.containsElements;
            }
            return 0;
        }

        /// <summary>
        /// Returns a new ViewConceptElementSet holding the passed flags. 
        /// </summary>
        /// <param name="containsElements">The flags of the new set.</param>
        /// <returns> Always returns a new viewConceptSet to can use all functions of class</returns>
        public static implicit operator ViewConceptElementSet(Int32 containsElements)
        {
            // Every conversion creates a new instance, so changes to the result never touch
            // another set.
            return new ViewConceptElementSet(containsElements);
        }
    }
}
