using Xunit;

namespace SAP.JalbeVio.WebBridge.Tests
{
    public class ProxyTests
    {
        [Fact]
        public void CreatesAnExportedObjectAndInvokesItsContractMethod()
        {
            var helper = new Bridged("HttpHelper");

            var call = helper.Call("UrlEncode", "a b&c");

            Assert.True(call.Ok);
            // Form encoding: a space becomes "+", and "&" becomes "%26".
            Assert.Equal("a+b%26c", call.Text);
        }

        [Fact]
        public void AnUnknownTypeOrMethodRepliesFalseWithTheMessage()
        {
            var create = new NativeCall("SAP.JalbeVio.WebBridge.Nothing");
            SAP.JalbeVio.WebBridge.Framework.Proxy.Create(create.Address);
            var invoke = new Bridged("HttpHelper").Call("Nothing");

            Assert.False(create.Ok);
            // The failure message comes back in Text.
            Assert.Equal("Unknown target type", create.Text);
            Assert.False(invoke.Ok);
            Assert.NotEmpty(invoke.Text);
        }
    }
}
