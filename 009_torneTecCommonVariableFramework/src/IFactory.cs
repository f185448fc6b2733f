/*
 * Declares the creation contract that Factory implements, with one parameterless method per
 * framework service, each returning the service only through its interface.
 */
using torneTec.Common.VariableFramework.A2LConverter;
using torneTec.Common.VariableFramework.AddressCalculator;
using torneTec.Common.VariableFramework.IFDataAccess.ConsumerInterfaces;
using torneTec.Common.VariableFramework.LimitCalculator;
using torneTec.Common.VariableFramework.ScalingCalculator;
using torneTec.Common.VariableFramework.SdfConverter;
using torneTec.Common.VariableFramework.VariableDescriptionModel.Identifier;
using torneTec.Common.VariableFramework.VariableDescriptionPersistence;

namespace torneTec.Common.VariableFramework
{
  /// <summary>
  /// Consumers that depend on this interface rather than on Factory see only interface types, never
  /// the concrete classes.
  /// </summary>
  public interface IFactory
  {
    ISdfConverter CreateSdfConverter();
    /// <summary>
    /// Parsers are not exposed here; they are obtained only inside the converters.
    /// </summary>
    IA2LConverter CreateA2lConverter();
    IIfDataAccessFactory CreateIfDataAccessFactory();
    IScalingCalculator CreateScalingCalculator();
    IPersistor CreateVariableDescriptionPersistor();
    IIdentifierFactory CreateIdentifierFactory();
    IIdentifierFormatter CreateIdentifierFormatter();
    IIdentifierResolver CreateIdentifierResolver();
    IAddressCalculator CreateAddressCalculator();
    ILimitCalculator CreateLimitCalculator();
  }
}
