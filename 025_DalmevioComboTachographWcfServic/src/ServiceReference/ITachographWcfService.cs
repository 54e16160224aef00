namespace Dalmevio.Combo.Tachograph.WcfService.ServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.ITachographWcfService")]
    public interface ITachographWcfService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/GetAll", ReplyAction="http://tempuri.org/ITachographWcfService/GetAllResponse")]
        System.Collections.Generic.List<Dalmevio.Combo.Tachograph.Data.TachoData> GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/GetFiltered", ReplyAction="http://tempuri.org/ITachographWcfService/GetFilteredResponse")]
        System.Collections.Generic.List<Dalmevio.Combo.Tachograph.Data.TachoData> GetFiltered(Dalmevio.Combo.Tachograph.Data.FilterOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/GetBlobFile", ReplyAction="http://tempuri.org/ITachographWcfService/GetBlobFileResponse")]
        byte[] GetBlobFile(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/InsertData", ReplyAction="http://tempuri.org/ITachographWcfService/InsertDataResponse")]
        void InsertData(int objid, string companyName, byte[] dataFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/StartTachographSession", ReplyAction="http://tempuri.org/ITachographWcfService/StartTachographSessionResponse")]
        long StartTachographSession(int objId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/StopTachographSession", ReplyAction="http://tempuri.org/ITachographWcfService/StopTachographSessionResponse")]
        void StopTachographSession(int objId, long sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/SendDataToTachograph", ReplyAction="http://tempuri.org/ITachographWcfService/SendDataToTachographResponse")]
        int SendDataToTachograph(int objId, long sessionId, byte[] data, int timeout);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/ReceiveDataFromTachograph", ReplyAction="http://tempuri.org/ITachographWcfService/ReceiveDataFromTachographResponse")]
        byte[] ReceiveDataFromTachograph(int objId, long sessionId, int timeout);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/UpdateCardReaderStatus", ReplyAction="http://tempuri.org/ITachographWcfService/UpdateCardReaderStatusResponse")]
        System.Collections.Generic.List<Dalmevio.Combo.UserData.Data.CardReaderOperation> UpdateCardReaderStatus(Dalmevio.Combo.UserData.Data.CardReaderStatusData cardReaderStatusData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/RemoteLog", ReplyAction="http://tempuri.org/ITachographWcfService/RemoteLogResponse")]
        void RemoteLog(int objId, string operation, string severity, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/RemoteLogWithTime", ReplyAction="http://tempuri.org/ITachographWcfService/RemoteLogWithTimeResponse")]
        void RemoteLogWithTime(int objId, string operation, string severity, string message, System.DateTime time);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/GetTachoApiReport", ReplyAction="http://tempuri.org/ITachographWcfService/GetTachoApiReportResponse")]
        string GetTachoApiReport(int id, System.DateTime startTime, System.DateTime stopTime, string reportType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/GetTachoApiAdvice", ReplyAction="http://tempuri.org/ITachographWcfService/GetTachoApiAdviceResponse")]
        string GetTachoApiAdvice(int driverId, System.DateTime stopTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITachographWcfService/GetTachoApiInfringements", ReplyAction="http://tempuri.org/ITachographWcfService/GetTachoApiInfringementsResponse")]
        string GetTachoApiInfringements(int driverId, System.DateTime stopTime);
    }
}
