namespace Dorviren.CertInstallatie.Implementation.Model
{
    public class GebruikersIdentificatie
    {
        public string Gebruikersnummer { get; }
        public string Verificatiecode { get; }

        public GebruikersIdentificatie(string gebruikersnummer, string verificatiecode)
        {
            Gebruikersnummer = gebruikersnummer;
            Verificatiecode = verificatiecode;
        }

        // Klembordtekst "gebruikersnummer;verificatiecode", met witruimte rond elk deel.
        public static bool TryParse(string? tekst, out GebruikersIdentificatie? gebruikersIdentificatie)
        {
            // On every false return the out value stays null.
            gebruikersIdentificatie = null;
            // Null gives no parts. "a;b;" gives three parts, so a trailing semicolon is rejected.
            string[] delen = tekst?.Split(';') ?? [];
            if (delen.Length != 2)
            {
                return false;
            }

            // Trimming comes before matching, so tabs and a trailing CRLF are accepted.
            string gebruikersnummer = delen[0].Trim();
            string verificatiecode = delen[1].Trim();
            if (!Patterns.Gebruikersnummer.IsMatch(gebruikersnummer) || !Patterns.VerificatieCode.IsMatch(verificatiecode))
            {
                return false;
            }

            gebruikersIdentificatie = new(gebruikersnummer, verificatiecode);
            return true;
        }
    }
}
