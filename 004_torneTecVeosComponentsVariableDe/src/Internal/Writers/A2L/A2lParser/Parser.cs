namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.A2lParser
{
    using System.Collections.Generic;
    using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
    using C = Elements;

    /// <summary>
    /// Reads A2L text into a tree of /begin ... /end blocks; everything between the blocks is kept
    /// as text, so writing the tree gives the input back unchanged.
    /// </summary>
    internal sealed class Parser
    {
        public C.Composite Parse(string text)
        {
            var root = new C.Composite(null);
            var open = new Stack<C.Composite>();
            open.Push(root);
            var tokens = new List<Token>(Tokenizer.Tokenize(text));

            for (int i = 0; i < tokens.Count; i++)
            {
                var token = tokens[i];
                switch (token.Kind)
                {
                    case TokenKind.Begin:
                        {
                            // The block's keyword is the next identifier; the whitespace between stays in the header.
                            int k = i + 1;
                            while (k < tokens.Count && (tokens[k].Kind == TokenKind.Whitespace || tokens[k].Kind == TokenKind.Comment))
                            {
                                k++;
                            }

                            if (k == tokens.Count || tokens[k].Kind != TokenKind.Identifier)
                            {
                                throw new VariableDescriptionHandlerException("A2L: /begin without a keyword.");
                            }

                            var header = string.Concat(tokens.GetRange(i, k - i + 1).ConvertAll(t => t.Text));
                            var block = C.Composite.Create(tokens[k].Text, header);
                            open.Peek().AddChild(block);
                            open.Push(block);
                            i = k;
                            break;
                        }

                    case TokenKind.End:
                        {
                            int k = i + 1;
                            while (k < tokens.Count && tokens[k].Kind == TokenKind.Whitespace)
                            {
                                k++;
                            }

                            if (open.Count == 1 || k == tokens.Count || tokens[k].Text != open.Peek().Keyword)
                            {
                                throw new VariableDescriptionHandlerException($"A2L: /end does not close /begin {open.Peek().Keyword}.");
                            }

                            open.Pop().Footer = string.Concat(tokens.GetRange(i, k - i + 1).ConvertAll(t => t.Text));
                            i = k;
                            break;
                        }

                    default:
                        open.Peek().AddChild(new C.TextElement(token.Text) { Kind = token.Kind });
                        break;
                }
            }

            if (open.Count != 1)
            {
                throw new VariableDescriptionHandlerException($"A2L: /begin {open.Peek().Keyword} is not closed.");
            }

            return root;
        }
    }
}
