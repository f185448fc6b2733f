// Stand-in for the modelling tool's domain model: the project that holds the model.
namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    /// <summary>A project of the modelling tool: the model it holds.</summary>
    public interface IProject
    {
    }
}
