/*
 * Checks that an ODataContext initialises only with an http address, that a call made before
 * signing in throws, and that the context returned by SSOloginwrapper.LogIn serves calls and can
 * be disposed without spoiling the context lent to the wrapper.
 */
using AlteNix.ODataWrapper;
using Xunit;

namespace AlteNix.ODataWrapper.Tests
{
    public class ODataContextTests
    {
        [Fact]
        public void OnlyAnHttpAddressInitsAndOnlyASignedInContextIsServed()
        {
            ODataContext context = new ODataContext();
            context.setEnv(RefEnvKey.REF_ODATA_SERVER, "sld0100.svc");
            Assert.False(context.init());
            context.setEnv(RefEnvKey.REF_ODATA_SERVER, "http://127.0.0.1/odata-tests/sld0100.svc");
            Assert.True(context.init());

            // Before LogIn the context is not signed in, so executing a call throws an
            // ODataException whose code is 200.
            ODataException expired = Assert.Throws<ODataException>(() => context.call("GetTenantEVBETIXScripts").withParameter("CompanyName", "C").execute());
            Assert.Equal(200, expired.code);

            ODataContext signedIn = new SSOloginwrapper(context).LogIn();
            Assert.Equal(0u, signedIn.call("GetTenantEVBETIXScripts").withParameter("CompanyName", "C").withParameter("HostName", "H").execute().size());
        }

        [Fact]
        public void DisposingTheLoginLeavesTheLentContextToItsWrapper()
        {
            ODataContext context = new ODataContext();
            context.setEnv(RefEnvKey.REF_ODATA_SERVER, "http://127.0.0.1/odata-tests/sld0100.svc");
            Assert.True(context.init());
            using (SSOloginwrapper login = new SSOloginwrapper(context))
            {
                login.LogIn().Dispose();
            }
            // Disposing the signed-in context and then the wrapper still leaves the original
            // context able to init again.
            Assert.True(context.init());
            context.Dispose();
        }
    }
}
