/*
 * Builds the shared type descriptor for the object-reference interface on first read. It realizes
 * itself and the common object interface, and it describes an optional Index and a required
 * TargetPath, which the reference class copies out by name.
 */
using System;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
	/// Type descriptor helper class.
	/// </summary>
	public class IPlatformDescriptionObjectRefHelper
    {
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
        /// Common interface for all object references.
        /// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IPlatformDescriptionObjectRef));
					_typeDescriptor.XsdName = "IPlatformDescriptionObjectRef";
					_typeDescriptor.QualifiedName = "Ref";
					_typeDescriptor.Description = "Common interface for all object references.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already assigned here, so this call returns the instance being
					// built.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);
					IPropertyDescriptor pd; //temporarily used for helper
					// Each block fills the descriptor that AddNew returns; the names Index and
					// TargetPath are the keys that PlatformDescriptionObjectRef uses to fetch
					// them.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "Index";
					pd.XsdName = "Index";
					pd.QualifiedName = "Ref.index";
					pd.Description = "This attribute supports the use case to point on specific elements in an array.";
					// Multiplicity 0..1 makes Index optional, while TargetPath below must occur
					// exactly once.
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "TargetPath";
					pd.XsdName = "TargetPath";
					pd.Description = "The full path name of the target object.";
					pd.LowerMultiplicity = 1;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
    }
}
