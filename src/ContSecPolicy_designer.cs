using System;
using System.Windows.Forms;
using System.Drawing;

namespace ServerMask
{
    partial class ContSecPolicy
    {
        //Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox policyText;
        private System.Windows.Forms.Button add;
        private System.Windows.Forms.ListBox policyList;
        private System.Windows.Forms.Button remove;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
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
            this.policyText = new System.Windows.Forms.TextBox();
            this.add = new System.Windows.Forms.Button();
            this.policyList = new System.Windows.Forms.ListBox();
            this.remove = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // policyText
            // 
            this.policyText.Location = new System.Drawing.Point(12, 12);
            this.policyText.Name = "policyText";
            this.policyText.Size = new System.Drawing.Size(360, 20);
            this.policyText.TabIndex = 0;
            // 
            // add
            // 
            this.add.Location = new System.Drawing.Point(378, 10);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 23);
            this.add.TabIndex = 1;
            this.add.Text = "&Add";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // policyList
            // 
            this.policyList.FormattingEnabled = true;
            this.policyList.HorizontalScrollbar = true;
            this.policyList.Location = new System.Drawing.Point(12, 39);
            this.policyList.Name = "policyList";
            this.policyList.Size = new System.Drawing.Size(360, 160);
            this.policyList.TabIndex = 2;
            // 
            // remove
            // 
            this.remove.Location = new System.Drawing.Point(378, 39);
            this.remove.Name = "remove";
            this.remove.Size = new System.Drawing.Size(75, 23);
            this.remove.TabIndex = 3;
            this.remove.Text = "&Remove";
            this.remove.UseVisualStyleBackColor = true;
            this.remove.Click += new System.EventHandler(this.remove_Click);
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(297, 210);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 4;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(378, 210);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 5;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // ContSecPolicy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(465, 245);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.remove);
            this.Controls.Add(this.policyList);
            this.Controls.Add(this.add);
            this.Controls.Add(this.policyText);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContSecPolicy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Content Security Policy";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
