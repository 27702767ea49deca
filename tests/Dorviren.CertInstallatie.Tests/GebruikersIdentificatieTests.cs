using Dorviren.CertInstallatie.Implementation.Model;
using Xunit;

namespace Dorviren.CertInstallatie.Tests
{
    public class GebruikersIdentificatieTests
    {
        /// <summary>
        /// Tab and CRLF around the parts are trimmed. A trailing semicolon, seven digits or
        /// lowercase letters are rejected.
        /// </summary>
        [Theory]
        [InlineData(" 12345678 ;\tABCD1234\r\n", true)]
        [InlineData(null, false)]
        [InlineData("12345678", false)]
        [InlineData("12345678;ABCD1234;", false)]
        [InlineData("1234567;ABCD1234", false)]
        [InlineData("12345678;abcd1234", false)]
        public void TryParse_NeemtAlleenGebruikersnummerPuntkommaVerificatiecode(string? tekst, bool geldig)
        {
            Assert.Equal(geldig, GebruikersIdentificatie.TryParse(tekst, out GebruikersIdentificatie? identificatie));
            if (geldig)
            {
                // The out value is checked only when parsing succeeds.
                Assert.Equal(("12345678", "ABCD1234"), (identificatie!.Gebruikersnummer, identificatie.Verificatiecode));
            }
        }
    }
}
