/*
 * Declares empty marker interfaces for port parts, types and values, including the assembly and
 * delegation port kinds.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    public interface IAssemblyPortPart
    {
    }

    public interface IAssemblyPortType
    {
    }

    public interface IDelegationPortPart
    {
    }

    public interface IDelegationPortType
    {
    }

    public interface IPortPart
    {
    }

    public interface IPortType
    {
    }

    public interface IPortValue
    {
    }
}
