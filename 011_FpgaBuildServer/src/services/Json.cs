/*
 * Reads and writes JSON text as plain object trees: Dictionary<string, object> for objects,
 * object[] for arrays, double for every number, plus string, bool and null. Parsing is recursive
 * descent over StringView windows on the source text. Each ParseX method works on its own copy of
 * the view and returns a ParseResult with the value and the unconsumed remainder, or null when its
 * construct does not start there, so ParseSymbol can try the next one. Read can strip '#' line
 * comments first, and ToString writes tab-indented text back out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Numerics;
using System.Linq;

namespace FpgaBuildServer.services
{
	public static class Json
	{
		public static object Read(string filename, bool ignoreComments=false)
		{
			// FileShare.ReadWrite lets the file be read while another handle has it open for
			// writing.
			using (var sr = new StreamReader(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) {
				string txt = sr.ReadToEnd();
				if (ignoreComments) { txt = FilterComments(txt); }

				return Json.Parse(txt);
			}
		}
	
		public static void Write(string filename, object o)
		{
			string text = ToString(o);
			// An unsupported top-level object gives null text, and then the file is neither
			// created nor truncated.
			if (text != null) {
				var sw = new StreamWriter(new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite));
				sw.Write(text);
				sw.Flush();
				sw.Close();
			}
		}

		public static object Parse(string s)
		{
			var result = Json.ParseSymbol(new StringView(s));
			if (result == null) { throw new InvalidDataException(); }

			var remainder = result.Remainder.ToString().Trim();
			// Only whitespace may follow the value, e.g. "1 2" parses 1, leaves " 2" and throws
			// InvalidDataException.
			if (remainder.Length != 0) { throw new InvalidDataException(); }
			return result.Symbol;
		}

		public static string Escape(string s)
		{
			// Backslashes are doubled first; doing it later would double the backslashes inserted
			// for quotes and control characters too.
			s = s.Replace("\\", @"\\");
			s = s.Replace("\"", @"\"""); // Quotes are escaped with a backslash.
			s = s.Replace("\n", @"\n"); // Line breaks are escaped.
			s = s.Replace("\r", @"\r"); // Line breaks are escaped.
			s = s.Replace("\t", @"\t"); // Tabs are escaped.
			return s;
		}

		public static string UnEscape(string s)
		{
			return Regex.Unescape(s);
		}

		public static string ToString(object o, int ident = 0)
		{
			// Strings are tested before IEnumerable because a string is enumerable, and
			// IDictionary precedes IEnumerable for the same reason.
			if (o is string) {
				string s = o as string;
				return "\"" + Escape(s) + "\"";
			} else if (o == null) {
				return "null";
			} else if (o is bool) {
				bool b = o as bool? == true;
				return b ? "true" : "false";
			} else if (o is double || o is int || o is float || o is short || o is long) {
				// The invariant culture keeps '.' as decimal separator on any locale.
				return Convert.ToString(o, CultureInfo.InvariantCulture);
			} else if (o is IDictionary) {
				string s = "{ \n";
				IDictionary dict = o as IDictionary;

				// Each key is cast to string as it is enumerated, so a dictionary with non-string
				// keys throws InvalidCastException.
				foreach (string key in dict.Keys) {
					object val = dict[key];
					s += Ident(ident+1) + "\"" + key + "\" : " + ToString(val, ident + 1) + ",\n";
				}

				// Drops the final comma and line break; for an empty dictionary it drops the space
				// and line break of the opening instead, giving "{", a line break and "}".
				s = s.Substring(0, s.Length - 2) + "\n" + Ident(ident) + "}";

				return s;
			} else if (o is IEnumerable) {
				string s = "[ \n";
				IEnumerable enumerable = o as IEnumerable;
				foreach (var obj in enumerable) {
					s += Ident(ident + 1) + ToString(obj, ident + 1) + ",\n";
				}

				s = s.Substring(0, s.Length - 2) + "\n" + Ident(ident) + "]";

				return s;
			} else { return null; }
		}

		private static string Ident(int n)
		{
			string s = "";
			for (int i = 0; i < n; i++) {
				s += "\t";
			}
			return s;
		}


		/// <summary>
		/// Filters comments in the given string.
		/// A comment is a '#' character and all following characters, up the next line break.
		/// '#' characters within double quotes are ignored and not interpreted as comment markers.
		/// </summary>
		private static string FilterComments(string text)
		{
			string[] lines = text.Split('\n');
			for (int i = 0; i < lines.Length; i++) {
				// Restores the line break removed by Split so string.Concat rebuilds the text;
				// cutting at '#' drops it along with the comment.
				lines[i] += "\n";
				bool escaped = false;
				bool insideQuotes = false;

				string line = lines[i];
				for (int j = 0; j < line.Length; j++) {
					char c = line[j];

					// A backslash toggles the escape state, so after two backslashes a quote still
					// opens or closes a string; quote state starts fresh on each line.
					if (c == '\\') { escaped = !escaped; } else 
					{
						if (c == '"' && !escaped) { insideQuotes = !insideQuotes; }
						escaped = false;

						if (c == '#' && !insideQuotes) {
							lines[i] = lines[i].Substring(0, j);
							break;
						}
					}
				}
			}
			return string.Concat(lines);
		}

		class ParseResult
		{
			public object Symbol;
			public StringView Remainder;

			public ParseResult(object sym, StringView rem)
			{
				this.Symbol = sym;
				this.Remainder = rem;
			}
		}

		private static ParseResult ParseSymbol(StringView sv)
		{
			// Because each parser copies the view, a failed attempt leaves sv unchanged for the
			// next one.
			ParseResult result = ParseNull(sv);
			if (result != null) { return result; }

			result = ParseBoolean(sv);
			if (result != null) { return result; }

			result = ParseString(sv);
			if (result != null) { return result; }

			result = ParseNumber(sv);
			if (result != null) { return result; }

			result = ParseList(sv);
			if (result != null) { return result; }

			result = ParseDictionary(sv);
			if (result != null) { return result; }

			return null;
		}

		private static ParseResult ParseNull(StringView sv)
		{
			sv = new StringView(sv);
			sv.TrimStart();
			// Only a prefix is checked, so "nullx" yields null with remainder "x", which Parse
			// then rejects.
			if (sv.StartsWith("null")) {
				sv.Substring("null".Length);
				return new ParseResult(null, sv);
			}
			return null;
		}

		private static ParseResult ParseBoolean(StringView sv)
		{
			sv = new StringView(sv);
			sv.TrimStart();
			if (sv.StartsWith("true")) {
				sv.Substring("true".Length);
				return new ParseResult(true, sv);
			} else if (sv.StartsWith("false")) {
				sv.Substring("false".Length);
				return new ParseResult(false, sv);
			}
			return null;
		}

		private static ParseResult ParseString(StringView sv)
		{
			sv = new StringView(sv);
			sv.TrimStart();
			if (!sv.StartsWith("\"")) { return null; }

			bool escaped = false;
			// Scanning starts after the opening quote; a quote preceded by an odd number of
			// backslashes belongs to the text, e.g. the input "a\"b" yields a"b after UnEscape.
			for (int i = 1; i < sv.Length; i++) {
				if (sv[i] == '\\') {
					escaped = !escaped;
				} else if (sv[i] == '"' && !escaped) {
					// Found end-of-string.
					StringView quote = new StringView(sv);
					quote.Substring(1, i - 1);
					sv.Substring(i + 1);
					return new ParseResult(UnEscape(quote.ToString()), sv);
				} else {
					escaped = false;
				}
			}

			// End-of-string was not found. Format error.
			return null;
		}

		private static ParseResult ParseNumber(StringView sv)
		{
			sv = new StringView(sv);
			sv.TrimStart();

			int end = 0;
			// Takes the longest run of number characters without checking their order, e.g.
			// "-1.5e3," gives -1500 and leaves ","; an empty run or one like "1-2" makes
			// double.Parse throw and the method return null.
			while (end < sv.Length && "0123456789.+-eE".Contains(sv[end])) { end++; }

			try {
				// Found number.
				StringView numString = new StringView(sv);
				numString.Substring(0, end);

				double d = double.Parse(numString.ToString(), CultureInfo.InvariantCulture);
				sv.Substring(end);
				return new ParseResult(d, sv);
			} catch (Exception) {
				return null;
			}
		}

		private static ParseResult ParseList(StringView sv)
		{
			sv = new StringView(sv);
			sv.TrimStart();
			if (!sv.StartsWith("[")) { return null; }
			sv.Substring("[".Length);

			List<object> list = new List<object>();
			while (true) {
				sv.TrimStart();

				// Try parsing first element of list.
				var result = ParseSymbol(sv);
				// A missing element ends the loop, so both "[]" and a trailing comma as in "[1,]"
				// are accepted.
				if (result == null) { break; }

				// Add result to list.
				list.Add(result.Symbol);
				sv = result.Remainder;

				// Expect a comma..
				sv.TrimStart();

				if (!sv.StartsWith(",")) { break; }
				sv.Substring(",".Length);
			}

			if (sv.StartsWith("]")) {
				sv.Substring("]".Length);
				return new ParseResult(list.ToArray(), sv);
			} else { return null; }
		}

		private static ParseResult ParseDictionary(StringView sv)
		{
			sv = new StringView(sv);
			sv.TrimStart();
			if (!sv.StartsWith("{")) { return null; }
			sv.Substring("{".Length);

			Dictionary<string, object> list = new Dictionary<string, object>();
			while (true) {
				sv.TrimStart();

				// Try parsing key of dictionary.
				var result = ParseString(sv);
				// Keys must be quoted strings; a missing key ends the loop, so "{}" and a trailing
				// comma are accepted as in lists.
				if (result == null) { break; }
				sv = new StringView(result.Remainder);

				// Expect a ':' character.
				sv.TrimStart();
				// A key without ':' or without a parsable value fails the whole dictionary; a
				// repeated key overwrites the earlier value.
				if (sv.StartsWith(":")) {
					sv.Substring(":".Length);

					// Try parsing value of dictionary.
					sv.TrimStart();
					var result2 = ParseSymbol(sv);
					if (result2 != null) {
						// Add result to list.
						list[result.Symbol as string] = result2.Symbol;
						sv = new StringView(result2.Remainder);

						// Expect a comma..
						sv.TrimStart();
					} else { return null; }
				} else { return null; }

				if (!sv.StartsWith(",")) { break; }
				sv.Substring(",".Length);
			}

			if (sv.StartsWith("}")) {
				sv.Substring("}".Length);
				return new ParseResult(list, sv);
			} else {
				return null;
			}
		}
	}

	/// <summary>
	/// Holds a window [start_idx, end_idx) over a shared source string, so parsing advances indexes
	/// instead of copying text, and only ToString allocates. The mutating methods change this
	/// instance in place, which is why the parsers copy a view before changing it.
	/// </summary>
	public class StringView
	{
		private readonly string source; // Stores a reference to the source string.
		private int start_idx; // Stores the start index of the string view.
		private int end_idx; // Stores the end index of the string view.

		private static bool IsWhiteSpace(char c)
		{
			switch (c) {
				case ' ':
				case '\n':
				case '\r':
				case '\t':
					return true;
				default:
					return false;
			}
		}

		public int Length
		{
			get { return end_idx - start_idx; }
		}

		public StringView(string s)
		{
			source = s ?? throw new ArgumentNullException(nameof(s));
			start_idx = 0;
			end_idx = s.Length;
		}

		public StringView(StringView sv)
		{
			if (sv == null) { throw new ArgumentNullException(nameof(sv)); }
			source = sv.source;
			start_idx = sv.start_idx;
			end_idx = sv.end_idx;
		}

		public char this[int idx]
		{
			// The index is relative to start_idx and is not checked against end_idx; callers keep
			// it below Length.
			get { return source[start_idx + idx]; }
		}

		public override string ToString()
		{
			return source.Substring(start_idx, end_idx - start_idx);
		}

		public void Substring(int n)
		{
			start_idx += n;
			// Advancing past the end clamps to an empty view instead of throwing.
			if (start_idx > end_idx) { start_idx = end_idx; }
		}

		public void Substring(int n, int l)
		{
			start_idx += n;
			// Narrows to l characters starting n further on, clamped to the source, e.g.
			// Substring(1, i - 1) on a quoted string keeps only its content.
			end_idx = start_idx + l;
			if (end_idx > source.Length) { end_idx = source.Length; }
			if (start_idx > end_idx) { start_idx = end_idx; }
		}

		public void TrimStart()
		{
			while (start_idx < end_idx && IsWhiteSpace(source[start_idx])) { start_idx++; }
		}

		public bool StartsWith(string s)
		{
			if (s == null) { throw new ArgumentNullException(nameof(s)); }

			for (int i = 0; i < s.Length; i++) {
				int idx = start_idx + i;
				if (idx >= source.Length) { return false; }
				if (source[idx] != s[i]) { return false; }
			}

			return true;
		}

	}
}
