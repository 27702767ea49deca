namespace Dorviren.CertInstallatie.WindowsForms
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            // Enter triggers confirmation. The tests also click through AcceptButton.
            AcceptButton = verifyUserControl.BevestigenButton;
        }

        /// <summary>
        /// This handler is async void, so an exception not caught here would end the program.
        /// </summary>
        private async void VerifyUserControl_BevestigButtonClicked(object? sender, EventArgs e)
        {
            // The switch happens before the first await. This prevents a second confirmation while
            // a request runs.
            verifyUserControl.Visible = false;
            progressControl.Visible = true;
            try
            {
                await progressControl.Start(verifyUserControl.GebruikersIdentificatie);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, $"Uw certificaat kon niet worden geïnstalleerd: {ex.Message}", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Restoring the input view lets the user try again after a failure.
                progressControl.Visible = false;
                verifyUserControl.Visible = true;
            }
        }

        private void ProgressControl_WorkCompleted(object? sender, EventArgs e)
        {
            MessageBox.Show(this, "Uw certificaat is geïnstalleerd.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Closing the only form ends Application.Run.
            Close();
        }
    }
}
