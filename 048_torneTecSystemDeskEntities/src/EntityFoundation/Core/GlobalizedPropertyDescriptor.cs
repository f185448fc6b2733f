using System;
using System.Resources;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>
  /// Property descriptor that provides globalized names, categories and descriptions.
  /// </summary>
  /// <remarks>The class is overridden and used by GlobalizedExpandableObjectConverter
  /// </remarks>
  public class GlobalizedPropertyDescriptor : PropertyDescriptor
  {
    /// <summary>
    /// Resource keys follow the pattern "Property" + name, with "Description" appended for the
    /// description text.
    /// </summary>
    private const string propertyPrefix = "Property";
    private const string descriptionPostfix = "Description";

    /// <summary>
    /// Stores the categories of this instance.
    /// </summary>
    private string category;

    /// <summary>
    /// Stores the display name of this instance.
    /// </summary>
    private string name;

    /// <summary>
    /// Stores the description of this instance.
    /// </summary>
    private string description;

    /// <summary>
    /// Specifies whether the element is read-only or not.
    /// </summary>
    private Boolean isReadOnly;

    /// <summary>
    /// The original PropertyDescriptor instance.
    /// </summary>
    private PropertyDescriptor basePropertyDescriptor;

    /// <summary>
    /// Looks in the package resources first and falls back to the shared foundation resources;
    /// returns null if neither has the key.
    /// </summary>
    private static string GetGlobalizedPropertyName(string propertyName, ResourceManager entityFoundationRm, ResourceManager entityPackageRm)
    {
      // A trailing "Gui" is dropped so that "ColorGui" and "Color" share the key "PropertyColor".
      if (propertyName.EndsWith("Gui"))
      {
        propertyName = propertyName.Substring(0, propertyName.Length - 3);
      }
      string globName = entityPackageRm.GetString(propertyPrefix + propertyName);
      if (globName == null)
        globName = entityFoundationRm.GetString(propertyPrefix + propertyName);
      return globName;
    }

    private static string GetGlobalizedDescription(string propertyName, ResourceManager entityFoundationRm, ResourceManager entityPackageRm)
    {
      if (propertyName.EndsWith("Gui"))
      {
        propertyName = propertyName.Substring(0, propertyName.Length - 3);
      }
      // For "ColorGui" this gives the key "PropertyColorDescription".
      string descriptionName = propertyPrefix + propertyName + descriptionPostfix;

      string globName = entityPackageRm.GetString(descriptionName);
      if (globName == null)
        globName = entityFoundationRm.GetString(descriptionName);
      return globName;
    }


    /// <summary>
    /// Creates a new instance.
    /// </summary>
    /// <param name="basePropertyDescriptor">The original PropertyDescriptor instance.</param>
    /// <param name="categoryRm">The resource manager.</param>
    /// <param name="entityFoundationRm">The SystemDeskEntityFoundation resources.</param>
    /// <param name="entityPackageRm">The resource manager that contains the resource for the specific entity or entity package</param>
    /// <param name="isReadOnly">Specifies whether the property is read-only or not</param>
    public GlobalizedPropertyDescriptor(PropertyDescriptor basePropertyDescriptor, ResourceManager categoryRm, ResourceManager entityFoundationRm, ResourceManager entityPackageRm, Boolean isReadOnly)
      : base(basePropertyDescriptor)
    {
      this.basePropertyDescriptor = basePropertyDescriptor;
      // The category name on the base descriptor serves as the resource key, for example
      // "General".
      this.category = categoryRm.GetString(basePropertyDescriptor.Category);
      this.name = GetGlobalizedPropertyName(basePropertyDescriptor.Name, entityFoundationRm, entityPackageRm);
      this.description = GetGlobalizedDescription(basePropertyDescriptor.Name, entityFoundationRm, entityPackageRm);
      this.isReadOnly = isReadOnly;

      // When no translation exists, the category and name fall back to the untranslated values and
      // the description falls back to fixed English text.
      if (this.category == null)
        this.category = basePropertyDescriptor.Category;
      if (this.name == null)
        this.name = basePropertyDescriptor.Name;
      if (this.description == null)
        this.description = "No description available";
    }

    #region PropertyDescriptor overrides

    /// <summary>
    /// See base class documentation
    /// </summary>
    public override Boolean CanResetValue(Object component)
    {
      return basePropertyDescriptor.CanResetValue(component);
    }

    /// <summary>
    /// See base class documentation
    /// </summary>
    public override Type ComponentType
    {
      get
      {
        return basePropertyDescriptor.ComponentType;
      }
    }


    /// <summary>
    /// See base class documentation
    /// </summary>
    public override Object GetValue(Object component)
    {
      return basePropertyDescriptor.GetValue(component);
    }

    /// <summary>
    /// See base class documentation
    /// </summary>
    public override Boolean IsReadOnly
    {
      get
      {
        // A read-only flag forced by the converter overrides a writable base descriptor, but it
        // can never make a read-only base property writable.
        if (isReadOnly)
          return true;

        return basePropertyDescriptor.IsReadOnly;
      }
    }

    /// <summary>
    /// See base class documentation
    /// </summary>
    public override Type PropertyType
    {
      get
      {
        return basePropertyDescriptor.PropertyType;
      }
    }

    /// <summary>
    /// See base class documentation
    /// </summary>
    public override void ResetValue(Object component)
    {
      basePropertyDescriptor.ResetValue(component);
    }


    /// <summary>
    /// See base class documentation
    /// </summary>
    public override void SetValue(Object component, Object value)
    {
      basePropertyDescriptor.SetValue(component, value);
    }

    /// <summary>
    /// See base class documentation
    /// </summary>
    public override Boolean ShouldSerializeValue(object component)
    {
      return basePropertyDescriptor.ShouldSerializeValue(component);
    }

    /// <summary>
    /// See base class documentation
    /// </summary>
    public override string Name
    {
      // Name returns the localized text rather than the real member name, so code that looks
      // properties up by Name sees the translated string.
      get
      {
        return name;
      }
    }

    /// <summary>
    /// See base class documentation
    /// </summary>
    public override string DisplayName
    {
      get
      {
        return name;
      }
    }

    /// <summary>
    /// See base class documentation
    /// </summary>
    public override string Category
    {
      get
      {
        return category;
      }
    }

    /// <summary>
    /// See base class documentation
    /// </summary>
    public override string Description
    {
      get
      {
        return description;
      }
    }

    #endregion PropertyDescriptor overrides
  }
}
