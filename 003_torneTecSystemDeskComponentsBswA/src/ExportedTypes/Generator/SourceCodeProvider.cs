/*
 * Supplies source code text either from a file path, read again on every GetSourceCode call, or
 * from a stream read completely once when the provider is created.
 */
using System.IO;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Generator
{
	internal class SourceCodeProvider
	{
		private readonly string fileName;

		private readonly string code;

		private SourceCodeProvider(string fileName, string code)
		{
			this.fileName = fileName;
			this.code = code;
		}

		internal string GetSourceCode()
		{
			// Each factory sets exactly one of fileName and code.
			if (fileName != null)
			{
				return File.ReadAllText(fileName);
			}
			return code;
		}

		public static SourceCodeProvider CreateFromFile(string sourceFile)
		{
			return new SourceCodeProvider(sourceFile, null);
		}

		public static SourceCodeProvider CreateFromStream(Stream stream)
		{
			string value = new StreamReader(stream).ReadToEnd();
			return new SourceCodeProvider(null, value);
		}
	}
}
