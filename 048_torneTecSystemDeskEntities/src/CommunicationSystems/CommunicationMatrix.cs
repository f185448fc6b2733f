using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Xml.Serialization;

using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.Simulations;
namespace torneTec.SystemDesk.Entities.CommunicationSystems
{
	[NotificationDelegation("CommunicationSystem", "Namespace")]
	[Serializable]
	public class CommunicationMatrix : Namespace, IChildSortableEntity
	{
		/// <summary>
		/// These names key the GUI error messages in PropertyErrorMessages, and they match the
		/// names of the Gui properties.
		/// </summary>
		private const string CommunicationSystemPropertyName = "CommunicationSystemGui";
		private const string FramePartsPropertyName = "FramePartsGui";
		private const string NetworkNodesPropertyName = "NetworkNodesGui";
		private bool isFramePartListSorted;
		private bool isNetworkNodeListSorted;
		private OrderedEntityList<FramePart> frameParts;
		private OrderedEntityList<NetworkNode> networkNodes;

		/// <summary><para>Refresh Rx and Tx Messages of Network Nodes according to the relations.</para></summary>
		public void RefreshRxAndTxMessages()
		{
			// Snapshot each node's current Rx and Tx lists. As frame parts are scanned, entries
			// confirmed by a relation are struck from the snapshot. Whatever is left at the end is
			// stale and gets removed. Example: a node has Rx [A, B] and the relations name A and C
			// as received. C is added, A is struck, and B is left over and removed.
			Dictionary<NetworkNode, List<FramePart>> rxToBeRemoved = new Dictionary<NetworkNode, List<FramePart>>();
			Dictionary<NetworkNode, List<FramePart>> txToBeRemoved = new Dictionary<NetworkNode, List<FramePart>>();
			foreach (NetworkNode networkNode in NetworkNodes)
			{
				// Copies are taken so that striking entries never changes the node's live
				// RxMessages or TxMessages while they are still being rebuilt.
				rxToBeRemoved.Add(networkNode, new List<FramePart>(networkNode.RxMessages));
				txToBeRemoved.Add(networkNode, new List<FramePart>(networkNode.TxMessages));
			}
			// When FrameParts is null nothing is added and nothing is removed, so every node keeps
			// its lists exactly as they were.
			if (FrameParts != null)
			{
				foreach (FramePart framePart in FrameParts)
				{
					foreach (ObjectReference objectReference in framePart.Receiver)
					{
						NetworkNode receiver;
						// Receivers that do not resolve to a NetworkNode, or whose node is not in
						// this matrix's NetworkNodes, are skipped. Lists of nodes outside this
						// matrix are never touched.
						if (objectReference.TryTargetAs<NetworkNode>(out receiver) && rxToBeRemoved.ContainsKey(receiver))
						{
							List<FramePart> messagesToNotRemove = rxToBeRemoved[receiver];
							// If the part is not in the snapshot, the node did not list it yet and
							// it is added. Otherwise it is already listed, and striking it from
							// the snapshot keeps it from being removed later.
							if (!messagesToNotRemove.Contains(framePart))
							{
								receiver.RxMessages.Add(framePart);
							}
							else
							{
								messagesToNotRemove.Remove(framePart);
							}
						}
					}

					foreach (ObjectReference objectReference in framePart.Transmitter)
					{
						NetworkNode transmitter;
						// This mirrors the receiver pass for transmitters and TxMessages, with the
						// same rules.
						if (objectReference.TryTargetAs<NetworkNode>(out transmitter) && txToBeRemoved.ContainsKey(transmitter))
						{
							List<FramePart> messagesToNotRemove = txToBeRemoved[transmitter];
							if (!messagesToNotRemove.Contains(framePart))
							{
								transmitter.TxMessages.Add(framePart);
							}
							else
							{
								messagesToNotRemove.Remove(framePart);
							}
						}
					}
				}

				// Removal runs only after every frame part has been scanned. A part is stale only
				// if no relation confirmed it, and that is known only at the end.
				foreach (KeyValuePair<NetworkNode, List<FramePart>> pair in rxToBeRemoved)
				{
					NetworkNode networkNode = pair.Key;
					List<FramePart> framePartsToRemove = pair.Value;
					foreach (FramePart framePart in framePartsToRemove)
					{
						networkNode.RxMessages.Remove(framePart);
					}
				}

				foreach (KeyValuePair<NetworkNode, List<FramePart>> pair in txToBeRemoved)
				{
					NetworkNode networkNode = pair.Key;
					List<FramePart> framePartsToRemove = pair.Value;
					foreach (FramePart framePart in framePartsToRemove)
					{
						networkNode.TxMessages.Remove(framePart);
					}
				}
			}
		}

