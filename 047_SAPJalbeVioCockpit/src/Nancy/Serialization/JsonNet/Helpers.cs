/*
 * Decides whether a content type denotes JSON by comparing its media type, the part before any
 * semicolon, without regard to case; null or empty input returns false.
 */
using System;

namespace Nancy.Serialization.JsonNet
{
    internal static class Helpers
    {
        public static bool IsJsonType(string contentType)
        {
            if (string.IsNullOrEmpty(contentType))
            {
                return false;
            }

            // For example "application/vnd.api+json; charset=utf-8" becomes
            // "application/vnd.api+json" and passes the vnd test; spaces are not trimmed, so "
            // application/json" fails.
            var contentMimeType = contentType.Split(';')[0];
            return contentMimeType.Equals("application/json", StringComparison.InvariantCultureIgnoreCase) ||
                   contentMimeType.Equals("text/json", StringComparison.InvariantCultureIgnoreCase) ||
                   (contentMimeType.StartsWith("application/vnd", StringComparison.InvariantCultureIgnoreCase) &&
                    contentMimeType.EndsWith("+json", StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
