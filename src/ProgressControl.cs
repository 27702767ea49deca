/*
 * Shows a marquee progress view while a certificate is requested for the given user
 * identification, then raises WorkCompleted once the request finishes.
 */
using Dorviren.CertInstallatie.Implementation;

namespace Dorviren.CertInstallatie.WindowsForms.Controls
{
    public partial class ProgressControl : UserControl
    {
        public event EventHandler? WorkCompleted;

        public ProgressControl()
        {
            InitializeComponent();
        }

        internal async Task Start(Implementation.Model.GebruikersIdentificatie gebruikersIdentificatie)
        {
            // If the request throws, the exception leaves Start and WorkCompleted is not raised.
            await DorvirenCertificateRequester.RequestCertificate(gebruikersIdentificatie).ConfigureAwait(true);

            WorkCompleted?.Invoke(this, new());
        }
    }
}
