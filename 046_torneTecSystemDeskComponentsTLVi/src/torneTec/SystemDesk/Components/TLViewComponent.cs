// *********************************************************************
// FILE: TLViewComponent.cs
// 
// DESCRIPTION: 
//		Definition of the class TLViewComponent
// *********************************************************************

namespace torneTec.SystemDesk.Components
{
    using torneTec.SystemDesk.Components.Foundation;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;
    using torneTec.SystemDesk.Components.TLView.Internal.TlViewToDataDictionary;
    using torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab;

    #region TLViewComponent
    /// <summary>
    /// Component wrapper that owns the three translation controllers and exposes them as services
    /// on the ppTLView port.
    /// </summary>
    public class TLViewComponent : ComponentBase
    {

        #region variables
        private MultiPort ppTLView;
        private MultiPort rpDDExtractor;
        private RteViewToTlViewController rteViewToTlViewController;
        private TlViewToDataDictionaryController tlViewToDataDictionaryController;
        private TlViewToMFileCreatorController tlViewToMatlabController;
        #endregion

        #region properties
        /// <summary>
        /// Gets the provided port PpTLView
        /// </summary>
        public MultiPort PpTLView
        {
            get { return ppTLView; }
        }

        /// <summary>
        /// Gets the required port RpDDExtractor
        /// </summary>
        public MultiPort RpDDExtractor
        {
            get { return rpDDExtractor; }
        }
        #endregion

        #region implementation methods
        /// <summary>
        /// Connect the provided ports of a component
        /// </summary>
        protected override void ConnectProvidedInternal()
        {
            // The controllers registered here are the parts from CreateParts, so parts must exist
            // before the provided port is connected.
            ppTLView.AddService(typeof(TLView.ITlViewToDataDictionary), tlViewToDataDictionaryController);
            ppTLView.AddService(typeof(TLView.ITlViewToMatlab), tlViewToMatlabController);
            ppTLView.AddService(typeof(TLView.IRteViewToTlView), rteViewToTlViewController);
        }


        /// <summary>
        /// Connects the required ports of a component
        /// </summary>
        protected override void ConnectRequiredInternal()
        {
            // The extractor is handed only to the RTE view controller. It is null when the port
            // does not provide IDDExtractor, because of the as cast.
            rteViewToTlViewController.RpDDExtractor = rpDDExtractor.GetService(typeof(IDDExtractor)) as IDDExtractor;
        }


        /// <summary>
        /// Creates all ports of the component
        /// </summary>
        protected override void CreateMultiPorts()
        {
            rpDDExtractor = CreateMultiPort("rpDDExtractor", this.GetType().Name, typeof(IDDExtractor));
            // The provided port is typed by an interface name string, not by a Type like the
            // required port.
            ppTLView = CreateMultiPort("ppTLView", this.GetType().Name, "ITLViewServices");
        }


        /// <summary>
        /// Creates all included parts of a component instance
        /// </summary>
        protected override void CreateParts()
        {
            tlViewToDataDictionaryController =
                CreateIncludedComponentPart<TlViewToDataDictionaryController>();
            tlViewToMatlabController =
                CreateIncludedComponentPart<TlViewToMFileCreatorController>();
            rteViewToTlViewController =
                CreateIncludedComponentPart<RteViewToTlViewController>();
        }
        #endregion
    }
    #endregion
}
