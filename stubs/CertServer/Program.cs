// Stand-in voor de certificaatserver van Dorviren, die hier niet te krijgen is. Op
// POST /certificaat met een bekend paar uit gebruikers.txt antwoordt hij met een PKCS#12 zonder
// wachtwoord: een nieuwe RSA-sleutel met een certificaat CN=<gebruikersnummer>; anders met 403.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;

HashSet<string> bekendeParen = [.. File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "gebruikers.txt")).Select(regel => regel.Trim())];

using HttpListener listener = new();
listener.Prefixes.Add("http://localhost:5080/");
listener.Start();
Console.WriteLine("Certificaatserver luistert op http://localhost:5080/");

while (true)
{
    HttpListenerContext context = await listener.GetContextAsync();
    using HttpListenerResponse antwoord = context.Response;
    using StreamReader lezer = new(context.Request.InputStream);
    var velden = HttpUtility.ParseQueryString(await lezer.ReadToEndAsync());
    string gebruikersnummer = velden["gebruikersnummer"] ?? "";

    if (context.Request.HttpMethod != "POST" || context.Request.Url?.AbsolutePath != "/certificaat"
        || !bekendeParen.Contains($"{gebruikersnummer};{velden["verificatiecode"]}"))
    {
        antwoord.StatusCode = 403;
        continue;
    }

    using RSA sleutel = NieuweSleutel();
    CertificateRequest aanvraag = new($"CN={gebruikersnummer}", sleutel, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
    using X509Certificate2 certificaat = aanvraag.CreateSelfSigned(DateTimeOffset.UtcNow.AddMinutes(-5), DateTimeOffset.UtcNow.AddYears(1));
    byte[] pkcs12 = certificaat.ExportPkcs12(Pkcs12ExportPbeParameters.Pkcs12TripleDesSha1, null);
    antwoord.ContentType = "application/x-pkcs12";
    await antwoord.OutputStream.WriteAsync(pkcs12);
}

// Mono (btls) geeft uit het certificaatarchief geen private sleutel terug waarvan een parameter
// met een nulbyte begint; de stand-in maakt daarom alleen sleutels zonder zo'n parameter.
static RSA NieuweSleutel()
{
    RSA sleutel = RSA.Create(2048);
    RSAParameters p = sleutel.ExportParameters(true);
    if (new[] { p.D!, p.P!, p.Q!, p.DP!, p.DQ!, p.InverseQ! }.All(waarde => waarde[0] != 0))
    {
        return sleutel;
    }

    sleutel.Dispose();
    return NieuweSleutel();
}
