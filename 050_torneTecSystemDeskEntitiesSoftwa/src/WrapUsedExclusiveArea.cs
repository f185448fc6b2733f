/*
 * Exposes a used exclusive area detail as name, usage kind and description strings. Name and
 * description go to the associated exclusive area only while its link is alive. AreaType
 * translates the usage enum to and from two resource strings.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  internal class WrapUsedExclusiveArea
  {
    // Field Declarations
    private UsedExclusiveAreaDetail exclusiveAreaDetail;

    /// <summary>
    /// Initializes a new instance of the WrapUsedExclusiveArea class.
    /// </summary>
    public WrapUsedExclusiveArea(UsedExclusiveAreaDetail entity)
    {
      this.exclusiveAreaDetail = entity;
    }

    /// <summary>
    /// Extraction of name of Exclusive Area
    /// </summary>
    public string NameGui
    {
      get
      {
        // A dead link shows the placeholder text. The setter below writes Name rather than
        // NameGui, and does nothing when the link is dead.
        if (this.exclusiveAreaDetail.AssociatedExclusiveArea.IsAlive)
        {
          return (this.exclusiveAreaDetail.AssociatedExclusiveAreaTarget.NameGui);
        }

        return (Properties.EntitiesSoftwareSystemsPresentationResources.ReferenceObjectNotAvailable);
      }

      set
      {
        if (this.exclusiveAreaDetail.AssociatedExclusiveArea.IsAlive)
        {
          this.exclusiveAreaDetail.AssociatedExclusiveAreaTarget.Name = value;
        }
      }
    }

    /// <summary>
    /// Extraction of type of Exclusive Area
    /// </summary>
    public string AreaType
    {
      get
      {
        // Compares enum names: CanEnter shows as the Uses text, and any other usage, such as
        // Within, shows as RunsIn.
        if (ExclusiveAreaUsageEnum.CanEnter.ToString()
          == this.exclusiveAreaDetail.UsageTypeGui.ToString())
        {
          return (Properties.EntitiesSoftwareSystemsPresentationResources.Uses);
        }

        return (Properties.EntitiesSoftwareSystemsPresentationResources.RunsIn);
      }

      set
      {
        // Only text equal to the Uses resource gives CanEnter; anything else becomes Within. This
        // setter writes UsageType while the getter reads UsageTypeGui.
        if (value == Properties.EntitiesSoftwareSystemsPresentationResources.Uses)
        {
          this.exclusiveAreaDetail.UsageType = ExclusiveAreaUsageEnum.CanEnter;
        }
        else
        {
          this.exclusiveAreaDetail.UsageType = ExclusiveAreaUsageEnum.Within;
        }
      }
    }

    /// <summary>
    /// Extraction of WrapDescription of Exclusive Area
    /// </summary>
    public string WrapDescription
    {
      get
      {
        // Returns empty when the link is dead, and writes are dropped in that case too.
        if (this.exclusiveAreaDetail.AssociatedExclusiveArea.IsAlive)
        {
          return (this.exclusiveAreaDetail.AssociatedExclusiveAreaTarget.DescriptionGui);
        }

        return string.Empty;
      }

      set
      {
        if (this.exclusiveAreaDetail.AssociatedExclusiveArea.IsAlive)
        {
          this.exclusiveAreaDetail.AssociatedExclusiveAreaTarget.DescriptionGui = value;
        }
      }
    }
  }
}
