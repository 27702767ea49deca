/*
 * Collects a user number and verification code, checks them against fixed patterns with per-field
 * error messages, and raises BevestigButtonClicked to tell the host the identification is ready.
 * Input comes from the two text boxes via the button, or from clipboard text that parses as an
 * identification when the control loads. GebruikersIdentificatie holds the result for listeners to
 * read.
 */
using System.Diagnostics.CodeAnalysis;
using Dorviren.CertInstallatie.Implementation.Clipboard;
using Dorviren.CertInstallatie.Implementation.Model;
using Dorviren.CertInstallatie.Implementation.Resources;

namespace Dorviren.CertInstallatie.WindowsForms.Controls
{
    [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "Control is niet statisch")]
    public partial class VerifyUserControl : UserControl
    {
        public Button BevestigenButton
        {
            get => bevestigButton;
        }

        public event EventHandler? BevestigButtonClicked;
        /// <summary>
        /// Reassigned by VerifyData on every call, even when validation fails, so it always mirrors
        /// the latest field text.
        /// </summary>
        public GebruikersIdentificatie GebruikersIdentificatie { get; private set; }

        public VerifyUserControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // When the clipboard holds a parsable identification, the fields are prefilled and
            // confirmation is raised without waiting for the button.
            if (GebruikersIdentificatie.TryParse(ClipboardFactory.Default.GetText(), out GebruikersIdentificatie? data))
            {
                verificatiecodeField.Text = data.Verificatiecode;
                gebruikersnummerField.Text = data.Gebruikersnummer;

                // Fills the error labels and stores GebruikersIdentificatie before listeners are
                // notified.
                VerifyData();
                OnBevestigButtonClicked();
            }
        }

        /// <summary>
        /// Clears both error labels first, then checks each field on its own: empty or whitespace
        /// gives the Empty message, otherwise a pattern mismatch gives the Invalid message, so both
        /// errors can show at once.
        /// </summary>
        private bool VerifyData()
        {
            bool geldig = true;

            gebruikersnummerErrorLabel.Text = string.Empty;
            verificatiecodeErrorLabel.Text = string.Empty;

            if (string.IsNullOrWhiteSpace(gebruikersnummerField.Text))
            {
                gebruikersnummerErrorLabel.Text = ErrorMessages.GebruikersnummerEmpty;
                geldig = false;
            }
            else if (!Patterns.Gebruikersnummer.IsMatch(gebruikersnummerField.Text))
            {
                gebruikersnummerErrorLabel.Text = ErrorMessages.GebruikersnummerInvalid;
                geldig = false;
            }

            if (string.IsNullOrWhiteSpace(verificatiecodeField.Text))
            {
                verificatiecodeErrorLabel.Text = ErrorMessages.VerificatieCodeEmpty;
                geldig = false;
            }
            else if (!Patterns.VerificatieCode.IsMatch(verificatiecodeField.Text))
            {
                verificatiecodeErrorLabel.Text = ErrorMessages.VerificatieCodeInvalid;
                geldig = false;
            }

            GebruikersIdentificatie = new(gebruikersnummerField.Text, verificatiecodeField.Text);

            return geldig;
        }

        /// <summary>
        /// Listeners are notified only when both fields pass validation; otherwise the error labels
        /// stay filled.
        /// </summary>
        private void BevestigButton_Click(object sender, EventArgs e)
        {
            if (VerifyData())
            {
                OnBevestigButtonClicked();
            }
        }

        private void OnBevestigButtonClicked()
        {
            BevestigButtonClicked?.Invoke(this, new());
        }
    }
}
