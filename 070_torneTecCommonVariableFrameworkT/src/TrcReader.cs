/*
 * Reads a trace template in a single pass. Each raw line loses its comment and has a trailing '{'
 * split off, then it is read according to the innermost open block on a stack. A header line (a
 * group, variable, struct or enum) is held as pending until the next line. That line must be '{',
 * except that a group may run without braces until "endgroup". A FormatException from any step
 * becomes a message tagged with file name and line number, the line is skipped and reading goes
 * on. Type names are resolved only against typedefs declared earlier, and the result carries the
 * document together with all messages.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using torneTec.Common.VariableFramework.TrcParser.Document;
using torneTec.Common.VariableFramework.TrcParser.Messages;

namespace torneTec.Common.VariableFramework.TrcParser
{
    /// <summary>
    /// Reads the text form of a trace template, line by line; <c>--</c> starts a comment:
    /// <code>
    /// typedef enum Mode_t int(32)        -- enum with its base type
    /// {
    ///   OFF = 0
    /// }
    /// typedef string Label_t 8           -- string of 8 bytes
    /// typedef array Gains_t flt(32,IEEE)[3]
    /// typedef struct Point_t [size 16]
    /// {
    ///   x      int(16)       [offset 0]   -- one field a line: name, type, offset
    ///   next   Point_t*                   -- '*': pointer; 'type[n]': array in place
    /// }
    /// group "Model Root"
    /// {
    ///   gain                              -- a variable (see TrcVariable)
    ///   {
    ///     type: flt(64,IEEE)
    ///   }
    /// }
    /// </code>
    /// A type is declared before it is used. A line in error is reported and skipped.
    /// </summary>
    internal class TrcReader
    {
        public TrcReader(string fileName)
        {
            this.fileName = fileName;
        }

        public TrcDocumentLoadResult Read(IEnumerable<string> lines)
        {
            // The root group sits at the bottom of the stack and is never popped, because
            // CloseBlock refuses to close it.
            this.blocks.Push(this.document.Root);

            foreach (string rawLine in lines)
            {
                // The counter goes up once per raw line, so both halves of a split "header {" line
                // report the same line number.
                this.lineNumber++;
                foreach (string line in SplitLine(StripComment(rawLine)))
                {
                    try
                    {
                        // Only FormatException is turned into a message. A failed line inside a
                        // struct or variable is just skipped, and the block stays open.
                        ReadLine(line);
                    }
                    catch (FormatException e)
                    {
                        AddError(e.Message);
                    }
                }
            }

            // A pending header or any block still open, including a group without braces, gives
            // one error at the last line number.
            if (this.pending != null || this.blocks.Count > 1)
            {
                AddError("'}' missing at the end of the file.");
            }

            return new TrcDocumentLoadResult(this.document, this.messages);
        }

        private void ReadLine(string line)
        {
            if (this.pending != null)
            {
                // Pending is cleared first, so an error on this line cannot leave it set.
                object header = this.pending;
                this.pending = null;
                // The header is already a group item or a registered typedef. A missing '{'
                // therefore pops it again but does not undeclare it.
                this.blocks.Push(header);
                if (line == "{")
                {
                    return;
                }

                // A group may also stand without braces, up to its "endgroup" line.
                if (header is not TrcGroup)
                {
                    this.blocks.Pop();
                    // The line that stood where '{' was expected is discarded, not read.
                    throw new FormatException("'{' expected.");
                }

                // The group is opened without braces, and the current line falls through to be
                // read as its first item.
                this.openGroups.Add(header);
            }

            object block = this.blocks.Peek();
            // "}" closes any block. "endgroup" closes only a group opened without braces that is
            // innermost; otherwise it is read as an ordinary line, such as a variable name.
            if (line == "}" || (line == "endgroup" && this.openGroups.Remove(block)))
            {
                CloseBlock(block);
                return;
            }

            // Anything else on the stack, the root included, is a group.
            switch (block)
            {
                case TrcStructTypedef structTypedef:
                    structTypedef.AddField(ReadField(Tokenize(line)));
                    break;
                case TrcEnumTypedef enumTypedef:
                    enumTypedef.Values.Add(ReadEnumValue(Tokenize(line)));
                    break;
                case TrcVariable variable:
                    ReadVariableKey(variable, line);
                    break;
                default:
                    ReadGroupItem((TrcGroup)block, Tokenize(line));
                    break;
            }
        }

        private void CloseBlock(object block)
        {
            // A count of 1 means only the root is open.
            if (this.blocks.Count == 1)
            {
                throw new FormatException("'}' without '{'.");
            }

            this.blocks.Pop();
            // The variable is popped before the missing type is reported, so its block closes
            // either way.
            if (block is TrcVariable variable && variable.Type == null)
            {
                throw new FormatException($"Variable '{variable.Name}' has no type.");
            }
        }

        private void ReadGroupItem(TrcGroup group, IReadOnlyList<string> tokens)
        {
            if (tokens[0] == "typedef")
            {
                ReadTypedef(tokens);
            }
            else if (tokens[0] == "group" && tokens.Count == 2)
            {
                // Exactly one name is needed after "group"; quotes let the name contain spaces, as
                // in "Model Root".
                var child = new TrcGroup(tokens[1]);
                group.Items.Add(child);
                this.pending = child;
            }
            else if (tokens.Count == 1)
            {
                // Any single token in a group is a variable name, and its body must follow.
                var variable = new TrcVariable(tokens[0]);
                group.Items.Add(variable);
                this.pending = variable;
            }
            else
            {
                throw new FormatException($"Unexpected line '{string.Join(" ", tokens)}'.");
            }
        }

        private void ReadTypedef(IReadOnlyList<string> tokens)
        {
            if (tokens.Count < 3)
            {
                // A typedef needs at least a kind and a name.
                throw new FormatException("Incomplete typedef.");
            }

            string kind = tokens[1];
            string name = tokens[2];
            // A name is refused if an earlier typedef has it or if it is itself a built-in type
            // name, such as int(32).
            if (this.document.typedefs.ContainsKey(name) || TrcBuiltInType.Parse(name) != null)
            {
                throw new FormatException($"Type '{name}' is declared twice.");
            }

            TrcTypedef typedef;
            // Either "typedef struct N" or "typedef struct N size n" is accepted, and the size is
            // 0 when absent. The field body follows as the pending block.
            if (kind == "struct" && (tokens.Count == 3 || (tokens.Count == 5 && tokens[3] == "size")))
            {
                typedef = new TrcStructTypedef(name) { SizeInBytes = tokens.Count == 5 ? ParseNumber(tokens[4]) : 0 };
                this.pending = typedef;
            }
            else if (kind == "enum" && tokens.Count == 4)
            {
                // The enum base must be a built-in type; a typedef name is refused.
                typedef = new TrcEnumTypedef(name, TrcBuiltInType.Parse(tokens[3]) ?? throw new FormatException($"Unknown base type '{tokens[3]}' of enum '{name}'."));
                this.pending = typedef;
            }
            else if (kind == "string" && tokens.Count == 4)
            {
                // A string typedef has no body; its length goes through ParseNumber, so it may be
                // decimal or 0x hex.
                typedef = new TrcStringTypedef(name, ParseNumber(tokens[3]));
            }
            else if (kind == "array" && tokens.Count == 4 && ParseType(tokens[3], out bool isPointer) is TrcArrayTypedef array && !isPointer)
            {
                // The type must carry dimensions and no '*', as in flt(32,IEEE)[3]. The name of an
                // earlier array typedef also passes, and its element type and dimensions are
                // copied.
                typedef = new TrcArrayTypedef(name, array.ElementType, array.Dimensions);
            }
            else
            {
                throw new FormatException($"Invalid typedef '{string.Join(" ", tokens)}'.");
            }

            // Registration happens before a struct body is read, so a field can refer to its own
            // struct, as with a pointer such as Point_t*.
            this.document.typedefs.Add(name, typedef);
        }

        private TrcStructField ReadField(IReadOnlyList<string> tokens)
        {
            // A field is either "name type" or "name type offset n".
            if (tokens.Count != 2 && !(tokens.Count == 4 && tokens[2] == "offset"))
            {
                throw new FormatException($"Invalid struct field '{string.Join(" ", tokens)}'.");
            }

            TrcType type = ParseType(tokens[1], out bool isPointer);
            // The offset is 0 when none is given.
            return new TrcStructField(tokens[0], type, isPointer, tokens.Count == 4 ? ParseNumber(tokens[3]) : 0);
        }

        private static KeyValuePair<string, long> ReadEnumValue(IReadOnlyList<string> tokens)
        {
            // The value must be "name = integer", decimal only, with an optional sign such as -1.
            if (tokens.Count != 3 || tokens[1] != "=" || !long.TryParse(tokens[2], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long value))
            {
                throw new FormatException($"Invalid enum value '{string.Join(" ", tokens)}'.");
            }

            return new KeyValuePair<string, long>(tokens[0], value);
        }

        private void ReadVariableKey(TrcVariable variable, string line)
        {
            // The key ends at the first colon, so the value may contain colons. An empty key
            // (colon first) is refused.
            int colon = line.IndexOf(':');
            if (colon <= 0)
            {
                throw new FormatException($"'key: value' expected in variable '{variable.Name}'.");
            }

            string key = line.Substring(0, colon).Trim();
            string value = line.Substring(colon + 1).Trim();
            switch (key)
            {
                case "type":
                    // Spaces are removed first, so "flt(64, IEEE)" or "int(16) [3]" still parse.
                    variable.Type = ParseType(value.Replace(" ", string.Empty), out bool isPointer);
                    variable.IsPointer = isPointer;
                    break;
                case "internal":
                    // The surrounding quotes are removed from the internal name.
                    variable.InternalName = value.Trim('"');
                    break;
                case "addr":
                    variable.Address = ParseNumber(value);
                    break;
                default:
                    // Unknown keys are kept in order as text pairs, and repeated keys stay as
                    // separate entries.
                    variable.OtherKeys.Add(new KeyValuePair<string, string>(key, value));
                    break;
            }
        }

        /// <summary>
        /// Reads a type reference: a built-in type or a typedef name, then array dimensions
        /// <c>[n]</c> and a <c>*</c> for a pointer.
        /// </summary>
        private TrcType ParseType(string text, out bool isPointer)
        {
            // Only one trailing '*' is taken, and it must come after the dimensions.
            isPointer = text.EndsWith("*", StringComparison.Ordinal);
            string rest = isPointer ? text.Substring(0, text.Length - 1) : text;

            var dimensions = new List<int>();
            // Dimensions are read right to left and inserted at the front, so int(8)[2][3] gives
            // [2, 3].
            while (rest.EndsWith("]", StringComparison.Ordinal))
            {
                int open = rest.LastIndexOf('[');
                // Digits only are allowed; a sign, spaces, hex, zero or a ']' without '[' are
                // refused.
                if (open < 0 || !int.TryParse(rest.Substring(open + 1, rest.Length - open - 2), NumberStyles.None, CultureInfo.InvariantCulture, out int dimension) || dimension == 0)
                {
                    throw new FormatException($"Invalid array dimension in type '{text}'.");
                }

                dimensions.Insert(0, dimension);
                rest = rest.Substring(0, open);
            }

            // Built-in names are tried before typedef names.
            TrcType type = (TrcType)TrcBuiltInType.Parse(rest) ?? (this.document.typedefs.TryGetValue(rest, out TrcTypedef typedef) ? typedef : null);
            if (type == null)
            {
                throw new FormatException($"Unknown type '{rest}'.");
            }

            // Every array reference builds its own unnamed array type.
            return dimensions.Count == 0 ? type : new TrcArrayTypedef(null, type, dimensions);
        }

        /// <summary>
        /// Reads a decimal number or a hexadecimal one with prefix 0x.
        /// </summary>
        private static ulong ParseNumber(string text)
        {
            // The prefix is matched without regard to case, so "0x1F" and "0X1f" both give 31.
            // Signs and spaces are refused.
            bool isHex = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
            if (!ulong.TryParse(isHex ? text.Substring(2) : text, isHex ? NumberStyles.AllowHexSpecifier : NumberStyles.None, CultureInfo.InvariantCulture, out ulong number))
            {
                throw new FormatException($"Invalid number '{text}'.");
            }

            return number;
        }

        private static string StripComment(string line)
        {
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                // A "--" inside quotes is kept. An unmatched quote stops comment stripping for the
                // rest of the line.
                if (line[i] == '"')
                {
                    quoted = !quoted;
                }
                else if (!quoted && line[i] == '-' && i + 1 < line.Length && line[i + 1] == '-')
                {
                    return line.Substring(0, i);
                }
            }

            return line;
        }

        /// <summary>
        /// Trims a line and splits a '{' at its end into a line of its own; empty lines give nothing.
        /// </summary>
        private static IEnumerable<string> SplitLine(string line)
        {
            line = line.Trim();
            // A lone "{" is passed on unchanged. "group \"A\" {" becomes "group \"A\"" followed by
            // "{".
            if (line.Length > 1 && line.EndsWith("{", StringComparison.Ordinal))
            {
                yield return line.Substring(0, line.Length - 1).TrimEnd();
                yield return "{";
            }
            else if (line.Length > 0)
            {
                yield return line;
            }
        }

        /// <summary>
        /// Splits a line at white space; a quoted text is one token (without its quotes), and white
        /// space inside parentheses is dropped, so <c>flt(64, IEEE)</c> is one token.
        /// </summary>
        private static IReadOnlyList<string> Tokenize(string line)
        {
            var tokens = new List<string>();
            var token = new StringBuilder();
            bool quoted = false;
            int depth = 0;
            // Quote characters are never copied into tokens, so "" gives no token. White space
            // inside quotes is kept, and white space inside parentheses is dropped.
            foreach (char c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (depth == 0 && token.Length > 0)
                    {
                        tokens.Add(token.ToString());
                        token.Clear();
                    }
                }
                else
                {
                    // The depth count is what keeps "flt(64, IEEE)" together as the single token
                    // flt(64,IEEE).
                    depth += c == '(' ? 1 : c == ')' ? -1 : 0;
                    token.Append(c);
                }
            }

            if (token.Length > 0)
            {
                tokens.Add(token.ToString());
            }

            return tokens;
        }

        private void AddError(string text)
        {
            // Messages take the form file(line): text, where line is the 1-based number of the raw
            // line being read.
            this.messages.Add(new TrcMessage($"{this.fileName}({this.lineNumber}): {text}"));
        }

        private readonly string fileName;
        private readonly TrcDocument document = new();
        private readonly List<TrcMessage> messages = new();

        /// <summary>
        /// The open blocks: the document's root group, groups, a struct or enum typedef, a variable.
        /// </summary>
        private readonly Stack<object> blocks = new();
        /// <summary>
        /// This holds only groups opened without '{', and only these can be closed by "endgroup".
        /// </summary>
        private readonly HashSet<object> openGroups = new();

        /// <summary>
        /// A block whose header was read and whose '{' comes on the next line.
        /// </summary>
        private object pending;

        private int lineNumber;
    }
}
