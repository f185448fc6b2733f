/*
 * Builds the shared type descriptor for the common object interface on first read, marks it as a
 * valid interface, and keeps it in a static field that every later read returns.
 */
using System;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
	/// Type descriptor helper class.
	/// </summary>
	public class IPlatformDescriptionObjectHelper
    {
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
        /// Common interface for all classes in this namespace.
        /// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IPlatformDescriptionObject));
					_typeDescriptor.XsdName = "IPlatformDescriptionObject";
					_typeDescriptor.QualifiedName = "IPlatformDescriptionObject";
					_typeDescriptor.Description = "Common interface for all classes in this namespace.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set at this point, so this getter call returns the
					// instance being built and the descriptor lists itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
    }
}
