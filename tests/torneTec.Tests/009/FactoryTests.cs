/*
 * Checks the variable framework's Factory: RegisterTypes hands each concrete class and its
 * interface to a callback, and the Create methods build services.
 */
using System;
using System.Collections.Generic;
using torneTec.Common.VariableFramework;
using torneTec.Common.VariableFramework.A2LConverter;
using torneTec.Common.VariableFramework.LimitCalculator;
using torneTec.Common.VariableFramework.SdfConverter;
using Xunit;

namespace torneTec.Tests.P009
{
    public class FactoryTests
    {
        [Fact]
        public void RegisterTypes_PassesThirteenConcreteInterfacePairs()
        {
            var list = new List<(Type, Type)>();
            Factory.RegisterTypes((c, i) => list.Add((c, i)));

            Assert.Equal(13, list.Count);
            Assert.Equal((typeof(A2LConverter), typeof(IA2LConverter)), list[0]);
            // Every concrete type must be assignable to the interface it is paired with.
            Assert.All(list, pair => Assert.True(pair.Item2.IsAssignableFrom(pair.Item1)));
        }

        [Fact]
        public void Create_ReturnsNewServiceOnEveryCall()
        {
            IFactory factory = new Factory();

            Assert.IsType<SdfConverter>(factory.CreateSdfConverter());
            Assert.IsType<LimitCalculator>(factory.CreateLimitCalculator());
            // Two calls return two distinct converters, so the factory never hands out a shared
            // instance.
            Assert.NotSame(factory.CreateA2lConverter(), factory.CreateA2lConverter());
        }
    }
}
