/*
 * Scans the text once, from left to right, and yields tokens lazily. Each token's text is the
 * exact substring between its start and end, so joining all tokens rebuilds the input. The first
 * character picks the token kind, and every branch moves past at least one character, so the loop
 * always ends. A block comment or a string with no closing mark becomes one Unknown token that
 * runs to the end of the text.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.A2lParser
{
    using System.Collections.Generic;

    /// <summary>
    /// Splits A2L text into whitespace, comments (/* */ and //), /begin, /end, strings and identifiers,
    /// keeping every character, so the text can be written back unchanged.
    /// </summary>
    internal static class Tokenizer
    {
        /// <summary>
        /// Returns a deferred sequence, so no scanning happens until the caller enumerates it;
        /// enumerating it twice scans the text twice.
        /// </summary>
        public static IEnumerable<Token> Tokenize(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                int start = i;
                TokenKind kind;
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    while (i < text.Length && char.IsWhiteSpace(text[i]))
                    {
                        i++;
                    }

                    kind = TokenKind.Whitespace;
                }
                else if (c == '/' && i + 1 < text.Length && text[i + 1] == '*')
                {
                    int end = text.IndexOf("*/", i + 2, System.StringComparison.Ordinal);
                    kind = end < 0 ? TokenKind.Unknown : TokenKind.Comment;
                    i = end < 0 ? text.Length : end + 2;
                }
                else if (c == '/' && i + 1 < text.Length && text[i + 1] == '/')
                {
                    // The scan stops before '\n', so the newline starts the following Whitespace
                    // token and is not part of the comment.
                    while (i < text.Length && text[i] != '\n')
                    {
                        i++;
                    }

                    kind = TokenKind.Comment;
                }
                else if (c == '"')
                {
                    i++;
                    // The kind stays Unknown unless a closing quote is found, so an unterminated
                    // string runs to the end as Unknown.
                    kind = TokenKind.Unknown;
                    while (i < text.Length)
                    {
                        // A backslash skips the next character, so \" does not end the string; a
                        // backslash at the very end falls through and is consumed as a plain
                        // character.
                        if (text[i] == '\\' && i + 1 < text.Length)
                        {
                            i += 2;
                            continue;
                        }

                        if (text[i] == '"')
                        {
                            i++;
                            kind = TokenKind.String;
                            break;
                        }

                        i++;
                    }
                }
                else
                {
                    // A word ends at whitespace, a quote, or the start of a comment, so "abc//x"
                    // yields Identifier "abc" and then Comment "//x". The i > start guard only
                    // checks after the first character, and a word can start with '/', as "/begin"
                    // does.
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && text[i] != '"'
                           && !(text[i] == '/' && i + 1 < text.Length && (text[i + 1] == '*' || text[i + 1] == '/') && i > start))
                    {
                        i++;
                    }

                    string word = text.Substring(start, i - start);
                    // Only the exact words "/begin" and "/end" become Begin or End; "/beginX" is
                    // an Identifier.
                    kind = word == "/begin" ? TokenKind.Begin : word == "/end" ? TokenKind.End : TokenKind.Identifier;
                }

                yield return new Token(kind, text.Substring(start, i - start));
            }
        }
    }
}
