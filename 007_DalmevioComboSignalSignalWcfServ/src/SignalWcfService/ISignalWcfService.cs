namespace Dalmevio.Combo.Signal.SignalWcfServiceProxy.SignalWcfService {
 using System.ServiceModel;
 using System.CodeDom.Compiler;
 using System.Collections.Generic;
 using Dalmevio.Combo.Signal.Data;
 


 [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SignalWcfService.ISignalWcfService")]
 [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
 public interface ISignalWcfService
 {
  
 [System.ServiceModel.FaultContractAttribute(typeof(Dalmevio.Development.Services.Exceptions.LoginException), Action="http://tempuri.org/ISignalWcfService/GetSignalTypeDataListLoginExceptionFault", Name="LoginException", Namespace="http://schemas.datacontract.org/2004/07/Dalmevio.Development.Services.Except" +
    "ions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
 [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISignalWcfService/GetSignalTypeDataList", ReplyAction="http://tempuri.org/ISignalWcfService/GetSignalTypeDataListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
 [System.ServiceModel.FaultContractAttribute(typeof(Dalmevio.Development.Services.FaultDetails.SenderFaultDetail), Action="http://tempuri.org/ISignalWcfService/GetSignalTypeDataListSenderFaultDetailFault" +
    "", Name="SenderFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Dalmevio.Development.Services.FaultD" +
    "etails", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
 [System.ServiceModel.FaultContractAttribute(typeof(Dalmevio.Development.Services.FaultDetails.ReceiverFaultDetail), Action="http://tempuri.org/ISignalWcfService/GetSignalTypeDataListReceiverFaultDetailF" +
    "ault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Dalmevio.Development.Services.FaultD" +
    "etails", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
 List<SignalTypeData> GetSignalTypeDataList(int? companyId, bool mergeWithDefault);
 }
}
