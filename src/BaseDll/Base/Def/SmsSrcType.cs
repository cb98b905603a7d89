/*
 * String labels, each equal to its own constant name, for the database, Web API, IIS, Tomcat,
 * self-hosted HTTP and Remoting channel kinds.
 */
namespace BaseDll.Base.Def
{
    public static class SmsSrcType
    {
        public const string DB = "DB";
        public const string WebApi = "WebApi";
        public const string WebService_Net_IIS = "WebService_Net_IIS";
        public const string Http_Net_IIS = "Http_Net_IIS";
        public const string Https_Net_IIS = "Https_Net_IIS";
        public const string Http_Java_Tomcat = "Http_Java_Tomcat";
        public const string Http_Net_Self = "Http_Net_Self";
        public const string Remoting = "Remoting";
    }
}
