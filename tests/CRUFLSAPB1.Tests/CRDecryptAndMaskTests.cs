using CRUFL_SAP_B1;
using Xunit;

namespace CRUFLSAPB1.Tests
{
    // Generate decrypts through Windows CryptoAPI, which Mono lacks; the masking it applies to the
    // decrypted value is tested here.
    public class CRDecryptAndMaskTests
    {
        [Theory]
        [InlineData(0, "4111111111111111", "**********1111")]
        [InlineData(0, "12", "**********12")]
        [InlineData(1, "DE89370400440532013000", "DE89370*************")]
        [InlineData(2, "ABC", "ABC*************")]
        [InlineData(3, "4111111111111111", "********************")]
        [InlineData(4, "4111111111111111", "ERROR: Invalid parameter")]
        public void Mask_HidesAllButTheKeptPartOfEachFieldType(int fieldType, string decrypted, string masked)
        {
            Assert.Equal(masked, CRDecryptAndMask.Mask(decrypted, fieldType));
        }
    }
}
