using Dorviren.CertInstallatie.Implementation.Resources;
using Dorviren.CertInstallatie.WindowsForms.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dorviren.CertInstallatie.Tests
{
    public class VerifyUserControlTests
    {
        /// <summary>
        /// Find searches nested controls. A missing name throws on [0], so names must match those
        /// set in the designer.
        /// </summary>
        internal static T Zoek<T>(Control ouder, string naam) where T : Control => (T)ouder.Controls.Find(naam, true)[0];

        // Toont het control op een formulier, zodat het laadt (klembord) en klikbaar is.
        private static (Form Form, VerifyUserControl Control, List<string> Gemeld) Toon(string? klembord)
        {
            // Clearing keeps text from an earlier test from being picked up when the control
            // loads.
            if (klembord == null)
            {
                Clipboard.Clear();
            }
            else
            {
                Clipboard.SetText(klembord);
            }

            Form form = new();
            VerifyUserControl control = new();
            List<string> gemeld = [];
            // Each raise is recorded, so the list shows both how often and with which values the
            // event fired.
            control.BevestigButtonClicked += (_, _) => gemeld.Add(control.GebruikersIdentificatie.Gebruikersnummer + ";" + control.GebruikersIdentificatie.Verificatiecode);
            form.Controls.Add(control);
            form.Show();
            return (form, control, gemeld);
        }

        [Fact]
        public void Bevestig_ToontDeFoutPerVeldEnMeldtAlleenGoedeInvoer()
        {
            (Form form, VerifyUserControl control, List<string> gemeld) = Toon(null);
            // Disposing the form also disposes the control added to it.
            using (form)
            {
                TextBox nummer = Zoek<TextBox>(control, "gebruikersnummerField"), code = Zoek<TextBox>(control, "verificatiecodeField");
                Label nummerFout = Zoek<Label>(control, "gebruikersnummerErrorLabel"), codeFout = Zoek<Label>(control, "verificatiecodeErrorLabel");

                // Both empty fields get their own message in a single click.
                control.BevestigenButton.PerformClick();
                Assert.Equal((ErrorMessages.GebruikersnummerEmpty, ErrorMessages.VerificatieCodeEmpty), (nummerFout.Text, codeFout.Text));

                nummer.Text = "1234567";
                // The lowercase final letter makes an otherwise eight-character code invalid.
                code.Text = "ABCD123a";
                control.BevestigenButton.PerformClick();
                Assert.Equal((ErrorMessages.GebruikersnummerInvalid, ErrorMessages.VerificatieCodeInvalid), (nummerFout.Text, codeFout.Text));

                nummer.Text = "12345678";
                control.BevestigenButton.PerformClick();
                // A corrected field clears its own message while the other keeps its message. No
                // event fires while any field is invalid.
                Assert.Equal(("", ErrorMessages.VerificatieCodeInvalid), (nummerFout.Text, codeFout.Text));
                Assert.Empty(gemeld);

                code.Text = "ABCD1234";
                control.BevestigenButton.PerformClick();
                Assert.Equal(("", ""), (nummerFout.Text, codeFout.Text));
                // The event fires exactly once, only after both fields are valid.
                Assert.Equal(["12345678;ABCD1234"], gemeld);
            }
        }

        [Fact]
        public void Laden_BevestigtMetTekstVanHetKlembordDieGeldigIs()
        {
            (Form form, VerifyUserControl control, List<string> gemeld) = Toon(" 87654321;WXYZ9876 ");
            using (form)
            {
                // Spaces around the clipboard text are trimmed, and loading confirms without a
                // click.
                Assert.Equal(("87654321", "WXYZ9876"), (Zoek<TextBox>(control, "gebruikersnummerField").Text, Zoek<TextBox>(control, "verificatiecodeField").Text));
                Assert.Equal(["87654321;WXYZ9876"], gemeld);
            }

            (form, control, gemeld) = Toon("87654321 WXYZ9876");
            using (form)
            {
                Assert.Equal("", Zoek<TextBox>(control, "gebruikersnummerField").Text);
                Assert.Empty(gemeld);
            }
        }
    }
}
