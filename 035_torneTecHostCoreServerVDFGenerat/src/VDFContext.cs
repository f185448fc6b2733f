namespace torneTec.HostCoreServer.VDFGenerator
{
    using System;

    /// <summary>
    /// Manages indentation setting during document output.
    /// </summary>
    internal sealed class VDFContext : IVDFContext
    {
        private readonly VDFWriterBase writer;
        private int minIndent;

        /// <summary>
        /// Initializes a new instance of the <see cref="VDFContext"/> class.
        /// </summary>
        /// <param name="writer">The VDF writer the context operates on.</param>
        internal VDFContext(VDFWriterBase writer)
        {
            // The message is submitted before throwing so the reason is reported even if the
            // exception is caught without inspection.
            if (writer == null)
            {
                VDFDocumentHelper.SubmitMessage("NullValueError", "writer");
                throw new ArgumentNullException();
            }

            this.writer = writer;
        }

        /// <summary>
        /// Changes the indentation level by the indicated number of levels.
        /// </summary>
        /// <param name="delta">Indentation level difference.</param>
        /// <returns>The new indentation level.</returns>
        public int IndentChange(int delta)
        {
            // No upper bound is applied; only the lower bound from the minimum is enforced.
            int newIndent = this.writer.Indent + delta;
            return this.EnsureIndent(newIndent);
        }

        /// <summary>
        /// Ensures that <paramref name="newIndent"/> is &gt;= <see cref="minIndent"/>.
        /// </summary>
        /// <param name="newIndent">The new indent.</param>
        /// <returns>The new indentation level.</returns>
        private int EnsureIndent(int newIndent)
        {
            if (newIndent < this.minIndent)
            {
                newIndent = this.minIndent;
            }

            // The clamped value is written to the writer and returned in one step, so callers see
            // the level actually applied.
            return this.writer.Indent = newIndent;
        }

        /// <summary>
        /// Gets or sets minimum indent.
        /// </summary>
        public int IndentMinimum
        {
            get
            {
                return this.minIndent;
            }

            // Negative minimums are clamped to zero, and the current indent is raised at once if
            // it falls below the new minimum. For example, with indent 1, setting the minimum to 3
            // moves the indent to 3.
            set
            {
                this.minIndent = value;
                if (this.minIndent < 0)
                {
                    this.minIndent = 0;
                }

                if (this.writer.Indent < this.minIndent)
                {
                    this.writer.Indent = this.minIndent;
                }
            }
        }

        /// <summary>
        /// Gets or sets the indentation level.
        /// </summary>
        public int Indent
        {
            get
            {
                return this.writer.Indent;
            }

            // A value below the minimum is silently raised to it rather than rejected.
            set
            {
                if (value < this.minIndent)
                {
                    value = this.minIndent;
                }

                this.writer.Indent = value;
            }
        }

        /// <summary>
        /// Sets indentation to minimum.
        /// </summary>
        public void IndentReset()
        {
            this.writer.Indent = this.minIndent;
        }

        /// <summary>
        /// Increases indentation level by one.
        /// </summary>
        public void IndentText()
        {
            // Goes through the same clamping as any other change, so repeated dedents stop at the
            // minimum instead of going negative.
            this.IndentChange(1);
        }

        /// <summary>
        /// Decreases indentation level by one.
        /// </summary>
        public void DedentText()
        {
            this.IndentChange(-1);
        }
    }
}
