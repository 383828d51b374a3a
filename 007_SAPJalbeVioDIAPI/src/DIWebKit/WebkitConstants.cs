/*
 * Holds the ports and URL format strings that ClientFactory fills with a host name and port to
 * build the service endpoint.
 */
namespace DIWebKit
{
    class WebkitConstants
    {
        public const int HttpPort = 61178;
        public const int HttpsPort = 61179;

        public const string HttpUrlPattern = "http://{0}:{1}/";
        public const string HttpsUrlPattern = "https://{0}:{1}/";

        public const string HttpMexUrlPattern = "http://{0}:{1}/mex";
        public const string HttpsMexUrlPattern = "https://{0}:{1}/mex";
    }
}
