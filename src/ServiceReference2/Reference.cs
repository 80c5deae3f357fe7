#pragma warning disable 1591

namespace ServiceReference2
{
    /// <summary>
    /// SMS and support operations, each a member-less Request/Response pair. None of these names
    /// appear in the other two reference namespaces.
    /// </summary>
    public class SmsKontorResponse { }
    public class SmsKontorRequest { }
    public class SmsSaveResponse { }
    public class SmsSaveRequest { }
    public class SmsStatusResponse { }
    public class SmsStatusRequest { }
    public class SupportStatusResponse { }
    public class SupportStatusRequest { }
    public class SaveServiceResponse { }
    public class SaveServiceRequest { }
    public class SaveServiceStatusResponse { }
    public class SaveServiceStatusRequest { }
}
#pragma warning restore 1591
