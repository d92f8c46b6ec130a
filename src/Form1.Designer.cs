namespace MPTuningDetails
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.LabelSignalLevel = new System.Windows.Forms.Label();
            this.LabelSignalQuality = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labSignalLevel = new System.Windows.Forms.Label();
            this.labSignalQuality = new System.Windows.Forms.Label();
            this.LabelChannel = new System.Windows.Forms.Label();
            this.labChannel = new System.Windows.Forms.Label();
            this.labStatus = new System.Windows.Forms.Label();
            this.LabelStatus = new System.Windows.Forms.Label();
            this.cmdConnect = new System.Windows.Forms.Button();
            this.cmdSettings = new System.Windows.Forms.Button();
            this.panSettings = new System.Windows.Forms.Panel();
            this.LabelLanguage = new System.Windows.Forms.Label();
            this.comLanguage = new System.Windows.Forms.ComboBox();
            this.cmdAbort = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.LabelPassword = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.LabelUsername = new System.Windows.Forms.Label();
            this.txtAdress = new System.Windows.Forms.TextBox();
            this.LabelAdress = new System.Windows.Forms.Label();
            this.panSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(280, 83);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(10);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(740, 53);
            this.progressBar1.TabIndex = 2;
            // 
            // LabelSignalLevel
            // 
            this.LabelSignalLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelSignalLevel.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSignalLevel.Location = new System.Drawing.Point(19, 83);
            this.LabelSignalLevel.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.LabelSignalLevel.Name = "LabelSignalLevel";
            this.LabelSignalLevel.Size = new System.Drawing.Size(241, 53);
            this.LabelSignalLevel.TabIndex = 3;
            this.LabelSignalLevel.Text = "Signal Level";
            this.LabelSignalLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelSignalQuality
            // 
            this.LabelSignalQuality.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelSignalQuality.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSignalQuality.Location = new System.Drawing.Point(19, 146);
            this.LabelSignalQuality.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.LabelSignalQuality.Name = "LabelSignalQuality";
            this.LabelSignalQuality.Size = new System.Drawing.Size(241, 53);
            this.LabelSignalQuality.TabIndex = 5;
            this.LabelSignalQuality.Text = "Signal Quality";
            this.LabelSignalQuality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(278, 146);
            this.progressBar2.Margin = new System.Windows.Forms.Padding(10);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(740, 53);
            this.progressBar2.TabIndex = 4;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labSignalLevel
            // 
            this.labSignalLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labSignalLevel.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSignalLevel.Location = new System.Drawing.Point(1033, 83);
            this.labSignalLevel.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labSignalLevel.Name = "labSignalLevel";
            this.labSignalLevel.Size = new System.Drawing.Size(230, 53);
            this.labSignalLevel.TabIndex = 6;
            this.labSignalLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSignalQuality
            // 
            this.labSignalQuality.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labSignalQuality.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSignalQuality.Location = new System.Drawing.Point(1033, 146);
            this.labSignalQuality.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labSignalQuality.Name = "labSignalQuality";
            this.labSignalQuality.Size = new System.Drawing.Size(230, 53);
            this.labSignalQuality.TabIndex = 7;
            this.labSignalQuality.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelChannel
            // 
            this.LabelChannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelChannel.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelChannel.Location = new System.Drawing.Point(20, 20);
            this.LabelChannel.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.LabelChannel.Name = "LabelChannel";
            this.LabelChannel.Size = new System.Drawing.Size(240, 53);
            this.LabelChannel.TabIndex = 8;
            this.LabelChannel.Text = "Channel";
            this.LabelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labChannel
            // 
            this.labChannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labChannel.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labChannel.Location = new System.Drawing.Point(280, 20);
            this.labChannel.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labChannel.Name = "labChannel";
            this.labChannel.Size = new System.Drawing.Size(740, 53);
            this.labChannel.TabIndex = 9;
            this.labChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labStatus
            // 
            this.labStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labStatus.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Location = new System.Drawing.Point(278, 209);
            this.labStatus.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(739, 53);
            this.labStatus.TabIndex = 11;
            this.labStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelStatus
            // 
            this.LabelStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelStatus.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStatus.Location = new System.Drawing.Point(20, 209);
            this.LabelStatus.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.LabelStatus.Name = "LabelStatus";
            this.LabelStatus.Size = new System.Drawing.Size(240, 53);
            this.LabelStatus.TabIndex = 10;
            this.LabelStatus.Text = "Status";
            this.LabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdConnect
            // 
            this.cmdConnect.Location = new System.Drawing.Point(1033, 209);
            this.cmdConnect.Name = "cmdConnect";
            this.cmdConnect.Size = new System.Drawing.Size(230, 53);
            this.cmdConnect.TabIndex = 12;
            this.cmdConnect.Text = "Verbinden";
            this.cmdConnect.UseVisualStyleBackColor = true;
            this.cmdConnect.Click += new System.EventHandler(this.cmdConnect_Click);
            // 
            // cmdSettings
            // 
            this.cmdSettings.Location = new System.Drawing.Point(1033, 20);
            this.cmdSettings.Name = "cmdSettings";
            this.cmdSettings.Size = new System.Drawing.Size(230, 53);
            this.cmdSettings.TabIndex = 13;
            this.cmdSettings.Text = "Einstellungen";
            this.cmdSettings.UseVisualStyleBackColor = true;
            this.cmdSettings.Click += new System.EventHandler(this.cmdSettings_Click);
            // 
            // panSettings
            // 
            this.panSettings.Controls.Add(this.LabelLanguage);
            this.panSettings.Controls.Add(this.comLanguage);
            this.panSettings.Controls.Add(this.cmdAbort);
            this.panSettings.Controls.Add(this.cmdSave);
            this.panSettings.Controls.Add(this.txtPassword);
            this.panSettings.Controls.Add(this.LabelPassword);
            this.panSettings.Controls.Add(this.txtUsername);
            this.panSettings.Controls.Add(this.LabelUsername);
            this.panSettings.Controls.Add(this.txtAdress);
            this.panSettings.Controls.Add(this.LabelAdress);
            this.panSettings.Location = new System.Drawing.Point(20, 20);
            this.panSettings.Margin = new System.Windows.Forms.Padding(10);
            this.panSettings.Name = "panSettings";
            this.panSettings.Size = new System.Drawing.Size(1243, 256);
            this.panSettings.TabIndex = 14;
            this.panSettings.Visible = false;
            // 
            // LabelLanguage
            // 
            this.LabelLanguage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelLanguage.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLanguage.Location = new System.Drawing.Point(1, 196);
            this.LabelLanguage.Margin = new System.Windows.Forms.Padding(10);
            this.LabelLanguage.Name = "LabelLanguage";
            this.LabelLanguage.Size = new System.Drawing.Size(240, 53);
            this.LabelLanguage.TabIndex = 20;
            this.LabelLanguage.Text = "language";
            this.LabelLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comLanguage
            // 
            this.comLanguage.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.comLanguage.FormattingEnabled = true;
            this.comLanguage.Items.AddRange(new object[] {
            "deutsch",
            "english"});
            this.comLanguage.Location = new System.Drawing.Point(253, 196);
            this.comLanguage.Name = "comLanguage";
            this.comLanguage.Size = new System.Drawing.Size(233, 53);
            this.comLanguage.TabIndex = 19;
            this.comLanguage.Text = "english";
            this.comLanguage.SelectedIndexChanged += new System.EventHandler(this.comLanguage_SelectedIndexChanged);
            // 
            // cmdAbort
            // 
            this.cmdAbort.Location = new System.Drawing.Point(1013, 126);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.Size = new System.Drawing.Size(230, 53);
            this.cmdAbort.TabIndex = 18;
            this.cmdAbort.Text = "Abbrechen";
            this.cmdAbort.UseVisualStyleBackColor = true;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(1013, 189);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(230, 53);
            this.cmdSave.TabIndex = 17;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(252, 129);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(234, 53);
            this.txtPassword.TabIndex = 16;
            // 
            // LabelPassword
            // 
            this.LabelPassword.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelPassword.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPassword.Location = new System.Drawing.Point(0, 129);
            this.LabelPassword.Margin = new System.Windows.Forms.Padding(10);
            this.LabelPassword.Name = "LabelPassword";
            this.LabelPassword.Size = new System.Drawing.Size(240, 53);
            this.LabelPassword.TabIndex = 15;
            this.LabelPassword.Text = "Password";
            this.LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(252, 63);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(234, 53);
            this.txtUsername.TabIndex = 14;
            // 
            // LabelUsername
            // 
            this.LabelUsername.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelUsername.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUsername.Location = new System.Drawing.Point(0, 62);
            this.LabelUsername.Margin = new System.Windows.Forms.Padding(10);
            this.LabelUsername.Name = "LabelUsername";
            this.LabelUsername.Size = new System.Drawing.Size(240, 53);
            this.LabelUsername.TabIndex = 13;
            this.LabelUsername.Text = "Username";
            this.LabelUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAdress
            // 
            this.txtAdress.Location = new System.Drawing.Point(253, 0);
            this.txtAdress.Name = "txtAdress";
            this.txtAdress.Size = new System.Drawing.Size(234, 53);
            this.txtAdress.TabIndex = 12;
            // 
            // LabelAdress
            // 
            this.LabelAdress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelAdress.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAdress.Location = new System.Drawing.Point(0, 0);
            this.LabelAdress.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.LabelAdress.Name = "LabelAdress";
            this.LabelAdress.Size = new System.Drawing.Size(240, 53);
            this.LabelAdress.TabIndex = 11;
            this.LabelAdress.Text = "IP / Hostname";
            this.LabelAdress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(19F, 45F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 280);
            this.Controls.Add(this.panSettings);
            this.Controls.Add(this.cmdSettings);
            this.Controls.Add(this.cmdConnect);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.LabelStatus);
            this.Controls.Add(this.labChannel);
            this.Controls.Add(this.LabelChannel);
            this.Controls.Add(this.labSignalQuality);
            this.Controls.Add(this.labSignalLevel);
            this.Controls.Add(this.LabelSignalQuality);
            this.Controls.Add(this.progressBar2);
            this.Controls.Add(this.LabelSignalLevel);
            this.Controls.Add(this.progressBar1);
            this.Font = new System.Drawing.Font("Calibri", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(10);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MP Tuning Details";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panSettings.ResumeLayout(false);
            this.panSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label LabelSignalLevel;
        private System.Windows.Forms.Label LabelSignalQuality;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labSignalLevel;
        private System.Windows.Forms.Label labSignalQuality;
        private System.Windows.Forms.Label LabelChannel;
        private System.Windows.Forms.Label labChannel;
        private System.Windows.Forms.Label labStatus;
        private System.Windows.Forms.Label LabelStatus;
        private System.Windows.Forms.Button cmdConnect;
        private System.Windows.Forms.Button cmdSettings;
        private System.Windows.Forms.Panel panSettings;
        private System.Windows.Forms.Label LabelAdress;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label LabelPassword;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label LabelUsername;
        private System.Windows.Forms.TextBox txtAdress;
        private System.Windows.Forms.Button cmdAbort;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Label LabelLanguage;
        private System.Windows.Forms.ComboBox comLanguage;
    }
}
