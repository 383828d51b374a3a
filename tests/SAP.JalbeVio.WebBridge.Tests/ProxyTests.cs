/*
 * Checks the bridge from the caller's side. Bridged and NativeCall describe a call, Proxy.Create
 * or Proxy.Invoke handles it, and the reply is read back as an Ok flag and a Text. The last test
 * uses reflection to fill Proxy's private static cache with an instance and a method entry, so
 * that Invoke meets a method whose return type it cannot send.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using SAP.JalbeVio.WebBridge.Framework;
using Xunit;

namespace SAP.JalbeVio.WebBridge.Tests
{
    public class ProxyTests
    {
        [Fact]
        public void CreatesAnExportedObjectAndInvokesItsContractMethod()
        {
            var helper = new Bridged("HttpHelper");

            // UrlEncode turns the space into + and the ampersand into %26.
            var call = helper.Call("UrlEncode", "a b&c");

            Assert.True(call.Ok);
            Assert.Equal("a+b%26c", call.Text);
        }

        [Fact]
        public void AnUnknownTypeOrMethodRepliesFalseWithTheMessage()
        {
            var create = new NativeCall("SAP.JalbeVio.WebBridge.Nothing");
            // The reply is read back from the same NativeCall whose address is passed here.
            SAP.JalbeVio.WebBridge.Framework.Proxy.Create(create.Address);
            var invoke = new Bridged("HttpHelper").Call("Nothing");

            Assert.False(create.Ok);
            Assert.Equal("Unknown target type", create.Text);
            Assert.False(invoke.Ok);
            Assert.NotEmpty(invoke.Text);
        }

        /// <summary>
        /// Returns a DateTime boxed as object; the cache entry below registers it with
        /// TypeCode.Object as its return code.
        /// </summary>
        public object Now() => System.DateTime.Now;

        [Fact]
        public void AReturnValueThatCannotBeSentRepliesFalseWithTheMessage()
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Cache is a private static field of Proxy; the key Clock7 goes into its _instances
            // dictionary and the key ClockNow into its _params dictionary.
            var cache = typeof(Proxy).GetField("Cache", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            ((IDictionary<string, object>)cache.GetType().GetField("_instances", flags).GetValue(cache))["Clock7"] = this;
            ((IDictionary<string, Tuple<MethodInfo, TypeCode[], TypeCode>>)cache.GetType().GetField("_params", flags).GetValue(cache))["ClockNow"]
                = Tuple.Create(GetType().GetMethod("Now"), new TypeCode[0], TypeCode.Object);

            // Class Clock, instance 7 and method Now give the keys Clock7 and ClockNow planted
            // above.
            var call = new NativeCall("Clock", 7, "Now");
            Proxy.Invoke(call.Address);

            Assert.False(call.Ok);
            Assert.Equal("Unsupported return type", call.Text);
        }
    }
}
