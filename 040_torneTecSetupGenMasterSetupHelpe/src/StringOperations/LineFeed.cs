/*
 * Splits a string into the lines that WPF text formatting produces at a TextBlock's width and
 * font, then joins them with Environment.NewLine. Calculate builds a FontRendering from the
 * TextBlock's font settings and gives it, with the text, to a CustomTextSource. It then asks a
 * TextFormatter for one line at a time, each starting where the previous one ended. FontRendering
 * only carries the font values passed on to the text source and to the paragraph properties.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace torneTec.SetupGen.MasterSetup.Helper.StringOperations
{
    public static class LineFeed
    {
        /// <summary>
        ///  Breaks the string into lines that fit into the width of the text block
        /// </summary>
        /// <param name="candidate">input</param>
        /// <param name="textblock"></param>
        /// <returns></returns>
        public static string Calculate(string candidate, TextBlock textblock)
        {
            CustomTextSource textSource = new CustomTextSource();
            textSource.Text = candidate;
            textSource.FontRendering = new FontRendering(textblock.FontSize,
                                                         textblock.TextAlignment,
                                                         null,
                                                         textblock.Foreground,
                                                         new Typeface(textblock.FontFamily,
                                                                      textblock.FontStyle,
                                                                      textblock.FontWeight,
                                                                      textblock.FontStretch));
            List<string> tokens = new List<string>();
            int firstCharacterIndex = 0;

            using (TextFormatter formatter = TextFormatter.Create())
            {
                // Each pass consumes line.Length characters, so the loop ends once the formatted
                // lines cover the whole string; an empty candidate skips the loop and the method
                // returns an empty string.
                while (firstCharacterIndex < candidate.Length)
                {
                    // FormatLine breaks the text at the TextBlock's width, starting at
                    // firstCharacterIndex; the TextLine is disposed once its length has been read.
                    using (TextLine line = formatter.FormatLine(
                                             textSource,
                                             firstCharacterIndex,
                                             textblock.Width,
                                             new GenericTextParagraphProperties(textSource.FontRendering),
                                             null))
                    {

                        // Trailing whitespace counted in each line is left out of the token but
                        // still skipped. For example, a line of length 3 over "ab cd" adds "ab",
                        // and the next line starts at index 3.
                        int tokenLength = Math.Min(line.Length, candidate.Length - firstCharacterIndex);
                        tokens.Add(candidate.Substring(firstCharacterIndex, tokenLength).TrimEnd());
                        firstCharacterIndex += line.Length;
                    }
                }
            }

            string result = string.Empty;
            foreach (string token in tokens)
            {
                result = result + token + Environment.NewLine;
            }

            // remove last new line
            if (tokens.Count > 0)
            {
                // Drops only the final separator the loop appended; e.g. tokens "ab" and "cd" give
                // "ab"+NewLine+"cd"+NewLine, and cutting at the last NewLine leaves
                // "ab"+NewLine+"cd".
                result = result.Remove(result.LastIndexOf(Environment.NewLine, StringComparison.CurrentCulture));
            }

            return result;
        }
    }

    /// <summary>
    /// Holds the font values for one formatting run; FontSize is fixed at construction, while the
    /// alignment, decorations, color and typeface can be changed later. Calculate passes null
    /// decorations.
    /// </summary>
    public class FontRendering
        {
            // Fields
            private readonly double _fontSize;

            // Methods

            public FontRendering(double emSize, TextAlignment alignment, TextDecorationCollection decorations, Brush textColor, Typeface face)
            {
                _fontSize = emSize;
                TextAlignment = alignment;
                TextDecorations = decorations;
                TextColor = textColor;
                Typeface = face;
            }

            // Properties
            public double FontSize
            {
                get { return _fontSize; }
            }

            public TextAlignment TextAlignment { get; set; }

            public TextDecorationCollection TextDecorations { get; set; }

            public Brush TextColor { get; set; }

            public Typeface Typeface { get; set; }
        }
}
