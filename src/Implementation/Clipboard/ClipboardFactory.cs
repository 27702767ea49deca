namespace Dorviren.CertInstallatie.Implementation.Clipboard
{
    public static class ClipboardFactory
    {
        /// <summary>
        /// There is one shared instance for the whole process.
        /// </summary>
        public static SystemClipboard Default { get; } = new();
    }

    public class SystemClipboard
    {
        /// <summary>
        /// Windows Forms needs an STA thread for clipboard access.
        /// </summary>
        public string GetText() => System.Windows.Forms.Clipboard.GetText();
    }
}
