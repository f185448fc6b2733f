using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Text;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	/// <summary>
	/// Represents an operation of a client-server interface type.
	/// </summary>
    [DomainClassInfo]
    [IsSearchable]
    [ContextID(101, 720, 163)]
    [StandardIcon(typeof(SoftwareSystemsResources), "OperationIcon")]
    [Persistent]
    [ElementTypeName("Operation")]
    public sealed class Operation : LibraryElement,
        IInterfaceElement,
        IOperationInDiagram

    {
        [Namespace.OwnedMembersAttribute]
        private OrderedEntityList<OperationArgument> arguments;

        [BaseElement.OwnedEntitiesAttribute]
        private ObjectReferenceList<ObjectReference> possibleErrors;

        /// <summary>
        /// Creates an instance of the class. This function can be called only with a <see cref="ClientServerInterfaceType"/> 
        /// as owner. This function is used by <see cref="ClientServerInterfaceValue.SynchronizeFromValue"/> to create a 
        /// new operation for the own <see cref="ClientServerInterfaceType"/> if there is a new operation in its source <see cref="ClientServerInterfaceValue"/> 
        /// </summary>
        internal static Operation CreateNew(ClientServerInterfaceType owner,
                                            OperationValue valueElement)
        {
            // A unique default name is derived from the value element's name within the owner, so
            // a clash with an existing member does not reuse the name as it is.
            string validName = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);
            Operation retVal = new Operation(validName, owner);
            // The link is set before synchronizing so the value element and the new operation
            // already refer to each other while the synchronization runs.
            valueElement.LibraryElementLink = retVal; //bidirectional connection
            retVal.SynchronizeFromValue(valueElement);
            return retVal;
        }

        #region Constructors
		
		/// <summary>
		/// Required by O/R mapper
		/// </summary>
        [Obsolete("Only ORM purposes")]
        private Operation()
		{
		}

        private Operation(ClientServerInterfaceType owner) : base(owner)
        {}

        /// <summary>
        /// Creates an instance of the class (only valid during a command execution).
        /// </summary>
        /// <param name="name">
        /// The name of the instance.
        /// </param>
        /// <param name="owner">
        /// A type of client-server interface to which the operation belongs to.
        /// </param>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public Operation(string name, ClientServerInterfaceType owner)
            : base(name, owner) 
        {      
            InitializeByConstructor();
        }

		private void Initialize()
		{
			// Both owned lists are created with this operation as owner. Only the public
			// constructor path calls this; the ORM path and the copy constructor set the lists in
			// other ways.
			OpenAccessEnhancedSetarguments(this, new OrderedEntityList<OperationArgument>(this));
			OpenAccessEnhancedSetpossibleErrors(this, new ObjectReferenceList<ObjectReference>(this));
		}

        /// <summary>
        /// Returns a string that represents the operation including the operation argument names in brackets.
        /// </summary>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        ///   <IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Read="*AllFiles*" PathDiscovery="*AllFiles*" />
        /// </permission>
        public override string ToString()
        {
            // A deleted operation is not asked for its arguments, so only the base text is
            // returned.
            if (!IsDeleted)
            {
                StringBuilder buffer = new StringBuilder();
                foreach (OperationArgument argument in Arguments)
                {
                    buffer.AppendFormat("{0}, ", argument.Name);
                }
                // An empty argument list leaves the buffer empty, so the name is returned without
                // brackets. Example: arguments "a" and "b" build "a, b, "; the trailing ", " is
                // cut and the text becomes "(a, b)".
                if (buffer.Length > 0)
                {
                    buffer.Remove(buffer.Length - 2, 2);
                    buffer.Insert(0, "(");
                    buffer.Append(")");
                } 

                return base.ToString() + buffer.ToString();
            }
           else return base.ToString();
        }

        /// <summary>
        /// Gets whether the class element can be managed by the data browser (takes part in the tree).
        /// </summary>
        /// <remarks>
        /// All model element for which this property is <b>true</b> may have a TreeItemEnvironment with special context menu commands and tool tip.
        /// </remarks>
        [UncheckedGetter]
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        #endregion Constructors

        #region ICopyableEntity Members

        /// <summary>
        /// Only for internal purposes
        /// </summary>
        private Operation(Operation source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
			// Both lists are deep-copied through the same copy protocol so that elements already
			// copied elsewhere in the same copy run are reused instead of duplicated.
			OpenAccessEnhancedSetpossibleErrors(this, OpenAccessEnhancedGetpossibleErrors(source).DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>);
			OpenAccessEnhancedSetarguments(this, OpenAccessEnhancedGetarguments(source).DeepCopy(copyProtocol) as OrderedEntityList<OperationArgument>);
			// The deep-copied lists still point to the source operation as owner until the owner
			// is updated here, so this must run after both lists are assigned.
			OpenAccessEnhancedGetpossibleErrors(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetarguments(this).UpdateEntityListOwnerAfterCopy(this);
		}

        #endregion

        #region Properties

        /// <summary>
        /// Gets the argument list for the operation.
        /// </summary>
        /// <exception cref="DSMethodAccessException">Executing this method failed.</exception>
        [Category("Debug")]
        public IEntityList<OperationArgument> Arguments
        {
            get
            {
                OrderedEntityList<OperationArgument> getValue;
                ElementCheckResult result = TryGetArguments(out getValue);
                EvaluateResultForException(result);
                return getValue;
            }
        }

        /// <summary>
        /// Checks whether it is possible to read <see cref="Arguments"/>.
        /// </summary>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public ElementCheckResult CheckGetArguments()
        {
            // Reading the arguments is currently never refused; the result is always Empty.
            ElementCheckResult retVal = ElementCheckResult.Empty;
            return retVal;
        }
        
        #endregion Properties

        #region Additional functions
        
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // if the object currently is processed by the IDeepCopyable infrastructure,
            // then return the corresponding copied object
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            // The copy constructor is private, so DeepCopy is the only way to create a copy; the
            // ORM initialization runs after the lists are copied.
            Operation copy = new Operation(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        #region Initialization

		private void InitializeByConstructor()
		{
			Initialize();
		}

        #endregion

        #region Properties

        /// <summary>
        /// Gets a read-only list of references to client-server interface errors that can occur while using the operation. The target elements of these references are the possible errors defined in the owner <see cref="ClientServerInterfaceType"/>.
        /// </summary>
        /// <remarks>
        /// This function is read-only because of O/R mapper.
        /// <para>To get a modifiable list use <see cref="ApplicationError.OperationPossibleErrors"/>.</para>
        /// </remarks>
        [UncheckedGetter]
		public IObjectReferenceList<ObjectReference> PossibleErrors
        {
            get 
            {
				IObjectReferenceList<ObjectReference> getValue = OpenAccessEnhancedGetpossibleErrors(this);
                return getValue;
            }
        }
        #endregion Properties

        #region Functions

        /// <summary>
        /// Gets the argument list for the operation.
        /// </summary>
        /// <param name="value">The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList`1">argument list</see> for the operation.</param>
        /// <returns><see cref="ElementCheckResult"/></returns>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public ElementCheckResult TryGetArguments(out OrderedEntityList<OperationArgument> value)
        {
            ElementCheckResult retVal = CheckGetArguments();
            // The list is handed out only when the check passes; otherwise the out value is null
            // and the Arguments getter raises the check failure instead.
            value = retVal ? OpenAccessEnhancedGetarguments(this) : null;
            return retVal;
        }

        /// <summary>
        /// These calls skip the writeability and namespace checks and only update the list and send
        /// the change notification; callers must have checked beforehand.
        /// </summary>
        internal override void AddWithoutTests(IList list, object newObject)
        {
			if (list == OpenAccessEnhancedGetarguments(this))
			{
				int newIndex = OpenAccessEnhancedGetarguments(this).InternalAdd((OperationArgument)newObject);
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetarguments(this), newIndex, newObject);
				UpdateAfterListChange((OperationArgument)null, (OperationArgument)newObject, OpenAccessEnhancedGetarguments(this), eventArgs);
			}
			else if (list == OpenAccessEnhancedGetpossibleErrors(this))
			{
				int newIndex = OpenAccessEnhancedGetpossibleErrors(this).InternalAdd((ObjectReference)newObject);
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetpossibleErrors(this), newIndex, newObject);
				UpdateAfterListChange((ObjectReference)null, (ObjectReference)newObject, OpenAccessEnhancedGetpossibleErrors(this), eventArgs);
			}
            else base.AddWithoutTests(list, newObject);
		}

        internal override int Add(IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetarguments(this))
            {
                return AddOperationArgument((OperationArgument)newObject);
            }
			else if (list == OpenAccessEnhancedGetpossibleErrors(this))
			{
				// For "possibleErrors", callers pass the target ApplicationError, not the
				// ObjectReference stored in the list; the list creates the reference itself.
				return AddPossibleError((ApplicationError)newObject);
			}
            else return base.Add(list, newObject);
        }

        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == OpenAccessEnhancedGetarguments(this))
            {
				InsertOperationArgument(index, (OperationArgument)newObject);
            }
			else if (list == OpenAccessEnhancedGetpossibleErrors(this))
			{
				InsertPossibleError( index, (ApplicationError)newObject);
			}
            else base.Insert(list, index, newObject);
        }

        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
			if (list == OpenAccessEnhancedGetarguments(this))
			{
				return CheckAddOperationArgument((OperationArgument)newObject);
			}

			else if (list == OpenAccessEnhancedGetpossibleErrors(this))
			{
				return CheckAddPossibleError((ApplicationError)newObject);
			}
            else return base.CheckAdd(list, newObject);
        }

        internal override object AddNew(IList list)
        {
			if (list == OpenAccessEnhancedGetarguments(this))
			{
				return AddNewOperationArgument();
			}
            else return base.AddNew(list);
        }

        internal override ElementCheckResult CheckAddNew(IList list)
        {
			if (list == OpenAccessEnhancedGetarguments(this))
			{
				return CheckAddNewOperationArgument();
			}
            else return base.CheckAddNew(list);
        }

        internal override bool Remove(IList list, object oldObject)
        {
			if (list == OpenAccessEnhancedGetarguments(this))
			{
				return RemoveOperationArgument((OperationArgument)oldObject);
			}
			else if (list == OpenAccessEnhancedGetpossibleErrors(this))
			{
				return RemovePossibleError((ApplicationError)oldObject);
			}
            else return base.Remove(list, oldObject);
        }

        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
			if (list == OpenAccessEnhancedGetarguments(this))
			{
				return CheckRemoveOperationArgument((OperationArgument)oldObject);
			}
			if (list == OpenAccessEnhancedGetpossibleErrors(this))
			{
				return CheckRemovePossibleError((ApplicationError)oldObject);
			}
            else return base.CheckRemove(list, oldObject);
        }

        internal override bool Move(IList list, int from, int to)
        {
			if (list == OpenAccessEnhancedGetarguments(this))
			{
				return MoveOperationArgument(from, to);
			}
			else if (list == OpenAccessEnhancedGetpossibleErrors(this))
			{
				return MovePossibleErrorORef(from, to);
			}
            else return base.Move(list, from, to);
        }

        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
			if (sourceList == OpenAccessEnhancedGetarguments(this))
			{
				// Arguments and possible-error references cannot be moved into another list; only
				// moves within the same list through Move are supported.
				throw new ArgumentException("Do not call move for interface elements!", "sourceList");
			}
			else if (sourceList == OpenAccessEnhancedGetpossibleErrors(this))
			{
				throw new ArgumentException("Do not call move for interface elements!", "sourceList");
			}
            else return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
			if (sourceList == OpenAccessEnhancedGetarguments(this))
			{
				// Even the check throws for these lists, so it cannot be used to ask whether a
				// move is allowed.
				throw new ArgumentException("Do not call move for interface elements!", "sourceList");
			}
			else if (sourceList == OpenAccessEnhancedGetpossibleErrors(this))
			{
				throw new ArgumentException("Do not call move for interface elements!", "sourceList");
			}
            else return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }
        
        internal override void Sort(IList list)
        {
			if (list == OpenAccessEnhancedGetarguments(this))
			{
				OpenAccessEnhancedGetarguments(this).InternalSort();
				// Sorting reports the whole list as reorganized, with no single old or new item.
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetarguments(this));
				UpdateAfterListChange((OperationArgument)null, (OperationArgument)null, OpenAccessEnhancedGetarguments(this), eventArgs);
			}
            else if (list == OpenAccessEnhancedGetpossibleErrors(this)) 
            {
				OpenAccessEnhancedGetpossibleErrors(this).InternalSort();
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetpossibleErrors(this));
				UpdateAfterListChange((ObjectReference)null, (ObjectReference)null, OpenAccessEnhancedGetpossibleErrors(this), eventArgs);
            }
            else base.Sort(list);
        }

        internal override void Clear(IList list)
        {
			if (list == OpenAccessEnhancedGetarguments(this))
			{
				ClearOperationArguments();
			}
            else if (list == OpenAccessEnhancedGetpossibleErrors(this))
            {
                ClearPossibleErrorORefs();
            }
            else base.Clear(list);
        }


        /// <summary>
        /// Adds the argument to the list.
        /// </summary>
        /// <param name="operationArgument">The argument to add to the list.</param>
        /// <returns>
        /// The index in the argument list at which the argument has been added.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// operationArgument is null.
        /// </exception>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public int AddOperationArgument(OperationArgument operationArgument)
        {
            ElementCheckResult checkResult = CheckAddOperationArgument(operationArgument);
            // The check result is turned into an exception, so a failed check throws instead of
            // returning a value.
            EvaluateResultForException(checkResult);
			int newIndex = OpenAccessEnhancedGetarguments(this).InternalAdd(operationArgument);
			EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetarguments(this), newIndex, operationArgument);
			UpdateAfterListChange((OperationArgument)null, operationArgument, OpenAccessEnhancedGetarguments(this), eventArgs);
            return newIndex;
        }

        /// <summary>
        /// Inserts the argument into the list at the specified index.
        /// </summary>
        /// <param name="index">The index at which to insert the argument.</param>
        /// <param name="operationArgument">The argument to insert into the list.</param>
        /// <exception cref="ArgumentNullException">
        /// operationArgument is null.
        /// </exception>
        /// <exception cref="ArgumentOutOfRangeException">
        /// index is not in the range 0 through Count.
        /// </exception>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public void InsertOperationArgument(int index, OperationArgument operationArgument)
        {
            // Insert uses the same check as add; the index range is not checked here but by the
            // list's internal insert.
            ElementCheckResult checkResult = CheckAddOperationArgument(operationArgument);
            EvaluateResultForException(checkResult);
			OpenAccessEnhancedGetarguments(this).InternalInsert(index, operationArgument);
			EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetarguments(this), index, operationArgument);
			UpdateAfterListChange((OperationArgument)null, operationArgument, OpenAccessEnhancedGetarguments(this), eventArgs);
        }

        /// <summary>
        /// Checks if it is possible to add the argument to the list.
        /// </summary>
        /// <param name="operationArgument">The argument to add to the list.</param>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public ElementCheckResult CheckAddOperationArgument(OperationArgument operationArgument)
        {
            DoAssert.IfArgumentNull(operationArgument, "operationArgument");
            // When the operation is not writeable, that result is returned as it is and the
            // namespace check is skipped.
            ElementCheckResult retVal = CheckIsWriteable();
            if (!retVal)
                return retVal;

            // The name check is combined with the writeable result, so both must pass for the add
            // to succeed.
            retVal &= CheckNamespaceItem(operationArgument);
            return retVal;
        }

        /// <summary>
        ///  Creates and adds a new OperationArgument to the list of <see cref="Arguments"/>.
        /// </summary>
        /// <returns>The new OperationArgument.</returns>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public OperationArgument AddNewOperationArgument()
        {
            EvaluateResultForException(CheckAddNewOperationArgument());
            OperationArgument newOperationArgument = new OperationArgument(this);
            // The new argument is created with this operation as owner and added without checks
            // again, because CheckAddNewOperationArgument already ran.
            AddWithoutTests(OpenAccessEnhancedGetarguments(this), newOperationArgument);
            return newOperationArgument;
        }

        /// <summary>
        /// Checks if it is possible to create and add a new OperationArgument to the list <see cref="Arguments"/>.
        /// </summary>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public ElementCheckResult CheckAddNewOperationArgument()
        {
            return CheckIsWriteable();
        }

        /// <summary>
        /// Removes the specified argument from the list.
        /// </summary>
        /// <param name="operationArgument">The argument to remove.</param>
        /// <returns><b>true</b> if the argument was successfully removed from the list; otherwise, <b>false</b>.</returns>
        /// <exception cref="ArgumentNullException">
        /// operationArgument is null.
        /// </exception>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public bool RemoveOperationArgument(OperationArgument operationArgument)
        {
            ElementCheckResult checkResult = CheckRemoveOperationArgument(operationArgument);
            EvaluateResultForException(checkResult);
			bool retVal = OpenAccessEnhancedGetarguments(this).InternalRemove(operationArgument);
			// The index is reported as -1 because the position of the removed argument is not
			// looked up.
			EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetarguments(this), -1, operationArgument);
			UpdateAfterListChange(operationArgument, (OperationArgument)null, OpenAccessEnhancedGetarguments(this), eventArgs);
            return retVal;
        }

        /// <summary>
        /// Checks if it is possible to remove the argument from the list.
        /// </summary>
        /// <param name="operationArgument">The argument to remove</param>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public ElementCheckResult CheckRemoveOperationArgument(OperationArgument operationArgument)
        {
            DoAssert.IfArgumentNull(operationArgument, "operationArgument");
            ElementCheckResult retVal = CheckIsWriteable();
            return retVal;
        }

        /// <summary>
        /// Moves the argument from one list index to another. Shifts the argument at the destination index and all subsequent entities 
        /// (if available) up one position if <paramref name="from"/> is higher than <paramref name="to"/>, and down one position otherwise.
        /// </summary>
        /// <param name="from">Index of the argument to move.</param>
        /// <param name="to">Destination index.</param>
        /// <returns><b>true</b> if the argument has been successfully moved, otherwise <b>false</b>.</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <para>from is less than 0,</para>
        /// <para>or-</para>
        /// <para>from is not less than Count,</para>
        /// <para>or-</para>
        /// <para>to is less than 0,</para>
        /// <para>or-</para>
        /// <para>to is not less than Count.</para>
        /// </exception>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public bool MoveOperationArgument(int from, int to)
        {
            // A move to the same index does nothing, sends no notification and returns false.
            if (from != to && OpenAccessEnhancedGetarguments(this).InternalMove(from, to))
            {
                // After the move, the argument at the destination index is the one that was moved.
                OperationArgument changedOperationArgument = OpenAccessEnhancedGetarguments(this)[to];
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetarguments(this), from, to, changedOperationArgument);
				UpdateAfterListChange((OperationArgument)null, (OperationArgument)null, OpenAccessEnhancedGetarguments(this), eventArgs);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Removes all argument from the list. Since this is a owned list all objects 
        /// are also deleted using <see cref="LibraryElement.Delete"/>.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// <para>The list is read-only.</para>
        /// <para>- or -</para>
        /// <para>The function is otherwise invalid.</para>
        /// </exception>
        /// <permission cref="System.Security.Permissions.PermissionSetAttribute">
        /// *INHERIT*
        /// </permission>
        public void ClearOperationArguments()
        {
            // The old contents are copied before the list is cleared so that listeners get the
            // removed items and the owned arguments can still be deleted afterwards.
            List<OperationArgument> oldContents = new List<OperationArgument>(OpenAccessEnhancedGetarguments(this));
			OpenAccessEnhancedGetarguments(this).InternalClear();
			EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetarguments(this), oldContents);
			UpdateAfterListChange((OperationArgument)null, (OperationArgument)null, OpenAccessEnhancedGetarguments(this), eventArgs);
			// Deletion runs after the notification, so listeners see the cleared list before the
			// children are deleted.
			DeleteChildren(oldContents);
        }

		/// <summary>
		/// Adds the possibleError to the list
		/// </summary>
		/// <param name="possibleError">The possibleError to add to the list</param>
		/// <returns>The new index of the added possible error</returns>
		/// <exception cref="ArgumentNullException">possibleError is null.</exception>
        /// <exception cref="DSMethodAccessException"> Could not insert the possible error.</exception>
		public int AddPossibleError(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ApplicationError possibleError)
		{
			ElementCheckResult result = CheckAddPossibleError(possibleError);
			// Unlike argument adds, a failed check does not throw here; the method returns -1 and
			// the list is left unchanged.
			if (result) 
            {
              ObjectReference newObjRef;
              // The list wraps the error in a new ObjectReference; the notification carries that
              // reference, not the error.
              int newIndex = OpenAccessEnhancedGetpossibleErrors(this).InternalAdd(possibleError, out newObjRef);
              EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetpossibleErrors(this), newIndex, newObjRef);
              UpdateAfterORListChange(null, newObjRef, OpenAccessEnhancedGetpossibleErrors(this), eventArgs);
              return newIndex;
			}
            return -1;

		}

		/// <summary>
		/// Inserts the possibleError into the list at the specified index
		/// </summary>
		/// <param name="index">The index at which to insert the possible error</param>
		/// <param name="possibleError">The possibleError to insert into the list</param>
		/// <exception cref="ArgumentNullException"> possibleError is null.</exception>
        /// <exception cref="DSMethodAccessException"> Could not insert the possible error.</exception>
		public void InsertPossibleError(int index, torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ApplicationError possibleError)
		{
			ElementCheckResult result = CheckAddPossibleError(possibleError);
			// A failed check returns silently and nothing is inserted.
			if (result) {
                ObjectReference newObjRef;
                OpenAccessEnhancedGetpossibleErrors(this).InternalInsert(index, possibleError, out newObjRef);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetpossibleErrors(this), index, newObjRef);
                UpdateAfterORListChange(null, newObjRef, OpenAccessEnhancedGetpossibleErrors(this), eventArgs);
			}
		}

		/// <summary>
		/// Checks if it is possible to add the possibleError to the list.
		/// </summary>
		/// <param name="possibleError">The possibleError to add to the list</param>
		/// <returns><see cref="ElementCheckResult"/></returns>
		/// <exception cref="ArgumentNullException">possibleError is null.</exception>
        public ElementCheckResult CheckAddPossibleError(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ApplicationError possibleError)
        {
			DoAssert.IfArgumentNull(possibleError, "possibleError");
            ElementCheckResult retVal = CheckIsWriteable();
            if (retVal)
            {
                // Adding an error that is already referenced is decided by checking the existing
                // reference as an owned item; otherwise only writeability counts.
                IObjectReference foundReference = OpenAccessEnhancedGetpossibleErrors(this).GetReferenceForTarget(possibleError);
                if (foundReference != null)
                    return CheckOwnedItem((IBaseElement)foundReference);
            }
            return retVal;
        }

        /// <summary>
        /// Removes the specified possibleError from the list.
        /// </summary>
        /// <param name="possibleError">The possibleError to remove from the list.</param>
        /// <returns><b>true</b> if the possibleError was successfully removed from the list; otherwise, <b>false</b>..</returns>
        /// <exception cref="ArgumentNullException">possibleError is null.</exception>
        /// <exception cref="DSMethodAccessException"> Could not remove the possible error.</exception>
        public bool RemovePossibleError(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ApplicationError possibleError)
        {
            ElementCheckResult checkResult = CheckRemovePossibleError(possibleError);
			if (checkResult)
			{
                ObjectReference removedReference;
                bool retVal = OpenAccessEnhancedGetpossibleErrors(this).InternalRemove(possibleError, out removedReference);
                if (removedReference == null)
                    return retVal;
                // The notification carries the error itself, while the removed reference is passed
                // to the update and deleted afterwards because the list owned it.
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetpossibleErrors(this), -1, possibleError);
                UpdateAfterORListChange(possibleError, removedReference, OpenAccessEnhancedGetpossibleErrors(this), eventArgs);
                removedReference.Delete();
				return retVal;
            }
            // A failed check returns false without throwing, the same result as an error that was
            // not in the list.
            return false;
        }

        /// <summary>
        /// Checks if it is possible to remove the possibleError from the list.
        /// </summary>
        /// <param name="possibleError">The possibleError to remove.</param>
        /// <returns><see cref="ElementCheckResult"/>.</returns>
        /// <exception cref="ArgumentNullException">possibleError is null.</exception>
        public ElementCheckResult CheckRemovePossibleError(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ApplicationError possibleError)
        {
            DoAssert.IfArgumentNull(possibleError, "possibleError");
            ElementCheckResult retVal = CheckIsWriteable();
            return retVal;
        }

        /// <summary>
        /// Moves the possibleError from one list index to another. Shifts the possibleError at the destination index and all subsequent entities 
        /// (if available) up one position if from is higher than to, and down one position otherwise.
        /// </summary>
        /// <param name="from">Index of the possibleError to move.</param>
        /// <param name="to">Destination index.</param>
        /// <returns>true if the item has been successfully moved, otherwise false.</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// form is less than 0, or form is not less than Count, or 
        /// to is less than 0, or to is not less than Count
        /// </exception>
        public bool MovePossibleErrorORef(int from, int to) 
        {
            if (from != to && OpenAccessEnhancedGetpossibleErrors(this).InternalMove(from, to))
            {
                ObjectReference changedPossibleErrorORef = OpenAccessEnhancedGetpossibleErrors(this)[to];
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetpossibleErrors(this), from, to, changedPossibleErrorORef);
                // Same-index moves return false without a notification.
                UpdateAfterORListChange(null, null, OpenAccessEnhancedGetpossibleErrors(this), eventArgs);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Removes all possibleError-references from the list. Since this is a owned list all objects are also deleted using <see cref="LibraryElement.Delete"/>
        /// </summary>
        /// <exception cref="InvalidOperationException"> The function is otherwise invalid.</exception>
        public void ClearPossibleErrorORefs()
        {
          // The references are copied first so that they can be reported as removed and then
          // deleted, since this list owns them.
          List<ObjectReference> oldContents = new List<ObjectReference>(OpenAccessEnhancedGetpossibleErrors(this));
          OpenAccessEnhancedGetpossibleErrors(this).InternalClear();
          EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetpossibleErrors(this), oldContents);
          UpdateAfterORListChange(null, null, OpenAccessEnhancedGetpossibleErrors(this), eventArgs);
          DeleteChildren(oldContents);
        }

        #endregion Functions
        #endregion Additional functions


        
        /// <summary>
        /// Determines whether this client-server interface operation is compatible to the specified interface element. In case of incompatible elements the 
        /// detected errors can be obtained via <paramref name="checkConnectionSubMessages"/>.
        /// </summary>
        /// <param name="externInterfaceElement">The interface element to compare.</param>
        /// <param name="checkConnectionSubMessages">A list of sub messages or null if no information about compatibility errors is desired.</param>
        /// <returns><b>true</b> if this client-server interface operation is compatible to the specified interface element, otherwise <b>false</b>.</returns>
       public bool IsCompatibleProvidedElementFor(IInterfaceElement externInterfaceElement, List<RawMessage> checkConnectionSubMessages)
        {
            Operation externOperation = externInterfaceElement as Operation;
			
            // Any element that is not an Operation is never compatible.
            bool isCompatible = externOperation != null;
			// Both names must be readable and equal; a refused name read counts as incompatible
			// and is not turned into an exception.
			isCompatible = isCompatible && CheckGetName() && externOperation.CheckGetName()  && this.Name == externOperation.Name;

			// Arguments are compared by position, so the same arguments in a different order are
			// incompatible.
			isCompatible = isCompatible && this.Arguments.Count == externOperation.Arguments.Count;
            if (isCompatible)
            {
                for (int i = 0; i < this.Arguments.Count; i++)
                {
                    // On the first incompatible argument pair the method returns false at once. No
                    // sub-messages are ever added to checkConnectionSubMessages in this method.
                    if (!this.Arguments[i].IsCompatibleArgument(externOperation.Arguments[i]))
                    {
                        return false;
                    }
                }
            }
            
            return isCompatible;
        }

		#region Synchronization

		/// <summary>
		/// Synchronizes the LibraryElement with the SynchronizableValueElement
		/// </summary>
		/// <param name="value">The SynchronizableValueElement to synchronize with</param>
		/// <returns>A list of eventually occured sync issues</returns>
		protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
		{
			List<ElementCheckResult> retVal = base.InternalSynchronizeFromValue(value);

			// The base results come first, followed by the results of synchronizing the argument
			// list; new value items get arguments through the overload below.
			retVal.AddRange(SynchronizeListProperty(
		delegate
		{
			return OpenAccessEnhancedGetarguments(this);
		},
		delegate
		{
			return ((OperationValue)(object)value).Arguments;
		},
		AddNewOperationArgument));

			return retVal;
		}

		private void AddNewOperationArgument(OperationArgumentValue valueItem)
		{
			// create new OperationArgument
			OperationArgument newOperationArgument = OperationArgument.CreateNew(this, valueItem);
			// Added without checks because the synchronization itself changes the model and the
			// namespace check would reject temporary states.
			AddWithoutTests(OpenAccessEnhancedGetarguments(this), newOperationArgument);
		}

		/// <summary>
		/// Synchronizes the operation with the SynchronizableValueElement containing only its OR connections
		/// </summary>
		/// <param name="value">The SynchronizableValueElement to synchronize with</param>
		/// <returns>A list of eventually occured sync issues</returns>
		public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
		{
			List<ElementCheckResult> retVal = new List<ElementCheckResult>();
			OperationValue operationValue = value as OperationValue;

			// The references are rebuilt from scratch on every call; all existing ones are deleted
			// first.
			ClearPossibleErrorORefs();

			foreach (ObjectReference possibleErrorORef in operationValue.PossibleErrors)
			{
				if (ObjectReference.IsSynchronizable(possibleErrorORef))
				{
					ApplicationError applicationError = (ApplicationError)(object)possibleErrorORef.Target;
					ClientServerInterfaceValue valueInterfaceType = (ClientServerInterfaceValue)(object)applicationError.Owner;
					// Errors are matched by position: the error at index i in the value interface
					// maps to the error at index i in the linked interface type. Both lists must
					// keep the same order and length.
					for (int i = 0; i < valueInterfaceType.PossibleErrors.Count; i++)
						if (applicationError == valueInterfaceType.PossibleErrors[i])
						{
							ClientServerInterfaceType element = (ClientServerInterfaceType)(object)(valueInterfaceType.LibraryElementLink);
							// AddPossibleError returns -1 without throwing on a failed check, so a
							// refused add is not reported in the result list.
							AddPossibleError(element.PossibleErrors[i]);
						}
				}
				else
				{
					// A reference that cannot be synchronized does not stop the loop; a message
					// and an exception factory are recorded for it and the rest continue.
					string linkInfo = MessageForwarder.EncodeParameterLinkInfo("entity", operationValue);
					retVal.Add(new ElementCheckResult(
								() => { return new OrNotSynchronizableMessage(operationValue.Name, linkInfo, typeof(ApplicationError).FullName); },
								() => { return new OrNotSynchronizableException(new OrNotSynchronizableMessage(operationValue.Name, linkInfo, typeof(ApplicationError).FullName)); }));
				}
			}

			return retVal;
		}

		#endregion

		#region Domain class info


		/// <summary>
		/// Provides the domain class info describing this types key properties
		/// </summary>
		/// <returns>The domain class info instance for an Operation</returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo retVal = base.CreateDomainClassInfo();
			// The list field names must match the field names "arguments" and "possibleErrors"
			// that are registered with the ORM.
			retVal.AddListFieldInfo<OperationArgument>("arguments", new ElementListFieldGetter<OperationArgument>(ElementListFieldGetter_arguments), Namespace.OwnedMembersAttribute.ID);
			retVal.AddListFieldInfo<ObjectReference>("possibleErrors", new ElementListFieldGetter<ObjectReference>(ElementListFieldGetter_possibleErrors), BaseElement.OwnedEntitiesAttribute.ID);
			return retVal;
		}

		private static OrderedEntityList<OperationArgument> ElementListFieldGetter_arguments(IBaseElement item)
		{
			return Operation.OpenAccessEnhancedGetarguments((Operation)(object)item);
		}

		private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_possibleErrors(IBaseElement item)
		{
			return Operation.OpenAccessEnhancedGetpossibleErrors((Operation)(object)item);
		}

		/// <summary>
		/// Gets the static domain class info instance for this entity type
		/// </summary>
		/// <returns>The CreateDomainClassInfo() instance for an Operation</returns>
		protected override DomainClassInfo GetDomainClassInfo()
		{
            // The class info is built once and cached in a static field shared by all operations;
            // the first call builds it.
            if (staticClassInfo == null) staticClassInfo = this.CreateDomainClassInfo();
            return staticClassInfo;
		}

		private static DomainClassInfo staticClassInfo;

		#endregion

		#region OpenAccess


		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		private static readonly int OpenAccessEnhancedSlotCount;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static OrderedEntityList<OperationArgument> OpenAccessEnhancedGetarguments(Operation instance)
		{
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// When a state manager is attached and the field is not loaded yet, the value is
				// fetched through the state manager, which may load it from the database;
				// otherwise the plain field value is returned.
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.isLoaded(instance, index))
				{
					return (OrderedEntityList<OperationArgument>)stateManager.getObjectField(instance, index, instance.arguments);
				}
			}
			return instance.arguments;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetarguments(Operation instance, OrderedEntityList<OperationArgument> value)
		{
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// With a state manager attached the write goes through it so the change is tracked
				// for persistence; writing the field directly would bypass change tracking.
				stateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.arguments, value);
			}
			else
			{
				instance.arguments = value;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetpossibleErrors(Operation instance)
		{
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 1 after the inherited fields, matching the position of "possibleErrors" in
				// the managed field array.
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.isLoaded(instance, index))
				{
					return (ObjectReferenceList<ObjectReference>)stateManager.getObjectField(instance, index, instance.possibleErrors);
				}
			}
			return instance.possibleErrors;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpossibleErrors(Operation instance, ObjectReferenceList<ObjectReference> value)
		{
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.possibleErrors, value);
			}
			else
			{
				instance.possibleErrors = value;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNo)
		{
			// Field numbers arrive as absolute slot indexes; subtracting the inherited count maps
			// them to 0 for "arguments" and 1 for "possibleErrors", and anything else belongs to
			// the base class.
			switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.arguments = (OrderedEntityList<OperationArgument>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
					break;
				case 1:
					this.possibleErrors = (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNo);
					break;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNo)
		{
			// Same mapping as in OpenAccessEnhancedReplaceField; both switches must keep cases 0
			// and 1 on the same fields.
			switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.arguments);
					break;
				case 1:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.possibleErrors);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNo);
					break;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int fieldNo)
		{
		}

		#region clinit
