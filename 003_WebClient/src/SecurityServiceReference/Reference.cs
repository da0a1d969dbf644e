namespace WebClient.SecurityServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SecurityCredentials", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SecurityCredentials {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int UserID;
        
        public SecurityCredentials() {
        }
        
        public SecurityCredentials(string Token, int UserID) {
            this.Token = Token;
            this.UserID = UserID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UserInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UserInfo {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string UserName;
        
        public UserInfo() {
        }
        
        public UserInfo(int UserID, string Password, string UserName) {
            this.UserID = UserID;
            this.Password = Password;
            this.UserName = UserName;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FaultDetails", Namespace="http://schemas.datacontract.org/2004/07/Demo")]
    public class FaultDetails {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SecurityServiceReference.ISecurityService")]
    public interface ISecurityService {
        
        // CODEGEN: Generating message contract since the wrapper name (SecurityCredentials) of message SecurityCredentials does not match the default value (GetUserInformation)
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISecurityService/GetUserInformation", ReplyAction="http://tempuri.org/ISecurityService/GetUserInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebClient.SecurityServiceReference.FaultDetails), Action="http://tempuri.org/ISecurityService/GetUserInformationFaultDetailsFault", Name="FaultDetails", Namespace="http://schemas.datacontract.org/2004/07/Demo")]
        WebClient.SecurityServiceReference.UserInfo GetUserInformation(WebClient.SecurityServiceReference.SecurityCredentials request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISecurityService/GetUserInformation", ReplyAction="http://tempuri.org/ISecurityService/GetUserInformationResponse")]
        System.Threading.Tasks.Task<WebClient.SecurityServiceReference.UserInfo> GetUserInformationAsync(WebClient.SecurityServiceReference.SecurityCredentials request);
    }
}
