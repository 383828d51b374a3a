/*
 * Supplies IInteropNativeService implementations that write an environment value, chosen by a
 * numeric kind, into a caller's StringBuilder. Three classes forward to a QueryEnv export of a
 * host executable through P/Invoke with Cdecl and Unicode marshaling. FakeService instead answers
 * from a JSON object parsed once in its constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SAP.JalbeVio.Cockpit
{
  internal class JalbeVioDebugService : IInteropNativeService
  {
    [DllImport("SAP Business OneD.exe", EntryPoint = "QueryEnv", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    private static extern Int32 QueryEnv(Int32 kind, StringBuilder buffer, Int32 length);

    /// <summary>
    /// Returns the native result unchanged; the library is loaded and the export bound on the first
    /// call, so a missing executable or export surfaces here as an exception.
    /// </summary>
    public int QueryEnvInternal(int kind, StringBuilder buffer, int length)
    {
      return QueryEnv(kind, buffer, length);
    }
  }

  internal class JalbeVioReleaseService : IInteropNativeService
  {
    [DllImport("SAP JalbeVio.exe", EntryPoint = "QueryEnv", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    private static extern Int32 QueryEnv(Int32 kind, StringBuilder buffer, Int32 length);

    public int QueryEnvInternal(int kind, StringBuilder buffer, int length)
    {
      return QueryEnv(kind, buffer, length);
    }
  }

  /// <summary>
  /// design for unit test
  /// </summary>
  internal class JalbeVioFakeService : IInteropNativeService
  {
    /// <summary>
    /// Needs a native JalbeVio.exe that exports QueryEnv at call time; the class loads even when
    /// that file is absent.
    /// </summary>
    [DllImport("JalbeVio.exe", EntryPoint = "QueryEnv", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    private static extern Int32 QueryEnv(Int32 kind, StringBuilder buffer, Int32 length);

    public int QueryEnvInternal(int kind, StringBuilder buffer, int length)
    {
      return QueryEnv(kind, buffer, length);
    }
  }

  /// <summary>
  /// for unit test
  /// </summary>
  internal class FakeService : IInteropNativeService
  {
    private Newtonsoft.Json.Linq.JToken _data;
    /// <summary>
    /// A null fakeData selects the built-in JSON literal; otherwise it is a file path whose whole
    /// text is parsed, and malformed content throws here rather than at query time.
    /// </summary>
    public FakeService(string fakeData = null) {
      string json = fakeData == null
        ? "{schema:\"SBODEMOCC\",userId:\"1\",user:\"manager\",locale:\"en-US\",connection:\"Data Source=10.58.80.78;Initial Catalog=SBODEMOCC;Persist Security Info=True;User ID=sa;Password=<password>\"}"
        : System.IO.File.ReadAllText(fakeData);

      _data = Newtonsoft.Json.Linq.JObject.Parse(json);
    }

    public int QueryEnvInternal(int kind, StringBuilder buffer, int length)
    {
      // Each known kind appends the matching property's string value; length is ignored, an
      // unknown kind leaves the buffer untouched, and a missing property appends nothing.
      switch (kind) {
        case InteropContext.NCP_SCHEMA:
          buffer.Append(_data["schema"]);
          break;
        case InteropContext.NCP_USER_ID:
          buffer.Append(_data["userId"]);
          break;
        case InteropContext.NCP_USER:
          buffer.Append(_data["user"]);
          break;
        case InteropContext.NCP_LOCALE:
          buffer.Append(_data["locale"]);
          break;
        case InteropContext.NCP_CONNECTION:
          buffer.Append(_data["connection"]);
          break;
      }

      // Returns 0 for every kind, matched or not.
      return 0;
    }
  }
}
