/*
 * Adapts one string and one FontRendering to the WPF TextFormatter. CustomTextSource hands out the
 * text as a single run, and the run and paragraph property classes read typeface, size, colour,
 * decorations and alignment from the same FontRendering. Text and FontRendering must both be set
 * before formatting starts, because the methods read them without null checks. The text always
 * flows left-to-right and wraps.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace torneTec.SetupGen.MasterSetup.Helper.StringOperations
{
    /// <summary>
    /// A text source over one string, formatted with one FontRendering, for TextFormatter line breaking.
    /// </summary>
    public class CustomTextSource : TextSource
    {
        public string Text { get; set; }

        public FontRendering FontRendering { get; set; }

        public override TextRun GetTextRun(int textSourceCharacterIndex)
        {
            if (textSourceCharacterIndex < 0)
            {
                throw new ArgumentOutOfRangeException("textSourceCharacterIndex", "Value must be greater than 0.");
            }
            // Past the end, a one-character paragraph end tells the formatter the text is
            // finished; for example, with a 5-character text, index 5 yields it.
            if (textSourceCharacterIndex >= Text.Length)
            {
                return new TextEndOfParagraph(1);
            }
            // Everything from the index to the end forms one run with one set of properties: index
            // 2 of "Hello" gives "llo".
            return new TextCharacters(Text, textSourceCharacterIndex, Text.Length - textSourceCharacterIndex,
                new GenericTextRunProperties(FontRendering));
        }

        public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndexLimit)
        {
            // Returns the text from the start up to the limit, clipped to the length: a limit of
            // 10 on a 4-character text gives all 4 characters.
            CharacterBufferRange range = new CharacterBufferRange(Text, 0, Math.Min(textSourceCharacterIndexLimit, Text.Length));
            return new TextSpan<CultureSpecificCharacterBufferRange>(range.Length, new CultureSpecificCharacterBufferRange(CultureInfo.CurrentUICulture, range));
        }

        public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex)
        {
            // Indices map one to one, since the whole source is this single string.
            return textSourceCharacterIndex;
        }
    }

    /// <summary>
    /// Run properties (typeface, size, brush, decorations) of a FontRendering.
    /// </summary>
    public class GenericTextRunProperties : TextRunProperties
    {
        private readonly FontRendering rendering;

        public GenericTextRunProperties(FontRendering rendering)
        {
            this.rendering = rendering;
        }

        public override Typeface Typeface { get { return rendering.Typeface; } }
        public override double FontRenderingEmSize { get { return rendering.FontSize; } }
        public override double FontHintingEmSize { get { return rendering.FontSize; } }
        public override TextDecorationCollection TextDecorations { get { return rendering.TextDecorations; } }
        public override Brush ForegroundBrush { get { return rendering.TextColor; } }
        /// <summary>
        /// Null means no brush is painted behind the text.
        /// </summary>
        public override Brush BackgroundBrush { get { return null; } }
        public override CultureInfo CultureInfo { get { return CultureInfo.CurrentCulture; } }
        /// <summary>
        /// A new empty collection on every call, so no effects are applied.
        /// </summary>
        public override TextEffectCollection TextEffects { get { return new TextEffectCollection(); } }
        public override BaselineAlignment BaselineAlignment { get { return BaselineAlignment.Baseline; } }
    }

    /// <summary>
    /// Paragraph properties of a FontRendering: left-to-right, its alignment, wrapping.
    /// </summary>
    public class GenericTextParagraphProperties : TextParagraphProperties
    {
        private readonly FontRendering rendering;

        public GenericTextParagraphProperties(FontRendering rendering)
        {
            this.rendering = rendering;
        }

        public override FlowDirection FlowDirection { get { return FlowDirection.LeftToRight; } }
        public override TextAlignment TextAlignment { get { return rendering.TextAlignment; } }
        public override double LineHeight { get { return 0; } }
        public override bool FirstLineInParagraph { get { return false; } }
        /// <summary>
        /// Built from the same rendering, so the default run properties match the ones GetTextRun
        /// creates.
        /// </summary>
        public override TextRunProperties DefaultTextRunProperties { get { return new GenericTextRunProperties(rendering); } }
        public override TextWrapping TextWrapping { get { return TextWrapping.Wrap; } }
        public override TextMarkerProperties TextMarkerProperties { get { return null; } }
        public override double Indent { get { return 0; } }
    }
}
