/*
 * Declares empty marker interfaces for software components: the parts, types, values and
 * information of the atomic, adapter, basic, composition and selector kinds, plus delegation
 * connections. It also declares several partial read-only value collection interfaces and partial
 * type and part interfaces, which other declarations of the same name may extend.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public interface IDelegationConnection
    {
    }

    public interface IAdapterSoftwareComponentPart
    {
    }

    /// <summary>
    /// No contract here extends another; for example, IAtomicSoftwareComponentType does not derive
    /// from ISoftwareComponentType, so a cast between them succeeds only if a class implements
    /// both.
    /// </summary>
    public interface IAtomicSoftwareComponentType
    {
    }

    public partial interface ISoftwareComponentType
    {
    }

    public interface IAdapterSoftwareComponent
    {
    }

    public interface IAdapterSoftwareComponentInformation
    {
    }

    public interface IAtomicSoftwareComponentInformation
    {
    }

    public interface IAdapterSoftwareComponentType
    {
    }

    public interface IAdapterSoftwareComponentValue
    {
    }

    public interface IAtomicSoftwareComponentPart
    {
    }

    public interface ISoftwareComponentValue
    {
    }

    public interface IAtomicSoftwareComponentValue
    {
    }

    public interface IBasicSoftwareComponentPart
    {
    }

    public interface IBasicSoftwareComponentType
    {
    }

    public interface IBasicSoftwareComponentValue
    {
    }

    public interface ICalibrationComponentInDiagram
    {
    }

    public interface ICompositionPart
    {
    }

    public interface ICompositionType
    {
    }

    public partial interface IReadOnlySelectorValueCollection
    {
    }

    public partial interface IReadOnlyAdapterValueCollection
    {
    }

    public partial interface IReadOnlyAtomicSoftwareComponentValueCollection
    {
    }

    public partial interface IReadOnlyCompositionValueCollection
    {
    }

    public interface ICompositionValue
    {
    }

    public interface ISelectorSoftwareComponentInformation
    {
    }

    public interface ISelectorSoftwareComponentPart
    {
    }

    public interface ISelectorSoftwareComponentType
    {
    }

    public interface ISelectorSoftwareComponentValue
    {
    }

    public partial interface ISoftwareComponentPart
    {
    }
}
