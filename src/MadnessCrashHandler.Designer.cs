using System.Windows.Forms;

namespace MadnessCrashHandler
{
    partial class MadnessCrashHandler
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MadnessCrashHandler));
            this.CrashText = new System.Windows.Forms.Label();
            this.Restartbutton = new System.Windows.Forms.Button();
            this.Exit = new System.Windows.Forms.Button();
            this.quoteText = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CrashDump = new System.Windows.Forms.RichTextBox();
            this.ErrorReason2 = new System.Windows.Forms.Label();
            this.errorReason = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CrashText
            // 
            this.CrashText.AutoSize = true;
            this.CrashText.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.CrashText.ForeColor = System.Drawing.SystemColors.Info;
            this.CrashText.Location = new System.Drawing.Point(8, 61);
            this.CrashText.Name = "CrashText";
            this.CrashText.Size = new System.Drawing.Size(315, 21);
            this.CrashText.TabIndex = 1;
            this.CrashText.Text = "Unfortunatley, Madness Engine has crashed.";
            // 
            // Restartbutton
            // 
            this.Restartbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Restartbutton.Location = new System.Drawing.Point(12, 459);
            this.Restartbutton.Name = "Restartbutton";
            this.Restartbutton.Size = new System.Drawing.Size(161, 34);
            this.Restartbutton.TabIndex = 2;
            this.Restartbutton.Text = "Restart Game";
            this.Restartbutton.UseVisualStyleBackColor = true;
            this.Restartbutton.Click += new System.EventHandler(this.Restartbutton_Click);
            // 
            // Exit
            // 
            this.Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Exit.Location = new System.Drawing.Point(217, 459);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(155, 34);
            this.Exit.TabIndex = 3;
            this.Exit.Text = "Exit";
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // quoteText
            // 
            this.quoteText.AutoSize = true;
            this.quoteText.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quoteText.ForeColor = System.Drawing.SystemColors.Info;
            this.quoteText.Location = new System.Drawing.Point(12, 9);
            this.quoteText.Name = "quoteText";
            this.quoteText.Size = new System.Drawing.Size(83, 21);
            this.quoteText.TabIndex = 5;
            this.quoteText.Text = "Skill issue.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Info;
            this.label1.Location = new System.Drawing.Point(12, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = "Callstack:";
            // 
            // CrashDump
            // 
            this.CrashDump.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.CrashDump.DetectUrls = false;
            this.CrashDump.ForeColor = System.Drawing.SystemColors.Info;
            this.CrashDump.Location = new System.Drawing.Point(16, 119);
            this.CrashDump.Name = "CrashDump";
            this.CrashDump.ReadOnly = true;
            this.CrashDump.ShortcutsEnabled = false;
            this.CrashDump.Size = new System.Drawing.Size(273, 235);
            this.CrashDump.TabIndex = 9;
            this.CrashDump.Text = "";
            // 
            // ErrorReason2
            // 
            this.ErrorReason2.AutoSize = true;
            this.ErrorReason2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ErrorReason2.ForeColor = System.Drawing.SystemColors.Info;
            this.ErrorReason2.Location = new System.Drawing.Point(12, 410);
            this.ErrorReason2.Name = "ErrorReason2";
            this.ErrorReason2.Size = new System.Drawing.Size(111, 17);
            this.ErrorReason2.TabIndex = 10;
            this.ErrorReason2.Text = "Uncaught error: ";
            // 
            // errorReason
            // 
            this.errorReason.AutoSize = true;
            this.errorReason.Font = new System.Drawing.Font("Tahoma", 10F);
            this.errorReason.ForeColor = System.Drawing.SystemColors.Info;
            this.errorReason.Location = new System.Drawing.Point(9, 373);
            this.errorReason.Name = "errorReason";
            this.errorReason.Size = new System.Drawing.Size(351, 17);
            this.errorReason.TabIndex = 11;
            this.errorReason.Text = "Please report this bug to https://chat.example/invite";
            // 
            // MadnessCrashHandler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(384, 505);
            this.Controls.Add(this.errorReason);
            this.Controls.Add(this.ErrorReason2);
            this.Controls.Add(this.CrashDump);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.quoteText);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Restartbutton);
            this.Controls.Add(this.CrashText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MadnessCrashHandler";
            this.Text = "MadnessCrashHandler: Caught Crash.";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MadnessCrashHandler_MouseDown_1);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MadnessCrashHandler_MouseMove_1);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MadnessCrashHandler_MouseUp_1);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label CrashText;
        private Button Restartbutton;
        private Button Exit;
        private Label quoteText;
        private Label label1;
        private RichTextBox CrashDump;
        private Label ErrorReason2;
        private Label errorReason;
    }
}
