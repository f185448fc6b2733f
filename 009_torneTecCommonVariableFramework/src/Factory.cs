/*
 * Builds the framework's converters, parsers, calculators, persistor and identifier services,
 * either directly through the Create methods or by handing interface-to-implementation pairs to a
 * registration callback supplied by the caller. The Create methods wire dependencies by hand: the
 * SDF converter gets new SDF and TRC parsers, the A2L converter gets a new A2L parser, and the
 * limit calculator gets a scaling calculator. Every call builds new instances, and nothing is
 * cached or shared between calls or between objects.
 */
using System;
using torneTec.Common.VariableFramework.A2LConverter;
using torneTec.Common.VariableFramework.A2LParser;
using torneTec.Common.VariableFramework.AddressCalculator;
using torneTec.Common.VariableFramework.IFDataAccess.ConsumerInterfaces;
using torneTec.Common.VariableFramework.IFDataAccess.Implementation;
using torneTec.Common.VariableFramework.LimitCalculator;
using torneTec.Common.VariableFramework.ScalingCalculator;
using torneTec.Common.VariableFramework.SdfConverter;
using torneTec.Common.VariableFramework.SdfConverter.SdfParser;
using torneTec.Common.VariableFramework.TrcParser;
using torneTec.Common.VariableFramework.VariableDescriptionModel.Identifier;
using torneTec.Common.VariableFramework.VariableDescriptionPersistence;

namespace torneTec.Common.VariableFramework
{
  public class Factory : IFactory
  {
    /// <summary>
    /// Thirteen concrete-to-interface pairs for container registration, including the three parsers
    /// that have no Create method of their own.
    /// </summary>
    private static readonly (Type concrete, Type @interface)[] TypeMap = new[]
    {
      (typeof(A2LConverter.A2LConverter), typeof(IA2LConverter)),
      (typeof(A2LParser.A2LParser), typeof(IA2LParser)),
      (typeof(AddressCalculator.AddressCalculator), typeof(IAddressCalculator)),
      (typeof(TrcParser.TrcParser), typeof(ITrcParser)),
      (typeof(SdfParser), typeof(ISdfParser)),
      (typeof(IfDataAccessFactory), typeof(IIfDataAccessFactory)),
      (typeof(LimitCalculator.LimitCalculator), typeof(ILimitCalculator)),
      (typeof(ScalingCalculator.ScalingCalculator), typeof(IScalingCalculator)),
      (typeof(SdfConverter.SdfConverter), typeof(ISdfConverter)),
      (typeof(ProtoBufPersistor), typeof(IPersistor)),
      (typeof(IdentifierFactory), typeof(IIdentifierFactory)),
      (typeof(IdentifierFormatter), typeof(IIdentifierFormatter)),
      (typeof(IdentifierResolver), typeof(IIdentifierResolver))
    };

    public ISdfConverter CreateSdfConverter()
    {
      // Each converter owns the parser instances passed in here.
      return new SdfConverter.SdfConverter(new SdfParser(), new TrcParser.TrcParser());
    }

    public IA2LConverter CreateA2lConverter()
    {
      return new A2LConverter.A2LConverter(new A2LParser.A2LParser());
    }

    public IIfDataAccessFactory CreateIfDataAccessFactory()
    {
      return new IfDataAccessFactory();
    }

    public IScalingCalculator CreateScalingCalculator()
    {
      return new ScalingCalculator.ScalingCalculator();
    }

    public IPersistor CreateVariableDescriptionPersistor()
    {
      return new ProtoBufPersistor();
    }

    public IIdentifierFactory CreateIdentifierFactory()
    {
      return new IdentifierFactory();
    }

    public IIdentifierFormatter CreateIdentifierFormatter()
    {
      return new IdentifierFormatter();
    }

    public IIdentifierResolver CreateIdentifierResolver()
    {
      return new IdentifierResolver();
    }

    public IAddressCalculator CreateAddressCalculator()
    {
      return new AddressCalculator.AddressCalculator();
    }

    public ILimitCalculator CreateLimitCalculator()
    {
      // Goes through CreateScalingCalculator, so the limit calculator and a separately created
      // scaling calculator are different instances.
      return new LimitCalculator.LimitCalculator(CreateScalingCalculator());
    }

    /// <summary>
    /// Static, so it needs no Factory instance.
    /// </summary>
    public static void RegisterTypes(Action<Type, Type> registerAction)
    {
      foreach (var interfaceType in TypeMap)
      {
        var concreteType = interfaceType.concrete;
        var abstractType = interfaceType.@interface;
        registerAction.Invoke(concreteType, abstractType);
      }
    }
  }
}
