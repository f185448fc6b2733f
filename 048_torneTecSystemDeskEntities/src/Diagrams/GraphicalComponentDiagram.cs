/*
 * Abstract persistent diagram owned by a software component, which it stores as its Owner and from
 * which it reads its name. Setting the component always checks first and sets only on success.
 * Creation by constructor and loading by InitializeByORMapper both end in InternalInitialize. The
 * OpenAccess members add no persistent fields of their own, so every field number and the class
 * registration pass through to GraphicalDiagram.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CollectionAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;

using System.Collections.Generic;

using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.SPI;

namespace torneTec.SystemDesk.Entities.Diagrams
{
	[Serializable]
	[DomainClassInfo]
	[Persistent]
	[StandardIcon( typeof( DiagramsResources ), "SwComponentDiagramIcon" )]
	public abstract class GraphicalComponentDiagram : GraphicalDiagram, PersistenceCapable
	{
		/// <summary>
		/// Number of persistent fields managed by GraphicalDiagram and its bases; this class's own
		/// field numbers would start here.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Deletion imposes no conditions here: any selection, empty or not, yields
		/// ElementCheckResult.Empty.
		/// </summary>
		public static ElementCheckResult CheckDeleteSelection( List<IBaseElement> selection )
		{
			return ElementCheckResult.Empty;
		}

		[Obsolete( "Only ORM purposes" )]
		protected GraphicalComponentDiagram()
		{
		}

		/// <summary>
		/// A null component throws on .Name. The cast to BaseElement throws InvalidCastException if
		/// the implementation is not a BaseElement.
		/// </summary>
		protected GraphicalComponentDiagram( ISoftwareComponentInDiagram softwareComponent )
			: base( softwareComponent.Name, ( BaseElement )softwareComponent )
		{
			this.InitializeByConstructor();
		}

		protected GraphicalComponentDiagram( GraphicalComponentDiagram source, ICopyProtocol copyProtocol )
			: base( source, copyProtocol )
		{
		}

		/// <summary>
		/// The getter casts Owner, so this property and Owner are the same object; the delegation
		/// attribute names Owner as its source.
		/// </summary>
		[UncheckedGetter, UncheckedSetter, Category( "Debug" ), PropertyChangedDelegation( "Owner" )]
		public ISoftwareComponentInDiagram SoftwareComponent
		{
			get
			{
				return ( ISoftwareComponentInDiagram )this.Owner;
			}

			private set
			{
				// Failures are not returned here; the result goes to
				// BaseElement.EvaluateResultForException.
				ElementCheckResult result = TrySetSoftwareComponent( value );
				BaseElement.EvaluateResultForException( result );
			}
		}

		internal ElementCheckResult TrySetSoftwareComponent( ISoftwareComponentInDiagram value )
		{
			ElementCheckResult result = CheckSetSoftwareComponentPart( value );
			// Uses ElementCheckResult's explicit bool conversion to decide success; the result is
			// returned whether or not the component was set.
			if ( ( bool )result )
			{
				this.SetSoftwareComponent( value );
			}

			return result;
		}
		/// <summary>
		/// Both the check and the set delegate to the owner logic, so changing the component means
		/// changing the Owner.
		/// </summary>
		internal ElementCheckResult CheckSetSoftwareComponentPart( ISoftwareComponentInDiagram value )
		{
			return CheckSetOwner( ( BaseElement )value );
		}
		internal void SetSoftwareComponent(ISoftwareComponentInDiagram value)
		{
			SetOwner( ( BaseElement )value );
		}

		/// <summary>
		/// The name mirrors the owning component, so reading it without an owner throws
		/// NullReferenceException.
		/// </summary>
		[PropertyChangedEvent]
		[GlobalizedCategory( "Debug" )]
		public override string Name
		{
			get
			{
				return this.SoftwareComponent.Name;
			}

			set
			{
			}
		}

		public override ElementCheckResult TrySetName( string name )
		{
			return ElementCheckResult.Empty;
		}

		public override ElementCheckResult CheckSetName( string name )
		{
			return ElementCheckResult.Empty;
		}

		private void InitializeByConstructor()
		{
			this.InternalInitialize();
		}

		/// <summary>
		/// Runs base initialization first, then the same InternalInitialize used by the constructor
		/// path.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			this.InternalInitialize();
		}

		private void InternalInitialize()
		{
		}

		public void AutoLayout()
		{
		}

		protected override DomainClassInfo CreateDomainClassInfo()
		{
			var result = base.CreateDomainClassInfo();
			return result;
		}

		[EditorBrowsable( EditorBrowsableState.Never )]
		public override void OpenAccessEnhancedReplaceField( int openAccessFieldNumber )
		{
			// Subtracting the inherited count gives the class-local number; with no own fields
			// every number reaches default and the base handles it.
			switch ( openAccessFieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			default:
				break;
			}

			base.OpenAccessEnhancedReplaceField( openAccessFieldNumber );
		}

		[EditorBrowsable( EditorBrowsableState.Never )]
		public override void OpenAccessEnhancedProvideField( int openAccessFieldNumber )
		{
			switch ( openAccessFieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			default:
				break;
			}

			base.OpenAccessEnhancedProvideField( openAccessFieldNumber );
		}

		[EditorBrowsable( EditorBrowsableState.Never )]
		public override void OpenAccessEnhancedCopyField( int openAccessFieldNumber )
		{
			base.OpenAccessEnhancedCopyField( openAccessFieldNumber );
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static GraphicalComponentDiagram()
		{
			OpenAccessEnhancedSlotCount = 0;
			// The base's count must be read here, before registration, because it fixes where this
			// class's numbering begins.
			OpenAccessEnhancedInheritedFieldCount = GraphicalDiagram.OpenAccessEnhancedGetManagedFieldCount();
			System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[0];
			System.Type baseType = typeof(GraphicalDiagram);
			// Registers the class with an empty field array and GraphicalDiagram as its persistent
			// base.
			PersistentClassesRegistry.RegisterType( typeof( GraphicalComponentDiagram ), fields, baseType, null);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// With no own fields this equals the inherited count, e.g. 12 if the base manages 12.
			var result = 0 + OpenAccessEnhancedInheritedFieldCount;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance( StateManager stateManager, object oid )
		{
			GraphicalComponentDiagram result;
			result = null;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance( StateManager stateManager )
		{
			GraphicalComponentDiagram result;
			result = null;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			var result = (GraphicalComponentDiagram)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}
	}
}
