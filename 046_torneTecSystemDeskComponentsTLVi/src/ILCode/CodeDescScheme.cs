namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>The scheme of the XML code description the IL code is written to.</summary>
    public static class CodeDescScheme
    {
        /// <summary>Namespace of the "TL:" elements, the one the stylesheets read.</summary>
        public const string XML_NAMESPACE = "http://www.tornetec.de/TargetLink";
    }
}
