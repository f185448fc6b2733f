/*
 * Holds shared string keys, integer flag values and numeric codes as compile-time constants.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    public static class Constants
    {
        public const string AXIS_PTS_X = "AXIS_PTS_X";

        public const string AXIS_PTS_Y = "AXIS_PTS_Y";

        public const string AXIS_PTS_Z = "AXIS_PTS_Z";

        /// <summary>
        /// The flags 4, 32, 256 and 512 are each a distinct single bit, so they can be OR-combined
        /// without overlapping.
        /// </summary>
        public const int CMPLX_NO_MONOTONY_CHECK = 32;

        public const int CMPLX_VAR_DELETE_PTS_BYINDX = 256;

        public const int CMPLX_VAR_UPDATE_FNC_VALUES = 4;

        public const string FNC_VALUES = "FNC_VALUES";

        public const int INSERT_AXIS_PTS_BY_INDEX = 512;

        /// <summary>
        /// 1E300 lies far outside ordinary data values.
        /// </summary>
        public const double TE_NOVAL = 1E300;

        public const int VT_R8 = 5;

        public const int WM_SETREDRAW = 11;
    }
}
