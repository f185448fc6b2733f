using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

namespace torneTec.HostCoreServer.VDFGenerator
{
    /// <summary>
    /// Class <c>VDFWriterBase</c> holds the fundamental functionality for writing VDF files. 
    /// It provides methods to write variable, group, category, and footer declarations to the file.
    /// </summary>
    internal abstract class VDFWriterBase : IVDFWriter, IDisposable, IVDFValueReceiver
    {
        //+++++++++++++++++++++++++ members of VDFWriterBase +++++++++++++++++++++++++

        #region members

        protected IndentedTextWriter BaseTextWriter;
        protected readonly Encoding Encoding;

        private const string ValuesStart = "[";
        private const string ValuesEnd = "]";

        #endregion

        #region abstract methods

        /// <summary>
        /// Writes the given category to the file.
        /// </summary>
        /// <param name="cat">The category to be written.</param>
        protected abstract void WriteCategory(IVDFCategory cat);

        /// <summary>
        /// Writes the given group to the file.
        /// </summary>
        /// <param name="group">The group to be written.</param>
        protected abstract void WriteGroup(IVDFGroup group);

        /// <summary>
        /// Writes the given variable to the file.
        /// </summary>
        /// <param name="variable">The variable to be written.</param>
        protected abstract void WriteVariable(IVDFVariable variable);

        /// <summary>
        /// Writes the given document to the file.
        /// </summary>
        /// <param name="doc">The document to be written.</param>
        public abstract void Write(IVDFDocument doc);

        /// <summary>
        /// Writes the content of the group addressed by the given path of the document to the file.
        /// </summary>
        /// <param name="doc">The document holding the group.</param>
        /// <param name="vdfGroupPath">The path of the group within the document.</param>
        public abstract void WriteGroupContent(IVDFDocument doc, IList<string> vdfGroupPath);

        #endregion

        //++++++++++++++++++++++++++ VDFWriterBase Constructor +++++++++++++++++++++

        #region constructor

        protected VDFWriterBase
        (
            string path,
            IVDFFormatter formatter
        )
        {
            if (formatter == null)
            {
                VDFDocumentHelper.SubmitMessage("NullValueError", nameof(formatter));
                throw new ArgumentNullException(nameof(formatter));
            }

            // An empty path is rejected here as well, and it is reported with the same null-value
            // message.
            if (string.IsNullOrEmpty(path))
            {
                VDFDocumentHelper.SubmitMessage("NullValueError", nameof(path));
                throw new ArgumentNullException(nameof(path));
            }

            Path = path;
            Formatter = formatter;
            Context = new VDFContext(this);
            Disposed = false;

            // On .NET 8 only a few encodings are built in, so the code-page provider must be
            // registered before GetEncoding can return an ANSI code page such as 1252; without it
            // that call throws.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // The code page comes from the current culture, so the same input can produce
            // different bytes on machines with different regional settings.
            int codepage = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ANSICodePage;
            Encoding = Encoding.GetEncoding(codepage);

        }

        #endregion

        //++++++++++++++++++++++++++ methods of VDFWriterBase +++++++++++++++++++++++

        #region methods

        #region static accessible methods

