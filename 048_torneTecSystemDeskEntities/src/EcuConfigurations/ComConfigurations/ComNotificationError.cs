/*
 * Declares a ComNotification subtype that adds no data; the notification type and the callback
 * name, with all their checks, come from the base class. Its constructors, copy methods and
 * initialization follow the base pattern with their own exact-type tests. On parameterless
 * construction, ComNotification() runs first but skips InitializeSubsettedRolls and MakePersistent
 * because GetType() is ComNotificationError, and this class's InitializeByConstructor then runs
 * them once. Deep and shallow copies build a ComNotificationError through the protected copy
 * constructor, whose base call copies both fields.
 */
using System;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations
{
	[Serializable()]
	public class ComNotificationError : torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotification
	{
		#region ShallowCopy Constructor
	private void InitializeForShallowCopy(ComNotificationError source)
		{
		}


		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public ComNotificationError(ORInitialize init)
			: base(init)
		{
			// Like the base, this constructor calls only Initialize; InternalInitialize and role
			// setup belong to InitializeByORMapper.
			Initialize();
		}

		#endregion
		#region ShallowCopy Constructor
	protected ComNotificationError(ComNotificationError source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// The base constructor has already copied both fields and rejected any CopyKind other
			// than DeepCopy or ShallowCopy, so only the empty hooks run here.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:            
					InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					InitializeForShallowCopy(source);
					break;
				default:
					string error = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(error);
			}
		}

		#endregion

		#region Constructor
	public ComNotificationError()
		{
			// ComNotification() has already run implicitly, skipping role setup and persistence
			// for this type; they happen here instead.
			InitializeByConstructor();
		}

		#endregion
		#region Properties
		#endregion
		#region Initialize Methods

		//*******************************************************************
		//Desription: initializes class data members                   
		//*******************************************************************
		private void Initialize()
		{
		}

		//*******************************************************************
		//Desription: initializes class data members by constructor    
		//*******************************************************************
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
			// True only for an exact ComNotificationError, so role setup and MakePersistent run
			// once, at the most derived level.
			if (GetType() == typeof(ComNotificationError))
				InitializeSubsettedRolls();
			if (GetType() == typeof(ComNotificationError))
				MakePersistent();
		}

		//*******************************************************************
		//Desription: internal initialization                          
		//NOTE: Always write code for initialization of members 
		//      in InternalInitialize not in constructors!!!  
		//*******************************************************************
		private void InternalInitialize()
		{
		}

		//*******************************************************************
		//Desription: initializes class data members by ORMapper        
		//*******************************************************************
		public override void InitializeByORMapper() 
		{
			// Base loading first, which skips InitializeSubsettedRolls for this type, then this
			// class's members and roles.
			base.InitializeByORMapper();
			InternalInitialize();
			if (GetType() == typeof(ComNotificationError))
				InitializeSubsettedRolls();
		}
		#endregion
		#region InitializeForDeepCopy
	private void InitializeForDeepCopy(ComNotificationError source, ICopyProtocol copyProtocol)
		{
		}

		#endregion
		#region Copy Methods
	internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returns the copy already made in this copy operation instead of making a second one.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			ComNotificationError retObject;
			retObject = new ComNotificationError(this, CopyKind.DeepCopy, copyProtocol);
			// Finishes the copy the same way a loaded entity is finished.
			retObject.InitializeByORMapper();
			return retObject;
		}

		/// <summary>
		/// Creates a shallow copy of this ComNotificationError.
		/// </summary>
		public override Object ShallowCopy()
		{
			// A null protocol is accepted, since neither shallow branch uses it.
			ComNotificationError retObject =
			  new ComNotificationError(this, CopyKind.ShallowCopy, null);
			retObject.InitializeShallowCopy(this);
			return retObject;
		}

		#endregion
		#region Subsetted Roll Initialization
	protected override void InitializeSubsettedRolls() 
		{
			base.InitializeSubsettedRolls();
		}

		#endregion
	}
}
