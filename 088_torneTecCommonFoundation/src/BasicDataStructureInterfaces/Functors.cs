namespace torneTec.Common.Foundation.BasicDataStructureInterfaces
{
    /// <summary>Function delegates: the last type parameter is the result.</summary>
    public delegate R Functor<R>();
    public delegate R Functor<A1, R>(A1 a1);
    public delegate R Functor<A1, A2, R>(A1 a1, A2 a2);
    public delegate R Functor<A1, A2, A3, R>(A1 a1, A2 a2, A3 a3);
    public delegate R Functor<A1, A2, A3, A4, R>(A1 a1, A2 a2, A3 a3, A4 a4);
    public delegate R Functor<A1, A2, A3, A4, A5, R>(A1 a1, A2 a2, A3 a3, A4 a4, A5 a5);
    public delegate R Functor<A1, A2, A3, A4, A5, A6, R>(A1 a1, A2 a2, A3 a3, A4 a4, A5 a5, A6 a6);

    /// <summary>Procedure delegates without a result.</summary>
    public delegate void VoidFunctor();
    public delegate void VoidFunctor<A1>(A1 a1);
    public delegate void VoidFunctor<A1, A2>(A1 a1, A2 a2);
    public delegate void VoidFunctor<A1, A2, A3>(A1 a1, A2 a2, A3 a3);

    /// <summary>
    /// A function object: maps an argument to a result.
    /// </summary>
    public interface IFunction<A, R>
    {
        R Apply(A a);
    }
}
