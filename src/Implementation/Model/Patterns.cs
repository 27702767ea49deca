using System.Text.RegularExpressions;

namespace Dorviren.CertInstallatie.Implementation.Model
{
    public static class Patterns
    {
        /// <summary>
        /// \A and \z rather than ^ and $, because $ would also match before a final newline.
        /// </summary>
        public static readonly Regex Gebruikersnummer = new(@"\A[0-9]{8}\z");
        /// <summary>
        /// Matching is case-sensitive, so lowercase letters are rejected.
        /// </summary>
        public static readonly Regex VerificatieCode = new(@"\A[A-Z0-9]{8}\z");
    }
}
