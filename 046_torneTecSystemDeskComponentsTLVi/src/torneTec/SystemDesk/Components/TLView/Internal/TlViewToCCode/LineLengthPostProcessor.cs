/*
 * Reflows generated C text so that lines stay near a maximum length, writing the result to a
 * TextWriter. Process walks the text one token at a time with nextToken. A small state machine in
 * changeState tracks whether the scan is in ordinary code, a preprocessor line, a string or a
 * comment. When the distance from the last line start would exceed the limit, breakAtPosition
 * inserts a break with a continuation suited to that state. Whitespace is held back as a source
 * range by writeWhitespace and is emitted only by the next writeToken, so a break inserted in
 * between drops it. Limits come from the constructor or the setters and must be set before
 * Process.
 */
using System;
using System.IO;

namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToCCode
{
    internal class LineLengthPostProcessor
    {
        /// <summary>
        /// Column limit; Process inserts a break once the text since the last line start is longer
        /// than this.
        /// </summary>
        private int m_MaxLineLength;
        /// <summary>
        /// Indent cap counted in indent levels; -1 turns the cap off. Multiplied by
        /// m_UserIndentBlanks to get a blank count.
        /// </summary>
        private int m_MaxReasonableIndent;
        /// <summary>
        /// Blanks per indent level, used both for the indent cap and in breakAtPosition.
        /// </summary>
        private int m_UserIndentBlanks;
        /// <summary>
        /// Character constants the scanner compares against and the writer emits; all of them are
        /// set in init.
        /// </summary>
        private char m_CharLineFeed;
        private char m_CharCarriageReturn;
        private char m_CharSpace;
        private char m_CharVerticalTab;
        private char m_CharStar;
        private char m_CharSlash;
        private char m_CharBackSlash;
        private char m_CharNumberSign;
        private char m_CharStringDelimiter;
        /// <summary>
        /// Source range [start, end) of a whitespace token not yet written; equal values mean
        /// nothing is pending.
        /// </summary>
        private int m_WhitespaceBufferStart;
        private int m_WhitespaceBufferEnd;

        public void SetMaxLineLength(int MaxLineLength)
        {
            m_MaxLineLength = MaxLineLength;
        }

        public void SetMaxReasonableIndent(int MaxReasonableIndent)
        {
            m_MaxReasonableIndent = MaxReasonableIndent;
        }

        public void SetUserIndent(string rUserIndent)
        {
            // Only the length of the indent string is kept, so each character, tab or blank,
            // counts as one blank.
            m_UserIndentBlanks = rUserIndent.Length;
        }

        /// <summary>
        /// Writes pSourceCode from StartPosition up to NextTokenPosition, first pulling in any
        /// pending whitespace range so that it lands in front of the token.
        /// </summary>
        public void writeToken(
            long StartPosition, long NextTokenPosition, string pSourceCode, TextWriter pOutputStream
            )
        {
            if (m_WhitespaceBufferStart != m_WhitespaceBufferEnd)
            {
                // Assumes the pending whitespace ends where this token starts, so that one
                // contiguous substring covers both; the buffer is then marked empty.
                StartPosition = m_WhitespaceBufferStart;
                m_WhitespaceBufferStart = m_WhitespaceBufferEnd;
            }
            if (NextTokenPosition < StartPosition)
            {
                // A reversed range means the positions have lost sync; an exception is thrown
                // instead of writing a negative-length substring.
                throw new Exception();
            }
            pOutputStream.Write(pSourceCode.Substring((
                    int)StartPosition,
                    (int)(NextTokenPosition - StartPosition)));
        }


        public void writeBlanks(int NrOfBlanks, TextWriter pOutputStream)
        {
            for (int i = 0; i < NrOfBlanks; i++)
            {
                writeChar(m_CharSpace, pOutputStream);
            }
        }

        public void writeNewLine(TextWriter pOutputStream)
        {
            // Discards pending whitespace, so blanks that stood before an inserted break are not
            // carried onto the new line.
            m_WhitespaceBufferStart = m_WhitespaceBufferEnd;
            writeChar(m_CharCarriageReturn, pOutputStream);
            writeChar(m_CharLineFeed, pOutputStream);
        }

        public void writeChar(char Char, TextWriter pOutputStream)
        {
            pOutputStream.Write(Char);
        }

        public void writeWhitespace(
            long StartPosition, long NextTokenPosition
            )
        {
            // Only records the range; writeToken or writeNewLine decides later whether the blanks
            // reach the output.
            m_WhitespaceBufferStart = (int)StartPosition;
            m_WhitespaceBufferEnd = (int)NextTokenPosition;
        }

        //--- Constructors ---------

        public LineLengthPostProcessor()
        {
            init();
        }

        public LineLengthPostProcessor(
            int MaxLineLength, int MaxReasonableIndent,
            string rUserIndent)
        {
            // init runs first so the passed limits overwrite its defaults; the character constants
            // come only from init.
            init();
            m_MaxLineLength = MaxLineLength;
            m_MaxReasonableIndent = MaxReasonableIndent;
            m_UserIndentBlanks = rUserIndent.Length;
        }

        //--- Private Methods ---------

        private void init()
        {
            // Defaults: 80 columns, indent cap off (-1) and 2 blanks per indent level.
            m_MaxLineLength = 80;
            m_MaxReasonableIndent = -1;
            m_UserIndentBlanks = 2;
            m_CharCarriageReturn = (char)13;
            m_CharLineFeed = (char)10;
            m_CharSpace = (char)32;
            m_CharVerticalTab = (char)9;
            m_CharStar = (char)42;
            m_CharSlash = (char)47;
            m_CharBackSlash = (char)92;
            m_CharNumberSign = '#';
            m_CharStringDelimiter = (char)34;
        }

        /// <summary>
        /// Scans pSourceCode up to CodeLength and writes the wrapped text to pOutputStream; the
        /// controller passes the full string length. LastBreakPosition is a source offset such that
        /// LastPosition - LastBreakPosition equals the current output column.
        /// </summary>
        public void Process(
            string pSourceCode, long CodeLength, TextWriter pOutputStream
            )
        {
            tagTlELLPPState State = tagTlELLPPState.ellpp_normal;
            tagTlETokenType Type, LastType;
            long Start, LastPosition;
            int IndentBlanks;

            int MaxIndentBlanks;
            long TokenBeforeIndent;
            long LastBreakPosition;
            long LastRestartPosition;
            char Char;

            Type = tagTlETokenType.tokentype_undefined;
            LastType = tagTlETokenType.tokentype_undefined;
            Start = 0;
            LastPosition = 0;
            IndentBlanks = 0;
            // Indent cap in blanks, e.g. a cap of 10 levels with a two-blank user indent gives 20.
            // With the cap off this product is negative but is never used.
            MaxIndentBlanks = m_MaxReasonableIndent * m_UserIndentBlanks;
            LastBreakPosition = 0;
            LastRestartPosition = 0;
            TokenBeforeIndent = 0;
            Char = (char)0;

            while (LastPosition < CodeLength)
            {
                LastType = Type;
                Start = LastPosition;
                Type = nextToken(pSourceCode, CodeLength, ref LastPosition);
                // Inside a comment a single run of text may be longer than a whole line;
                // LastPosition is cut back so the token is emitted in chunks of at most
                // m_MaxLineLength, with a break placed in front of it if it does not already start
                // a line.
                if ((tagTlELLPPState.ellpp_comment_multi_line == State)
                    || (tagTlELLPPState.ellpp_comment_one_line == State))
                {
                    if (LastPosition - Start > m_MaxLineLength)
                    {
                        LastPosition = Start + m_MaxLineLength;
                        if (Start > LastBreakPosition)
                        {
                            breakAtPosition(IndentBlanks, Start, ref LastBreakPosition,
                                State, pOutputStream);
                        }
                    }
                }
                if (tagTlETokenType.tokentype_newline == Type)
                {
                    // A real newline restarts the column count at the start of the new line.
                    LastBreakPosition = LastPosition;
                }
                // Whitespace directly after a newline is leading indentation; it is retyped so it
                // is written as blanks, not buffered like inner whitespace.
                if ((tagTlETokenType.tokentype_newline == LastType)
                    && (tagTlETokenType.tokentype_whitespace == Type))
                {
                    Type = tagTlETokenType.tokentype_indent;
                    IndentBlanks = (int)(LastPosition - Start);
                    // limit indent to maximun indent
                    if ((-1 != m_MaxReasonableIndent)
                       && (IndentBlanks > MaxIndentBlanks))
                    {
                        IndentBlanks = MaxIndentBlanks;
                        LastBreakPosition += IndentBlanks - MaxIndentBlanks;
                    }
                }
                // Line overflow: choose where to break (WriteFromPosition) according to the state
                // in which the current token was read.
                if (m_MaxLineLength < (LastPosition - LastBreakPosition))
                {
                    long WriteFromPosition = 0;
                    if (tagTlELLPPState.ellpp_normal == State)
                    {
                        // Ordinary code breaks in front of the current token, so tokens are never
                        // split.
                        WriteFromPosition = Start;
                    }
                    if (tagTlELLPPState.ellpp_preproc == State)
                    {
                        IndentBlanks = 0;
                        // delete all blanks before the new line and
                        // write the token to the stream.
                        // calculate the indent length in Blanks
                        if (tagTlETokenType.tokentype_whitespace == LastType)
                        {
                            // Backs up over the blanks in front of the token so the break goes
                            // before them; their count becomes the indent of the continuation
                            // line.
                            TokenBeforeIndent = Start - 1;
                            Char = pSourceCode[(int)TokenBeforeIndent];
                            while (Char == m_CharSpace)
                            {
                                TokenBeforeIndent--;
                                Char = pSourceCode[(int)TokenBeforeIndent];
                                IndentBlanks++;
                            }
                            WriteFromPosition = TokenBeforeIndent + 1;
                        }
                        else
                        {
                            WriteFromPosition = Start;
                        }
                    }
                    else if (tagTlELLPPState.ellpp_comment_multi_line == State)
                    {
                        // end of a multi-line comment: write up to the token start
                        if (tagTlETokenType.tokentype_endcomment == Type)
                        {
                            WriteFromPosition = Start;
                        }
                        else
                        {
                            // The inside of the comment is split: the part that still fits is
                            // written now and the scan continues from the split point.
                            WriteFromPosition = LastBreakPosition + m_MaxLineLength;
                            writeToken(Start, WriteFromPosition, pSourceCode, pOutputStream);
                            Start = WriteFromPosition;
                        }
                    }
                    else if ((tagTlELLPPState.ellpp_comment_one_line == State)
                          || (tagTlELLPPState.ellpp_const_string == State))
                    {
                        // Strings and one-line comments are split at the column limit as well;
                        // breakAtPosition then adds a backslash or a new "//" so that the text
                        // stays a string or a comment.
                        WriteFromPosition = LastBreakPosition + m_MaxLineLength;
                        writeToken(Start, WriteFromPosition, pSourceCode, pOutputStream);
                        Start = WriteFromPosition;
                        if (tagTlELLPPState.ellpp_const_string == State)
                        {
                            // A continued string gets no indent, since with backslash-newline
                            // continuation in C any leading blanks would become part of the
                            // string.
                            IndentBlanks = 0;
                        }
                    }
                    // Breaks only once per position, only if the rest of the token fits on a fresh
                    // line after the indent, and never right before a backslash-newline, which
                    // already ends the line.
                    if (( LastRestartPosition < WriteFromPosition)
                         && ((LastPosition - Start) <= (m_MaxLineLength - IndentBlanks))
                         && (tagTlETokenType.tokentype_backslashbeforenewline != Type))
                    {
                        breakAtPosition(IndentBlanks, WriteFromPosition, ref LastBreakPosition,
                            State, pOutputStream);
                        LastRestartPosition = WriteFromPosition;
                    }
                }
                // output the token
                if (tagTlETokenType.tokentype_indent == Type)
                {
                    // Indentation is rewritten as IndentBlanks blanks, possibly shortened by the
                    // cap, not copied from the source.
                    writeBlanks(IndentBlanks, pOutputStream);
                }
                else if (tagTlETokenType.tokentype_whitespace == Type)
                {
                    writeWhitespace(Start, LastPosition);
                }
                else
                {
                    writeToken(Start, LastPosition, pSourceCode, pOutputStream);
                }
                // state transition and token type buffering
                changeState(Type, LastType, ref State);
            }
        }

        /// <summary>
        /// Transition table: ordinary code enters a preprocessor, string or comment state on the
        /// matching start token, and each of those states returns to ordinary code only on its own
        /// end token.
        /// </summary>
        private void changeState(
            tagTlETokenType TokenType, tagTlETokenType LastTokenType,
            ref tagTlELLPPState State
            )
        {
            switch (State)
            {
                case tagTlELLPPState.ellpp_normal:
                    if (tagTlETokenType.tokentype_startpreproc == TokenType)
                    { State = tagTlELLPPState.ellpp_preproc; }
                    else if (tagTlETokenType.tokentype_string == TokenType)
                    { State = tagTlELLPPState.ellpp_const_string; }
                    else if (tagTlETokenType.tokentype_startcomment == TokenType)
                    { State = tagTlELLPPState.ellpp_comment_multi_line; }
                    else if (tagTlETokenType.tokentype_startonelinecomment == TokenType)
                    { State = tagTlELLPPState.ellpp_comment_one_line; }
                    break;
                case tagTlELLPPState.ellpp_preproc:
                    // A newline right after a backslash continues the directive, so only an
                    // unescaped newline ends the preprocessor state.
                    if ((tagTlETokenType.tokentype_newline == TokenType)
                     && (tagTlETokenType.tokentype_backslashbeforenewline != LastTokenType))
                    { State = tagTlELLPPState.ellpp_normal; }
                    break;
                case tagTlELLPPState.ellpp_const_string:
                    // Strings open and close on a bare quote token; the text in between is scanned
                    // as ordinary tokens while the state stays ellpp_const_string.
                    if (tagTlETokenType.tokentype_string == TokenType)
                    { State = tagTlELLPPState.ellpp_normal; }
                    break;
                case tagTlELLPPState.ellpp_comment_one_line:
                    if (tagTlETokenType.tokentype_newline == TokenType)
                    { State = tagTlELLPPState.ellpp_normal; }
                    break;
                case tagTlELLPPState.ellpp_comment_multi_line:
                    if (tagTlETokenType.tokentype_endcomment == TokenType)
                    { State = tagTlELLPPState.ellpp_normal; }
                    break;
            }
        }

        /// <summary>
        /// Writes the break and the continuation prefix, then sets pLineStartPosition to
        /// BreakPosition minus the characters just written. Example: a break at 500 in normal state
        /// with indent 4 writes 5 blanks and sets it to 495, so a token ending at 595 is at column
        /// 100.
        /// </summary>
        private void breakAtPosition(
            int IndentBlanks, long BreakPosition, ref long pLineStartPosition,
            tagTlELLPPState CurrentState, TextWriter pOutputStream
            )
        {
            long LengthOfFirstLine = BreakPosition;
            // Preprocessor lines and strings need a trailing backslash so the compiler joins the
            // two lines.
            if ((tagTlELLPPState.ellpp_preproc == CurrentState)
                || (tagTlELLPPState.ellpp_const_string == CurrentState))
            {
                writeChar(m_CharBackSlash, pOutputStream);
            }
            writeNewLine(pOutputStream);
            // An indent already at or beyond the cap is reused as is; ordinary code otherwise gets
            // one extra blank so the continuation stands out from the original indent.
            if ((-1 != m_MaxReasonableIndent)
               && (IndentBlanks >= (m_MaxReasonableIndent * m_UserIndentBlanks)))
            {
                writeBlanks(IndentBlanks, pOutputStream);
                LengthOfFirstLine -= IndentBlanks;
            }
            else if (tagTlELLPPState.ellpp_normal == CurrentState)
            {
                writeBlanks(IndentBlanks + 1, pOutputStream);
                LengthOfFirstLine -= IndentBlanks + 1;
            }
            else
            {

                writeBlanks(IndentBlanks, pOutputStream);
                LengthOfFirstLine -= IndentBlanks;
            }

            // Reopens a one-line comment on the new line; the two slash characters are counted in
            // the column like the blanks.
            if (tagTlELLPPState.ellpp_comment_one_line == CurrentState)
            {
                writeChar(m_CharSlash, pOutputStream);
                writeChar(m_CharSlash, pOutputStream);
                LengthOfFirstLine -= 2;
            }
            pLineStartPosition = LengthOfFirstLine;
        }


        /// <summary>
        /// Scans code start at position to code length. Returns the
        /// type of the first token in the code that start at position
        /// new position is the first character after this token
        /// </summary>
        /// <param name="pSourceCode">C code to parse</param>
        /// <param name="position">start position</param>
        private tagTlETokenType nextToken(
            string pSourceCode, long StringLength, ref long position
            )
        {
            // Type starts as tokentype_token, so a slash not followed by a slash or a star still
            // yields a two-character token_token.
            tagTlETokenType Type = tagTlETokenType.tokentype_token;
            bool TokenFound = false;
            long CurrentPosition = position;
            char current = (char)0;
            char next = (char)0;

            while ( !TokenFound && ( CurrentPosition < StringLength ) )
            {
                current = pSourceCode[ (int)CurrentPosition ];
                // Reads one character ahead; past the last character it reads the terminating
                // zero of the C string this was written for.
                next = ( CurrentPosition + 1 < StringLength ) ? pSourceCode[ (int)( CurrentPosition + 1 ) ] : (char)0;

                // The first character decides the token kind. A lone last character skips this
                // block and is taken as a one-character token by the branch below.
                if( ( position == CurrentPosition ) && ( CurrentPosition < ( StringLength
                   - 1 ) ) )
                {
                    if ( current == m_CharNumberSign )
                    {
                        Type = tagTlETokenType.tokentype_startpreproc;
                        position = position + 1;
                        TokenFound = true;
                    }
                    else if ( current == m_CharSlash )
                    {
                        if ( next == m_CharSlash )
                        {
                            Type = tagTlETokenType.tokentype_startonelinecomment;
                        }
                        else if ( next == m_CharStar )
                        {
                            Type = tagTlETokenType.tokentype_startcomment;
                        }
                        // Both characters are consumed whether or not a comment opens; for example
                        // "/b" becomes one token.
                        position = position + 2;
                        TokenFound = true;
                    }
                    else if ( ( current == m_CharStar ) && ( next == m_CharSlash ) )
                    {
                        Type = tagTlETokenType.tokentype_endcomment;
                        position = position + 2;
                        TokenFound = true;
                    }
                    else if ( ( current == m_CharBackSlash ) && ( next ==
                          m_CharCarriageReturn ) )
                    {
                        // Only the backslash is consumed, so the following CR LF is read next as
                        // its own newline token; changeState relies on that order.
                        Type = tagTlETokenType.tokentype_backslashbeforenewline;
                        position = position + 1;
                        TokenFound = true;
                    }
                    else if ( ( current == m_CharCarriageReturn ) && ( next ==
                          m_CharLineFeed ) )
                    {
                        // Only CR LF counts as a line end; a lone LF is read as part of an
                        // ordinary token.
                        Type = tagTlETokenType.tokentype_newline;
                        position = position + 2;
                        TokenFound = true;
                    }
                    else if ( ( current == m_CharStringDelimiter )
                          && ( pSourceCode[ (int)( CurrentPosition - 1 ) ] != m_CharBackSlash ) )
                    {
                        // A quote not preceded by a backslash is a one-character string token; an
                        // escaped quote is read as ordinary text.
                        Type = tagTlETokenType.tokentype_string;
                        position = position + 1;
                        TokenFound = true;
                    }
                    else if ( ( current == m_CharVerticalTab ) || ( current ==
                          m_CharSpace ) )
                    {
                        // A single blank directly before CR LF is folded into a three-character
                        // newline token.
                        if ( ( next == m_CharCarriageReturn ) && ( pSourceCode[
                              (int)( CurrentPosition + 2 ) ] == m_CharLineFeed ) )
                        {
                            Type = tagTlETokenType.tokentype_newline;
                            position = position + 3;
                            TokenFound = true;
                        }
                        else
                        {
                            Type = tagTlETokenType.tokentype_whitespace;
                            CurrentPosition += 1;
                        }
                    }
                    else
                    {
                        // Any other character starts an ordinary token that the branch below
                        // extends.
                        Type = tagTlETokenType.tokentype_token;
                        CurrentPosition++;
                    }
                }
                else if ( tagTlETokenType.tokentype_token == Type )
                {
                    // At the last character the token ends after it, whatever that character is.
                    if ( CurrentPosition == ( StringLength - 1 ) )
                    {
                        TokenFound = true;
                        position = CurrentPosition + 1;
                    }
                    else if ( ( current == m_CharNumberSign ) || ( ( current == m_CharSlash )
                          && ( ( next == m_CharSlash ) || ( next == m_CharStar ) ) )
                          || ( ( current == m_CharStar ) && ( next == m_CharSlash ) )
                          || ( ( current == m_CharBackSlash ) && ( next ==
                          m_CharCarriageReturn ) ) || ( ( current == m_CharCarriageReturn )
                          && ( next == m_CharLineFeed ) ) || ( current ==
                          m_CharStringDelimiter ) || ( current == m_CharVerticalTab ) || ( current ==
                          m_CharSpace ) )
                    {
                        // An ordinary token stops in front of any character that could start
                        // another token kind, leaving it for the next call.
                        TokenFound = true;
                        position = CurrentPosition;
                    }
                    else
                    {
                        CurrentPosition++;
                    }
                }
                else if ( tagTlETokenType.tokentype_whitespace == Type )
                {
                    // Whitespace runs over blanks and tab-like characters and ends at the first
                    // other character, which is not consumed.
                    if ( ( current != m_CharSpace ) && ( current != m_CharVerticalTab ) )
                    {
                        TokenFound = true;
                        position = CurrentPosition;
                    }
                    else
                    {
                        CurrentPosition++;
                    }
                }
                else if ( tagTlETokenType.tokentype_string == Type )
                {
                    if ( ( current != m_CharBackSlash ) && ( next == m_CharStringDelimiter )
                       )
                    {
                        position = CurrentPosition + 2;
                        TokenFound = true;
                    }
                    else
                    {
                        CurrentPosition++;
                    }
                }
            }
            return Type;
        }
    }
}
