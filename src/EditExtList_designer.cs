/*
 * Lays out the list editor: a text box with Add above a list box with Remove, then OK and Cancel.
 * Escape presses Cancel, but no AcceptButton is set, so Enter does not press OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ServerMask
{
    partial class EditExtList
    {
        //Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox extText;
        private System.Windows.Forms.Button add;
        /// <summary>
        /// SelectionMode is left at its default single selection, which remove_Click's use of one
        /// SelectedIndex depends on.
        /// </summary>
        private System.Windows.Forms.ListBox extList;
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

        /// <summary>
        /// The form's Text is set by the constructor from the title it is given.
        /// </summary>
        void InitializeComponent()
        {
            this.extText = new System.Windows.Forms.TextBox();
            this.add = new System.Windows.Forms.Button();
            this.extList = new System.Windows.Forms.ListBox();
            this.remove = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // extText
            // 
            this.extText.Location = new System.Drawing.Point(12, 12);
            this.extText.Name = "extText";
            this.extText.Size = new System.Drawing.Size(255, 20);
            this.extText.TabIndex = 0;
            // 
            // add
            // 
            this.add.Location = new System.Drawing.Point(273, 10);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 23);
            this.add.TabIndex = 1;
            this.add.Text = "&Add";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // extList
            // 
            this.extList.FormattingEnabled = true;
            this.extList.Location = new System.Drawing.Point(12, 39);
            this.extList.Name = "extList";
            this.extList.Size = new System.Drawing.Size(255, 160);
            this.extList.TabIndex = 2;
            // 
            // remove
            // 
            this.remove.Location = new System.Drawing.Point(273, 39);
            this.remove.Name = "remove";
            this.remove.Size = new System.Drawing.Size(75, 23);
            this.remove.TabIndex = 3;
            this.remove.Text = "&Remove";
            this.remove.UseVisualStyleBackColor = true;
            this.remove.Click += new System.EventHandler(this.remove_Click);
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(192, 210);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 4;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(273, 210);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 5;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // EditExtList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(360, 245);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.remove);
            this.Controls.Add(this.extList);
            this.Controls.Add(this.add);
            this.Controls.Add(this.extText);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditExtList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
