namespace Dalmevio.Combo.Tachograph.WcfService.ServiceReference {
    /// <summary>
    /// Implementation of tacho wcf service interface on client side
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TachographWcfServiceClient : System.ServiceModel.ClientBase<Dalmevio.Combo.Tachograph.WcfService.ServiceReference.ITachographWcfService>, Dalmevio.Combo.Tachograph.WcfService.ServiceReference.ITachographWcfService {
        /// <summary>
        /// Initializes a new instance of the <see cref="TachographWcfServiceClient"/> class.
        /// </summary>
        public TachographWcfServiceClient() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TachographWcfServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        public TachographWcfServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TachographWcfServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TachographWcfServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TachographWcfServiceClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TachographWcfServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TachographWcfServiceClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TachographWcfServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<Dalmevio.Combo.Tachograph.Data.TachoData> GetAll() {
            return base.Channel.GetAll();
        }
        
        /// <summary>
        /// Gets the filtered.
        /// </summary>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        public System.Collections.Generic.List<Dalmevio.Combo.Tachograph.Data.TachoData> GetFiltered(Dalmevio.Combo.Tachograph.Data.FilterOptions options) {
            return base.Channel.GetFiltered(options);
        }
        
        /// <summary>
        /// Gets the BLOB file.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public byte[] GetBlobFile(int id) {
            return base.Channel.GetBlobFile(id);
        }
        
        /// <summary>
        /// Inserts the data.
        /// </summary>
        /// <param name="objid">The objid.</param>
        /// <param name="companyName">Name of the company.</param>
        /// <param name="dataFile">The data file.</param>
        public void InsertData(int objid, string companyName, byte[] dataFile) {
            base.Channel.InsertData(objid, companyName, dataFile);
        }
        
        /// <summary>
        /// Starts the tachograph session.
        /// </summary>
        /// <param name="objId">The object unique identifier.</param>
        /// <returns></returns>
        public long StartTachographSession(int objId) {
            return base.Channel.StartTachographSession(objId);
        }
        
        /// <summary>
        /// Stops the tachograph session.
        /// </summary>
        /// <param name="objId">The object unique identifier.</param>
        /// <param name="sessionId">The session unique identifier.</param>
        public void StopTachographSession(int objId, long sessionId) {
            base.Channel.StopTachographSession(objId, sessionId);
        }
        
        /// <summary>
        /// Sends data to tachograph.
        /// </summary>
        /// <param name="objId">The object unique identifier.</param>
        /// <param name="sessionId">The session unique identifier.</param>
        /// <param name="data">The data.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        public int SendDataToTachograph(int objId, long sessionId, byte[] data, int timeout) {
            return base.Channel.SendDataToTachograph(objId, sessionId, data, timeout);
        }
        
        /// <summary>
        /// Receives data from tachograph.
        /// </summary>
        /// <param name="objId">The object unique identifier.</param>
        /// <param name="sessionId">The session unique identifier.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        public byte[] ReceiveDataFromTachograph(int objId, long sessionId, int timeout) {
            return base.Channel.ReceiveDataFromTachograph(objId, sessionId, timeout);
        }
        
        /// <summary>
        /// Updates the card reader status.
        /// </summary>
        /// <param name="cardReaderStatusData">The card reader status data.</param>
        /// <returns></returns>
        public System.Collections.Generic.List<Dalmevio.Combo.UserData.Data.CardReaderOperation> UpdateCardReaderStatus(Dalmevio.Combo.UserData.Data.CardReaderStatusData cardReaderStatusData) {
            return base.Channel.UpdateCardReaderStatus(cardReaderStatusData);
        }
        
        /// <summary>
        /// Remotes the log.
        /// </summary>
        /// <param name="objId">The object unique identifier.</param>
        /// <param name="operation">The operation.</param>
        /// <param name="severity">The severity.</param>
        /// <param name="message">The message.</param>
        public void RemoteLog(int objId, string operation, string severity, string message) {
            base.Channel.RemoteLog(objId, operation, severity, message);
        }

        /// <summary>
        /// Sends the remote log with timestamp.
        /// </summary>
        /// <param name="objId">The object unique identifier.</param>
        /// <param name="operation">The operation.</param>
        /// <param name="severity">The severity.</param>
        /// <param name="message">The message.</param>
        /// <param name="time">The time.</param>
        public void RemoteLogWithTime(int objId, string operation, string severity, string message, System.DateTime time)
        {
            base.Channel.RemoteLogWithTime(objId, operation, severity, message, time);
        }

        /// <summary>
        /// Gets the tacho API report.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="startTime">The start time.</param>
        /// <param name="stopTime">The stop time.</param>
        /// <returns></returns>
        public string GetTachoApiReport(int id, System.DateTime startTime, System.DateTime stopTime, string reportType)
        {
            return base.Channel.GetTachoApiReport(id, startTime, stopTime, reportType);
        }

        /// <summary>
        /// Gets the tacho API advice.
        /// </summary>
        /// <param name="driverId">The driver identifier.</param>
        /// <param name="stopTime">The stop time.</param>
        /// <returns></returns>
        public string GetTachoApiAdvice(int driverId, System.DateTime stopTime)
        {
            return base.Channel.GetTachoApiAdvice(driverId, stopTime);
        }

		/// <summary>
        /// Gets the tacho API infringements.
		/// </summary>
		/// <param name="driverId">The driver identifier.</param>
		/// <param name="stopTime">The stop time.</param>
		/// <returns></returns>
		public string GetTachoApiInfringements(int driverId, System.DateTime stopTime)
        {
            return base.Channel.GetTachoApiInfringements(driverId, stopTime);
        }
    }
}
