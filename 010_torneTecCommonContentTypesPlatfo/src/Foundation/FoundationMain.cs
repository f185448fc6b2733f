using System;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation.Implementation;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
  /// <summary>
  /// Process-wide static configuration: the factories, the validator and the message id formatting
  /// used by the helpers.
  /// </summary>
  public class FoundationMain
  {
    /// <summary>
    /// The Main ModuleNumber of the OpenXy message catalog: 2 .
    /// </summary>
    public const uint MainModuleNumber = 2;

    /// <summary>
    /// The Submodule(Namespace) ModuleNumber of the OpenXy message catalog: 340 .
    /// </summary>
    public const uint SubModuleNumber = 340;

    /// <summary>
    /// The offset of message ids provided by this assembly.
    /// </summary>
    public const uint MessageIdOffset = 1100;

    /// <summary>
    /// The factory to use for for the instantiation of objects. At least one instance was injected by dependency injection and this method cannot be used.
    /// </summary>
    public static FoundationFactory Factory
    {
      get
      {
        return _factory;
      }
      set
      {
        _factory = value;

        // Assigning null restores a fresh default factory, so the getter never returns null.
        if(_factory == null)
        {
          _factory = new FoundationFactory();
        }
      }
    }

    private static FoundationFactory _factory = new FoundationFactory();

    /// <summary>
    /// The factory to use for the creation of visitors. At least one instance was injected by dependency injection and this method cannot be used.
    /// </summary>
    public  static FoundationVisitorFactory VisitorFactory
    {
      get
      {
        return _visitorFactory;
      }
      set
      {
        _visitorFactory = value;

        if(_visitorFactory == null)
        {
          _visitorFactory = new FoundationVisitorFactory();
        }
      }
    }
    private static FoundationVisitorFactory _visitorFactory = new FoundationVisitorFactory();

    /// <summary>
    /// The factory to use for for the creation of validators. At least one instance was injected by dependency injection and this method cannot be used.
    /// </summary>
    public  static FoundationValidatorFactory ValidatorFactory
    {
      get
      {
        return _validatorFactory;
      }
      set
      {
        _validatorFactory = value;

        if(_validatorFactory == null)
        {
          _validatorFactory = new FoundationValidatorFactory();
        }
      }
    }
    private static FoundationValidatorFactory _validatorFactory = new FoundationValidatorFactory();

    /// <summary>
    /// The validator to use for the reporting of messages.
    /// </summary>
    public  static IValidator Validator
    {
      get
      {
        if(_validator == null)
        {
          // Created lazily from whatever ValidatorFactory is set at first use. Changing the
          // factory afterwards does not replace a validator that already exists.
          _validator = ValidatorFactory.CreateDataFormatValidator();
        }
        return _validator;
      }
      set
      {
        _validator = value;
      }
    }

    private static IValidator _validator = null;

    /// <summary>
    /// With the constants 2, 340 and 1100, id 5 gives "2.340.1105".
    /// </summary>
    public static Func<uint, string> GetMessageId { get; set; } = (uint id) => string.Format("{0}.{1}.{2}", MainModuleNumber, SubModuleNumber, MessageIdOffset + id);

    /// <summary>
    /// Id 7 gives "R0007"; ids above 9999 print with more digits.
    /// </summary>
    public static Func<uint, string> GetRuleId { get; set; } = (uint id) => string.Format("R{0:D4}", id);
  }
}
