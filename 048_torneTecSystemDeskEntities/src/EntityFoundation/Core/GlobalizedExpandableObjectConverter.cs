using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Reflection;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>
  /// Provides a globalized view of the expandable properties of an object for a string.
  /// </summary>
  /// <remarks>The class is overridden and used by the EntityPropertyGrid</remarks>
  public class GlobalizedExpandableObjectConverter : ExpandableObjectConverter
  {
    /// <summary>
    /// Rebuilt on every call, so the list reflects the current value's type and read-only state.
    /// </summary>
    private PropertyDescriptorCollection globalizedProps;

    /// <summary>
    /// Returns whether this object supports properties.
    /// </summary>
    /// <param name="context">A type descriptor through which additional context can be provided.</param>
    /// <returns>true if GetProperties should be called to find the properties of this object
    /// otherwise, false.</returns>
    public override bool GetPropertiesSupported(ITypeDescriptorContext context)
    {
      return true;
    }

    /// <summary>
    /// Returns the properties for this object
    /// </summary>
    public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
    {
      // The resource managers are created on every call.
      ResourceManager categoryRm = new ResourceManager(typeof(Properties.EntityFoundationProperties.PropertyCategories));
      ResourceManager entityFoundationRm = new ResourceManager(typeof(Properties.EntityFoundationProperties.EntityFoundationResources));

      // Requires a namespace with at least four dot-separated segments; a shorter one throws
      // IndexOutOfRangeException at the next line.
      string[] splittedPackageName = value.GetType().Namespace.Split('.');
      // The fourth namespace segment names the package, so a value in namespace "A.B.C.Mam.Core"
      // looks up the type "torneTec.SystemDesk.Entities.Properties.MamProperties.MamResources".
      string resourcesTypeName = "torneTec.SystemDesk.Entities.Properties." + splittedPackageName[3] + "Properties." + splittedPackageName[3] + "Resources";
      
      // Type.GetType returns null when the resources type cannot be found in the calling assembly
      // or mscorlib, and the ResourceManager constructor then throws.
      ResourceManager entityPackageRm = new ResourceManager(Type.GetType(resourcesTypeName));

      globalizedProps = null;
      if (globalizedProps == null)
      {
        globalizedProps = new PropertyDescriptorCollection(null);

        //readonly support       
        Boolean isReadOnly = (value is TypedElements.EntityValue) && ((TypedElements.EntityValue)value).IsFaulty;

        // Only properties tagged with the "General" or "Content" category reach the grid;
        // properties in any other category are hidden.
        PropertyDescriptorCollection generalProps = TypeDescriptor.GetProperties(value,
          new Attribute[] { new GlobalizedCategoryAttribute("General") });
        PropertyDescriptorCollection contentProps = TypeDescriptor.GetProperties(value,
          new Attribute[] { new GlobalizedCategoryAttribute("Content") });
        foreach (PropertyDescriptor propD in generalProps)
        {
          // General properties are added before Content properties, which sets the order the
          // collection is returned in.
          globalizedProps.Add(new GlobalizedPropertyDescriptor(propD, categoryRm, entityFoundationRm, entityPackageRm, isReadOnly));
        }

        foreach (PropertyDescriptor propD in contentProps)
        {
          globalizedProps.Add(new GlobalizedPropertyDescriptor(propD, categoryRm, entityFoundationRm, entityPackageRm, isReadOnly));
        }
      }
      return globalizedProps;
    }

  }
}
