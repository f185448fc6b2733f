/*
 * Holds one program-wide provider of IProgramState. It is registered once through
 * Setter.GetProgramStateFunctor and then invoked on every GetProgramState call. GetProgramState
 * throws InvalidOperationException until a provider is registered.
 */
namespace TorneTec.DataAccessOperations
{
    using System;

    using TorneTec.Evdevik.Data;

    public static class AccessManagement
    {
        public static class Setter
        {
            internal static Func<IProgramState> getProgramState;

            public static Func<IProgramState> GetProgramStateFunctor
            {
                set
                {
                    // A second assignment throws, even one of null. Assigning null while the slot
                    // is empty leaves it open for a later registration.
                    if (getProgramState != null)
                    {
                        throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
                    }

                    getProgramState = value;
                }
            }
        }

        public static IProgramState GetProgramState()
        {
            if (Setter.getProgramState == null)
            {
                throw new InvalidOperationException();
            }
            else
            {
                return Setter.getProgramState();
            }
        }
    }
}
