using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build.LifeCycle;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.MakePackages
{
    /// <summary>
    /// Defines an implementation of the interface <see cref="IFunctionSet"/>
    /// </summary>
    internal class FunctionSet : SortedSet<string>, IFunctionSet
    {
    }
}
