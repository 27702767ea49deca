namespace Dorviren.CertInstallatie.WindowsForms
{
    partial class MainForm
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
            verifyUserControl = new Controls.VerifyUserControl();
            progressControl = new Controls.ProgressControl();
            SuspendLayout();
            // 
            // verifyUserControl
            // 
            verifyUserControl.Dock = DockStyle.Fill;
            verifyUserControl.Name = "verifyUserControl";
            verifyUserControl.TabIndex = 0;
            verifyUserControl.BevestigButtonClicked += VerifyUserControl_BevestigButtonClicked;
            // 
            // progressControl
            // 
            progressControl.Dock = DockStyle.Fill;
            progressControl.Name = "progressControl";
            progressControl.TabIndex = 1;
            progressControl.Visible = false;
            progressControl.WorkCompleted += ProgressControl_WorkCompleted;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(517, 288);
            Controls.Add(verifyUserControl);
            Controls.Add(progressControl);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Dorviren certificaat installeren";
            ResumeLayout(false);
        }

        private Controls.VerifyUserControl verifyUserControl;
        private Controls.ProgressControl progressControl;
    }
}
