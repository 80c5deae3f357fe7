#pragma warning disable 1591

namespace LisansService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LisansService.WebLisansServiceSoap")]
    public interface WebLisansServiceSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CepLisansLogin", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.CepLisansLoginResponse> CepLisansLoginAsync(LisansService.CepLisansLoginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WebRaporLisansSave", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.WebRaporLisansSaveResponse> WebRaporLisansSaveAsync(LisansService.WebRaporLisansSaveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsRestowayLisansOk", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.IsRestowayLisansOkResponse> IsRestowayLisansOkAsync(LisansService.IsRestowayLisansOkRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsLisansOk", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.IsLisansOkResponse> IsLisansOkAsync(LisansService.IsLisansOkRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ElTerminaliKullaniciSayisiKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.ElTerminaliKullaniciSayisiKontrolResponse> ElTerminaliKullaniciSayisiKontrolAsync(LisansService.ElTerminaliKullaniciSayisiKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RestowayKullaniciSayisiKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.RestowayKullaniciSayisiKontrolResponse> RestowayKullaniciSayisiKontrolAsync(LisansService.RestowayKullaniciSayisiKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsLisansOk2", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.IsLisansOk2Response> IsLisansOk2Async(LisansService.IsLisansOk2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginSave", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.LoginSaveResponse> LoginSaveAsync(LisansService.LoginSaveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginSave2", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.LoginSave2Response> LoginSave2Async(LisansService.LoginSave2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevirKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.DevirKontrolResponse> DevirKontrolAsync(LisansService.DevirKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OtomatikStokKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.OtomatikStokKontrolResponse> OtomatikStokKontrolAsync(LisansService.OtomatikStokKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EFaturaKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.EFaturaKontrolResponse> EFaturaKontrolAsync(LisansService.EFaturaKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MarulKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.MarulKontrolResponse> MarulKontrolAsync(LisansService.MarulKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EFaturaStr", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.EFaturaStrResponse> EFaturaStrAsync(LisansService.EFaturaStrRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EFaturaLoginSave", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.EFaturaLoginSaveResponse> EFaturaLoginSaveAsync(LisansService.EFaturaLoginSaveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastUploadTime", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.GetLastUploadTimeResponse> GetLastUploadTimeAsync(LisansService.GetLastUploadTimeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastUploadDescription", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.GetLastUploadDescriptionResponse> GetLastUploadDescriptionAsync(LisansService.GetLastUploadDescriptionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastWarning", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.GetLastWarningResponse> GetLastWarningAsync(LisansService.GetLastWarningRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HalKayitKontrol", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.HalKayitKontrolResponse> HalKayitKontrolAsync(LisansService.HalKayitKontrolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLisansBilgi", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.GetLisansBilgiResponse> GetLisansBilgiAsync(LisansService.GetLisansBilgiRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLisansScripts", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.GetLisansScriptsResponse> GetLisansScriptsAsync(LisansService.GetLisansScriptsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReports", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.GetReportsResponse> GetReportsAsync(LisansService.GetReportsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIl", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.GetIlResponse> GetIlAsync(LisansService.GetIlRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIlce", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.GetIlceResponse> GetIlceAsync(LisansService.GetIlceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSektor", ReplyAction="*")]
        System.Threading.Tasks.Task<LisansService.GetSektorResponse> GetSektorAsync(LisansService.GetSektorRequest request);
    }
}
#pragma warning restore 1591
