using System.Configuration;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Dorviren.CertInstallatie.Implementation.Model;

namespace Dorviren.CertInstallatie.Implementation
{
    public static class DorvirenCertificateRequester
    {
        // Vraagt het certificaat aan bij de server uit App.config (ServerUrl) en zet het, met
        // private sleutel, in het persoonlijke archief van de huidige gebruiker.
        public static async Task RequestCertificate(GebruikersIdentificatie gebruikersIdentificatie)
        {
            using HttpClient client = new() { BaseAddress = new(ConfigurationManager.AppSettings["ServerUrl"]) };
            using FormUrlEncodedContent velden = new(new Dictionary<string, string>
            {
                ["gebruikersnummer"] = gebruikersIdentificatie.Gebruikersnummer,
                ["verificatiecode"] = gebruikersIdentificatie.Verificatiecode,
            });
            using HttpResponseMessage antwoord = await client.PostAsync("certificaat", velden).ConfigureAwait(false);
            antwoord.EnsureSuccessStatusCode();

            byte[] pkcs12 = await antwoord.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            X509Certificate2 certificaat = new(pkcs12, (string?)null, X509KeyStorageFlags.UserKeySet | X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
            if (Type.GetType("Mono.Runtime") != null)
            {
                BewaarSleutelVoorMono(certificaat);
            }

            using X509Store store = new(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(certificaat);
        }

        // Mono's archief bewaart alleen het certificaat. De private sleutel leest het uit de
        // sleutelcontainer die heet naar de hash (met het algoritme van de handtekening) van het
        // ondertekende deel: het eerste element van de DER-SEQUENCE van het certificaat.
        private static void BewaarSleutelVoorMono(X509Certificate2 certificaat)
        {
            byte[] der = certificaat.RawData;
            int begin = der[1] > 0x80 ? 2 + (der[1] & 0x7F) : 2;
            int kop = 2, lengte = der[begin + 1];
            if (lengte > 0x80)
            {
                kop += lengte & 0x7F;
                lengte = 0;
                for (int i = begin + 2; i < begin + kop; i++)
                {
                    lengte = (lengte << 8) | der[i];
                }
            }

            using HashAlgorithm hash = HashAlgorithm.Create(certificaat.SignatureAlgorithm.FriendlyName.Replace("RSA", ""));
            string container = BitConverter.ToString(hash.ComputeHash(der, begin, kop + lengte)).Replace("-", "");
            using RSACryptoServiceProvider sleutel = new(new CspParameters { KeyContainerName = container });
            sleutel.ImportParameters(certificaat.GetRSAPrivateKey().ExportParameters(true));
            sleutel.PersistKeyInCsp = true;
        }
    }
}
