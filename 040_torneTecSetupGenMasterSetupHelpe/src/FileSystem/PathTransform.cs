using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Helper.FileSystem
{
    public static class PathTransform
    {
        /// <summary>
        ///   <para>Calls the transformation of the given path via the Helpers.</para>
        /// </summary>
        /// <returns>
        ///   <para>string representing the transformed string</para>
        /// </returns>
        /// <param name="path">source file path</param>
        public static string GetTransformedPath(string path)
        {
            Logger.Instance.LogTraceMessage("Getting transformed path for <" + path + ">");
            // The result is whatever Filesystem.TransformPathString returns; this wrapper adds
            // only the trace line.
            return Filesystem.TransformPathString(path);
        }
        /// <summary>
        ///   <para>Calls the IsReparsePoint of the given path via the Helpers.</para>
        /// </summary>
        /// <returns>
        ///   <para>bool representing if the given path is a reparse point</para>
        /// </returns>
        /// <param name="path">given path</param>
        public static bool GetIsReparsePoint(string path)
        {
            Logger.Instance.LogTraceMessage("Checking reparse point for <" + path + ">");
            // The result comes straight from Filesystem.IsReparsePoint; the wrapper adds only the
            // trace line.
            return Filesystem.IsReparsePoint(path);
        }
    }
}
