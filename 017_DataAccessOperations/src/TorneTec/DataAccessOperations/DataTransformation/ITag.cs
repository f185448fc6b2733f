/*
 * A writable tag with a settable name and value.
 */
namespace TorneTec.DataAccessOperations.DataTransformation;

public interface ITag : IReadOnlyTag
{
  new string Name { get; set; }
  new string Value { get; set; }
}
