/*
 * Lays out the built-in profile warning as a message label, the "do not show again" check box and
 * an OK button that Enter also presses.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ServerMask
{
    partial class DefaultProfileWarning
    {
        //Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label message;
        /// <summary>
        /// Starts unchecked, so ShowWarning reads true until the user ticks it.
        /// </summary>
        private System.Windows.Forms.CheckBox dontShowAgain;
        private System.Windows.Forms.Button ok;
        //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.message = new System.Windows.Forms.Label();
            this.dontShowAgain = new System.Windows.Forms.CheckBox();
            this.ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // message
            // 
            this.message.Location = new System.Drawing.Point(12, 12);
            this.message.Name = "message";
            this.message.Size = new System.Drawing.Size(336, 52);
            this.message.TabIndex = 0;
            this.message.Text = "The built-in profiles (Hide, Emulate and Randomize) cannot be changed. To change " +
        "a site\'s settings, give it a profile of its own with Customize... in the site\'s " +
        "right-click menu or in the profile list.";
            // 
            // dontShowAgain
            // 
            this.dontShowAgain.Location = new System.Drawing.Point(15, 72);
            this.dontShowAgain.Name = "dontShowAgain";
            this.dontShowAgain.Size = new System.Drawing.Size(250, 20);
            this.dontShowAgain.TabIndex = 1;
            this.dontShowAgain.Text = "Do not show this message again";
            this.dontShowAgain.UseVisualStyleBackColor = true;
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(273, 100);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 2;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // DefaultProfileWarning
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 135);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.dontShowAgain);
            this.Controls.Add(this.message);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefaultProfileWarning";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Default Profile";
            this.ResumeLayout(false);
        }
    }
}
