/*
 * Exposes the targets of a derived object reference list as a sequence of IIdentifiable, skipping
 * references that are not alive. The enumerable holds only the list. Each GetEnumerator call
 * creates a fresh TargetEnumerator over the list's own enumerator, and its MoveNext steps past
 * dead references so that Current reads the target of an alive one.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    [Serializable()]
    public class AliveTargetsWrapperEnumerable : IEnumerable<IIdentifiable>
    {
        IDerivedObjectReferenceList wrappedList;

        public AliveTargetsWrapperEnumerable(IDerivedObjectReferenceList wrappedList)
        {
            this.wrappedList = wrappedList;
        }

        public IEnumerator<IIdentifiable> GetEnumerator()
        {
            return new TargetEnumerator(wrappedList);
        }
        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new TargetEnumerator(wrappedList);
        }

        #endregion




        public struct TargetEnumerator : IEnumerator<IIdentifiable>
        {
            IDerivedObjectReferenceList list;
            IEnumerator<ObjectReference> listEnumerator;

            public TargetEnumerator(IDerivedObjectReferenceList list)
            {
                this.list = list;
                listEnumerator = list.GetEnumerator();
            }

            #region IEnumerator<IIdentifiable> Members

            public IIdentifiable Current
            {
                get
                {
                    return listEnumerator.Current.Target;
                }
            }

            /// <summary>
            /// This is a struct, so nulling the fields clears only this copy of the enumerator.
            /// </summary>
            public void Dispose()
            {
                list = null;
                listEnumerator.Dispose();
                listEnumerator = null;
            }

            #endregion

            #region IEnumerator Members

            object IEnumerator.Current
            {
                get
                {
                    return listEnumerator.Current.Target;
                }
            }

            /// <summary>
            /// Loops until a reference reports IsAlive or the list ends. For references alive,
            /// dead, alive, the second call skips the dead one and lands on the third. Returns
            /// false once the underlying enumerator is exhausted.
            /// </summary>
            public bool MoveNext()
            {
                bool hasOne = false;
                do
                {
                    hasOne = listEnumerator.MoveNext();
                } while (hasOne && !listEnumerator.Current.IsAlive);

                return hasOne;
            }

            /// <summary>
            /// Only rewinds the underlying enumerator; the next MoveNext skips dead references
            /// again.
            /// </summary>
            public void Reset()
            {
                listEnumerator.Reset();
            }

            #endregion

        }

    }
}
