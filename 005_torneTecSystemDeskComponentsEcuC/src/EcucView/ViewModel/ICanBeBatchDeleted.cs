using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
  /// <summary>
  /// Marks tree items that can be deleted together; each exposes the referrable entity it wraps.
  /// </summary>
  public interface ICanBeBatchDeleted<out TReferrableEntity> where TReferrableEntity : class, IReferrable
  {
    /// <summary>
    /// Gets the wrapped referrable entity / persistent element.
    /// </summary>
    TReferrableEntity Entity { get; }
  }
}
