/*
 * Enumerates C-text scanner states with values 0 to 4: normal, string constant, one-line comment,
 * multi-line comment and preprocessor line.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToCCode
{
		enum tagTlELLPPState
		{
			ellpp_normal             = 0x00000000,
			ellpp_const_string       = 0x00000001,
			ellpp_comment_one_line   = 0x00000002,
			ellpp_comment_multi_line = 0x00000003,
			ellpp_preproc            = 0x00000004
		};
}
