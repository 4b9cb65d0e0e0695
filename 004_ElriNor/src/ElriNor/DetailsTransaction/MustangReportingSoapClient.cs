namespace ElriNor.DetailsTransaction
{
    using System.Diagnostics;

    /// <summary>
    /// Provides access to the underlying client for a <see cref="System.ServiceModel.ClientBase{TChannel}" />.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class MustangReportingSoapClient : System.ServiceModel.ClientBase<MustangReportingSoap>, MustangReportingSoap {
        
        /// <summary>
        /// Initializes a new instance of the MustangReportingSoapClient class.
        /// </summary>
        public MustangReportingSoapClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the MustangReportingSoapClient class.
        /// </summary>
		public MustangReportingSoapClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the MustangReportingSoapClient class.
        /// </summary>
		public MustangReportingSoapClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the MustangReportingSoapClient class.
        /// </summary>
		public MustangReportingSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the MustangReportingSoapClient class.
        /// </summary>
		public MustangReportingSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
        }
        
        public TransactionResult DetailsByTransportKey(string Name, string SiteID, string Key, string TransportKey) {
            return base.Channel.DetailsByTransportKey(Name, SiteID, Key, TransportKey);
        }
    }
}
