#pragma warning disable 1591

namespace ServiceReference1
{
    /// <summary>
    /// CepLisansKayit is the one pair LisansService lacks; every other pair here also exists there,
    /// so code importing both namespaces must qualify these names.
    /// </summary>
    public class CepLisansKayitResponse { }
    public class CepLisansKayitRequest { }
    public class CepLisansLoginResponse { }
    public class CepLisansLoginRequest { }
    public class WebRaporLisansSaveResponse { }
    public class WebRaporLisansSaveRequest { }
    public class IsRestowayLisansOkResponse { }
    public class IsRestowayLisansOkRequest { }
    public class IsLisansOkResponse { }
    public class IsLisansOkRequest { }
    public class IsLisansOk2Response { }
    public class IsLisansOk2Request { }
    public class LoginSaveResponse { }
    public class LoginSaveRequest { }
    public class LoginSave2Response { }
    public class LoginSave2Request { }
    public class DevirKontrolResponse { }
    public class DevirKontrolRequest { }
    public class OtomatikStokKontrolResponse { }
    public class OtomatikStokKontrolRequest { }
    public class EFaturaKontrolResponse { }
    public class EFaturaKontrolRequest { }
    public class MarulKontrolResponse { }
    public class MarulKontrolRequest { }
    public class EFaturaStrResponse { }
    public class EFaturaStrRequest { }
    public class EFaturaLoginSaveResponse { }
    public class EFaturaLoginSaveRequest { }
    public class GetLastUploadTimeResponse { }
    public class GetLastUploadTimeRequest { }
    public class GetLastUploadDescriptionResponse { }
    public class GetLastUploadDescriptionRequest { }
    public class GetLastWarningResponse { }
    public class GetLastWarningRequest { }
    public class HalKayitKontrolResponse { }
    public class HalKayitKontrolRequest { }
    public class GetLisansBilgiResponse { }
    public class GetLisansBilgiRequest { }
    public class GetLisansScriptsResponse { }
    public class GetLisansScriptsRequest { }
    public class GetReportsResponse { }
    public class GetReportsRequest { }
    public class GetIlResponse { }
    public class GetIlRequest { }
    public class GetIlceResponse { }
    public class GetIlceRequest { }
    public class GetSektorResponse { }
    /// <summary>
    /// With no members, each class here gets only the implicit parameterless constructor.
    /// </summary>
    public class GetSektorRequest { }
}
#pragma warning restore 1591
