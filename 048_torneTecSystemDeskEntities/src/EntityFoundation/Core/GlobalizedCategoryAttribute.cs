using System;

using torneTec.SystemDesk.Entities.Properties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>
  /// Category attribute used to determine the categorization of properties
  /// being displayed in a PropertyGrid.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
  public class GlobalizedCategoryAttribute : System.ComponentModel.CategoryAttribute
  {
    /// <summary>
    /// General category name of basic entity properties (Entity Foundation, SD GUI and might be referenced by SD core code).
    /// </summary>
    public const string GeneralCategoryName = "General";

    /// <summary>
    /// Content category name of basic entity properties (Entity Foundation, SD GUI and might be referenced by SD core code).
    /// </summary>
    public const string ContentCategoryName = "Content";

    /// <summary>
    /// Initiates a new instance of <see cref="GlobalizedCategoryAttribute"/> class.
    /// </summary>
    /// <param name="category">Category name.</param>
    public GlobalizedCategoryAttribute(string category)
      : base(category)
    { }
  }
}
