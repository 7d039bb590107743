namespace Editor
{
    partial class LauncherParametersControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.trackBarTime = new System.Windows.Forms.TrackBar();
            this.labelTime = new System.Windows.Forms.Label();
            this.trackBarX = new System.Windows.Forms.TrackBar();
            this.labelX = new System.Windows.Forms.Label();
            this.trackBarY = new System.Windows.Forms.TrackBar();
            this.labelY = new System.Windows.Forms.Label();
            this.trackBarVX = new System.Windows.Forms.TrackBar();
            this.labelVX = new System.Windows.Forms.Label();
            this.trackBarVY = new System.Windows.Forms.TrackBar();
            this.labelVY = new System.Windows.Forms.Label();
            this.trackBarRocketGlowTime = new System.Windows.Forms.TrackBar();
            this.labelRocketGlowTime = new System.Windows.Forms.Label();
            this.trackBarNumParticles = new System.Windows.Forms.TrackBar();
            this.labelNumParticles = new System.Windows.Forms.Label();
            this.trackBarRingThickness = new System.Windows.Forms.TrackBar();
            this.labelRingThickness = new System.Windows.Forms.Label();
            this.trackBarSpread = new System.Windows.Forms.TrackBar();
            this.labelSpread = new System.Windows.Forms.Label();
            this.trackBarExpGlowTime = new System.Windows.Forms.TrackBar();
            this.labelExpGlowTime = new System.Windows.Forms.Label();
            this.panelRocketColor = new System.Windows.Forms.Panel();
            this.panelExpColor = new System.Windows.Forms.Panel();
            this.checkBoxExport = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRocketGlowTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNumParticles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRingThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarExpGlowTime)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBarTime
            // 
            this.trackBarTime.AutoSize = false;
            this.trackBarTime.Location = new System.Drawing.Point(6, 16);
            this.trackBarTime.Maximum = 2000;
            this.trackBarTime.Name = "trackBarTime";
            this.trackBarTime.Size = new System.Drawing.Size(69, 24);
            this.trackBarTime.TabIndex = 0;
            this.trackBarTime.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarTime.ValueChanged += new System.EventHandler(this.trackBarTime_ValueChanged);
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(3, 0);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(35, 13);
            this.labelTime.TabIndex = 1;
            this.labelTime.Text = "label1";
            // 
            // trackBarX
            // 
            this.trackBarX.AutoSize = false;
            this.trackBarX.Location = new System.Drawing.Point(130, 16);
            this.trackBarX.Maximum = 750;
            this.trackBarX.Minimum = 50;
            this.trackBarX.Name = "trackBarX";
            this.trackBarX.Size = new System.Drawing.Size(69, 24);
            this.trackBarX.TabIndex = 0;
            this.trackBarX.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarX.Value = 50;
            this.trackBarX.ValueChanged += new System.EventHandler(this.trackBarX_ValueChanged);
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new System.Drawing.Point(127, 0);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(35, 13);
            this.labelX.TabIndex = 1;
            this.labelX.Text = "label1";
            // 
            // trackBarY
            // 
            this.trackBarY.AutoSize = false;
            this.trackBarY.Location = new System.Drawing.Point(205, 16);
            this.trackBarY.Maximum = 530;
            this.trackBarY.Minimum = 10;
            this.trackBarY.Name = "trackBarY";
            this.trackBarY.Size = new System.Drawing.Size(69, 24);
            this.trackBarY.TabIndex = 0;
            this.trackBarY.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarY.Value = 500;
            this.trackBarY.ValueChanged += new System.EventHandler(this.trackBarY_ValueChanged);
            // 
            // labelY
            // 
            this.labelY.AutoSize = true;
            this.labelY.Location = new System.Drawing.Point(202, 0);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(35, 13);
            this.labelY.TabIndex = 1;
            this.labelY.Text = "label1";
            // 
            // trackBarVX
            // 
            this.trackBarVX.AutoSize = false;
            this.trackBarVX.Location = new System.Drawing.Point(280, 16);
            this.trackBarVX.Maximum = 300;
            this.trackBarVX.Minimum = -300;
            this.trackBarVX.Name = "trackBarVX";
            this.trackBarVX.Size = new System.Drawing.Size(69, 24);
            this.trackBarVX.TabIndex = 0;
            this.trackBarVX.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarVX.ValueChanged += new System.EventHandler(this.trackBarVx_ValueChanged);
            // 
            // labelVX
            // 
            this.labelVX.AutoSize = true;
            this.labelVX.Location = new System.Drawing.Point(277, 0);
            this.labelVX.Name = "labelVX";
            this.labelVX.Size = new System.Drawing.Size(35, 13);
            this.labelVX.TabIndex = 1;
            this.labelVX.Text = "label1";
            // 
            // trackBarVY
            // 
            this.trackBarVY.AutoSize = false;
            this.trackBarVY.Location = new System.Drawing.Point(355, 16);
            this.trackBarVY.Maximum = 0;
            this.trackBarVY.Minimum = -100;
            this.trackBarVY.Name = "trackBarVY";
            this.trackBarVY.Size = new System.Drawing.Size(69, 24);
            this.trackBarVY.TabIndex = 0;
            this.trackBarVY.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarVY.ValueChanged += new System.EventHandler(this.trackBarVY_ValueChanged);
            // 
            // labelVY
            // 
            this.labelVY.AutoSize = true;
            this.labelVY.Location = new System.Drawing.Point(352, 0);
            this.labelVY.Name = "labelVY";
            this.labelVY.Size = new System.Drawing.Size(35, 13);
            this.labelVY.TabIndex = 1;
            this.labelVY.Text = "label1";
            // 
            // trackBarRocketGlowTime
            // 
            this.trackBarRocketGlowTime.AutoSize = false;
            this.trackBarRocketGlowTime.Location = new System.Drawing.Point(430, 16);
            this.trackBarRocketGlowTime.Maximum = 6000;
            this.trackBarRocketGlowTime.Minimum = 10;
            this.trackBarRocketGlowTime.Name = "trackBarRocketGlowTime";
            this.trackBarRocketGlowTime.Size = new System.Drawing.Size(69, 24);
            this.trackBarRocketGlowTime.TabIndex = 0;
            this.trackBarRocketGlowTime.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRocketGlowTime.Value = 10;
            this.trackBarRocketGlowTime.ValueChanged += new System.EventHandler(this.trackBarRocketGlowTime_ValueChanged);
            // 
            // labelRocketGlowTime
            // 
            this.labelRocketGlowTime.AutoSize = true;
            this.labelRocketGlowTime.Location = new System.Drawing.Point(427, 0);
            this.labelRocketGlowTime.Name = "labelRocketGlowTime";
            this.labelRocketGlowTime.Size = new System.Drawing.Size(35, 13);
            this.labelRocketGlowTime.TabIndex = 1;
            this.labelRocketGlowTime.Text = "label1";
            // 
            // trackBarNumParticles
            // 
            this.trackBarNumParticles.AutoSize = false;
            this.trackBarNumParticles.Location = new System.Drawing.Point(505, 16);
            this.trackBarNumParticles.Maximum = 100;
            this.trackBarNumParticles.Minimum = 1;
            this.trackBarNumParticles.Name = "trackBarNumParticles";
            this.trackBarNumParticles.Size = new System.Drawing.Size(69, 24);
            this.trackBarNumParticles.TabIndex = 0;
            this.trackBarNumParticles.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarNumParticles.Value = 1;
            this.trackBarNumParticles.ValueChanged += new System.EventHandler(this.trackBarNumParticles_ValueChanged);
            // 
            // labelNumParticles
            // 
            this.labelNumParticles.AutoSize = true;
            this.labelNumParticles.Location = new System.Drawing.Point(502, 0);
            this.labelNumParticles.Name = "labelNumParticles";
            this.labelNumParticles.Size = new System.Drawing.Size(35, 13);
            this.labelNumParticles.TabIndex = 1;
            this.labelNumParticles.Text = "label1";
            // 
            // trackBarRingThickness
            // 
            this.trackBarRingThickness.AutoSize = false;
            this.trackBarRingThickness.Location = new System.Drawing.Point(580, 16);
            this.trackBarRingThickness.Maximum = 1000;
            this.trackBarRingThickness.Name = "trackBarRingThickness";
            this.trackBarRingThickness.Size = new System.Drawing.Size(69, 24);
            this.trackBarRingThickness.TabIndex = 0;
            this.trackBarRingThickness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRingThickness.ValueChanged += new System.EventHandler(this.trackBarRingThickness_ValueChanged);
            // 
            // labelRingThickness
            // 
            this.labelRingThickness.AutoSize = true;
            this.labelRingThickness.Location = new System.Drawing.Point(577, 0);
            this.labelRingThickness.Name = "labelRingThickness";
            this.labelRingThickness.Size = new System.Drawing.Size(35, 13);
            this.labelRingThickness.TabIndex = 1;
            this.labelRingThickness.Text = "label1";
            // 
            // trackBarSpread
            // 
            this.trackBarSpread.AutoSize = false;
            this.trackBarSpread.Location = new System.Drawing.Point(655, 16);
            this.trackBarSpread.Maximum = 100;
            this.trackBarSpread.Name = "trackBarSpread";
            this.trackBarSpread.Size = new System.Drawing.Size(69, 24);
            this.trackBarSpread.TabIndex = 0;
            this.trackBarSpread.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarSpread.ValueChanged += new System.EventHandler(this.trackBarSpread_ValueChanged);
            // 
            // labelSpread
            // 
            this.labelSpread.AutoSize = true;
            this.labelSpread.Location = new System.Drawing.Point(652, 0);
            this.labelSpread.Name = "labelSpread";
            this.labelSpread.Size = new System.Drawing.Size(35, 13);
            this.labelSpread.TabIndex = 1;
            this.labelSpread.Text = "label1";
            // 
            // trackBarExpGlowTime
            // 
            this.trackBarExpGlowTime.AutoSize = false;
            this.trackBarExpGlowTime.Location = new System.Drawing.Point(779, 16);
            this.trackBarExpGlowTime.Maximum = 6000;
            this.trackBarExpGlowTime.Minimum = 10;
            this.trackBarExpGlowTime.Name = "trackBarExpGlowTime";
            this.trackBarExpGlowTime.Size = new System.Drawing.Size(69, 24);
            this.trackBarExpGlowTime.TabIndex = 0;
            this.trackBarExpGlowTime.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarExpGlowTime.Value = 10;
            this.trackBarExpGlowTime.ValueChanged += new System.EventHandler(this.trackBarExpGlowTime_ValueChanged);
            // 
            // labelExpGlowTime
            // 
            this.labelExpGlowTime.AutoSize = true;
            this.labelExpGlowTime.Location = new System.Drawing.Point(776, 0);
            this.labelExpGlowTime.Name = "labelExpGlowTime";
            this.labelExpGlowTime.Size = new System.Drawing.Size(35, 13);
            this.labelExpGlowTime.TabIndex = 1;
            this.labelExpGlowTime.Text = "label1";
            // 
            // panelRocketColor
            // 
            this.panelRocketColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRocketColor.Location = new System.Drawing.Point(81, 5);
            this.panelRocketColor.Name = "panelRocketColor";
            this.panelRocketColor.Size = new System.Drawing.Size(43, 37);
            this.panelRocketColor.TabIndex = 2;
            this.panelRocketColor.Click += new System.EventHandler(this.panelRocketColor_Click);
            // 
            // panelExpColor
            // 
            this.panelExpColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExpColor.Location = new System.Drawing.Point(730, 5);
            this.panelExpColor.Name = "panelExpColor";
            this.panelExpColor.Size = new System.Drawing.Size(43, 37);
            this.panelExpColor.TabIndex = 3;
            this.panelExpColor.Click += new System.EventHandler(this.panelExpColor_Click);
            // 
            // checkBoxExport
            // 
            this.checkBoxExport.AutoSize = true;
            this.checkBoxExport.Checked = true;
            this.checkBoxExport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExport.Location = new System.Drawing.Point(854, 16);
            this.checkBoxExport.Name = "checkBoxExport";
            this.checkBoxExport.Size = new System.Drawing.Size(56, 17);
            this.checkBoxExport.TabIndex = 4;
            this.checkBoxExport.Text = "Export";
            this.checkBoxExport.UseVisualStyleBackColor = true;
            // 
            // LauncherParametersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.checkBoxExport);
            this.Controls.Add(this.panelExpColor);
            this.Controls.Add(this.panelRocketColor);
            this.Controls.Add(this.labelExpGlowTime);
            this.Controls.Add(this.labelSpread);
            this.Controls.Add(this.labelRingThickness);
            this.Controls.Add(this.labelNumParticles);
            this.Controls.Add(this.labelRocketGlowTime);
            this.Controls.Add(this.labelVY);
            this.Controls.Add(this.labelVX);
            this.Controls.Add(this.labelY);
            this.Controls.Add(this.labelX);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.trackBarExpGlowTime);
            this.Controls.Add(this.trackBarSpread);
            this.Controls.Add(this.trackBarRingThickness);
            this.Controls.Add(this.trackBarNumParticles);
            this.Controls.Add(this.trackBarRocketGlowTime);
            this.Controls.Add(this.trackBarVY);
            this.Controls.Add(this.trackBarVX);
            this.Controls.Add(this.trackBarY);
            this.Controls.Add(this.trackBarX);
            this.Controls.Add(this.trackBarTime);
            this.Name = "LauncherParametersControl";
            this.Size = new System.Drawing.Size(936, 47);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRocketGlowTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNumParticles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRingThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarExpGlowTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labelVX;
        private System.Windows.Forms.Label labelVY;
        private System.Windows.Forms.Label labelRocketGlowTime;
        private System.Windows.Forms.Label labelNumParticles;
        private System.Windows.Forms.Label labelRingThickness;
        private System.Windows.Forms.Label labelSpread;
        private System.Windows.Forms.Label labelExpGlowTime;
        public System.Windows.Forms.CheckBox checkBoxExport;
        public System.Windows.Forms.TrackBar trackBarTime;
        public System.Windows.Forms.TrackBar trackBarX;
        public System.Windows.Forms.TrackBar trackBarY;
        public System.Windows.Forms.TrackBar trackBarVX;
        public System.Windows.Forms.TrackBar trackBarVY;
        public System.Windows.Forms.TrackBar trackBarRocketGlowTime;
        public System.Windows.Forms.TrackBar trackBarNumParticles;
        public System.Windows.Forms.TrackBar trackBarRingThickness;
        public System.Windows.Forms.TrackBar trackBarSpread;
        public System.Windows.Forms.TrackBar trackBarExpGlowTime;
        public System.Windows.Forms.Panel panelRocketColor;
        public System.Windows.Forms.Panel panelExpColor;

        #endregion
    }
}
