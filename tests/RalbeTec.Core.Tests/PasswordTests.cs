using RalbeTec.Security.Authentication;
using Xunit;

namespace RalbeTec.Core.Tests
{
    public class PasswordTests
    {
        [Fact]
        public void EncryptGivesTheStoredForm()
        {
            // The value the schema's seeded staff user holds for the password "password".
            Assert.Equal("5e884898da28047151d0e56f8dc6292773603d0d6aabbdd62a11ef721d1542d8", Password.Encrypt("password"));
            Assert.NotEqual(Password.Encrypt("password"), Password.Encrypt("Password"));
        }
    }
}
