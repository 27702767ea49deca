namespace Dorviren.CertInstallatie.WindowsForms.Controls
{
    partial class ProgressControl
    {
        private System.ComponentModel.IContainer? components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblProgressLabel = new Label();
            progressBar = new ProgressBar();
            SuspendLayout();
            // 
            // lblProgressLabel
            // 
            lblProgressLabel.AutoSize = true;
            lblProgressLabel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblProgressLabel.Location = new Point(18, 13);
            lblProgressLabel.Name = "lblProgressLabel";
            lblProgressLabel.Size = new Size(212, 17);
            lblProgressLabel.TabIndex = 0;
            lblProgressLabel.Text = "Uw certificaat wordt geïnstalleerd...";
            // 
            // progressBar
            // 
            progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar.Location = new Point(18, 40);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(400, 23);
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.TabIndex = 1;
            // 
            // ProgressControl
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(progressBar);
            Controls.Add(lblProgressLabel);
            DoubleBuffered = true;
            Name = "ProgressControl";
            Size = new Size(431, 90);
            ResumeLayout(false);
            PerformLayout();
        }

        private Label lblProgressLabel;
        private ProgressBar progressBar;
    }
}
