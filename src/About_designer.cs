/*
 * Lays out the About box as a fixed, centred dialog with two labels and an OK button that is wired
 * to ok_Click and that Enter also presses.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ServerMask
{
    partial class About
    {
        //Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label productName;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Button ok;
        //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here and so stays null, which is why it is checked; the
            // labels and the button are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// versionLabel's text is set by the constructor.
        /// </summary>
        void InitializeComponent()
        {
            this.productName = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // productName
            // 
            this.productName.Location = new System.Drawing.Point(12, 15);
            this.productName.Name = "productName";
            this.productName.Size = new System.Drawing.Size(260, 15);
            this.productName.TabIndex = 0;
            this.productName.Text = "ServerMask Settings Manager";
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(12, 38);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(260, 15);
            this.versionLabel.TabIndex = 1;
            this.versionLabel.Text = "Version";
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(197, 70);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 2;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // About
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.productName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About ServerMask";
            this.ResumeLayout(false);
        }
    }
}
