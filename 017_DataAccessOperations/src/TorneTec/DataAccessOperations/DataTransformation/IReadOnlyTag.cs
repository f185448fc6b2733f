/*
 * A read-only tag, which is a name and value pair.
 */
namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IReadOnlyTag
{
  string Name { get; }
  string Value { get; }
}
