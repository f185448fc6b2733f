/*
 * Lists file name extensions as enum members, each named as the extension itself.
 */
namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
	public enum Extensions
	{
		# region file name extension

		/// <summary>
		/// Members are numbered from zero in declared order, so reordering changes their values.
		/// </summary>
		vpu,

		ssd,

		osa,

		osv,

		xml,

		a2l,
		
		trc
		# endregion
	}
}
