/*
 * Marks related elements as integral or referenced, with fixed numeric values.
 */
namespace TorneTec.DataAccessOperations.DataTransformation;

public enum Containedness
{
  Integral = 0,
  Reference = 1
}
