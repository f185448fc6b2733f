/*
 * Flat result of parsing one SMI file: model and compiler info, event functions, ports, build
 * files, XCP ports and feature flags. The constructor creates every list empty, so parsers only
 * add to them. List properties have private setters: callers may change a list's contents but
 * cannot replace it. ReceiverPorts and SenderPorts are internal staging lists filled by the
 * version parser, and Ports holds the merged view that SmiParser builds from them.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader
{
	using System.Collections.Generic;

	public class SmiParseInfo
	{
		public SmiParseInfo(string smiFile)
		{
			this.InitializeFunctions = new List<string>();
			this.StartFunctions = new List<string>();
			this.TerminateFunctions = new List<string>();
			this.TimingEvents = new List<SmiParseTimingEvent>();
			this.Ports = new List<SmiParsePort>();
			this.ReceiverPorts = new List<SmiParsePort>();
			this.SenderPorts = new List<SmiParsePort>();
			this.Libraries = new List<string>();
			this.HeaderFiles = new List<string>();
			this.SourceFiles = new List<string>();
			this.IncludeDirectories = new List<string>();
			this.SmiFile = smiFile;
		}

		#region Properties

		public string ModelName
		{
			get;
			set;
		}
		public string ModelAuthor
		{
			get;
			set;
		}
		public string ModelDescription
		{
			get;
			set;
		}
		public string CompilerName
		{
			get;
			set;
		}
		public string CompilerVersion
		{
			get;
			set;
		}
		/// <summary>
		/// Stays null when the document has no variable description or its format is not accepted
		/// by the parser.
		/// </summary>
		public string VariableDescription
		{
			get;
			set;
		}

		/// <summary>
		/// Path given to the constructor; it cannot change afterwards.
		/// </summary>
		public string SmiFile
		{
			get;
			private set;
		}


		/// <summary>
		/// Set by the version parser after it checks that both ports are at least 1024 and differ.
		/// </summary>
		public ushort XcpPort1
		{
			get;
			set;
		}
		public ushort XcpPort2
		{
			get;
			set;
		}

		public bool EnableRtt
		{
			get;
			set;
		}
		public bool EnableMd
		{
			get;
			set;
		}
		public bool EnableAsm
		{
			get;
			set;
		}


		public IList<string> InitializeFunctions
		{
			get;
			private set;
		}
		public IList<string> StartFunctions
		{
			get;
			private set;
		}
		public IList<string> TerminateFunctions
		{
			get;
			private set;
		}

		public IList<SmiParseTimingEvent> TimingEvents
		{
			get;
			private set;
		}

		public IList<SmiParsePort> Ports
		{
			get;
			private set;
		}

		public IList<string> Libraries
		{
			get;
			private set;
		}
		public IList<string> HeaderFiles
		{
			get;
			private set;
		}
		public IList<string> SourceFiles
		{
			get;
			private set;
		}
		public IList<string> IncludeDirectories
		{
			get;
			private set;
		}

		internal IList<SmiParsePort> ReceiverPorts
		{
			get;
			private set;
		}
		internal IList<SmiParsePort> SenderPorts
		{
			get;
			private set;
		}

		#endregion

	}
}
