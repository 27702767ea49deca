namespace Dorviren.CertInstallatie.WindowsForms.Controls
{
    partial class VerifyUserControl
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
            gebruikersnummerSubtitleLabel = new Label();
            bevestigButton = new Button();
            gebruikersnummerErrorLabel = new Label();
            gebruikersnummerLabel = new Label();
            gebruikersnummerField = new TextBox();
            verificatiecodeErrorLabel = new Label();
            verificatieCodeLabel = new Label();
            startTitleLabel = new Label();
            verificatiecodeSubtitleLabel = new Label();
            verificatiecodeField = new TextBox();
            SuspendLayout();
            // 
            // gebruikersnummerSubtitleLabel
            // 
            gebruikersnummerSubtitleLabel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            gebruikersnummerSubtitleLabel.Location = new Point(20, 59);
            gebruikersnummerSubtitleLabel.Name = "gebruikersnummerSubtitleLabel";
            gebruikersnummerSubtitleLabel.Size = new Size(477, 23);
            gebruikersnummerSubtitleLabel.TabIndex = 19;
            gebruikersnummerSubtitleLabel.Text = "Vul hier uw gebruikersnummer in ter bevestiging.";
            // 
            // bevestigButton
            // 
            bevestigButton.Location = new Point(20, 256);
            bevestigButton.Name = "bevestigButton";
            bevestigButton.Size = new Size(116, 23);
            bevestigButton.TabIndex = 18;
            bevestigButton.Text = "Bevestig";
            bevestigButton.UseVisualStyleBackColor = true;
            bevestigButton.Click += BevestigButton_Click;
            // 
            // gebruikersnummerErrorLabel
            // 
            gebruikersnummerErrorLabel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            gebruikersnummerErrorLabel.ForeColor = Color.FromArgb(209, 143, 0);
            gebruikersnummerErrorLabel.Location = new Point(165, 114);
            gebruikersnummerErrorLabel.Name = "gebruikersnummerErrorLabel";
            gebruikersnummerErrorLabel.Size = new Size(317, 25);
            gebruikersnummerErrorLabel.TabIndex = 17;
            // 
            // gebruikersnummerLabel
            // 
            gebruikersnummerLabel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            gebruikersnummerLabel.Location = new Point(20, 85);
            gebruikersnummerLabel.Name = "gebruikersnummerLabel";
            gebruikersnummerLabel.Size = new Size(139, 25);
            gebruikersnummerLabel.TabIndex = 16;
            gebruikersnummerLabel.Text = "Gebruikersnummer";
            gebruikersnummerLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gebruikersnummerField
            // 
            gebruikersnummerField.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            gebruikersnummerField.Location = new Point(165, 86);
            gebruikersnummerField.Name = "gebruikersnummerField";
            gebruikersnummerField.Size = new Size(317, 25);
            gebruikersnummerField.TabIndex = 1;
            // 
            // verificatiecodeErrorLabel
            // 
            verificatiecodeErrorLabel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            verificatiecodeErrorLabel.ForeColor = Color.FromArgb(209, 143, 0);
            verificatiecodeErrorLabel.Location = new Point(165, 217);
            verificatiecodeErrorLabel.Name = "verificatiecodeErrorLabel";
            verificatiecodeErrorLabel.Size = new Size(317, 25);
            verificatiecodeErrorLabel.TabIndex = 14;
            // 
            // verificatieCodeLabel
            // 
            verificatieCodeLabel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            verificatieCodeLabel.Location = new Point(20, 189);
            verificatieCodeLabel.Name = "verificatieCodeLabel";
            verificatieCodeLabel.Size = new Size(139, 25);
            verificatieCodeLabel.TabIndex = 13;
            verificatieCodeLabel.Text = "Verificatiecode";
            verificatieCodeLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // startTitleLabel
            // 
            startTitleLabel.AutoSize = true;
            startTitleLabel.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            startTitleLabel.Location = new Point(20, 23);
            startTitleLabel.Name = "startTitleLabel";
            startTitleLabel.Size = new Size(297, 17);
            startTitleLabel.TabIndex = 12;
            startTitleLabel.Text = "Gebruikersnummer en verificatiecode invoeren";
            // 
            // verificatiecodeSubtitleLabel
            // 
            verificatiecodeSubtitleLabel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            verificatiecodeSubtitleLabel.Location = new Point(20, 147);
            verificatiecodeSubtitleLabel.Name = "verificatiecodeSubtitleLabel";
            verificatiecodeSubtitleLabel.Size = new Size(477, 38);
            verificatiecodeSubtitleLabel.TabIndex = 11;
            verificatiecodeSubtitleLabel.Text = "U vindt de verificatiecode in het scherm achter dit venster. Neem de code over in het veld hieronder.";
            // 
            // verificatiecodeField
            // 
            verificatiecodeField.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            verificatiecodeField.Location = new Point(165, 189);
            verificatiecodeField.Name = "verificatiecodeField";
            verificatiecodeField.Size = new Size(317, 25);
            verificatiecodeField.TabIndex = 10;
            // 
            // VerifyUserControl
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gebruikersnummerSubtitleLabel);
            Controls.Add(bevestigButton);
            Controls.Add(gebruikersnummerErrorLabel);
            Controls.Add(gebruikersnummerLabel);
            Controls.Add(gebruikersnummerField);
            Controls.Add(verificatiecodeErrorLabel);
            Controls.Add(verificatieCodeLabel);
            Controls.Add(startTitleLabel);
            Controls.Add(verificatiecodeSubtitleLabel);
            Controls.Add(verificatiecodeField);
            DoubleBuffered = true;
            Name = "VerifyUserControl";
            Size = new Size(517, 288);
            ResumeLayout(false);
            PerformLayout();
        }

        private Label gebruikersnummerSubtitleLabel;
        private Button bevestigButton;
        private Label gebruikersnummerErrorLabel;
        private Label gebruikersnummerLabel;
        private TextBox gebruikersnummerField;
        private Label verificatiecodeErrorLabel;
        private Label verificatieCodeLabel;
        private Label startTitleLabel;
        private Label verificatiecodeSubtitleLabel;
        private TextBox verificatiecodeField;
    }
}
