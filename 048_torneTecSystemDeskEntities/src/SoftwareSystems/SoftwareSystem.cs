#region Usings
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using System.Resources;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
#endregion
namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
	#region Class Documentation
	/// <summary>
	/// Document-centric Entity which serves as a root container for software application modelling. Together with mapping 
	/// entities, variant configuration and studies, it represents the description of a software application.
	/// </summary>
	#endregion
	/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/@Name"/>
	[Serializable, NotificationDelegation("OwningFolder", "Namespace")]
	public partial class SoftwareSystem : Namespace, IPackageElement, IContainsIcons, IBrowsableEntity
	{
		#region Properties

		#region Dependent Entity Properties
		#region TopLevelAtomicSoftwareComponentValue
		private const string TopLevelAtomicSoftwareComponentValuePropertyName = "TopLevelAtomicSoftwareComponentValueGui";
		private AtomicSoftwareComponentValue topLevelAtomicSoftwareComponentValue;
		private Guid topLevelAtomicSoftwareComponentValueId;
		#region Documentation
		/// <summary>
		/// The top level component if the software system is an atomic software component. If the software system is a composition, the TopLevelComponentValue is of type 
		/// CompositionValue. This property is needed for software system initialization and in the most situations identical with the CompositionValue. It allows a generic 
		/// check whether an software application can be build. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelAtomicSoftwareComponentValue/@Name"/>
		[Category("Debug")]
		public SoftwareComponent.AtomicSoftwareComponentValue TopLevelAtomicSoftwareComponentValue
		{
			get
			{
				AtomicSoftwareComponentValue aTmpValue;
				TryGetTopLevelAtomicSoftwareComponentValue(out aTmpValue, ErrorHandlingEnum.ShowException);
				
				return aTmpValue;
			}
		}
		internal bool CheckGetTopLevelAtomicSoftwareComponentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// In error-provider mode a stale message is cleared before every check, so the GUI
			// shows only the latest result. The same pattern repeats for every property below.
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				PropertyErrorMessages.Remove(TopLevelAtomicSoftwareComponentValuePropertyName);
			}
			
			return true;
		}
		private AtomicSoftwareComponentValue GetTopLevelAtomicSoftwareComponentValue()
		{
			return topLevelAtomicSoftwareComponentValue;
		}
		#region Documentation
		/// <summary>
		/// Checks if value from property 'TopLevelAtomicSoftwareComponentValue' may be gotten. 
		/// The value of this property is the top level component if the software system is an atomic software component. If the software system is a composition, the TopLevelComponentValue is of type 
		/// CompositionValue. This property is needed for software system initialization and in the most situations identical with the CompositionValue. It allows a generic 
		/// check whether an software application can be build. 
		/// </summary>
		/// <remarks>
		/// Messages propability:
		/// <ul>
		/// <li>Fatal: 0 messages</li>
		/// <li>Error: Maximum one message</li>
		/// <li>Debug: 0 messages</li>
		/// </ul>
		/// </remarks>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelAtomicSoftwareComponentValue/@Name"/>
		public bool CheckGetTopLevelAtomicSoftwareComponentValue(params EntityMessageContainer[] messages)
		{
			return CheckGetTopLevelAtomicSoftwareComponentValue(ErrorHandlingEnum.ReturnBool, messages);
		}
		#region Documentation
		/// <summary>
		/// Gets value from property 'TopLevelAtomicSoftwareComponentValue'. The value of this property is the top level component if the software system is an atomic software component. If the 
		/// software system is a composition, the TopLevelComponentValue is of type  CompositionValue. This property is needed for software system initialization and in the most 
		/// situations identical with the CompositionValue. It allows a generic  check whether an software application can be build. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelAtomicSoftwareComponentValue/@Name"/>
		private bool TryGetTopLevelAtomicSoftwareComponentValue(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool hasValue = true;
			
			if (CheckGetTopLevelAtomicSoftwareComponentValue(errorHandling, messages))
			{
				value = GetTopLevelAtomicSoftwareComponentValue();
			}
			else
			{
				hasValue = false;
				value = null;
			}
			
			return hasValue;
		}
		#region Documentation
		/// <summary>
		/// Gets value from property 'TopLevelAtomicSoftwareComponentValue'. The value of this property is the top level component if the software system is an atomic software component. If the 
		/// software system is a composition, the TopLevelComponentValue is of type  CompositionValue. This property is needed for software system initialization and in the most 
		/// situations identical with the CompositionValue. It allows a generic  check whether an software application can be build. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelAtomicSoftwareComponentValue/@Name"/>
		public bool TryGetTopLevelAtomicSoftwareComponentValue(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue value, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return TryGetTopLevelAtomicSoftwareComponentValue(out value, ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		#endregion

		#region TopLevelCompositionValue
		private const string TopLevelCompositionValuePropertyName = "TopLevelCompositionValueGui";
		private CompositionValue topLevelCompositionValue;
		private Guid topLevelCompositionValueId;
		#region Documentation
		/// <summary>
		/// The top level component if the software system is a composition. If the software system is an atomic software component, the TopLevelComponentValue is of type 
		/// AtomicSoftwareComponentValue. This property is needed for software system initialization and in the most situations identical with the CompositionValue. It allows a generic 
		/// check whether an software application can be build. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelCompositionValue/@Name"/>
		[Category("Debug")]
		public SoftwareComponent.CompositionValue TopLevelCompositionValue
		{
			get
			{
				CompositionValue aTmpValue;
				TryGetTopLevelCompositionValue(out aTmpValue, ErrorHandlingEnum.ShowException);
				
				return aTmpValue;
			}
		}
		#region Documentation
		/// <summary>
		/// Checks if value from property 'TopLevelCompositionValue' may be gotten. 
		/// The value of this property is the top level component if the software system is a composition. If the software system is an atomic software component, the 
		/// TopLevelComponentValue is of type  AtomicSoftwareComponentValue. This property is needed for software system initialization and in the most situations identical with the 
		/// CompositionValue. It allows a generic  check whether an software application can be build. 
		/// </summary>
		/// <remarks>
		/// Messages propability:
		/// <ul>
		/// <li>Fatal: 0 messages</li>
		/// <li>Error: Maximum one message</li>
		/// <li>Debug: 0 messages</li>
		/// </ul>
		/// </remarks>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelCompositionValue/@Name"/>
		public bool CheckGetTopLevelCompositionValue(params EntityMessageContainer[] messages)
		{
			return CheckGetTopLevelCompositionValue(ErrorHandlingEnum.ReturnBool, messages);
		}
		internal bool CheckGetTopLevelCompositionValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				PropertyErrorMessages.Remove(TopLevelCompositionValuePropertyName);
			}
			
			return true;
		}
		private CompositionValue GetTopLevelCompositionValue()
		{
			return topLevelCompositionValue;
		}
		#region Documentation
		/// <summary>
		/// Gets value from property 'TopLevelCompositionValue'. The value of this property is the top level component if the software system is a composition. If the software system is an atomic 
		/// software component, the  TopLevelComponentValue is of type  AtomicSoftwareComponentValue. This property is needed for software system initialization and in the most 
		/// situations identical with the  CompositionValue. It allows a generic  check whether an software application can be build. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelCompositionValue/@Name"/>
		private bool TryGetTopLevelCompositionValue(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool hasValue = true;
			
			if (CheckGetTopLevelCompositionValue(errorHandling, messages))
			{
				value = GetTopLevelCompositionValue();
			}
			else
			{
				hasValue = false;
				value = null;
			}
			
			return hasValue;
		}
		#region Documentation
		/// <summary>
		/// Gets value from property 'TopLevelCompositionValue'. The value of this property is the top level component if the software system is a composition. If the software system is an atomic 
		/// software component, the  TopLevelComponentValue is of type  AtomicSoftwareComponentValue. This property is needed for software system initialization and in the most 
		/// situations identical with the  CompositionValue. It allows a generic  check whether an software application can be build. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelCompositionValue/@Name"/>
		public bool TryGetTopLevelCompositionValue(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue value, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return TryGetTopLevelCompositionValue(out value, ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		#endregion

		#region TopLevelComponentValue
		private const string TopLevelComponentValuePropertyName = "TopLevelComponentValueGui";
		#region Documentation
		/// <summary>
		/// The top level component of the software system, either the atomic software component value or the composition value.
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelComponentValue/@Name"/>
		public SoftwareComponent.SoftwareComponentValue TopLevelComponentValue
		{
			get
			{
				SoftwareComponentValue aTmpValue;
				TryGetTopLevelComponentValue(out aTmpValue, ErrorHandlingEnum.ShowException);
				
				return aTmpValue;
			}
		}
		internal bool CheckGetTopLevelComponentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				PropertyErrorMessages.Remove(TopLevelComponentValuePropertyName);
			}
			
			return true;
		}
		#region Documentation
		/// <summary>
		/// Checks if value from property 'TopLevelComponentValue' may be gotten. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelComponentValue/@Name"/>
		public bool CheckGetTopLevelComponentValue(params EntityMessageContainer[] messages)
		{
			return CheckGetTopLevelComponentValue(ErrorHandlingEnum.ReturnBool, messages);
		}
		private bool TryGetTopLevelComponentValue(out SoftwareComponentValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool hasValue = true;
			
			if (CheckGetTopLevelComponentValue(errorHandling, messages))
			{
				value = GetTopLevelComponentValue();
			}
			else
			{
				hasValue = false;
				value = null;
			}
			
			return hasValue;
		}
		#region Documentation
		/// <summary>
		/// Gets value from property 'TopLevelComponentValue'. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelComponentValue/@Name"/>
		public bool TryGetTopLevelComponentValue(out SoftwareComponentValue value, params EntityMessageContainer[] messages)
		{
			return TryGetTopLevelComponentValue(out value, ErrorHandlingEnum.ReturnBool, messages);
		}
		#endregion

		#region TopLevelCompositionType
		private const string TopLevelCompositionTypePropertyName = "TopLevelCompositionTypeGui";
		private CompositionType topLevelCompositionType;
		private Guid topLevelCompositionTypeId;
		#region Documentation
		/// <summary>
		/// The top level component if the software system is a composition. If the software system is an atomic software component, the TopLevelComponentValue is of type 
		/// AtomicSoftwareComponentValue. This property is needed for software system initialization and in the most situations identical with the CompositionValue. It allows a generic 
		/// check whether an software application can be build. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelCompositionType/@Name"/>
		[Category("Debug")]
		public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType TopLevelCompositionType
		{
			get
			{
				CompositionType aTmpValue;
				TryGetTopLevelCompositionType(out aTmpValue, ErrorHandlingEnum.ShowException);
				
				return aTmpValue;
			}
			set
			{
				TrySetTopLevelCompositionType(value, ErrorHandlingEnum.ShowException);
			}
		}
		#region Documentation
		/// <summary>
		/// The top level component if the software system is a composition. If the software system is an atomic software component, the TopLevelComponentValue is of type 
		/// AtomicSoftwareComponentValue. This property is needed for software system initialization and in the most situations identical with the CompositionValue. It allows a generic 
		/// check whether an software application can be build. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelCompositionType/@Name"/>
		[Category("Content")]
		public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType TopLevelCompositionTypeGui
		{
			get
			{
				CompositionType aTmpValue;
				TryGetTopLevelCompositionType(out aTmpValue, ErrorHandlingEnum.ShowErrorProvider);
				
				return aTmpValue;
			}
			set
			{
				TrySetTopLevelCompositionType(value, ErrorHandlingEnum.ShowErrorProvider);
			}
		}
		internal bool CheckGetTopLevelCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				PropertyErrorMessages.Remove(TopLevelCompositionTypePropertyName);
			}
			
			return true;
		}
		private CompositionType GetTopLevelCompositionType()
		{
			return topLevelCompositionType;
		}
		#region Documentation
		/// <summary>
		/// Checks if value from property 'TopLevelCompositionType' may be gotten. 
		/// The value of this property is the top level component if the software system is a composition. If the software system is an atomic software component, the 
		/// TopLevelComponentValue is of type  AtomicSoftwareComponentValue. This property is needed for software system initialization and in the most situations identical with the 
		/// CompositionValue. It allows a generic  check whether an software application can be build. 
		/// </summary>
		/// <remarks>
		/// Messages propability:
		/// <ul>
		/// <li>Fatal: 0 messages</li>
		/// <li>Error: Maximum one message</li>
		/// <li>Debug: 0 messages</li>
		/// </ul>
		/// </remarks>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelCompositionType/@Name"/>
		public bool CheckGetTopLevelCompositionType(params EntityMessageContainer[] messages)
		{
			return CheckGetTopLevelCompositionType(ErrorHandlingEnum.ReturnBool, messages);
		}
		internal bool CheckSetTopLevelCompositionType(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				PropertyErrorMessages.Remove(TopLevelCompositionTypePropertyName);
			}
			
			bool isWritable = CheckIsWriteable(errorHandling, messages);
			
			return isWritable;
		}
		#region Documentation
		/// <summary>
		/// Checks if property 'TopLevelCompositionType' may be set. 
		/// The value of this property is the top level component if the software system is a composition. If the software system is an atomic software component, the 
		/// TopLevelComponentValue is of type  AtomicSoftwareComponentValue. This property is needed for software system initialization and in the most situations identical with the 
		/// CompositionValue. It allows a generic  check whether an software application can be build. 
		/// </summary>
		/// <remarks>
		/// Messages propability:
		/// <ul>
		/// <li>Fatal: 0 messages</li>
		/// <li>Error: Maximum one message</li>
		/// <li>Debug: 0 messages</li>
		/// </ul>
		/// </remarks>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelCompositionType/@Name"/>
		public bool CheckSetTopLevelCompositionType(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType value, params EntityMessageContainer[] messages)
		{
			return CheckSetTopLevelCompositionType(value, ErrorHandlingEnum.ReturnBool, messages);
		}
		internal void SetTopLevelCompositionType(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType value)
		{
			// The change event is raised only when a different instance is assigned. Assigning the
			// same object again is silent.
			if (topLevelCompositionType != value)
			{
				topLevelCompositionType = value;
				
				NotifyPropertyChanged("TopLevelCompositionType");
			}
		}
		#region Documentation
		/// <summary>
		/// Gets value from property 'TopLevelCompositionType'. The value of this property is the top level component if the software system is a composition. If the software system is an atomic 
		/// software component, the  TopLevelComponentValue is of type  AtomicSoftwareComponentValue. This property is needed for software system initialization and in the most 
		/// situations identical with the  CompositionValue. It allows a generic  check whether an software application can be build. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelCompositionType/@Name"/>
		private bool TryGetTopLevelCompositionType(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool hasValue = true;
			
			if (CheckGetTopLevelCompositionType(errorHandling, messages))
			{
				value = GetTopLevelCompositionType();
			}
			else
			{
				hasValue = false;
				value = null;
			}
			
			return hasValue;
		}
		#region Documentation
		/// <summary>
		/// Gets value from property 'TopLevelCompositionType'. The value of this property is the top level component if the software system is a composition. If the software system is an atomic 
		/// software component, the  TopLevelComponentValue is of type  AtomicSoftwareComponentValue. This property is needed for software system initialization and in the most 
		/// situations identical with the  CompositionValue. It allows a generic  check whether an software application can be build. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelCompositionType/@Name"/>
		public bool TryGetTopLevelCompositionType(out torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType value, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return TryGetTopLevelCompositionType(out value, ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		private bool TrySetTopLevelCompositionType(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isSet = true;
			
			if (CheckSetTopLevelCompositionType(value, errorHandling, messages))
			{
				SetTopLevelCompositionType(value);
			}
			else
			{
				isSet = false;
			}
			
			return isSet;
		}
		#region Documentation
		/// <summary>
		/// Sets value from property 'TopLevelCompositionType'. The value of this property is the top level component if the software system is a composition. If the software system is an atomic 
		/// software component, the  TopLevelComponentValue is of type  AtomicSoftwareComponentValue. This property is needed for software system initialization and in the most 
		/// situations identical with the  CompositionValue. It allows a generic  check whether an software application can be build. 
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/TopLevelCompositionType/@Name"/>
		public bool TrySetTopLevelCompositionType(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType value, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return TrySetTopLevelCompositionType(value, ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		#endregion
		#endregion

		#region Non-Dependent Entity Properties
		#region PackageGroupReference
		private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";
		/// <summary>
		/// This temporary reference is replaced in Initialize on both construction paths, and again
		/// in the copy constructor.
		/// </summary>
		private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(PackageGroup));
		private Guid packageGroupReferenceId;
		#region Documentation
		/// <summary>
		/// [Not Yet Classified]
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/PackageGroupReference/@Name"/>
		public ObjectReference PackageGroupReference
		{
			get
			{
				ObjectReference aTmpValue;
				TryGetPackageGroupReference(out aTmpValue, ErrorHandlingEnum.ShowException);
				
				return aTmpValue;
			}
			set
			{
				TrySetPackageGroupReference(value, ErrorHandlingEnum.ShowException);
			}
		}
		internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
			}
			
			return true;
		}
		private ObjectReference GetPackageGroupReference()
		{
			return packageGroupReference;
		}
		#region Documentation
		/// <summary>
		/// Checks if value from property 'PackageGroupReference' may be gotten. 
		/// [Not Yet Classified]
		/// </summary>
		/// <remarks>
		/// Messages propability:
		/// <ul>
		/// <li>Fatal: 0 messages</li>
		/// <li>Error: Maximum one message</li>
		/// <li>Debug: 0 messages</li>
		/// </ul>
		/// </remarks>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/PackageGroupReference/@Name"/>
		public bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages)
		{
			return CheckGetPackageGroupReference(ErrorHandlingEnum.ReturnBool, messages);
		}
		internal bool CheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
			}
			
			bool isWritable = CheckIsWriteable(errorHandling, messages);
			
			return isWritable;
		}
		#region Documentation
		/// <summary>
		/// Checks if property 'PackageGroupReference' may be set. 
		/// [Not Yet Classified]
		/// </summary>
		/// <remarks>
		/// Messages propability:
		/// <ul>
		/// <li>Fatal: 0 messages</li>
		/// <li>Error: Maximum one message</li>
		/// <li>Debug: 0 messages</li>
		/// </ul>
		/// </remarks>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/PackageGroupReference/@Name"/>
		public bool CheckSetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetPackageGroupReference(value, ErrorHandlingEnum.ReturnBool, messages);
		}
		internal void SetPackageGroupReference(ObjectReference value)
		{
			// The check uses the != operator, so an equal reference assigned again raises no
			// change.
			if (packageGroupReference != value)
			{
				packageGroupReference = value;
				
				NotifyPropertyChanged("PackageGroupReference");
			}
		}
		#region Documentation
		/// <summary>
		/// Gets target of property 'PackageGroupReference'.
		/// [Not Yet Classified]
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/PackageGroupReference/@Name"/>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup PackageGroupReferenceTarget
		{
			get
			{
				ObjectReference aObjectReference;
				TryGetPackageGroupReference(out aObjectReference, ErrorHandlingEnum.ShowException);
				
				// Returns null when the reference is empty or its target is not a PackageGroup.
				return aObjectReference.Target as PackageGroup;
			}
		}
		#region Documentation
		/// <summary>
		/// Gets value from property 'PackageGroupReference' (same as shown by GUI). 
		/// [Not Yet Classified]
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/PackageGroupReference/@Name"/>
		private bool TryGetPackageGroupReference(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool hasValue = true;
			
			if (CheckGetPackageGroupReference(errorHandling, messages))
			{
				value = GetPackageGroupReference();
			}
			else
			{
				hasValue = false;
				value = null;
			}
			
			return hasValue;
		}
		#region Documentation
		/// <summary>
		/// Gets value from property 'PackageGroupReference'. 
		/// [Not Yet Classified]
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/PackageGroupReference/@Name"/>
		public bool TryGetPackageGroupReference(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return TryGetPackageGroupReference(out value, ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		private bool TrySetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isSet = true;
			
			if (CheckSetPackageGroupReference(value, errorHandling, messages))
			{
				SetPackageGroupReference(value);
			}
			else
			{
				isSet = false;
			}
			
			return isSet;
		}
		#region Documentation
		/// <summary>
		/// Sets value from property 'PackageGroupReference'. 
		/// [Not Yet Classified]
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/PackageGroupReference/@Name"/>
		public bool TrySetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return TrySetPackageGroupReference(value, ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		#endregion
		#endregion

		#region Inherited Entity Properties
		#region OwningFolder
		private const string OwningFolderPropertyName = "OwningFolderGui";
		#region Documentation
		/// <summary>
		/// The folder this entity is owned by.
		/// <para>
		/// Declared in base entity class 'Namespace'.
		/// </para>
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/OwningFolder/@Name"/>
		public torneTec.SystemDesk.Entities.Projects.Folder OwningFolder
		{
			get
			{
				Folder aTmpValue;
				TryGetOwningFolder(out aTmpValue, ErrorHandlingEnum.ShowException);
				
				return aTmpValue;
			}
			set
			{
				TrySetOwningFolder(value, ErrorHandlingEnum.ShowException);
			}
		}
		/// <summary>
		/// OwningFolder is a narrowed view of Namespace. It is readable only if Namespace is
		/// readable and the subsetted-property check confirms the namespace is a Folder.
		/// </summary>
		internal bool CheckGetOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				PropertyErrorMessages.Remove(OwningFolderPropertyName);
			}
			
			bool isNamespaceReadable = CheckGetNamespace(errorHandling, messages);
			
			isNamespaceReadable = isNamespaceReadable && InternalCheckGetOwningFolder(errorHandling, messages);
			
			return isNamespaceReadable;
		}
		internal bool InternalCheckGetOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return EntityBase.CheckGetSubsettedProperty<Folder>(Namespace, "Namespace", "OwningFolder", this, errorHandling, messages);
		}
		internal bool CheckSetOwningFolder(Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				PropertyErrorMessages.Remove(OwningFolderPropertyName);
			}
			
			bool isWritable = CheckIsWriteable(errorHandling, messages);
			
			// Setting the folder is subject to both this entity's writability and the rules for
			// setting Namespace.
			isWritable = isWritable && CheckSetNamespace(value, errorHandling, messages);
			
			return isWritable;
		}
		internal void SetOwningFolder(Folder value)
		{
			if (Namespace != value)
			{
				// The folder is stored as the Namespace. Only OwningFolder is notified here;
				// Namespace notifies itself.
				Namespace = value;
				
				NotifyPropertyChanged("OwningFolder");
			}
		}
		private Folder GetOwningFolder()
		{
			// Direct cast: a Namespace that is not a Folder throws InvalidCastException.
			// CheckGetOwningFolder guards against that first.
			return (Folder)Namespace;
		}
		#region Documentation
		/// <summary>
		/// Checks if value from property 'OwningFolder' may be gotten. 
		/// The folder this entity is owned by.
		/// </summary>
		/// <remarks>
		/// Messages propability:
		/// <ul>
		/// <li>Fatal: 0 messages</li>
		/// <li>Error: Maximum one message</li>
		/// <li>Debug: 0 messages</li>
		/// </ul>
		/// </remarks>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/OwningFolder/@Name"/>
		public bool CheckGetOwningFolder(params EntityMessageContainer[] messages)
		{
			return CheckGetOwningFolder(ErrorHandlingEnum.ReturnBool, messages);
		}
		#region Documentation
		/// <summary>
		/// Checks if property 'OwningFolder' may be set. 
		/// The folder this entity is owned by.
		/// </summary>
		/// <remarks>
		/// Messages propability:
		/// <ul>
		/// <li>Fatal: 0 messages</li>
		/// <li>Error: Maximum one message</li>
		/// <li>Debug: 0 messages</li>
		/// </ul>
		/// </remarks>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/OwningFolder/@Name"/>
		public bool CheckSetOwningFolder(Folder value, params EntityMessageContainer[] messages)
		{
			return CheckSetOwningFolder(value, ErrorHandlingEnum.ReturnBool, messages);
		}
		#region Documentation
		/// <summary>
		/// Gets value from property 'OwningFolder'. 
		/// The folder this entity is owned by.
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/OwningFolder/@Name"/>
		private bool TryGetOwningFolder(out torneTec.SystemDesk.Entities.Projects.Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool hasValue = true;
			
			if (CheckGetOwningFolder(errorHandling, messages))
			{
				value = GetOwningFolder();
			}
			else
			{
				hasValue = false;
				value = null;
			}
			
			return hasValue;
		}
		#region Documentation
		/// <summary>
		/// Gets value from property 'OwningFolder'. 
		/// The folder this entity is owned by.
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/OwningFolder/@Name"/>
		public bool TryGetOwningFolder(out torneTec.SystemDesk.Entities.Projects.Folder value, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return TryGetOwningFolder(out value, ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		private bool TrySetOwningFolder(Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isSet = true;
			
			if (CheckSetOwningFolder(value, errorHandling, messages))
			{
				SetOwningFolder(value);
			}
			else
			{
				isSet = false;
			}
			
			return isSet;
		}
		#region Documentation
		/// <summary>
		/// Sets value from property 'OwningFolder'. 
		/// The folder this entity is owned by.
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/OwningFolder/@Name"/>
		public bool TrySetOwningFolder(Folder value, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return TrySetOwningFolder(value, ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		#endregion

		#region Name
		/// <summary>
		/// The name is read through the top-level component. First the system checks that a
		/// top-level component exists (CheckName), then it asks the component itself. Only if both
		/// succeed is InternalCheckGetName consulted, and that always returns true here.
		/// </summary>
		internal override bool CheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				PropertyErrorMessages.Remove(NamePropertyName);
			}
			
			// Check name of NamedEntity (Namespace)
			bool isNameReadable = CheckName(errorHandling, messages);
			if (isNameReadable)
			{
				isNameReadable = isNameReadable && TopLevelComponentValue.CheckGetName(errorHandling, messages);
				// In error-provider mode, the component's own error text for Name is copied onto
				// this system's Name entry, so the GUI shows why the name cannot be read.
				if (!isNameReadable && errorHandling == ErrorHandlingEnum.ShowErrorProvider)
				{
					PropertyErrorMessages.Append(NamePropertyName, ((IDataErrorInfo)TopLevelComponentValue)[NamePropertyName]);
				}
			}
			
			isNameReadable = isNameReadable && InternalCheckGetName(errorHandling, messages);
			
			return isNameReadable;
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/Name/@Name"/>
		public override bool CheckGetName(params EntityMessageContainer[] messages)
		{
			return CheckGetName(ErrorHandlingEnum.ReturnBool, messages);
		}
		internal override bool InternalCheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// <summary>
		/// Fails when the top-level component value is null. In ShowException mode this throws
		/// before the message container is filled. In error-provider mode the text is appended to
		/// the Name error. Only the first container in messages receives the message, and none is
		/// added when the array is empty or null.
		/// </summary>
		private bool CheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isNameAvailable = CheckGetTopLevelComponentValue(errorHandling, messages);
			// This reads the TopLevelComponentValue property, which goes through the ShowException
			// getter. That getter's check always returns true, so the read itself does not throw.
			if (isNameAvailable && TopLevelComponentValue == null)
			{
				isNameAvailable = false;
				switch (errorHandling)
				{
					case ErrorHandlingEnum.ShowException:
						throw new PropertyNotAvailableException("Name", "TopLevelComponentValue");
					case ErrorHandlingEnum.ShowErrorProvider:
						string aErrorMessageString = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Name");
						PropertyErrorMessages.Append(NamePropertyName, aErrorMessageString);
						break;
				}
				if (messages != null && messages.Length > 0)
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Name", "TopLevelComponentValue"));
				}
			}
			return isNameAvailable;
		}
		/// <summary>
		/// Order matters. Writability is checked first, then that a top-level component exists, and
		/// only then the component's own name rule. This keeps TopLevelComponentValue from being
		/// dereferenced while it is null.
		/// </summary>
		internal override bool CheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ShowErrorProvider)
			{
				PropertyErrorMessages.Remove(NamePropertyName);
			}
			
			// First, check if this entity is writeable
			bool isWritable  = CheckIsWriteable(errorHandling, messages);
			
			// Second, check name of NamedEntity (Namespace)
			isWritable = isWritable && CheckName(errorHandling, messages);
			if (isWritable)
			{
				isWritable = isWritable && TopLevelComponentValue.CheckSetName(value, errorHandling, messages);
				if (!isWritable && errorHandling == ErrorHandlingEnum.ShowErrorProvider)
				{
					PropertyErrorMessages.Append(NamePropertyName, ((IDataErrorInfo)TopLevelComponentValue)[NamePropertyName]);
				}
			}
			
			isWritable = isWritable && InternalCheckSetName(value, errorHandling, messages);
			
			return isWritable;
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/Name/@Name"/>
		public override bool CheckSetName(params EntityMessageContainer[] messages)
		{
			bool isWritable = CheckIsWriteable(ErrorHandlingEnum.ReturnBool, messages);
			isWritable = isWritable && CheckName(ErrorHandlingEnum.ReturnBool, messages);
			isWritable = isWritable && TopLevelComponentValue.CheckSetName(messages);
			return isWritable;
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/Name/@Name"/>
		public override bool CheckSetName(string value, params EntityMessageContainer[] messages)
		{
			return CheckSetName(value, ErrorHandlingEnum.ReturnBool, messages);
		}
		/// <summary>
		/// The system keeps no name of its own. Setting it renames the top-level component. Change
		/// notification for Name comes from that component, forwarded through
		/// PropertyChangedWrapperItems.
		/// </summary>
		internal override void SetName(string value)
		{
			TopLevelComponentValue.SetName(value);
		}
		/// <summary>
		/// Assumes CheckGetName has passed. With a null top-level component this would throw
		/// NullReferenceException.
		/// </summary>
		private string GetName()
		{
			return TopLevelComponentValue.Name;
		}
		private bool TryGetName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool hasValue = true;
			
			if (CheckGetName(errorHandling, messages))
			{
				value = GetName();
			}
			else
			{
				hasValue = false;
				value = null;
			}
			
			return hasValue;
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/Name/@Name"/>
		public override bool TryGetName(out string value, params EntityMessageContainer[] messages)
		{
			return TryGetName(out value, ErrorHandlingEnum.ReturnBool, messages);
		}
		private bool TrySetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isSet = true;
			
			if (CheckSetName(value, errorHandling, messages))
			{
				SetName(value);
			}
			else
			{
				isSet = false;
			}
			
			return isSet;
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/Name/@Name"/>
		public override bool TrySetName(string value, params EntityMessageContainer[] messages)
		{
			return TrySetName(value, ErrorHandlingEnum.ReturnBool, messages);
		}
		#region Documentation
		/// <summary>
		/// The name of the entity (may be interwoven with NameProperty of TopLevelComponent).
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/Name/@Name"/>
		[Category("Debug")] 
		public override string Name
		{ 
			get
			{
				string aTmpValue;
				TryGetName(out aTmpValue, ErrorHandlingEnum.ShowException);
				return aTmpValue;
			}
			set
			{
				TrySetName(value, ErrorHandlingEnum.ShowException);
			}
		}
		#region Documentation
		/// <summary>
		/// The name of the entity (may be interwoven with NameProperty of TopLevelComponent).
		/// </summary>
		#endregion
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/Name/@Name"/>
		[GlobalizedCategory("General")]
		public override string NameGui
		{ 
			get
			{
				string aTmpValue;
				TryGetName(out aTmpValue, ErrorHandlingEnum.ShowErrorProvider);
				return aTmpValue;
			}
			set
			{
				TrySetName(value, ErrorHandlingEnum.ShowErrorProvider);
			}
		}
		/// <summary>
		/// The top-level component's Name change is re-raised as this system's Name change, because
		/// the system's name is the component's name. The wrapper is added only when the component
		/// value can be read; the value may still be null at that point.
		/// </summary>
		internal override IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems
		{
			get
			{
				var wrapperItems = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
				if (CheckGetTopLevelComponentValue())
				{
					wrapperItems.Add(new PropertyEventWrapperItem(TopLevelComponentValue, "Name", "Name"));
				}
				return wrapperItems;
			}
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/DefaultEntityIcon/@Name"/>
		public static Image DefaultEntityIcon
		{
			get 
			{
				return DefaultIcon.Value;
			}
		}
		/// <summary>
		/// Example: with an owner, the name is the software-system prefix made unique among the
		/// owner's members by OwnedMembers. Without an owner, it is the bare prefix.
		/// </summary>
		private static string DefaultName(Namespace owner)
		{
			return owner != null ? owner.OwnedMembers.GenerateValidNameWithPrefix(SoftwareSystemsResources.SoftwareSystemPrefix) : SoftwareSystemsResources.SoftwareSystemPrefix;
		}
		#endregion
		#endregion

		#endregion

		#region Constructor
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/.ctor/0/@Name"/>
		[Obsolete("At least the owner is needed")]
		public SoftwareSystem() : this("Software System", new Folder())
		{
		}
		/// <summary>
		/// Shared constructor behind all the public ones. It always creates a fresh top-level
		/// composition type with the system's name first, because both SetTopLevelComponent
		/// overloads add their part to that type's collections. If an atomic type is given it wins,
		/// even when a composition type is also passed. If both are null,
		/// SetTopLevelComponent(null) creates a new empty composition named after the top-level
		/// type.
		/// </summary>
		private SoftwareSystem(string name, Namespace owner, SoftwareComponent.CompositionType composition, SoftwareComponent.AtomicSoftwareComponentType atomicComponent)
			: base(name, (Namespace)owner)
		{
			// The type gets no library folder. Its only owner is this system, through the
			// registration in InitializeSubsettedRolls.
			topLevelCompositionType = new CompositionType(name, null as LibraryFolder);
			
			if (atomicComponent != null)
			{
				SetTopLevelComponent(atomicComponent);
			}
			else
			{
				SetTopLevelComponent(composition);
			}
			// This must run after the top-level component is set. InitializeSubsettedRolls
			// registers the top-level fields as owned entities, so running it earlier would
			// register nulls.
			InitializeByConstructor();
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/.ctor/2/@Name"/>
		public SoftwareSystem(string name, Namespace owner) : this(name, owner, null, null) { }
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/.ctor/3/@Name"/>
		public SoftwareSystem(Namespace owner) : this(DefaultName(owner), owner) { }
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/.ctor/4/@Name"/>
		public SoftwareSystem(string name, Namespace owner, CompositionType compositionType) : this(name, owner, compositionType, null) { }
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/.ctor/5/@Name"/>
		public SoftwareSystem(string name, Folder owner, AtomicSoftwareComponentType componentType)
			: this(name, owner, null, componentType)
		{
		}
		#endregion /* Constructor */

		#region Methods

		#region CheckSetTopLevelComponent
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/CheckSetTopLevelComponent/0/@Name"/>
		public bool CheckSetTopLevelComponent(CompositionType compositionType, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return CheckSetTopLevelComponent(compositionType, ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/CheckSetTopLevelComponent/1/@Name"/>
		public bool CheckSetTopLevelComponent(CompositionType compositionType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			#region Implementation
			// No condition applies here, so this check always allows the composition to be set.
			return true;
			#endregion
		}
		#endregion /* CheckSetTopLevelComponent */

		#region LastDataConnectionsComputed
		/// <summary>
		/// This is a change token, not a timestamp. Each call to DataConnectionsRelevantDataChanged
		/// or ComputeDataConnections replaces it with a new Guid, so observers can compare tokens
		/// to see that connections need recomputing. It starts as a random Guid, so a new system
		/// never matches a stored token.
		/// </summary>
		private Guid lastDataConnectionsComputed = Guid.NewGuid();
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/LastDataConnectionsComputed/@Name"/>
		public Guid LastDataConnectionsComputed
		{
			get { return lastDataConnectionsComputed; }
			private set
			{
				// A new Guid is practically never equal to the old one, so in practice every call
				// raises the notification.
				if (lastDataConnectionsComputed != value)
				{
					lastDataConnectionsComputed = value;
					NotifyPropertyChanged("LastDataConnectionsComputed");
				}
			}
		}
		internal void DataConnectionsRelevantDataChanged()
		{
			LastDataConnectionsComputed = Guid.NewGuid();
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/ComputeDataConnections/@Name"/>
		public void ComputeDataConnections()
		{
			LastDataConnectionsComputed = Guid.NewGuid();
		}
		#endregion /* LastDataConnectionsComputed */

		#region SetTopLevelComponent
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SetTopLevelComponent/0/@Name"/>
		public void SetTopLevelComponent(CompositionType compositionType)
		{
			// With a type given, an instance of that composition is added under the top-level
			// composition type. Without one, a new composition is created and renamed to the
			// top-level type's name, which the constructor set to the system's name. Either way
			// the resulting part is wrapped in a CompositionValue with no parent value.
			CompositionPart aComposition;
			if (compositionType != null)
			{
				aComposition = TopLevelCompositionType.Compositions.AddInstance(compositionType);
			}
			else
			{
				aComposition = TopLevelCompositionType.Compositions.AddNewComposition();
				aComposition.Name = topLevelCompositionType.Name;
			}
			SetTopLevelComponent(new CompositionValue(aComposition, null));
		}
		#region CheckSetTopLevelComponent
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/CheckSetTopLevelComponent/0/@Name"/>
		public bool CheckSetTopLevelComponent(AtomicSoftwareComponentType componentType, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return CheckSetTopLevelComponent(componentType, ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/CheckSetTopLevelComponent/1/@Name"/>
		public bool CheckSetTopLevelComponent(AtomicSoftwareComponentType componentType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			#region Implementation
			// No condition applies here, so this check always allows the component to be set.
			return true;
			#endregion
		}
		#endregion /* CheckSetTopLevelComponent */
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SetTopLevelComponent/1/@Name"/>
		public void SetTopLevelComponent(AtomicSoftwareComponentType componentType)
		{
			// Unlike the composition overload, a null type is rejected here, because there is no
			// fallback for creating a new atomic component.
			DoAssert.IfArgumentNull(componentType, "componentType");
			// The instance is added to the top-level composition type, so this needs
			// topLevelCompositionType to exist. The constructor guarantees that by creating it
			// first.
			var aAtomicSoftwareComponent = TopLevelCompositionType.AtomicSoftwareComponents.AddInstance(componentType);
			SetTopLevelComponent(new AtomicSoftwareComponentValue(aAtomicSoftwareComponent, null));
		}
		/// <summary>
		/// Only one of the two top-level fields is written per call, and only that field's change
		/// is raised. The other field is left as it is. An AtomicSoftwareComponentValue is stored
		/// as atomic; any other value is cast to CompositionValue, so a different
		/// SoftwareComponentValue subtype throws InvalidCastException.
		/// </summary>
		private void SetTopLevelComponent(SoftwareComponentValue topLevelValue)
		{
			if (topLevelValue is AtomicSoftwareComponentValue)
			{
				topLevelAtomicSoftwareComponentValue = (AtomicSoftwareComponentValue)topLevelValue;
				NotifyPropertyChanged("TopLevelAtomicSoftwareComponentValue");
				return;
			}
			topLevelCompositionValue = (CompositionValue)topLevelValue;
			NotifyPropertyChanged("TopLevelCompositionValue");
			
		}
		/// <summary>
		/// The atomic value takes precedence. The composition value is returned only while no
		/// atomic value is set, and the result is null when neither is set.
		/// </summary>
		private SoftwareComponentValue GetTopLevelComponentValue()
		{
			if (topLevelAtomicSoftwareComponentValue != null)
				return topLevelAtomicSoftwareComponentValue;
			return topLevelCompositionValue;
		}
		#endregion /* SetTopLevelComponent */
		/// <summary>
		/// The EntityImages are a mixture of the images from the base class and the icons of the top level value.
		/// </summary>
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/EntityImages/@Name"/>
		public override EntityImageDictionary EntityImages
		{
			get
			{
				// The base images are extended with every entry of AllIcons, which holds the
				// atomic-component icon.
				var entityDictionary = base.EntityImages;
				return entityDictionary.AddRange(AllIcons);
			}
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/DefaultImageInformation/@Name"/>
		public override KeyValuePair<string, Image> DefaultImageInformation
		{
			// The instance default image is the same static DefaultIcon pair that
			// DefaultEntityIcon exposes.
			get { return DefaultIcon; }
		}

		#region CheckIsSoftwareSystemUsable
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/CheckIsSoftwareSystemUsable/0/@Name"/>
		public bool CheckIsSoftwareSystemUsable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			#region Implementation
			// A system is usable when its top-level value can be read and that value, together
			// with all its children, passes its own usability check. The second check runs only
			// when the first passes.
			bool isUsable = CheckGetTopLevelComponentValue(errorHandling, messages);
			isUsable = isUsable && TopLevelComponentValue.CheckIsEntityValueAndChildsUsable(errorHandling, messages);
			return isUsable;
			#endregion
		}
		#endregion /* CheckIsSoftwareSystemUsable */

		#region AddNewAtomicSoftwareComponent
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddNewAtomicSoftwareComponent/0/@Name"/>
		public bool CheckAddNewAtomicSoftwareComponent(params EntityMessageContainer[] messages)
		{
			#region Implementation
			return CheckAddNewAtomicSoftwareComponent(ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		internal bool CheckAddNewAtomicSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return CheckGetRelatedCompositionPart(errorHandling, messages);
			#endregion
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddNewAtomicSoftwareComponent/1/@Name"/>
		public AtomicSoftwareComponentValue AddNewAtomicSoftwareComponent()
		{
			#region Implementation
			if (CheckAddNewAtomicSoftwareComponent(ErrorHandlingEnum.ShowException))
			{
				// The new part is added to the top-level composition's type definition. The value
				// for it is then looked up by part in the top-level composition value, so the
				// value collection must already reflect the new part when it is indexed.
				var acsPart = RelatedCompositionPart.AtomicSoftwareComponents.AddNewAtomicSoftwareComponent();
				var acsValue = TopLevelCompositionValue.AtomicSoftwareComponentValues[acsPart];
				return acsValue;
			}
			return null;
			#endregion
		}
		#endregion /* AddNewAtomicSoftwareComponent */

		#region AddAtomicSoftwareComponentInstance
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddAtomicSoftwareComponentInstance/0/@Name"/>
		public bool CheckAddAtomicSoftwareComponentInstance(AtomicSoftwareComponentType compositionType, params EntityMessageContainer[] messages)
		{
			return CheckAddAtomicSoftwareComponentInstance(compositionType, ErrorHandlingEnum.ReturnBool, messages);
		}
		internal bool CheckAddAtomicSoftwareComponentInstance(AtomicSoftwareComponentType compositionType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckGetRelatedCompositionPart(errorHandling, messages);
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddAtomicSoftwareComponentInstance/1/@Name"/>
		public AtomicSoftwareComponentValue AddAtomicSoftwareComponentInstance(AtomicSoftwareComponentType atomicType)
		{
			#region Implementation
			if (CheckAddAtomicSoftwareComponentInstance(atomicType, ErrorHandlingEnum.ShowException))
			{
				// Same pattern as AddNewAtomicSoftwareComponent: add the part to the type, then
				// fetch its value from the top-level composition value by part.
				var acsPart = RelatedCompositionPart.AtomicSoftwareComponents.AddInstance(atomicType);
				var acsValue = TopLevelCompositionValue.AtomicSoftwareComponentValues[acsPart];
				return acsValue;
			}
			return null;
			#endregion
		}
		#endregion /* AddAtomicSoftwareComponentInstance */

		#region AddNewAdapterSoftwareComponent
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddNewAdapterSoftwareComponent/0/@Name"/>
		public bool CheckAddNewAdapterSoftwareComponent(params EntityMessageContainer[] messages)
		{
			#region Implementation
			return CheckAddNewAdapterSoftwareComponent(ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		internal bool CheckAddNewAdapterSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return CheckGetRelatedCompositionPart(errorHandling, messages);
			#endregion
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddNewAdapterSoftwareComponent/1/@Name"/>
		public AtomicSoftwareComponentValue AddNewAdapterSoftwareComponent()
		{
			#region Implementation
			if (CheckAddNewAdapterSoftwareComponent(ErrorHandlingEnum.ShowException))
			{
				// Adapters live in their own collection on the part, and their values are found
				// through AdapterValues, not AtomicSoftwareComponentValues.
				var asPart = RelatedCompositionPart.AdapterSoftwareComponents.AddNewAdapterSoftwareComponent();
				var asValue = TopLevelCompositionValue.AdapterValues[asPart];
				return asValue;
			}
			return null;
			#endregion
		}
		#endregion /* AddNewAdapterSoftwareComponent */

		#region AddAdapterSoftwareComponentInstance
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddAdapterSoftwareComponentInstance/0/@Name"/>
		public bool CheckAddAdapterSoftwareComponentInstance(AdapterSoftwareComponentType adapterType, params EntityMessageContainer[] messages)
		{
			return CheckAddAdapterSoftwareComponentInstance(adapterType, ErrorHandlingEnum.ReturnBool, messages);
		}
		/// <summary>
		/// This takes the base AtomicSoftwareComponentType, so the public overload's adapter type
		/// is passed through as its base type. The type itself is not inspected; only the
		/// composition-part check applies.
		/// </summary>
		internal bool CheckAddAdapterSoftwareComponentInstance(AtomicSoftwareComponentType adapterType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckGetRelatedCompositionPart(errorHandling, messages);
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddAdapterSoftwareComponentInstance/1/@Name"/>
		public AtomicSoftwareComponentValue AddAdapterSoftwareComponentInstance(AdapterSoftwareComponentType adapterType)
		{
			#region Implementation
			if (CheckAddAdapterSoftwareComponentInstance(adapterType, ErrorHandlingEnum.ShowException))
			{
				var acsPart = RelatedCompositionPart.AdapterSoftwareComponents.AddInstance(adapterType);
				var acsValue = TopLevelCompositionValue.AdapterValues[acsPart];
				return acsValue;
			}
			return null;
			#endregion
		}
		#endregion /* AddAdapterSoftwareComponentInstance */

		#region AddNewCompositionDiagram
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddNewCompositionDiagram/0/@Name"/>
		public bool CheckAddNewCompositionDiagram(params EntityMessageContainer[] messages)
		{
			#region Implementation
			return CheckAddNewCompositionDiagram(ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		internal bool CheckAddNewCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			#region Implementation
			var check = CheckGetTopLevelCompositionValue(errorHandling, messages);
			if (check && TopLevelCompositionValue == null)
			{
				DoErrorHandlingGetter(SoftwareSystemsResources.CheckGetRelatedCompositionPartErrorMessage, errorHandling, messages);
				check = false;
			}
			return check;
			#endregion
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddNewCompositionDiagram/1/@Name"/>
		public GraphicalCompositionValueDiagram AddNewCompositionDiagram()
		{
			#region Implementation
			// This uses the ReturnBool check, so failure returns null instead of throwing, unlike
			// most Add methods here. Its check fails when TopLevelCompositionValue is null, as
			// it is for an atomic top level.
			if (CheckAddNewCompositionDiagram())
				return TopLevelCompositionValue.CompositionValueDiagrams.AddNewCompositionDiagram();
			return null;
			#endregion
		}
		#endregion /* AddNewCompositionDiagram */

		#region AddNewComposition
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddNewComposition/0/@Name"/>
		public bool CheckAddNewComposition(params EntityMessageContainer[] messages)
		{
			return CheckAddNewComposition(ErrorHandlingEnum.ReturnBool, messages);
		}
		internal bool CheckAddNewComposition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return CheckGetRelatedCompositionPart(errorHandling, messages);
			#endregion
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddNewComposition/1/@Name"/>
		public CompositionValue AddNewComposition()
		{
			if (CheckAddNewComposition(ErrorHandlingEnum.ShowException))
			{
				// The new composition part is added to the related composition part, and its value
				// is fetched from the top-level composition value's CompositionValues by part.
				var cPart = RelatedCompositionPart.Compositions.AddNewComposition();
				var cValue = TopLevelCompositionValue.CompositionValues[cPart];
				return cValue;
			}
			return null;
		}
		#endregion /* AddNewComposition */

		#region AddCompositionInstance
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddCompositionInstance/0/@Name"/>
		public bool CheckAddCompositionInstance(CompositionType compositionType, params EntityMessageContainer[] messages)
		{
			return CheckAddCompositionInstance(compositionType, ErrorHandlingEnum.ReturnBool, messages);
		}
		internal bool CheckAddCompositionInstance(CompositionType compositionType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return CheckGetRelatedCompositionPart(errorHandling, messages);
			#endregion
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddCompositionInstance/1/@Name"/>
		public CompositionValue AddCompositionInstance(CompositionType compositionType)
		{
			#region Implementation
			// Like AddNewCompositionDiagram, this uses the ReturnBool overload, so a failed check
			// returns null without raising an exception.
			if (CheckAddCompositionInstance(compositionType))
			{
				var cPart = RelatedCompositionPart.Compositions.AddInstance(compositionType);
				var cValue = TopLevelCompositionValue.CompositionValues[cPart];
				return cValue;
			}
			return null;
			#endregion
		}
		#endregion /* AddCompositionInstance */

		#region AddNewPort
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddNewPort/0/@Name"/>
		public bool CheckAddNewPort(params EntityMessageContainer[] messages)
		{
			#region Implementation
			return CheckAddNewPort(ErrorHandlingEnum.ReturnBool, messages);
			#endregion
		}
		internal bool CheckAddNewPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			#region Implementation
			return CheckGetRelatedSoftwareComponentPart(errorHandling, messages);
			#endregion
		}
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/AddNewPort/1/@Name"/>
		public PortValue AddNewPort()
		{
			#region Implementation
			// Ports need only a software-component part, not a composition, so this also works
			// when the top level is an atomic component.
			if (CheckAddNewPort(ErrorHandlingEnum.ShowException))
			{
				var sPart = RelatedSoftwareComponentPart.AssemblyPorts.AddNewAssemblyPort();
				// The port value is looked up on whichever top-level value is active, atomic or
				// composition.
				var sValue = TopLevelComponentValue.PortValues[sPart];
				return sValue;
			}
			return null;
			#endregion
		}
		#endregion /* AddNewPort */

		#region CheckGetRelatedSoftwareComponentPart
		/// <summary>
		/// Checks the chain from the top-level value to its entity part and to that part's target.
		/// Each later step runs only if the earlier ones passed.
		/// </summary>
		private bool CheckGetRelatedSoftwareComponentPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var check = true;
			// This is the case where no top-level component is set. The error is reported through
			// DoErrorHandlingGetter in the requested errorHandling mode.
			if (TopLevelComponentValue == null)
			{
				check &= DoErrorHandlingGetter(SoftwareSystemsResources.CheckGetRelatedSoftwareComponentPartErrorMessage, errorHandling, messages);
			}
			check = check && TopLevelComponentValue.CheckGetEntityPart(errorHandling, messages);
			check = check && TopLevelComponentValue.EntityPart.CheckGetTarget(errorHandling, messages);
			return check;
		}
		/// <summary>
		/// The check here always runs in ReturnBool mode, whatever errorHandling is passed. On
		/// failure the part is null and the result is false.
		/// </summary>
		private bool TryGetRelatedSoftwareComponentPart(out SoftwareComponentPart part, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (CheckGetRelatedSoftwareComponentPart(ErrorHandlingEnum.ReturnBool, messages))
			{
				part = TopLevelComponentValue.SoftwareComponentEntityPartTarget;
				return true;
			}
			part = null;
			return false;
		}
		#endregion /* CheckGetRelatedSoftwareComponentPart */

		#region CheckGetRelatedCompositionPart
		/// <summary>
		/// Succeeds only when the top-level component's part target is a CompositionPart. A system
		/// whose top level is an atomic component therefore cannot take new components or
		/// compositions. In every other case the composition-part error message is reported and
		/// false is returned.
		/// </summary>
		private bool CheckGetRelatedCompositionPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var check = CheckGetRelatedSoftwareComponentPart(errorHandling, messages);
			if (check && TopLevelComponentValue.SoftwareComponentEntityPartTarget is CompositionPart)
			{
				return true;
			}
			check &= DoErrorHandlingGetter(SoftwareSystemsResources.CheckGetRelatedCompositionPartErrorMessage, errorHandling, messages);
			return false;
		}
		/// <summary>
		/// The check here always runs in ReturnBool mode, whatever errorHandling is passed. On
		/// failure the part is null.
		/// </summary>
		private bool TryGetRelatedCompositionPart(out CompositionPart part, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (CheckGetRelatedCompositionPart(ErrorHandlingEnum.ReturnBool, messages))
			{
				part = TopLevelComponentValue.SoftwareComponentEntityPartTarget as CompositionPart;
				return true;
			}
			part = null;
			return false;
		}
		#endregion /* CheckGetRelatedCompositionPart */

		/// <summary>
		/// Returns null when the check fails, so callers must have run the matching Check method
		/// first.
		/// </summary>
		private SoftwareComponentPart RelatedSoftwareComponentPart
		{
			get
			{
				SoftwareComponentPart part;
				if (TryGetRelatedSoftwareComponentPart(out part, ErrorHandlingEnum.ShowException))
				{
					return part;
				}
				return null;
			}
		}
		/// <summary>
		/// Returns null when the check fails. The Add methods below guard each use with
		/// CheckGetRelatedCompositionPart.
		/// </summary>
		private CompositionPart RelatedCompositionPart
		{
			get
			{
				CompositionPart part;
				if (TryGetRelatedCompositionPart(out part, ErrorHandlingEnum.ShowException))
				{
					return part;
				}
				return null;
			}
		}
		/// <summary>
		/// Both library-reference updates are passed to the top-level component value and require
		/// one to be set.
		/// </summary>
		internal void UpdateDisabledLibraryReferences(EntityPart rootElement, ICopyProtocol protocol)
		{
			TopLevelComponentValue.EntityTypeDisabled(rootElement, protocol);
		}
		internal void UpdateEnabledLibraryReferences(EntityPart rootElement)
		{
			TopLevelComponentValue.EntityTypeEnabled(rootElement);
		}
		#region RemovePackageGroupReference
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/RemovePackageGroupReference/0/@Name"/>
		public void RemovePackageGroupReference(PackageGroup group)
		{
			// The reference is cleared only when it is set and points at the given group, so
			// removing an unrelated group leaves it in place. IsLocked is notified in every case,
			// since lock state may depend on package-group membership.
			if (!PackageGroupReference.IsEmpty
				&& packageGroupReference.EqualsTarget(group))
				PackageGroupReference.Update(null);
			NotifyPropertyChanged("IsLocked");
		}
		#endregion /* RemovePackageGroupReference */
		/// <summary>
		/// Collects every value instance of the given part found under the top-level component. The
		/// result is empty when none exists.
		/// </summary>
		internal List<EntityValue> GetAllValuesOfPart(EntityPart part)
		{
			var values = new List<EntityValue>();
			TopLevelComponentValue.GetAllValuesOfPart(part, values);
			return values;
		}
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			// A software system is always browsable and is its own visible entity under its
			// qualified name.
			get { return true; }
		}
		[Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			get { return QualifiedName; }
		}
		[Category("Debug")]
		public override IBrowsableEntity GetVisibleEntity()
		{
			return this;
		}

		#region LoadSoftwareSystems
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/LoadSoftwareSystem/0/@Name"/>
		public void LoadSoftwareSystem()
		{
			// Loading the system means loading its top-level component value tree.
			TopLevelComponentValue.LoadValue();
		}
		#endregion /* LoadSoftwareSystems */
		#region Serialization /* Constructor (for Serialization) */
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/.ctor/2/@Name"/>
		public SoftwareSystem(ORInitialize init) : base(init)
		{
			// On the ORMapper path the constructor resets only the package-group reference.
			// Owned-entity registration happens later, in InitializeByORMapper.
			Initialize();
		}
		#endregion /* Constructor (for Serialization) */

		#region Initialization
		/// <summary>
		/// Replaces the temporary reference from the field initializer with an empty reference
		/// typed to PackageGroup.
		/// </summary>
		private void Initialize()
		{
			packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
		}
		/// <summary>
		/// The exact-type checks leave registration and persistence to derived classes, which run
		/// them once their own fields exist. Registration has to come before MakePersistent so the
		/// owned entities are known when the system is persisted.
		/// </summary>
		private void InitializeByConstructor()
		{
			Initialize();
			if (GetType() == typeof(SoftwareSystem))
			{
				InitializeSubsettedRolls();
			}
			if (GetType() == typeof(SoftwareSystem))
			{
				MakePersistent();
			}
		}
		/// <summary>
		/// The base is initialized first, then this class registers its owned entities. This method
		/// also completes a deep copy.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			if (GetType() == typeof(SoftwareSystem))
			{
				InitializeSubsettedRolls();
			}
		}
		/// <summary>
		/// Registers each owned child under its role name so ownership and change handling reach
		/// it. The top-level field that is not in use is registered while null. The base
		/// registration runs last.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			OwnedEntities.RegisterEntity(packageGroupReference, this, "PackageGroupReference");
			OwnedEntities.RegisterEntity(topLevelCompositionType, this, "TopLevelCompositionType");
			OwnedEntities.RegisterEntity(topLevelCompositionValue, this, "TopLevelCompositionValue");
			OwnedEntities.RegisterEntity(topLevelAtomicSoftwareComponentValue, this, "TopLevelAtomicSoftwareComponentValue");
			base.InitializeSubsettedRolls();
		}
		#endregion /* Initialization */

		#endregion /* Methods */

		#region Copy operations

		#region Deep copy
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/.ctor/3/@Name"/>
		protected SoftwareSystem(SoftwareSystem source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					{
						packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
						if (source.topLevelCompositionType != null)
						{
							topLevelCompositionType = source.topLevelCompositionType.DeepCopy(copyProtocol) as CompositionType;
						}
						else
						{
							topLevelCompositionType = null;
						}
						if (source.topLevelCompositionValue != null)
						{
							topLevelCompositionValue = source.topLevelCompositionValue.DeepCopy(copyProtocol) as CompositionValue;
						}
						else
						{
							topLevelCompositionValue = null;
						}
						if (source.topLevelAtomicSoftwareComponentValue != null)
						{
							topLevelAtomicSoftwareComponentValue = source.topLevelAtomicSoftwareComponentValue.DeepCopy(copyProtocol) as AtomicSoftwareComponentValue;
						}
						else
						{
							topLevelAtomicSoftwareComponentValue = null;
						}
					}
					break;
				case CopyKind.ShallowCopy:
					{
						packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;
						if (source.topLevelCompositionType != null)
						{
							topLevelCompositionType = source.topLevelCompositionType.ShallowCopy() as CompositionType;
						}
						else
						{
							topLevelCompositionType = null;
						}
						if (source.topLevelCompositionValue != null)
						{
							topLevelCompositionValue = source.topLevelCompositionValue.ShallowCopy() as CompositionValue;
						}
						else
						{
							topLevelCompositionValue = null;
						}
						if (source.topLevelAtomicSoftwareComponentValue != null)
						{
							topLevelAtomicSoftwareComponentValue = source.topLevelAtomicSoftwareComponentValue.ShallowCopy() as AtomicSoftwareComponentValue;
						}
						else
						{
							topLevelAtomicSoftwareComponentValue = null;
						}
					}
					break;
				default:
					{
						// Only DeepCopy and ShallowCopy are accepted. Any other CopyKind throws
						// ArgumentException.
						string aErrorMessageString = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
						throw new System.ArgumentException(aErrorMessageString);
					}

			}
			
			// After copying, each child's owner is pointed at this new system instead of the
			// source. The calls are made even when a field is null.
			UpdateOwnerAfterCopy(topLevelAtomicSoftwareComponentValue);
			UpdateOwnerAfterCopy(topLevelCompositionValue);
			UpdateOwnerAfterCopy(topLevelCompositionType);
			UpdateOwnerAfterCopy(packageGroupReference);
		}
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The copy protocol maps originals to copies, so an entity reached twice during one
			// deep copy is copied once and shared references stay shared.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			var aCopy = new SoftwareSystem(this, CopyKind.DeepCopy, copyProtocol);
			// A deep copy completes initialization through the ORMapper path, which registers the
			// owned entities. It is not made persistent here.
			aCopy.InitializeByORMapper();
			return aCopy;
		}
		#endregion /* Deep copy */

		#region Shallow copy
		public override object ShallowCopy()
		{
			// No copy protocol is passed, so a shallow copy never deduplicates shared children.
			// InitializeShallowCopy then completes the copy from the source.
			var aCopy = new SoftwareSystem(this, CopyKind.ShallowCopy, null);
			aCopy.InitializeShallowCopy(this);
			return aCopy;
		}
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion /* Shallow copy */

		#endregion /* Copy operations */

		#region Images
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/DefaultIcon/@Name"/>
		public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.SoftwareSystemIcon", SoftwareSystemsResources.SoftwareSystemIcon);

		
		/// <Doc path="documentation/doc2u/Document-centric_Entity/SoftwareSystem/SoftwareSystem/AllIcons/@Name"/>
		public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[]
		{
			AtomicSoftwareComponentInformation.DefaultIcon
		};

		#endregion /* Images */
	}

	
}
