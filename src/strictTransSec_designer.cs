/*
 * Builds the dialog's layout: an expiry label and text box, a subdomain text box and list, and
 * Add, Remove and Done buttons wired to the handlers in the other part of the class. The dialog
 * centers on its parent, stays on top and stays out of the taskbar.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ServerMask
{
    partial class strictTransSec
    {
        //Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox expireTime;
        private System.Windows.Forms.ListBox subdomainlist;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox subdomain;
        private System.Windows.Forms.Button addsubdomain;
        private System.Windows.Forms.Button removesubdomain;
        private System.Windows.Forms.Button done;
        //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are placed and added, then resumed at the end.
        /// </summary>
        void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.expireTime = new System.Windows.Forms.TextBox();
            this.subdomainlist = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subdomain = new System.Windows.Forms.TextBox();
            this.addsubdomain = new System.Windows.Forms.Button();
            this.removesubdomain = new System.Windows.Forms.Button();
            this.done = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 37);
            this.label1.TabIndex = 0;
            this.label1.Text = "Time in seconds, that the browser should remember that this site is only to ba acc" +
        "essed using HTTPS.";
            // 
            // expireTime
            // 
            this.expireTime.Location = new System.Drawing.Point(12, 49);
            this.expireTime.Name = "expireTime";
            this.expireTime.Size = new System.Drawing.Size(134, 20);
            this.expireTime.TabIndex = 1;
            // 
            // subdomainlist
            // 
            this.subdomainlist.FormattingEnabled = true;
            this.subdomainlist.Location = new System.Drawing.Point(12, 133);
            this.subdomainlist.Name = "subdomainlist";
            this.subdomainlist.Size = new System.Drawing.Size(255, 134);
            this.subdomainlist.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(309, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "This rule applies to all of the site\'s subdomains as well (Optional).";
            // 
            // subdomain
            // 
            this.subdomain.Location = new System.Drawing.Point(12, 107);
            this.subdomain.Name = "subdomain";
            this.subdomain.Size = new System.Drawing.Size(255, 20);
            this.subdomain.TabIndex = 4;
            // 
            // addsubdomain
            // 
            this.addsubdomain.Location = new System.Drawing.Point(273, 133);
            this.addsubdomain.Name = "addsubdomain";
            this.addsubdomain.Size = new System.Drawing.Size(75, 23);
            this.addsubdomain.TabIndex = 5;
            this.addsubdomain.Text = "&Add";
            this.addsubdomain.UseVisualStyleBackColor = true;
            this.addsubdomain.Click += new System.EventHandler(this.addsubdomain_Click);
            // 
            // removesubdomain
            // 
            this.removesubdomain.Location = new System.Drawing.Point(273, 162);
            this.removesubdomain.Name = "removesubdomain";
            this.removesubdomain.Size = new System.Drawing.Size(75, 23);
            this.removesubdomain.TabIndex = 6;
            this.removesubdomain.Text = "&Remove";
            this.removesubdomain.UseVisualStyleBackColor = true;
            this.removesubdomain.Click += new System.EventHandler(this.removesubdomain_Click);
            // 
            // done
            // 
            this.done.Location = new System.Drawing.Point(273, 245);
            this.done.Name = "done";
            this.done.Size = new System.Drawing.Size(75, 23);
            this.done.TabIndex = 7;
            this.done.Text = "&Done";
            this.done.UseVisualStyleBackColor = true;
            this.done.Click += new System.EventHandler(this.done_Click);
            // 
            // strictTransSec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 280);
            this.Controls.Add(this.done);
            this.Controls.Add(this.removesubdomain);
            this.Controls.Add(this.addsubdomain);
            this.Controls.Add(this.subdomain);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.subdomainlist);
            this.Controls.Add(this.expireTime);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "strictTransSec";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Strict Transport Security";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
