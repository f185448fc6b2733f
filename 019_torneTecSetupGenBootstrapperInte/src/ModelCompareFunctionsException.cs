/*
 * Exception type that CheckOldMOC raises for every failure, carrying only the caught exception's
 * message.
 */
using System;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public class ModelCompareFunctionsException : Exception
    {
        public ModelCompareFunctionsException()
        {
        }

        public ModelCompareFunctionsException(string msg)
            : base(msg)
        {
        }
    }
}
