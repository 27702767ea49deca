using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using Dorviren.CertInstallatie.WindowsForms;
using Dorviren.CertInstallatie.WindowsForms.Controls;
using Xunit;

namespace Dorviren.CertInstallatie.Tests
{
    // Vraagt aan bij de stand-in van de certificaatserver (stubs/CertServer), die moet draaien.
    public class ProgressControlTests
    {
        private static int Geinstalleerd(string gebruikersnummer)
        {
            using X509Store store = new(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            // Only certificates with a private key count. Earlier runs leave certificates behind,
            // so the test compares counts.
            return store.Certificates.Cast<X509Certificate2>().Count(c => c.Subject == "CN=" + gebruikersnummer && c.HasPrivateKey);
        }

        // Start hervat op de UI-thread; pomp daarom berichten, zoals de berichtenlus van het programma.
        private static void Wacht(Task taak)
        {
            // Without pumping messages, the continuation posted to the UI thread would never run
            // and this would hang.
            while (!taak.IsCompleted)
            {
                Application.DoEvents();
            }
            // GetResult rethrows the original exception rather than an AggregateException, so
            // Assert.Throws can match HttpRequestException.
            taak.GetAwaiter().GetResult();
        }

        [Fact]
        public void Start_InstalleertHetCertificaatVanEenBekendPaar()
        {
            // The count is taken beforehand because the store is shared with earlier runs.
            int voor = Geinstalleerd("12345678");
            using ProgressControl control = new();
            bool klaar = false;
            control.WorkCompleted += (_, _) => klaar = true;

            Wacht(control.Start(new("12345678", "ABCD1234")));

            Assert.True(klaar);
            Assert.Equal(voor + 1, Geinstalleerd("12345678"));
        }

        [Fact]
        public void Start_GooitBijEenFouteVerificatiecodeZonderKlaarTeMelden()
        {
            using ProgressControl control = new();
            bool klaar = false;
            control.WorkCompleted += (_, _) => klaar = true;

            Assert.Throws<HttpRequestException>(() => Wacht(control.Start(new("12345678", "ABCD0000"))));
            Assert.False(klaar);
        }

        // Laat het vervolg na de aanvraag nooit lopen, zodat er geen berichtvenster komt.
        private sealed class StilstaandeContext : SynchronizationContext
        {
            /// <summary>
            /// The callback is discarded, so nothing after the first await in the click handler
            /// runs.
            /// </summary>
            public override void Post(SendOrPostCallback d, object? state)
            {
            }
        }

        [Fact]
        public void MainForm_ToontNaBevestigenDeVoortgang()
        {
            // A valid pair on the clipboard would be confirmed when the form loads.
            Clipboard.Clear();
            using MainForm form = new();
            form.Show();
            VerifyUserControlTests.Zoek<TextBox>(form, "gebruikersnummerField").Text = "12345678";
            VerifyUserControlTests.Zoek<TextBox>(form, "verificatiecodeField").Text = "ABCD0000";
            SynchronizationContext? vorige = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new StilstaandeContext());
            try
            {
                ((Button)form.AcceptButton).PerformClick();
            }
            finally
            {
                // Restored so that later tests on this thread get the previous context.
                SynchronizationContext.SetSynchronizationContext(vorige);
            }

            // The views switch synchronously in the click handler, before the request's
            // continuation.
            Assert.True(VerifyUserControlTests.Zoek<ProgressControl>(form, "progressControl").Visible);
            Assert.False(VerifyUserControlTests.Zoek<VerifyUserControl>(form, "verifyUserControl").Visible);
        }
    }
}
