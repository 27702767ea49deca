namespace Dorviren.CertInstallatie.Implementation.Resources
{
    public static class ErrorMessages
    {
        /// <summary>
        /// These texts must agree with the counts and character sets in Patterns. The tests compare
        /// by constant.
        /// </summary>
        public const string GebruikersnummerEmpty = "Vul uw gebruikersnummer in.";
        public const string GebruikersnummerInvalid = "Een gebruikersnummer bestaat uit 8 cijfers.";
        public const string VerificatieCodeEmpty = "Vul de verificatiecode in.";
        public const string VerificatieCodeInvalid = "Een verificatiecode bestaat uit 8 letters of cijfers.";
    }
}
