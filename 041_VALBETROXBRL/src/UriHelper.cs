using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// Helper for Uri
    /// </summary>
    public class UriHelper
    {
        private static readonly char[] invalidPathCharacters = new char[] { '\\', '/', ':', '*', '?', '<', '>', '"', '|' };

        /// <summary>
        /// Decode a URL string.
        /// </summary>
        /// <param name="p_encodedUrl">Coded URL string</param>
        /// <returns>The decoded URL string</returns>
        public static string UrlDecode(string p_encodedUrl)
        {
            if (p_encodedUrl == null)
            {
                return null;
            }

            // Each match is either a %XX escape or one character. The class a-h accepts g and h,
            // which int.Parse with HexNumber rejects with an exception. A character above 255 is
            // truncated by the byte cast below.
            MatchCollection mcoll = Regex.Matches(p_encodedUrl, "(\\%([0-9a-hA-H]{2}))|.");
            Byte[] cBytes = new byte[mcoll.Count];

            // For Non escaped string convert to unicode utf-8, otherwise, directly decode to byte
            for (int i = 0; i < cBytes.Length; i++)
            {
                Match valPos = mcoll[i];
                if (valPos.Value.Length == 1)
                {
                    cBytes[i] = (byte)valPos.Value[0];
                }
                else
                {
                    string escapedHex = valPos.Groups[2].Value; // get escaped value
                    int escapedDec = int.Parse(escapedHex, NumberStyles.HexNumber);
                    cBytes[i] = (byte)escapedDec;
                }
            }

            // Encoding.Decoder is better for reading streams
            return Encoding.UTF8.GetString(cBytes);
        }

        /// <summary>
        /// Match given url with the regular expression pattern for a file protocol, and cut the coding sequences specified in URL string.
        /// </summary>
        /// <param name="p_url"></param>
        /// <returns></returns>
        private static string UriToLocalPath(string p_url)
        {
            string left = p_url;
            string protocol = RegExHelper.MatchValue(p_url, RegExHelper.patternProtocal, 1);

            // If it is file protocol
            if ((protocol != null) && protocol.StartsWith("file", StringComparison.CurrentCultureIgnoreCase))
            {
                string prot = RegExHelper.MatchValue(p_url, RegExHelper.patternProtocal, 0);
                string right = p_url.Substring(prot.Length);
                right = right.Replace('/', '\\');
                right = UrlDecode(right);

                return right;
            }

            // If it is other protocols
            List<string> fileNames = new List<string>();

            string header;
            if (protocol != null)
            {
                header = RegExHelper.MatchValue(p_url, RegExHelper.patternProtocal, 0);
                left = left.Substring(header.Length);

                if (protocol.Equals("http", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The scheme becomes the first folder name, with short codes for http, https
                    // and ftp, so the same path under different schemes maps to different local
                    // files.
                    fileNames.Add("h");
                }
                else if (protocol.Equals("https", StringComparison.CurrentCultureIgnoreCase))
                {
                    fileNames.Add("hs");
                }
                else if (protocol.Equals("ftp", StringComparison.CurrentCultureIgnoreCase))
                {
                    fileNames.Add("f");
                }
                else
                {
                    fileNames.Add(protocol);
                }
            }

            string[] fileRelPaths = left.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            fileNames.AddRange(fileRelPaths);

            string[] strFormatedNames = new string[fileNames.Count];
            int nCount = 0;

            foreach (string str in fileNames)
            {
                string s = UrlDecode(str);

                int nLength = s.Length;
                StringBuilder sResult = new StringBuilder();
                for (int i = 0; i < nLength; i++)
                {
                    // Characters not allowed in file names are replaced by "%x" plus four hex
                    // digits. For example, ':' (58) becomes "%x003a".
                    if (invalidPathCharacters.Contains(s[i]))
                    {
                        string hexCode = string.Format("%x{0:x4}", (int)s[i]);
                        sResult.Append(hexCode);
                    }
                    else
                    {
                        sResult.Append(s[i]);
                    }
                }
                strFormatedNames[nCount] = sResult.ToString();
                nCount++;
            }

            // Aggregate throws on an empty list, which happens when the URL has no scheme and no
            // path segments.
            return strFormatedNames.Aggregate((x, y) => x + "\\" + y);
        }

        /// <summary>
        /// Convert a URI into local path, and mark it as dirty.
        /// </summary>
        /// <param name="repo">The repository.</param>
        /// <param name="p_uri">The URI to convert.</param>
        /// <returns>The local path.</returns>
        public static string UriToPath(XbrlRepository repo, string p_uri)
        {
            return UriToPath(repo, newUri(p_uri));
        }

        /// <summary>
        /// Convert a URI into local path, and mark it as dirty.
        /// </summary>
        /// <param name="repo">The repository.</param>
        /// <param name="p_uri">The URI to convert.</param>
        /// <returns>The local path.</returns>
        public static string UriToPath(XbrlRepository repo, Uri p_uri)
        {
            if (null == p_uri)
            {
                return null;
            }

            if (p_uri.IsFile)
            {
                return p_uri.LocalPath;
            }

            UriLocalCache cachedFiles = repo.GetUriCache();
            Uri uriWithoutFragments = GetUriWithoutFragements(p_uri);

            // The cache is keyed by the absolute URI without its fragment, so "a.xsd#x" and
            // "a.xsd#y" share one local file.
            if (cachedFiles.Contains(uriWithoutFragments.AbsoluteUri))
            {
                return cachedFiles.GetFileName(uriWithoutFragments.AbsoluteUri);
            }

            string onlyLocalFilePath = null;

            if (p_uri.Scheme == "cache")
            {
                // A cache: URI is resolved as the matching file: URI, which returns its local
                // path.
                onlyLocalFilePath = UriToPath(repo, newUri(p_uri.AbsoluteUri.Replace("cache:///", "file:///")));
            }
            else
            {
                onlyLocalFilePath = repo.Manager.PackageRoot;
                if (!onlyLocalFilePath.EndsWith("\\"))
                {
                    onlyLocalFilePath += "\\";
                }
                    
                onlyLocalFilePath += UriToLocalPath(GetUriWithoutFragements(p_uri).AbsoluteUri);
            }

            // The result is added to the cache before returning, so later calls with the same URI
            // skip the conversion.
            cachedFiles.AddToCache(uriWithoutFragments.AbsoluteUri, onlyLocalFilePath);

            return onlyLocalFilePath;
        }

        /// <summary>
        /// Convert the given URL into a well formated URL by removing the revolved parent folder.
        /// </summary>
        /// <param name="p_url"></param>
        /// <returns></returns>
        public static string ReformatURL(string p_url)
        {
            string site = RegExHelper.MatchValue(p_url, RegExHelper.patternURLRoot, 1);
            int urlStart = 0;
            if (site != null)
            {
                urlStart = site.Length;
            }

            string urlExHost = p_url.Substring(urlStart);
            string[] urlNames = urlExHost.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            int nCount = 0;

            List<string> validUrlCollection = new List<string>(urlNames);
            // Remove the revolved parent folder.
            for (int i = 0; i < urlNames.Length; i++)
            {
                // Single-dot segments are dropped. A ".." removes itself and the segment before
                // it, and a ".." at the start is just dropped. nCount tracks the length of the
                // kept prefix. For example, /a/./b/../c becomes /a/c.
                if (urlNames[i] == ".")
                {
                    validUrlCollection.RemoveAt(nCount);
                    continue;
                }

                if (urlNames[i] == "..")
                {
                    validUrlCollection.RemoveAt(nCount);
                    if (nCount > 0)
                    {
                        validUrlCollection.RemoveAt(nCount - 1);
                        nCount--;
                    }
                    continue;
                }

                nCount++;
            }

            // Concatenate all valid folder names in the collection.
            string result = (site);
            for (int i = 0; i < nCount; i++)
            {
                result += ("/" + validUrlCollection[i]);
            }

            return result;
        }

        /// <summary>
        /// Get the fragment string without the leading '#'
        /// </summary>
        /// <param name="p_uri">The Uri object.</param>
        /// <returns>Fragment string without the leading '#'</returns>
        public static string GetFragment(Uri p_uri)
        {
            string fragment = p_uri.Fragment;
            if (fragment.StartsWith("#"))
            {
                fragment = fragment.Substring(1);
            }

            return fragment;
        }

        /// <summary>
        /// Get the Uri without fragment strings.
        /// </summary>
        /// <param name="p_uri">The Uri object</param>
        /// <returns>Uri object without fragment strings.</returns>
        public static Uri GetUriWithoutFragements(Uri p_uri)
        {
            // GetLeftPart(Query) keeps the query string and drops only the fragment.
            string s = p_uri.GetLeftPart(UriPartial.Query);
            if (string.IsNullOrEmpty(s))
            {
                s = p_uri.AbsoluteUri;
            }

            return newUri(s);
        }

        /// <summary>
        /// The Factory method of  Uri object.
        /// </summary>
        /// <param name="p_uri"></param>
        /// <returns>An Uri object.</returns>
        public static Uri newUri(string p_uri)
        {
            return new Uri(p_uri);
        }

        /// <summary>
        /// Create a URI instance based on relative path.
        /// </summary>
        /// <param name="p_base">Base URI.</param>
        /// <param name="p_relativeUri">Relative path.</param>
        /// <returns>The Uri object.</returns>
        public static Uri newUri(Uri p_base, string p_relativeUri)
        {
            if (null == p_base)
            {
                return new Uri(p_relativeUri);
            }
            else if (!p_base.IsFile)
            {
                return new Uri(p_base, p_relativeUri);
            }
            else
            {
                // For file bases, the fragment is split off before the relative path is combined
                // with the base, then appended back to the absolute result.
                string sFragment = null;
                int nPos = p_relativeUri.IndexOf('#');
                if (nPos >= 0)
                {
                    sFragment = p_relativeUri.Substring(nPos);

                    Uri uriRet = new Uri(p_base, p_relativeUri.Substring(0, nPos));
                    uriRet = new Uri(uriRet.AbsoluteUri + sFragment);
                    return uriRet;
                }

                return new Uri(p_base, p_relativeUri);
            }
        }

        /// <summary>
        /// Create an URI with the given URI object and new fragment string.
        /// </summary>
        /// <param name="uri">Original Uri object</param>
        /// <param name="p_fragment">A new fragment string.</param>
        /// <returns>A new Uri object.</returns>
        public static Uri newUriWithFragment(Uri uri, string p_fragment)
        {
            Uri withoutFragment = GetUriWithoutFragements(uri);
            if (string.IsNullOrEmpty(p_fragment))
            {
                return withoutFragment;
            }

            return new Uri(withoutFragment.AbsoluteUri + "#" + p_fragment);
        }

        /// <summary>
        /// Get name under a URI scope.
        /// </summary>
        /// <param name="u">The Uri object.</param>
        /// <returns>Name of namespace.</returns>
        public static string GetShortName(Uri u)
        {
             if (u.Segments.Count()>0)
                return ( u.Segments.Last());
            else
                return u.AbsoluteUri;
        }
    }
}
