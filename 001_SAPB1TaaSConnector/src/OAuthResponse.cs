/*
 * JSON token reply that Login deserializes; only access_token is read.
 */
namespace SAP.B1.TaaSConnector
{
  internal class OAuthResponse
  {
    public string access_token;
    public string token_type;
    public string Bearer;
    public int expires_in;
    public string[] scopes;
  }
}
