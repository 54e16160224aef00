namespace Dalmevio.Combo.Signal.SignalWcfServiceProxy.SignalWcfService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SignalWcfServiceClient : System.ServiceModel.ClientBase<global::Dalmevio.Combo.Signal.SignalWcfServiceProxy.SignalWcfService.ISignalWcfService>, global::Dalmevio.Combo.Signal.SignalWcfServiceProxy.SignalWcfService.ISignalWcfService {
        #region Constructors
        public SignalWcfServiceClient() {
        }
        
        public SignalWcfServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SignalWcfServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SignalWcfServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        ///Constructor that takes a custom binding and an endpoint address.
        ///</summary>
        ///<param name="binding">A <see cref="System.ServiceModel.Channels.Binding"/> with which to call the End point.</param>
        ///<param name="remoteAddress">A <see cref="System.ServiceModel.EndpointAddress"/>
        ///that represents the address of the endpoint.</param>
        public SignalWcfServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        #endregion
        public System.Collections.Generic.List<global::Dalmevio.Combo.Signal.Data.SignalTypeData> GetSignalTypeDataList(System.Nullable<int> companyId, bool mergeWithDefault) {
            return base.Channel.GetSignalTypeDataList(companyId, mergeWithDefault);
        }
    }
}
