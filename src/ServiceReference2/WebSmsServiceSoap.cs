#pragma warning disable 1591

namespace ServiceReference2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference2.WebSmsServiceSoap")]
    public interface WebSmsServiceSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SmsKontor", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference2.SmsKontorResponse> SmsKontorAsync(ServiceReference2.SmsKontorRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SmsSave", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference2.SmsSaveResponse> SmsSaveAsync(ServiceReference2.SmsSaveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SmsStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference2.SmsStatusResponse> SmsStatusAsync(ServiceReference2.SmsStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SupportStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference2.SupportStatusResponse> SupportStatusAsync(ServiceReference2.SupportStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveService", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference2.SaveServiceResponse> SaveServiceAsync(ServiceReference2.SaveServiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveServiceStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference2.SaveServiceStatusResponse> SaveServiceStatusAsync(ServiceReference2.SaveServiceStatusRequest request);
    }
}
#pragma warning restore 1591
