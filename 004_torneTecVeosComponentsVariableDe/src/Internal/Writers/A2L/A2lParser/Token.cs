namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L.A2lParser
{
    /// <summary>
    /// A piece of A2L text with its kind; the texts of all tokens joined give the input again.
    /// </summary>
    internal readonly struct Token
    {
        public Token(TokenKind kind, string text)
        {
            this.Kind = kind;
            this.Text = text;
        }

        public TokenKind Kind { get; }

        public string Text { get; }
    }
}