		/// <summary>
		/// The base work runs first, and then the node message lists are resynchronised with the
		/// relations after a deep update.
		/// </summary>
		protected internal override void DeepUpdatedEnded()
		{
			base.DeepUpdatedEnded();
			// This brings each node's Rx and Tx lists back in line with the receiver and
			// transmitter relations of the frame parts.
			RefreshRxAndTxMessages();
		}

		[Category("Debug")]
		public override EntityImageDictionary EntityImages
		{
			get
			{
				return base.EntityImages.AddRange(AllIcons);
			}
		}

		[Category("Debug")]
		public override KeyValuePair<string, Image> DefaultImageInformation
		{
			get { return DefaultIcon; }
		}

		/// <summary>
		/// The key string identifies the icon within EntityImages, and AllIcons adds it there.
		/// </summary>
		static public readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.CommunicationSystems.CommunicationMatrixDefault", torneTec.SystemDesk.Entities.Properties.CommunicationSystemsProperties.CommunicationSystemsResources.CommunicationMatrixDefault);

		static public readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[]{DefaultIcon};
		/// <summary>
		/// Both lists must already exist when this runs. It applies the stored sorted flags to the
		/// lists and installs factories that give new items a name, built from a resource prefix,
		/// that is valid within OwnedMembers.
		/// </summary>
		private void InternalInitialize()
		{
			networkNodes.EnsureDefaultSorting = isNetworkNodeListSorted;
			frameParts.EnsureDefaultSorting = isFramePartListSorted;
			this.networkNodes.CreateNewItem = delegate
			{ 
				return new NetworkNode() { Name = OwnedMembers.GenerateValidNameWithPrefix(torneTec.SystemDesk.Entities.Properties.CommunicationSystemsProperties.CommunicationSystemsResources.NetworkNodeName) };
			};
			this.frameParts.CreateNewItem = delegate
			{ 
				return new FramePart() { Name = OwnedMembers.GenerateValidNameWithPrefix(torneTec.SystemDesk.Entities.Properties.CommunicationSystemsProperties.CommunicationSystemsResources.FramePartName) };
			};
		}
		public EntityList<FramePart> GetRxMessages(NetworkNode networkNode)
		{
			return networkNode.RxMessages;
		}
		public EntityList<FramePart> GetTxMessages(NetworkNode networkNode)
		{
			return networkNode.TxMessages;
		}
		/// <summary>
		/// With a null type this answers for the matrix as a whole, and it returns true. Only
		/// NetworkNode and FramePart children are sortable.
		/// </summary>
		public bool AreChildsSortable(Type type)
		{
			if (type != null)
			{
				if (type.Equals(typeof(NetworkNode)))
				{
					return true;
				}
				if (type.Equals(typeof(FramePart)))
				{
					return true;
				}
				return false;
			}
			return true;
		}
		/// <summary>
		/// With a null type this reports sorted only when both lists are sorted. Other types always
		/// report false.
		/// </summary>
		public bool AreChildsSorted(Type type)
		{
			if (type != null)
			{
				if (type.Equals(typeof(NetworkNode)))
				{
					return isNetworkNodeListSorted;
				}
				if (type.Equals(typeof(FramePart)))
				{
					return isFramePartListSorted;
				}
				return false;
			}
			return isNetworkNodeListSorted && isFramePartListSorted;
		}
		/// <summary>
		/// With a null type both lists are set. A type other than NetworkNode or FramePart is
		/// ignored without any change.
		/// </summary>
		public void SetChildsSorted(Type type, bool value)
		{
			if (type != null)
			{
				if (type.Equals(typeof(NetworkNode)))
				{
					SetNetworkNodesSorted(value);
					return;
				}
				if (type.Equals(typeof(FramePart)))
				{
					SetFramePartsSorted(value);
					return;
				}
			}
			else
			{
				SetNetworkNodesSorted(value);
				SetFramePartsSorted(value);
			}
		}
		/// <summary>
		/// The flag and the list's EnsureDefaultSorting are set together, so AreChildsSorted
		/// matches the behaviour of the list.
		/// </summary>
		private void SetNetworkNodesSorted(bool value)
		{
			isNetworkNodeListSorted = value;
			networkNodes.EnsureDefaultSorting = value;
		}
		private void SetFramePartsSorted(bool value)
		{
			isFramePartListSorted = value;
			frameParts.EnsureDefaultSorting = value;
		}
		/// <summary><para>Represents information whether this element just acts as technological placeholder or shall actually be a browser node element.</para><para><note type="inherit"></note></para></summary>
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}
		/// <summary><para>Represents the entity's qualified name that will be visible in browsers and property grids.</para><para><note type="inherit"></note></para></summary>
		[Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			get
			{
				return QualifiedName;
			}
		}
		/// <summary><para>Returns the entity that will be visible in browsers.</para><para><note type="inherit"></note></para></summary>
		[Category("Debug")]
		public override IBrowsableEntity GetVisibleEntity()
		{
			return this;
		}
		/// <summary><para>Initializes a new instance of the <see cref="CommunicationMatrix">CommunicationMatrix</see> class with a specified initializer.</para></summary>
		/// <param name="init"><para>The initializer.</para></param>
		public CommunicationMatrix(ORInitialize init) : base(init)
		{
			this.Initialize();
		}
		/// <summary>
		/// The copy constructor does not call Initialize. Both lists come from the source list's
		/// DeepCopy or ShallowCopy instead. A copy kind other than these two throws
		/// ArgumentException.
		/// </summary>
		protected CommunicationMatrix(CommunicationMatrix source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					{
						// The copy protocol is passed on, so elements that were already copied are
						// reused rather than duplicated.
						this.networkNodes = source.networkNodes.DeepCopy(copyProtocol) as OrderedEntityList<NetworkNode>;
						this.frameParts = source.frameParts.DeepCopy(copyProtocol) as OrderedEntityList<FramePart>;
						InitializeForDeepCopy(source, copyProtocol);
						break;
					}
				case CopyKind.ShallowCopy:
					{
						this.networkNodes = source.networkNodes.ShallowCopy() as OrderedEntityList<NetworkNode>;
						this.frameParts = source.frameParts.ShallowCopy() as OrderedEntityList<FramePart>;
						InitializeForShallowCopy(source);
						break;
					}
				default:
					{
						string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
						throw new ArgumentException(message);
					}
			}
		}
		/// <summary><para>Initializes a new instance of the <see cref="CommunicationMatrix">CommunicationMatrix</see> class.</para></summary>
		public CommunicationMatrix()
		{
			this.InitializeByConstructor();	
		}
		/// <summary>
		/// Each check chain uses short-circuit and, so once one step fails the later checks are not
		/// run. This also means they add no further messages.
		/// </summary>
		private bool CheckCommunicationSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckCommunicationSystem(errorHandling,messages);
			return success;
		}
		private bool CheckFrameParts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckFrameParts(errorHandling,messages);
			return success;
		}
		/// <summary><para>Determines whether the Get of the property <see cref="CommunicationMatrix.CommunicationSystem">CommunicationSystem</see> is allowed in the current context.</para></summary>
		/// <param name="messages"><para>Optional parameter to which detected errors are added.</para></param>
		/// <returns><para><c>true</c> iff the operation can be executed.</para></returns>
		public bool CheckGetCommunicationSystem(params EntityMessageContainer[] messages)
		{
			return CheckGetCommunicationSystem(ErrorHandlingEnum.StoreMessageInContainer, messages);
		}
		/// <summary><para>Determines whether the Get of the property <see cref="CommunicationMatrix.CommunicationSystem">CommunicationSystem</see> is allowed in the current context.</para></summary>
		/// <param name="errorHandling"><para>Flag that determines how to handle errors.</para></param>
		/// <param name="messages"><para>Optional parameter to which detected errors are added.</para></param>
		/// <returns><para><c>true</c> iff the operation can be executed.</para></returns>
		internal bool CheckGetCommunicationSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// In GUI mode the stale error for this property is cleared first, so that only this
			// call's result stays stored under the property name.
			if (errorHandling == ErrorHandlingEnum.StoreMessageForGui)
			{
				PropertyErrorMessages.Remove(CommunicationSystemPropertyName);
			}
			bool success = CheckCommunicationSystem(errorHandling,messages);
			success = success && CheckGetNamespace(errorHandling,messages);
			success = success && InternalCheckGetCommunicationSystem(errorHandling,messages);
			return success;
		}
		/// <summary><para>Determines whether the Get of the property <see cref="CommunicationMatrix.FrameParts">FrameParts</see> is allowed in the current context.</para></summary>
		/// <param name="messages"><para>Optional parameter to which detected errors are added.</para></param>
		/// <returns><para><c>true</c> iff the operation can be executed.</para></returns>
		public bool CheckGetFrameParts(params EntityMessageContainer[] messages)
		{
			return CheckGetFrameParts(ErrorHandlingEnum.StoreMessageInContainer, messages);
		}
		/// <summary><para>Determines whether the Get of the property <see cref="CommunicationMatrix.FrameParts">FrameParts</see> is allowed in the current context.</para></summary>
		/// <param name="errorHandling"><para>Flag that determines how to handle errors.</para></param>
		/// <param name="messages"><para>Optional parameter to which detected errors are added.</para></param>
		/// <returns><para><c>true</c> iff the operation can be executed.</para></returns>
		internal bool CheckGetFrameParts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.StoreMessageForGui)
			{
				PropertyErrorMessages.Remove(FramePartsPropertyName);
			}
			bool success = CheckFrameParts(errorHandling,messages);
			success = success && CheckGetOwnedMembers(errorHandling,messages);
			success = success && InternalCheckGetFrameParts(errorHandling,messages);
			return success;
		}
		/// <summary><para>Determines whether the Get of the property <see cref="CommunicationMatrix.NetworkNodes">NetworkNodes</see> is allowed in the current context.</para></summary>
		/// <param name="messages"><para>Optional parameter to which detected errors are added.</para></param>
		/// <returns><para><c>true</c> iff the operation can be executed.</para></returns>
		public bool CheckGetNetworkNodes(params EntityMessageContainer[] messages)
		{
			return CheckGetNetworkNodes(ErrorHandlingEnum.StoreMessageInContainer, messages);
		}
		/// <summary><para>Determines whether the Get of the property <see cref="CommunicationMatrix.NetworkNodes">NetworkNodes</see> is allowed in the current context.</para></summary>
		/// <param name="errorHandling"><para>Flag that determines how to handle errors.</para></param>
		/// <param name="messages"><para>Optional parameter to which detected errors are added.</para></param>
		/// <returns><para><c>true</c> iff the operation can be executed.</para></returns>
		internal bool CheckGetNetworkNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.StoreMessageForGui)
			{
				PropertyErrorMessages.Remove(NetworkNodesPropertyName);
			}
			bool success = CheckNetworkNodes(errorHandling,messages);
			success = success && CheckGetOwnedMembers(errorHandling,messages);
			success = success && InternalCheckGetNetworkNodes(errorHandling,messages);
			return success;
		}
		private bool CheckNetworkNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckNetworkNodes(errorHandling,messages);
			return success;
		}
		/// <summary><para>Determines whether the Set of the property <see cref="CommunicationMatrix.CommunicationSystem">CommunicationSystem</see> is allowed in the current context.</para></summary>
		/// <param name="value"><para>The value to assign.</para></param>
		/// <param name="messages"><para>Optional parameter to which detected errors are added.</para></param>
		/// <returns><para><c>true</c> iff the operation can be executed.</para></returns>
		public bool CheckSetCommunicationSystem(CommunicationSystem value, params EntityMessageContainer[] messages)
		{
			return CheckSetCommunicationSystem(value, ErrorHandlingEnum.StoreMessageInContainer, messages);
		}
		/// <summary><para>Determines whether the Set of the property <see cref="CommunicationMatrix.CommunicationSystem">CommunicationSystem</see> is allowed in the current context.</para></summary>
		/// <param name="value"><para>The value to assign.</para></param>
		/// <param name="errorHandling"><para>Flag that determines how to handle errors.</para></param>
		/// <param name="messages"><para>Optional parameter to which detected errors are added.</para></param>
		/// <returns><para><c>true</c> iff the operation can be executed.</para></returns>
		internal bool CheckSetCommunicationSystem(CommunicationSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.StoreMessageForGui)
			{
				PropertyErrorMessages.Remove(CommunicationSystemPropertyName);
			}
			// Writeability is checked before anything else. For a read-only entity the namespace
			// checks never run.
			bool success = CheckIsWriteable(errorHandling,messages);
			success = success && CheckCommunicationSystem(errorHandling,messages);
			success = success && CheckSetNamespace(value,errorHandling,messages);
			success = success && InternalCheckSetCommunicationSystem(value,errorHandling,messages);
			return success;
		}
		/// <summary><para>Gets or sets the value of the property  <see cref="CommunicationMatrix.CommunicationSystem">CommunicationSystem</see> .</para></summary>
		/// <value><para><b>Read access:</b> Returns the current value of the property.</para><para><b>Write access:</b> Sets the new value of the property.</para><para><i>Type:</i> <see cref="CommunicationSystem">CommunicationSystem</see> </para></value>
		/// <remarks><para><b>Read access:</b> Returns the current value of the property.</para><para><b>Write access:</b> Sets the new value of the property.</para></remarks>
		[Category("Debug")]
		public CommunicationSystem CommunicationSystem
		{
			// This getter throws when the get check fails. Use CommunicationSystemGui or
			// TryGetCommunicationSystem to get a null result with stored messages instead.
			get
			{
				CommunicationSystem result;
				this.TryGetCommunicationSystem(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
			set
			{
				this.TrySetCommunicationSystem(value, ErrorHandlingEnum.ThrowException);
			}
		}
		/// <summary><para>Gets or sets the value of the property  <see cref="CommunicationMatrix.CommunicationSystem">CommunicationSystem</see>  for GUI usage.</para></summary>
		/// <value><para><b>Read access:</b> Returns the current value of the property.</para><para><b>Write access:</b> Sets the new value of the property.</para><para><i>Type:</i> <see cref="CommunicationSystem">CommunicationSystem</see> </para></value>
		/// <remarks><para><b>Read access:</b> Returns the current value of the property.</para><para><b>Write access:</b> Sets the new value of the property.</para><para><para>With GUI usage means that the setter of this property does not throw exceptions.</para><para>Instead, the result of the operation determines whether any error are occurred.</para></para></remarks>
		[Category("Content")]
		public CommunicationSystem CommunicationSystemGui
		{
			// In GUI mode a failed check stores its message under CommunicationSystemGui and
			// returns null instead of throwing.
			get
			{
				CommunicationSystem result;
				this.TryGetCommunicationSystem(out result, ErrorHandlingEnum.StoreMessageForGui);
				return result;
			}
			// A failed set is silently ignored here, and the error is kept in
			// PropertyErrorMessages.
			set
			{
				this.TrySetCommunicationSystem(value, ErrorHandlingEnum.StoreMessageForGui);
			}
		}
		/// <summary>
		/// If this instance was already copied under the same protocol, that copy is returned. This
		/// keeps shared or cyclic references pointing to a single copy.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			CommunicationMatrix result = new CommunicationMatrix(this, CopyKind.DeepCopy, copyProtocol);
			// The copy is finished the same way as an entity loaded from the repository. This
			// applies the sorting flags, the factories and the list registration.
			result.InitializeByORMapper();
			return result;
		}
		/// <summary><para>Gets the value of the property  <see cref="CommunicationMatrix.FrameParts">FrameParts</see> .</para></summary>
		/// <value><para><b>Read access:</b> Returns the current value of the property.</para><para><i>Type:</i> <see cref="IEntityList&lt;FramePart&gt;">IEntityList&lt;FramePart&gt;</see> </para></value>
		[Category("Debug")]
		public IEntityList<FramePart> FrameParts
		{
			get
			{
				IEntityList<FramePart> result;
				this.TryGetFrameParts(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
		}
		/// <summary><para>Gets the value of the property  <see cref="CommunicationMatrix.FrameParts">FrameParts</see>  for GUI usage.</para></summary>
		/// <value><para><b>Read access:</b> Returns the current value of the property.</para><para><i>Type:</i> <see cref="IEntityList&lt;FramePart&gt;">IEntityList&lt;FramePart&gt;</see> </para></value>
		/// <remarks><para><b>Read access:</b> Returns the current value of the property.</para><para><para>With GUI usage means that the getter of this property does not throw exceptions.</para><para>Instead, the result of the operation determines whether any error are occurred.</para></para></remarks>
		[Category("Content")]
		public IEntityList<FramePart> FramePartsGui
		{
			// In GUI mode a failed check yields null with the message stored, instead of throwing.
			get
			{
				IEntityList<FramePart> result;
				this.TryGetFrameParts(out result, ErrorHandlingEnum.StoreMessageForGui);
				return result;
			}
		}
		/// <summary>
		/// This is a direct cast. A Namespace that is not a CommunicationSystem throws
		/// InvalidCastException, and a null Namespace gives null.
		/// </summary>
		private CommunicationSystem GetCommunicationSystem()
		{
			CommunicationSystem result = (CommunicationSystem)Namespace;
			return result;
		}
		private IEntityList<FramePart> GetFrameParts()
		{
			IEntityList<FramePart> result = this.frameParts;
			return result;
		}
		private IEntityList<NetworkNode> GetNetworkNodes()
		{
			IEntityList<NetworkNode> result = this.networkNodes;
			return result;
		}
		private void Initialize()
		{
			networkNodes = new OrderedEntityList<NetworkNode>();
			frameParts = new OrderedEntityList<FramePart>();
		}
		private void InitializeByConstructor()
		{
			this.Initialize();
			InternalInitialize();
			// The exact type test leaves role registration and persistence to the constructor of a
			// derived class, once that class's own state exists.
			if (this.GetType() == typeof(CommunicationMatrix))
			{
				InitializeSubsettedRolls();
			}
			if (this.GetType() == typeof(CommunicationMatrix))
			{
				// The entity is made persistent last, after its lists are created and registered.
				MakePersistent();
			}
		}
		/// <summary><para>Initializes this instance after getting from the ObjectRepository.</para></summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			if (this.GetType() == typeof(CommunicationMatrix))
			{
				InitializeSubsettedRolls();
			}
		}
		private void InitializeForDeepCopy(CommunicationMatrix source, ICopyProtocol copyProtocol)
		{
		}
		private void InitializeForShallowCopy(CommunicationMatrix source)
		{
		}
		/// <summary>
		/// The two lists are registered as subsets of OwnedMembers before the base registration
		/// runs.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			OwnedMembers.RegisterEntityList(networkNodes);
			OwnedMembers.RegisterEntityList(frameParts);
			base.InitializeSubsettedRolls();
		}
		private bool InternalCheckCommunicationSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		private bool InternalCheckFrameParts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckGetCommunicationSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckGetSubsettedProperty<CommunicationSystem>(Namespace, "Namespace", "CommunicationSystem", this, errorHandling, messages);
		}
		internal bool InternalCheckGetFrameParts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckGetNetworkNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		private bool InternalCheckNetworkNodes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckSetCommunicationSystem(CommunicationSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// <summary><para>Gets the value of the property  <see cref="CommunicationMatrix.NetworkNodes">NetworkNodes</see> .</para></summary>
		/// <value><para><b>Read access:</b> Returns the current value of the property.</para><para><i>Type:</i> <see cref="IEntityList&lt;NetworkNode&gt;">IEntityList&lt;NetworkNode&gt;</see> </para></value>
		public IEntityList<NetworkNode> NetworkNodes
		{
			get
			{
				IEntityList<NetworkNode> result;
				this.TryGetNetworkNodes(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
		}
		/// <summary>
		/// There is no check here. Callers that go through TrySetCommunicationSystem get the
		/// writeability and namespace checks first.
		/// </summary>
		internal void SetCommunicationSystem(CommunicationSystem value)
		{
			// A change notification is raised only when the value actually differs, so setting the
			// same owner again raises no event.
			if (Namespace != value)
			{
				Namespace = value;
				NotifyPropertyChanged("CommunicationSystem");
			}
		}
		/// <summary><para>Performs a shallow copy of the current instance.</para></summary>
		/// <returns><para>Returns a shallow copy of the current instance.</para></returns>
		/// <remarks><para><see cref="ShallowCopy">ShallowCopy</see> is intended to support the RelationEndData.</para><para><para>A shallow copy includes all unassociated attributes plus references.</para><para>RelationEnd values are copied as is, that is, there is no deep copy in respect to RelationEnds.</para></para></remarks>
		public override object ShallowCopy()
		{
			// A null copy protocol is used because ShallowCopy copies references as they are and
			// never consults the protocol.
			CommunicationMatrix result = new CommunicationMatrix(this, CopyKind.ShallowCopy, null);
			result.InitializeShallowCopy(this);
			return result;
		}
		/// <summary>
		/// On failure the out value is null and false is returned. With ThrowException the check
		/// itself throws instead.
		/// </summary>
		private bool TryGetCommunicationSystem(out CommunicationSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetCommunicationSystem(errorHandling,messages))
			{
				value = GetCommunicationSystem();
			}
			else
			{
				success = false;
				value = default(CommunicationSystem);
			}
			return success;
		}
		/// <summary><para>Try to get the value of the property <see cref="CommunicationMatrix.CommunicationSystem">CommunicationSystem</see> with stored error messages.</para></summary>
		///<param name="value"><para>The assigned value of property <see cref="CommunicationMatrix.CommunicationSystem">CommunicationSystem</see>  .</para></param>
		///<param name="messages"><para>An optional parameter to which the <see cref="CheckResult">CheckResult</see> is associated with.</para></param>
		///<returns>
		///	<para><c>true</c> iff the get operation succeeded.</para>
		///</returns>
		public bool TryGetCommunicationSystem(out CommunicationSystem value, params EntityMessageContainer[] messages)
		{
			return this.TryGetCommunicationSystem(out value, ErrorHandlingEnum.StoreMessageInContainer, messages);
		}
		private bool TryGetFrameParts(out IEntityList<FramePart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetFrameParts(errorHandling,messages))
			{
				value = GetFrameParts();
			}
			else
			{
				success = false;
				value = default(IEntityList<FramePart>);
			}
			return success;
		}
		/// <summary><para>Try to get the value of the property <see cref="CommunicationMatrix.FrameParts">FrameParts</see> with stored error messages.</para></summary>
		///<param name="value"><para>The assigned value of property <see cref="CommunicationMatrix.FrameParts">FrameParts</see>  .</para></param>
		///<param name="messages"><para>An optional parameter to which the <see cref="CheckResult">CheckResult</see> is associated with.</para></param>
		///<returns>
		///	<para><c>true</c> iff the get operation succeeded.</para>
		///</returns>
		public bool TryGetFrameParts(out IEntityList<FramePart> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetFrameParts(out value, ErrorHandlingEnum.StoreMessageInContainer, messages);
		}
		private bool TryGetNetworkNodes(out IEntityList<NetworkNode> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetNetworkNodes(errorHandling,messages))
			{
				value = GetNetworkNodes();
			}
			else
			{
				success = false;
				value = default(IEntityList<NetworkNode>);
			}
			return success;
		}
		/// <summary><para>Try to get the value of the property <see cref="CommunicationMatrix.NetworkNodes">NetworkNodes</see> with stored error messages.</para></summary>
		///<param name="value"><para>The assigned value of property <see cref="CommunicationMatrix.NetworkNodes">NetworkNodes</see>  .</para></param>
		///<param name="messages"><para>An optional parameter to which the <see cref="CheckResult">CheckResult</see> is associated with.</para></param>
		///<returns>
		///	<para><c>true</c> iff the get operation succeeded.</para>
		///</returns>
		public bool TryGetNetworkNodes(out IEntityList<NetworkNode> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetNetworkNodes(out value, ErrorHandlingEnum.StoreMessageInContainer, messages);
		}
		/// <summary>
		/// The value is assigned only when every check in CheckSetCommunicationSystem passes.
		/// Otherwise the old owner stays in place.
		/// </summary>
		private bool TrySetCommunicationSystem(CommunicationSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetCommunicationSystem(value, errorHandling,messages))
			{
				SetCommunicationSystem(value);
			}
			else
			{
				success = false;
			}
			return success;
		}
		///<summary>
		///<para>Try to set the value of the property <see cref="CommunicationMatrix.CommunicationSystem">CommunicationSystem</see> with stored error messages.</para>
		///</summary>
		///<param name="value"><para>Assigned value of property <see cref="CommunicationMatrix.CommunicationSystem">CommunicationSystem</see>  .</para></param>
		///<param name="messages"><para>An optional parameter to which the <see cref="CheckResult">CheckResult</see> is associated with.</para></param>
		///<returns>
		///	<para><c>true</c> iff the set operation succeeded.</para>
		///</returns>
		public bool TrySetCommunicationSystem(CommunicationSystem value, params EntityMessageContainer[] messages)
		{
			return this.TrySetCommunicationSystem(value, ErrorHandlingEnum.StoreMessageInContainer, messages);
		}
	}
}
