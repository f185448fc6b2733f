using System;
using System.IO;
using System.Runtime.Serialization;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Helper.Errors;

namespace torneTec.SetupGen.MasterSetup.Helper.ObjectHelper
{
	public static class ObjectCopier
	{
		/// <summary>
		/// Creates a deep copy of the given object.
		/// </summary>
		/// <typeparam name="T">The type of the object to copy.</typeparam>
		/// <param name="source">The object to copy.</param>
		/// <returns>The copy, or the default value if the object could not be copied.</returns>
		public static T CloneClass<T>(T source) where T : class
		{
			try
			{
				var serializer = new DataContractSerializer(typeof(T));
				using (var stream = new MemoryStream())
				{
					serializer.WriteObject(stream, source);
					// The stream is rewound so that reading starts at the written data.
					stream.Position = 0;
					var copy = (T)serializer.ReadObject(stream);
					return copy;
				}
			}
			catch (Exception ex)
			{
				// A failed copy counts as an error and returns null, which callers must handle.
				DsErrorState.IncrementErrorCount();
				Logger.Instance.LogErrorMessage("Could not clone entity data! Reason: <" + ex.Message + ">");
				Logger.Instance.LogErrorMessage("Could not clone entity data! Trace: <" + ex.StackTrace + ">");
				return default(T);
			}
		}
	}
}
