using Xunit;
using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Rtcryptography.Cryptography;

namespace AppconBase.Tests
{
    public class CryptographyTests
    {
        [Fact]
        public void LoginPasswordIsStoredEncryptedAndDecryptsBack()
        {
            LoginParams login = new LoginParams(eLoginType.LEGACY);
            login.Password = "s3cret";
            Assert.NotEqual("s3cret", login.Password);
            string plain = "";
            Assert.True(TGenWrapper.decrypt(login.Password, ref plain));
            Assert.Equal("s3cret", plain);
        }
    }
}
