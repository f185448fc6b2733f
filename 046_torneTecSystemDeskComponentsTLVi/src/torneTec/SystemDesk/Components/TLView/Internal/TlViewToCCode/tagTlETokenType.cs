/*
 * Enumerates token types with values 0 to 10 (0xA): undefined, string, preprocessor start, comment
 * start and end, one-line comment start, line continuation, newline, plain token, whitespace and
 * indent.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToCCode
{
	enum tagTlETokenType
	{
		tokentype_undefined     = 0x00000000,
		tokentype_string        = 0x00000001,
		tokentype_startpreproc  = 0x00000002,
		tokentype_startcomment  = 0x00000003,
		tokentype_endcomment    = 0x00000004,
		tokentype_startonelinecomment = 0x00000005,
		/// <summary>
		/// A backslash before a newline has its own type, 6, distinct from the newline type, 7.
		/// </summary>
		tokentype_backslashbeforenewline = 0x00000006,
		tokentype_newline = 0x00000007,
		tokentype_token         = 0x00000008,
		tokentype_whitespace    = 0x00000009,
		tokentype_indent = 0x0000000A,
	}
}
