/*
 * Gets an OAuth token using client credentials, then posts tax-rate requests as JSON and returns
 * either a parsed result or a parsed error. Login stores the bearer token in _token, and every
 * GetRates call sends it, so Login must succeed first. GetRates fills in missing fields of the
 * caller's request and posts it through DoPOST. On HTTP 200 it hands the request and response to
 * GenerateCodes, which stamps each tax value with a code hashed from its jurisdiction path and the
 * request settings. _id numbers successive documents for each instance.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

using Newtonsoft.Json;

namespace SAP.B1.TaaSConnector
{
  public class Client
  {
    /// <summary>
    /// Document counter used for default ids; it starts at 1 and rises once per GetRates call.
    /// </summary>
    private int _id = 1;

    private string _token;

    /// <summary>
    /// Returns true whenever a token is held; if the reply deserializes to null, any earlier token
    /// is kept.
    /// </summary>
    public bool Login(string oAuthURL, string userName, string userPass)
    {
      System.Collections.Specialized.NameValueCollection headers = new System.Collections.Specialized.NameValueCollection();

      headers.Add(HttpRequestHeader.Authorization.ToString(), "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(userName + ":" + userPass)));

      HttpStatusCode respCode;
      // The status code is not checked here; whatever body comes back is parsed.
      string resp = DoPOST(oAuthURL, "application/x-www-form-urlencoded", headers, "grant_type=client_credentials", out respCode);

      OAuthResponse oAuthResp = JsonConvert.DeserializeObject<OAuthResponse>(resp);

      if (oAuthResp != null)
        _token = oAuthResp.access_token;

      return _token != null;
    }

    /// <summary>
    /// Changes the caller's request in place before sending it; response is set on 200 OK and
    /// responseError for any other status.
    /// </summary>
    public void GetRates(string serviceURL, TSRequest request, out TSResponse response, out TSResponseError responseError)
    {
      if (request.id == null || request.id.Trim().Length == 0)
        request.id = String.Format("DOC_{0}", _id);

      DateTime reqDate = DateTime.Now;
      // A date must be yyyy-MM-dd; a failed parse leaves reqDate at MinValue, so it is reset.
      // "2017-03-26" becomes "2017-03-26T00:00:00.000Z".
      if (request.date != null && request.date.Trim().Length > 0)
      {
        if (!DateTime.TryParseExact(request.date, "yyyy-MM-dd", null, DateTimeStyles.None, out reqDate))
          reqDate = DateTime.Now;
      }

      // 2017-03-26T06:57:41.611Z
      request.date = reqDate.ToString("o").Substring(0, 19) + ".000Z";

      if (request.currency == null || request.currency.Trim().Length == 0)
        request.currency = "USD";

      // Counts only generated ids: items [blank, "A", blank] under _id 5 become DOC_5_1, A,
      // DOC_5_2.
      int itemId = 1;
      foreach (TSRequestItem item in request.Items)
      {
        if (item.id == null || item.id.Trim().Length == 0)
          item.id = String.Format("DOC_{0}_{1}", _id, itemId++);

        // Zero becomes null so that NullValueHandling.Ignore leaves shippingCost out of the JSON.
        if (item.shippingCost != null && item.shippingCost == 0)
          item.shippingCost = null;
      }

      // Raised only after the document and all its items have taken the same number.
      _id++;

      System.Collections.Specialized.NameValueCollection headers = new System.Collections.Specialized.NameValueCollection();

      headers.Add(HttpRequestHeader.Authorization.ToString(), "bearer " + _token);

      HttpStatusCode respCode;

      JsonSerializerSettings jsonSettings = new JsonSerializerSettings { 
                                                NullValueHandling = NullValueHandling.Ignore
                                              };

      string resp = DoPOST(serviceURL, "application/json", headers, JsonConvert.SerializeObject(request, jsonSettings), out respCode);

      response = null;
      responseError = null;

      if (respCode == HttpStatusCode.OK)
      {
        response = JsonConvert.DeserializeObject<TSResponse>(resp);

        // Tax lines are matched to items by id, which is why blank ids were filled before sending.
        GenerateCodes(request, response);
      }
      else
        responseError = JsonConvert.DeserializeObject<TSResponseError>(resp);
    }

    /// <summary>
    /// Error statuses that carry a body are returned like successes via WebException.Response; it
    /// throws only when there is no response at all, such as a timeout.
    /// </summary>
    private string DoPOST(string url, string contentType, System.Collections.Specialized.NameValueCollection headers,
                            string content, out HttpStatusCode respCode)
    {
      HttpWebRequest req = WebRequest.Create(url) as HttpWebRequest;

      req.Method = "POST";
      req.ContentType = contentType;
      req.Headers.Add(headers);
      req.Timeout = 30000;   // 30 sec timeout

      Stream writeStream = req.GetRequestStream();
      byte[] data = Encoding.Default.GetBytes(content);
      writeStream.Write(data, 0, data.Length);

      HttpWebResponse resp;
      try
      {
        resp = req.GetResponse() as HttpWebResponse;
      }
      catch (WebException ex)
      {
        resp = ex.Response as HttpWebResponse;
        if (resp == null)
          throw;
      }

      respCode = resp.StatusCode;

      writeStream.Close();
      Stream readStream = resp.GetResponseStream();

      long dataLen = resp.ContentLength;
      // Without a Content-Length, the stream is read to its end. Otherwise the loop ends when the
      // buffer is full or the stream ends.
      if (dataLen < 0)
      {
        MemoryStream ms = new MemoryStream();
        byte[] buf = new byte[2048];
        int n;
        while ((n = readStream.Read(buf, 0, buf.Length)) > 0)
          ms.Write(buf, 0, n);
        readStream.Close();
        return Encoding.Default.GetString(ms.ToArray());
      }
      data = new byte[(dataLen < 0 ? 2048 : dataLen)];

      int total = 0;
      int read;
      while (total < data.Length && (read = readStream.Read(data, total, data.Length - total)) > 0)
        total += read;
      readStream.Close();

      return Encoding.Default.GetString(data, 0, total);
    }

    /// <summary>
    /// For each tax line it takes the itemType of the request item with the same id, or "M" when
    /// none matches.
    /// </summary>
    private void GenerateCodes(TSRequest request, TSResponse response)
    {
      foreach (TSResponseTaxLine taxLine in response.taxLines)
      {
        string itemType = "M";

        foreach (TSRequestItem item in request.Items)
        {
          if (item.id == taxLine.id)
          {
            itemType = item.itemType;
            break;
          }
        }

        // The key grows along the jurisdiction path: with jurisdictions STATE then COUNTY, sale,
        // net and material, the keys are "STATE:snm" and "STATE:COUNTY:snm".
        string level = "";
        foreach (TSReponseTaxValues taxValue in taxLine.taxValues)
        {
          level += taxValue.jurisdiction + ":";
          taxValue.code = GenerateCode(level + request.saleorPurchase + request.grossOrNet + itemType);

        }
      }
    }

    /// <summary>
    /// Writes the hash in base 36 (0-9, A-Z), most significant digit first. A uint needs at most 7
    /// digits, so right-padding makes every code 7 characters: hash 36 gives "10" and then
    /// "1000000"; hash 0 gives "0000000".
    /// </summary>
    private String GenerateCode(String key)
    {
      String res = "";
      for (uint i = JenkinsHash(key); i > 0; i /= 36)
      {
        char ch = (char)(i % 36);
        if (ch < 10)
          ch += '0';
        else
          ch += (char)('A' - 10);

        res = ch + res;
      }
      return res.PadRight(7, '0');
    }


    /// <summary>
    /// Adds and shifts each UTF-16 char value, wrapping under C#'s default unchecked arithmetic; an
    /// empty string hashes to 0.
    /// </summary>
    private static uint JenkinsHash(string text)
    {
      uint hash = 0;
      for (int i = 0; i < text.Length; i++)
      {
        hash += text[i];
        hash += (hash << 10);
        hash ^= (hash >> 6);
      }

      hash += (hash << 3);
      hash ^= (hash >> 11);
      hash += (hash << 15);
      return hash;
    }
  }
}
