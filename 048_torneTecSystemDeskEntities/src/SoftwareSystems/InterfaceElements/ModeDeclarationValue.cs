using System;
using System.ComponentModel;
using System.Diagnostics;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	/// <summary>
	/// Description of ModeDeclarationValue.
	/// </summary>
	[Serializable()]
	[DomainClassInfo()]
	[ContextID(ContextCategoryAbbr.Message, ContextCmdAbbr.NewModeDeclaration,ContextTableIndex.SoftwareSystems_InterfaceElements_ModeDeclaration )]
	[ElementTypeName( "Mode Declaration" )]
	[IsSearchable()]
	[global::Telerik.OpenAccess.Persistent]
	[StandardIcon(typeof(SoftwareSystemsResources), "ModeDeclarationIcon")]
	public class ModeDeclarationValue : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement, IContainsCustomAttributes
	{
		private static EntityFoundation.Core.DomainClassInfo staticClassInfo;

		/// <summary>
		/// Creates a new <see cref="ModeDeclarationValue"/> instance.
		/// </summary>
		public static ModeDeclarationValue CreateNew(ModeDeclarationGroupValue owner)
		{
			// This overload has no library link, so nothing is synchronized and the element keeps
			// its generated default name.
			return new ModeDeclarationValue(owner);
		}

		/// <summary>
		/// Creates a new <see cref="ModeDeclarationValue"/> instance and inherits first level package properties.
		/// </summary>
		/// <param name="owner">Parent <see cref="ModeDeclarationGroupValue"/> element.</param>
		/// <param name="libraryElement">The library element to be synchronized with the newly created element.</param>
		/// <returns>The created instance.</returns>
		/// <seealso cref="SynchronizableValueElement.LibraryElementLink"/>
		internal static ModeDeclarationValue CreateNew(ModeDeclarationGroupValue owner, ModeDeclaration libraryElement)
		{
			ModeDeclarationValue _this = new ModeDeclarationValue(owner);
			_this.LibraryElementLink = libraryElement;
			// Synchronizing right away brings the library element's properties into the new value
			// before it is returned.
			_this.SynchronizeFromLibrary();
			return _this;
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="source">The <see cref="ModeDeclarationValue"/> instance to be copied.</param>
		protected ModeDeclarationValue(ModeDeclarationValue source, EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
		}

		/// <summary>
		/// Checks the successful retrievement of <see cref="ModeDeclarationGroupValue"/> packages.
		/// </summary>
		public EntityFoundation.Core.ElementCheckResult CheckGetModeDeclarationGroupNamespace()
		{
			EntityFoundation.Core.ElementCheckResult checkResult = EntityFoundation.Core.ElementCheckResult.FromBool(CheckGetNamespace());
			return checkResult;
		}
		internal override object DeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Reuses a copy already made in this copy operation, so repeated references map to one
			// copy.
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			
			ModeDeclarationValue copy = new ModeDeclarationValue(this, copyProtocol);
			// The copy runs the ORM initialization, as an element loaded from the store would.
			copy.InitializeByORMapper();
			return copy;
		}

		/// <summary>
		/// Creates a default name for a new created <see cref="ModeDeclarationValue"/> instance.
		/// </summary>
		static string DefaultName(EntityFoundation.Core.BaseElement owner)
		{
			// The prefix comes from resources and the name is made unique within the owning group.
			return EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.ModeDeclarationPrefix, null);
		}

		/// <summary>
		/// Standard Persistent constructor.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected ModeDeclarationValue()
		{
		}

		/// <summary>
		/// Creates a new <see cref="ModeDeclarationValue"/> instance.
		/// </summary>
		/// <param name="owner">Parent Package</param>
		internal ModeDeclarationValue(ModeDeclarationGroupValue owner) : this(DefaultName(owner), owner)
		{
		}

		/// <summary>
		/// Creates a new <see cref="ModeDeclarationValue"/> instance.
		/// </summary>
		internal ModeDeclarationValue(string name, ModeDeclarationGroupValue owner)
			: base(name, owner)
		{
		}

		private string CreateDefaultName(EntityFoundation.Core.Namespace namespaceContext)
		{
			return DefaultName(namespaceContext);
		}

		internal bool IsCompatible(ModeDeclarationValue compareElement)
		{
			// Comparing by reference avoids any operator overload, and an element is always
			// compatible with itself.
			if ((object)this == (object)compareElement)
			{
				return true;
			}

			bool retVal = true;
			// Both names must be readable before they are compared; if either check fails the
			// elements count as incompatible.
			retVal = retVal && this.CheckGetName() && compareElement.CheckGetName() && this.Name == compareElement.Name;
			// Only name and description are compared, so elements that differ elsewhere can still
			// be compatible.
			retVal = retVal && this.Description == compareElement.Description;
			
			return retVal;
		}

		#region IContainsCustomAttributes Members
		/// <summary>
		/// Gets a value indicating whether the elements of this type are visible in DeskTop's Data Manager.
		/// </summary>
		[Category("Debug")]
		[EntityFoundation.Core.UncheckedGetter()]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}

		#endregion

		protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
		{
			EntityFoundation.Core.DomainClassInfo ret = base.CreateDomainClassInfo();
			return ret;
		}
	}
}
