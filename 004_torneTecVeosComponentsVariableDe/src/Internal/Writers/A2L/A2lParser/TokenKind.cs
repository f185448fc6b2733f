/*
 * Kinds of token for the A2L parser, including Undetermined and Unknown beside the concrete kinds.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.A2lParser
{
    internal enum TokenKind
    {
        Undetermined,
        Whitespace,
        Comment,
        Begin,
        End,
        Identifier,
        String,
        Unknown
    }
}
