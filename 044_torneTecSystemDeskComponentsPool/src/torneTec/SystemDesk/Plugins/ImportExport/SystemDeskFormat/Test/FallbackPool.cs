/*
 * Exposes one shared FallbackpoolInternal instance through the static Get property.
 */
namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Test {

	public static class FallbackPool 
	{
		public static FallbackpoolInternal Get
		{
			get
			{
				return pool;
			}
		}

		static FallbackpoolInternal pool = new FallbackpoolInternal();

	}
}