        /// <summary>
        /// Checks recursively whether the given group has any data or not.
        /// </summary>
        /// <param name="group">Group for that have to decided if it aggregates any Data.</param>
        /// <returns><see langword="false"/>, if the <paramref name="group"/> is empty. <see langword="true"/> otherwise.</returns>
        /// <remarks>
        /// If <paramref name="group"/> contains another <see cref="IVDFGroup"/>, which has any data, this method
        /// also returns <see langword="true"/>. 
        /// </remarks>
        protected static bool HasData(IVDFGroup group)
        {
            if (group.Variables.Any())
            {
                return true;
            }
            if (group.Fragments.Any())
            {
                return true;
            }
            if (group.Groups.Any())
            {
                // This recursion means a group whose only content is empty subgroups counts as
                // empty, while a group whose nested subgroup holds a single variable counts as
                // having data.
                if (group.Groups.Any(HasData))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Opens a file by filestream and stream writer with given filePath and creates an IndentedTextWriter
        /// with predefined indent format.
        /// </summary>
        /// <param name="filePath">Name of the file to be opened</param>
        /// <remarks>
        /// <see cref="IndentedTextWriter"/> is wrapping <see cref="StreamWriter"/>, that the file can be written additionally and indented.
        /// </remarks>
        protected virtual void Open(string filePath)
        {
            // A writer can be opened only once until Close clears it; a second Open while it is
            // open reports a message and throws.
            if (BaseTextWriter == null)
            {
                // Passing false for append overwrites any existing file at this path.
                StreamWriter streamWriter = new StreamWriter(filePath, false, Encoding);
                BaseTextWriter = new IndentedTextWriter(streamWriter, Formatter.IndentFormat);
            }
            else
            {
                VDFDocumentHelper.SubmitMessage("NullValueError", "baseTextWriter");
                throw new System.NullReferenceException();
            }
        }

        protected IndentedTextWriter Writer => BaseTextWriter;

        internal int Indent
        {
            // This property needs an open writer; before Open or after Close the field is null and
            // access throws.
            get => BaseTextWriter.Indent;
            set => BaseTextWriter.Indent = value;
        }

        protected bool Disposed
        {
            get;
            set;
        }

        protected string Path
        {
            get;
        }

        /// <summary>
        /// Writes trc header information to file.
        /// </summary>
        /// <remarks>
        /// File has to be opened by <see cref="Open(string)"/> before.
        /// </remarks>
        protected virtual void WriteHeader()
        {
            // The header names the file by its base name plus ".trc", whatever extension Path has;
            // for example "out/a.vdf" is shown as "a.trc".
            WriteCommentLineWithText("{0} file: {1}.trc", Formatter.VDFType, System.IO.Path.GetFileNameWithoutExtension(Path));
            WriteEmptyCommentLine();
            // Local time, formatted with the current culture.
            WriteCommentLineWithText("Generated on {0}", DateTime.Now);
            WriteCommentLineWithText("Generated by torneTec VDFGenerator");
            WriteEmptyCommentLine();
            WriteCommentLineWithText("Copyright {0}, torneTec GmbH. All rights reserved.", DateTime.Now.Year);
        }

        /// <summary>
        /// Writes trc footer info to the end of file.
        /// </summary>
        /// <remarks>
        /// File has to be opened by <see cref="Open(string)"/> before.
        /// </remarks>
        protected virtual void WriteFooter()
        {
            BaseTextWriter.WriteLine();
            WriteCommentLineWithText("[EOF]");
            BaseTextWriter.WriteLine();
        }


        /// <summary>
        /// Checks first whether given fragment is VariableType and if so,
        /// writes it into file without indentation.
        /// </summary>
        /// <param name="fragment">The fragment info to be written.</param>
        /// <remarks>
        /// File has to be opened by <see cref="Open(string)"/> before.
        /// Nothing is written if the fragment is of another VDF type.
        /// </remarks>
        protected void WriteFragment(IVDFFragment fragment)
        {
            // A fragment of a different VDF type is skipped without any message.
            if (fragment.VDFType != Formatter.VDFType)
            {
                return;
            }

            // Fragments are written at indent zero so their text appears exactly as stored; the
            // previous depth is restored afterwards so the following lines continue at the old
            // level.
            int curIndent = Context.Indent;
            Context.IndentReset();
            Writer.WriteLine();

            VDFFragmentIncluder.IncludeFragment(fragment, Writer, Encoding);

            Writer.WriteLine();
            Context.Indent = curIndent;
        }

        /// <summary>
        /// Writes a comment line with the given string text to the file.
        /// </summary>
        /// <param name="text">The text of the comment line.</param>
        protected virtual void WriteCommentLineWithText(string text)
        {
            // Passing the text as an argument rather than as the format string writes braces in it
            // literally; a one-argument call binds to this overload instead of the params
            // overload.
            BaseTextWriter.WriteLine("{0} {1}", Formatter.Comment, text);
        }

        /// <summary>
        /// Writes a comment line with the given format and args to the file.
        /// </summary>
        /// <param name="format">The text of the comment line for string.format().</param>
        /// <param name="args">The arguments for string.format().</param>
        protected virtual void WriteCommentLineWithText(string format, params object[] args)
        {
            BaseTextWriter.Write(Formatter.Comment + " ");
            BaseTextWriter.WriteLine(format, args);
        }

        /// <summary>
        /// Writes an empty comment line, e.g. for separation.
        /// </summary>
        protected virtual void WriteEmptyCommentLine()
        {
            // The empty comment line is the comment marker alone, with no trailing space.
            BaseTextWriter.WriteLine(Formatter.Comment);
        }


        internal void WriteLine(string format, params object[] arg)
        {
            try
            {
                // The failure is reported with the file path and then rethrown, so callers still
                // see the exception.
                BaseTextWriter.WriteLine(format, arg);
            }
            catch (IOException ex)
            {
                VDFDocumentHelper.SubmitMessage("VDFIOException", Path, ex.Message);
                throw;
            }
            catch (ObjectDisposedException)
            {
                VDFDocumentHelper.SubmitMessage("VDFWriterAlreadyClosed", Path);
                throw;
            }

        }

        internal void WriteLine()
        {
            try
            {
                BaseTextWriter.WriteLine();
            }
            catch (IOException ex)
            {
                VDFDocumentHelper.SubmitMessage("VDFIOException", Path, ex.Message);
                throw;
            }
            catch (ObjectDisposedException)
            {
                VDFDocumentHelper.SubmitMessage("VDFWriterAlreadyClosed", Path);
                throw;
            }
        }

        internal IVDFFormatter Formatter
        {
            get;
        }

        internal IVDFContext Context
        {
            get;
        }

        internal void Close()
        {
            if (BaseTextWriter != null)
            {
                BaseTextWriter.Close();
                // Clearing the field makes repeated Close calls harmless and allows Open to be
                // called again.
                BaseTextWriter = null;
            }
        }

        public void SetRange(string min, string max)
        {
            // No line break is written; the min value fills {0} of RangeFormat and the max value
            // fills {1}.
            BaseTextWriter.Write(Formatter.RangeFormat, min, max);
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposed is set in the finally block, so every later call returns at once, even after an
        /// ObjectDisposedException.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
            {
                return;
            }

            try
            {
                // The finalizer passes false, so the writer is not touched then; other managed
                // objects may already have been finalized.
                if (disposing)
                {
                    Close();
                }
                return;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            finally
            {
                Disposed = true;
            }
        }

        ~VDFWriterBase()
        {
            Dispose(false);
        }
        #endregion

        #endregion
    }
}
