/*
 * Implements IIfDataAccessFactory with a class that declares no members.
 */
using torneTec.Common.VariableFramework.IFDataAccess.ConsumerInterfaces;

namespace torneTec.Common.VariableFramework.IFDataAccess.Implementation
{
    public class IfDataAccessFactory : IIfDataAccessFactory
    {
    }
}
