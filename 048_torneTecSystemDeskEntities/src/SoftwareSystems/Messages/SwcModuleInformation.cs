namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;

	/// <summary> 
	/// Provides constants for the Software Systems Elements module. 
	/// </summary> 
	[Serializable]
	public sealed class SwcModuleInformation
    {
        /// <summary>
        /// These are const, so their values are compiled into calling assemblies; changing them
        /// needs those callers rebuilt.
        /// </summary>
        public const int MainModuleNumber = 101;
        public const int SubModuleNumber = 720;
		public const string ModuleName = "Software Systems Elements";
	}
}
