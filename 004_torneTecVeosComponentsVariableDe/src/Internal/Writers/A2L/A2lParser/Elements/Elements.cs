/*
 * Models an A2L file as a tree of elements that each write themselves back as text. A TextElement
 * writes its text unchanged. A Composite writes its header, then each child in order, then its
 * footer, so the output is the concatenation of all texts in tree order. Create chooses a subclass
 * by keyword, and children can be added, inserted or removed by index to change what is written.
 * Module finds the position of its long identifier so that it can be located among the children.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.A2lParser.Elements
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// A part of an A2L file.
    /// </summary>
    internal abstract class BaseElement
    {
        public abstract void WriteTo(TextWriter writer);
    }

    /// <summary>
    /// Text kept as it stands: whitespace, a comment, a string, an identifier, or inserted text.
    /// </summary>
    internal sealed class TextElement : BaseElement
    {
        public TextElement(string text)
        {
            this.Text = text;
        }

        public string Text { get; }

        /// <summary>
        /// The Kind starts as Undetermined and can be set later. IndexOfLongIdentifier treats an
        /// element as the long identifier only when its Kind is String.
        /// </summary>
        public TokenKind Kind { get; set; } = TokenKind.Undetermined;

        public override void WriteTo(TextWriter writer) => writer.Write(this.Text);
    }

    /// <summary>
    /// A /begin KEYWORD ... /end KEYWORD block, or the whole file (no keyword).
    /// </summary>
    internal class Composite : BaseElement
    {
        private readonly List<BaseElement> children = new List<BaseElement>();

        public Composite(string keyword)
        {
            this.Keyword = keyword;
        }

        public string Keyword { get; }

        /// <summary>
        /// The header can be set only by Create. A Composite built directly with new keeps an empty
        /// header, while the footer can be set by anyone.
        /// </summary>
        public string Header { get; private set; } = string.Empty;

        public string Footer { get; set; } = string.Empty;

        public IReadOnlyList<BaseElement> Children => this.children;

        public static Composite Create(string keyword, string header)
        {
            // The keyword must match exactly, including case. For example, "MODULE" gives a
            // Module, while "CHARACTERISTIC" gives a plain Composite with that keyword.
            Composite block = keyword switch
            {
                "MODULE" => new Module(),
                "MOD_COMMON" => new ModCommon(),
                "MOD_PAR" => new ModPar(),
                "IF_DATA" => new IfData(),
                "A2ML" => new A2Ml(),
                _ => new Composite(keyword),
            };
            block.Header = header;
            return block;
        }

        public void AddChild(BaseElement child) => this.children.Add(child);

        /// <summary>
        /// Inserting or removing a child shifts the indexes of the children after it. An index out
        /// of range throws ArgumentOutOfRangeException.
        /// </summary>
        public void InsertChild(int index, BaseElement child) => this.children.Insert(index, child);

        public void RemoveChild(int index) => this.children.RemoveAt(index);

        /// <summary>
        /// For example, header "/begin X ", one child "a", and footer " /end X" are written as
        /// "/begin X a /end X".
        /// </summary>
        public override void WriteTo(TextWriter writer)
        {
            writer.Write(this.Header);
            foreach (var child in this.children)
            {
                child.WriteTo(writer);
            }

            writer.Write(this.Footer);
        }
    }

    /// <summary>
    /// /begin MODULE name "long identifier" ... /end MODULE.
    /// </summary>
    internal sealed class Module : Composite
    {
        public Module()
            : base("MODULE")
        {
        }

        /// <summary>
        /// The index among the children of the module's long identifier, the first string; -1 without one.
        /// </summary>
        public int IndexOfLongIdentifier
        {
            get
            {
                // The scan stops at the first nested block, so any string after it is not counted.
                // Children [whitespace, name, whitespace, string] give 3, and [whitespace, block,
                // string] give -1.
                for (int i = 0; i < this.Children.Count; i++)
                {
                    if (this.Children[i] is TextElement { Kind: TokenKind.String })
                    {
                        return i;
                    }

                    if (this.Children[i] is Composite)
                    {
                        break;
                    }
                }

                return -1;
            }
        }
    }

    internal sealed class ModCommon : Composite
    {
        public ModCommon()
            : base("MOD_COMMON")
        {
        }
    }

    internal sealed class ModPar : Composite
    {
        public ModPar()
            : base("MOD_PAR")
        {
        }
    }

    internal sealed class IfData : Composite
    {
        public IfData()
            : base("IF_DATA")
        {
        }
    }

    internal sealed class A2Ml : Composite
    {
        public A2Ml()
            : base("A2ML")
        {
        }
    }
}
