using System;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
  /// <summary>
  /// Represents the result of checking a connection addressed between a <see cref="Port"/>, a <see cref="RequiredPort"/> 
  /// or a <see cref="ProvidedPort"/> on the one hand and a <see cref="Port"/>, a <see cref="RequiredPort"/> 
  /// or a <see cref="ProvidedPort"/> on the other hand.
  /// </summary>
  [Serializable]
  public partial class CheckConnectionResult
  {
    #region Fields

    /// <summary>
    /// Defaults to the first PortConnectivity member until it is set.
    /// </summary>
    private PortConnectivity portConnectivity;

    #endregion Fields

    #region Operators

    /// <summary>
    /// Converts an expression in {bool} result of this converte.
    /// </summary>
    /// <param name="checkConnectionResult">A result of checking a port connection determined by <see cref="AssemblyConnection.CheckPortConnection"/>
    /// or by <see cref="AssemblyConnection.CheckPortConnection(Port, Port)"/> for example.</param>
    /// <returns>True if the <see cref="CheckConnectionResult.PortConnectivity"/> of the method result is:
    /// <para>&#160;&#160;&#160;&#160; -<see cref="PortConnectivity.PortsHaveTypeEqualInterfaces"/></para>
    /// <para>&#160;&#160;&#160;&#160; -<see cref="PortConnectivity.PortsHaveCompatibleInterfaces"/></para>
    /// <para>&#160;&#160;&#160;&#160; -<see cref="PortConnectivity.PortsContainNoInterfaces"/></para>
    /// <para>&#160;&#160;&#160;&#160; -<see cref="PortConnectivity.OnlyOnePortIsNotNull"/></para>
    /// </returns>
    /// <remarks>
    /// This conversion ("if (myModel.{other class specific port}.CheckPortConnection(AssemblyPart.{port})") can also be used to shorten the conditional expression.
    /// </remarks>
    public static implicit operator bool(CheckConnectionResult checkConnectionResult)
    {
      // Four connectivity values count as connectable; every other value converts to false. A null
      // result throws NullReferenceException here instead of giving false.
      return (checkConnectionResult.PortConnectivity == PortConnectivity.PortsHaveTypeEqualInterfaces ||
                 checkConnectionResult.PortConnectivity == PortConnectivity.PortsHaveCompatibleInterfaces ||
                 checkConnectionResult.PortConnectivity == PortConnectivity.PortsContainNoInterfaces ||
                 checkConnectionResult.PortConnectivity == PortConnectivity.OnlyOnePortIsNotNull);
    }

    #endregion Operators

    #region Properties

    /// <summary>
    /// This property indicates whether two interfaces are type equal, compatible or neither compatible nor type equal or
    /// whether the interfaces contains no port or only one port is not null.
    /// </summary>
    public PortConnectivity PortConnectivity
    {
        // Plain accessors with no validation; any PortConnectivity value, including an undefined
        // one, can be stored.
        get
        {
            return this.portConnectivity;
        }
        set
        {
            this.portConnectivity = value;
        }
    }

    #endregion Properties
  }
}
