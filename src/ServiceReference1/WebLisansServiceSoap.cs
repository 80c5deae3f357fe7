#pragma warning disable 1591

namespace ServiceReference1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.WebLisansServiceSoap")]
    public interface WebLisansServiceSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CepLisansKayit", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.CepLisansKayitResponse> CepLisansKayitAsync(ServiceReference1.CepLisansKayitRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CepLisansLogin", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.CepLisansLoginResponse> CepLisansLoginAsync(ServiceReference1.CepLisansLoginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WebRaporLisansSave", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.WebRaporLisansSaveResponse> WebRaporLisansSaveAsync(ServiceReference1.WebRaporLisansSaveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsRestowayLisansOk", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.IsRestowayLisansOkResponse> IsRestowayLisansOkAsync(ServiceReference1.IsRestowayLisansOkRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsLisansOk", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.IsLisansOkResponse> IsLisansOkAsync(ServiceReference1.IsLisansOkRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsLisansOk2", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.IsLisansOk2Response> IsLisansOk2Async(ServiceReference1.IsLisansOk2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginSave", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.LoginSaveResponse> LoginSaveAsync(ServiceReference1.LoginSaveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginSave2", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.LoginSave2Response> LoginSave2Async(ServiceReference1.LoginSave2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevirKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.DevirKontrolResponse> DevirKontrolAsync(ServiceReference1.DevirKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OtomatikStokKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.OtomatikStokKontrolResponse> OtomatikStokKontrolAsync(ServiceReference1.OtomatikStokKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EFaturaKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.EFaturaKontrolResponse> EFaturaKontrolAsync(ServiceReference1.EFaturaKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MarulKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.MarulKontrolResponse> MarulKontrolAsync(ServiceReference1.MarulKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EFaturaStr", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.EFaturaStrResponse> EFaturaStrAsync(ServiceReference1.EFaturaStrRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EFaturaLoginSave", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.EFaturaLoginSaveResponse> EFaturaLoginSaveAsync(ServiceReference1.EFaturaLoginSaveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastUploadTime", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.GetLastUploadTimeResponse> GetLastUploadTimeAsync(ServiceReference1.GetLastUploadTimeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastUploadDescription", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.GetLastUploadDescriptionResponse> GetLastUploadDescriptionAsync(ServiceReference1.GetLastUploadDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastWarning", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.GetLastWarningResponse> GetLastWarningAsync(ServiceReference1.GetLastWarningRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HalKayitKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.HalKayitKontrolResponse> HalKayitKontrolAsync(ServiceReference1.HalKayitKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLisansBilgi", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.GetLisansBilgiResponse> GetLisansBilgiAsync(ServiceReference1.GetLisansBilgiRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLisansScripts", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.GetLisansScriptsResponse> GetLisansScriptsAsync(ServiceReference1.GetLisansScriptsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReports", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.GetReportsResponse> GetReportsAsync(ServiceReference1.GetReportsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIl", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.GetIlResponse> GetIlAsync(ServiceReference1.GetIlRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIlce", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.GetIlceResponse> GetIlceAsync(ServiceReference1.GetIlceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSektor", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceReference1.GetSektorResponse> GetSektorAsync(ServiceReference1.GetSektorRequest request);
    }
}
#pragma warning restore 1591
