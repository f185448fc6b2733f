using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Exceptions
{
   /// <summary>
   /// Thrown when a lookup table could not be created from a symbol table.
   /// </summary>
   public class LookupTableCreationFailedException : OffSimBaseException
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="LookupTableCreationFailedException"/> class.
      /// </summary>
      /// <param name="message">The error message.</param>
      public LookupTableCreationFailedException(string message)
         : base(message)
      {
      }
   }
}