#pragma warning disable 162

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static Operation()
		{
			// Two managed fields are declared by this class; this count must stay equal to the
			// number of entries in the managed field array and to the 2 in
			// OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 2;
			// Managed field numbers for this class start after the base class's count. Example: if
			// LibraryElement manages 10 fields, "arguments" is field 10 and "possibleErrors" is
			// field 11.
			OpenAccessEnhancedInheritedFieldCount = LibraryElement.OpenAccessEnhancedGetManagedFieldCount();
			// Fields are listed in slot order: "arguments" is managed slot 0 and "possibleErrors"
			// slot 1 after the inherited fields. The get/set accessors and the replace/provide
			// switches index by the same order, so reordering this array or adding a field means
			// changing all of them together.
			System.Reflection.FieldInfo[] managedFields = new System.Reflection.FieldInfo[]{ typeof(Operation).GetField("arguments", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), typeof(Operation).GetField("possibleErrors", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) };
			System.Type baseType = typeof(LibraryElement);
			// The instance passed here is made through the parameterless ORM constructor, which
			// does not create the two lists.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Operation), managedFields, baseType, new Operation());

		}

#pragma warning restore 162
		#endregion

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Derived persistent classes would offset their own field numbers by this total, so it
			// must grow whenever a managed field is added here.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, object oId)
		{
			// The parameterless constructor leaves both list fields unset; the ORM is expected to
			// fill them through OpenAccessEnhancedReplaceField after attaching the state manager.
			Operation persistenceCapable = new Operation();
			persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
			persistenceCapable.OpenAccessEnhancedReplaceFlags();
			return persistenceCapable;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			Operation persistenceCapable = new Operation();
			persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
			persistenceCapable.OpenAccessEnhancedReplaceFlags();
			return persistenceCapable;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			Operation copy = (Operation)base.OpenAccessEnhancedMemberwiseClone();
			return copy;
		}
        #endregion
    }
}
