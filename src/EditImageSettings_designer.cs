/*
 * Lays out the image settings dialog: two group boxes, each with a text box, Add, a list box and
 * Remove wired to their own handlers, and OK and Cancel below them. Escape presses Cancel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ServerMask
{
    partial class EditImageSettings
    {
        //Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox filterGroup;
        private System.Windows.Forms.TextBox filterText;
        private System.Windows.Forms.Button addFilter;
        private System.Windows.Forms.ListBox filterList;
        private System.Windows.Forms.Button removeFilter;
        private System.Windows.Forms.GroupBox imageExtGroup;
        private System.Windows.Forms.TextBox imageExtText;
        private System.Windows.Forms.Button addImageExt;
        private System.Windows.Forms.ListBox imageExtList;
        private System.Windows.Forms.Button removeImageExt;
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
        /// The mnemonics differ between the two groups (&amp;Add and A&amp;dd, &amp;Remove and
        /// R&amp;emove) so that each Alt key reaches only one button. Tab indexes restart at 0
        /// inside each group box.
        /// </summary>
        void InitializeComponent()
        {
            this.filterGroup = new System.Windows.Forms.GroupBox();
            this.filterText = new System.Windows.Forms.TextBox();
            this.addFilter = new System.Windows.Forms.Button();
            this.filterList = new System.Windows.Forms.ListBox();
            this.removeFilter = new System.Windows.Forms.Button();
            this.imageExtGroup = new System.Windows.Forms.GroupBox();
            this.imageExtText = new System.Windows.Forms.TextBox();
            this.addImageExt = new System.Windows.Forms.Button();
            this.imageExtList = new System.Windows.Forms.ListBox();
            this.removeImageExt = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.filterGroup.SuspendLayout();
            this.imageExtGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // filterGroup
            // 
            this.filterGroup.Controls.Add(this.removeFilter);
            this.filterGroup.Controls.Add(this.filterList);
            this.filterGroup.Controls.Add(this.addFilter);
            this.filterGroup.Controls.Add(this.filterText);
            this.filterGroup.Location = new System.Drawing.Point(12, 12);
            this.filterGroup.Name = "filterGroup";
            this.filterGroup.Size = new System.Drawing.Size(250, 205);
            this.filterGroup.TabIndex = 0;
            this.filterGroup.TabStop = false;
            this.filterGroup.Text = "Filters";
            // 
            // filterText
            // 
            this.filterText.Location = new System.Drawing.Point(8, 21);
            this.filterText.Name = "filterText";
            this.filterText.Size = new System.Drawing.Size(150, 20);
            this.filterText.TabIndex = 0;
            // 
            // addFilter
            // 
            this.addFilter.Location = new System.Drawing.Point(166, 19);
            this.addFilter.Name = "addFilter";
            this.addFilter.Size = new System.Drawing.Size(75, 23);
            this.addFilter.TabIndex = 1;
            this.addFilter.Text = "&Add";
            this.addFilter.UseVisualStyleBackColor = true;
            this.addFilter.Click += new System.EventHandler(this.addFilter_Click);
            // 
            // filterList
            // 
            this.filterList.FormattingEnabled = true;
            this.filterList.Location = new System.Drawing.Point(8, 48);
            this.filterList.Name = "filterList";
            this.filterList.Size = new System.Drawing.Size(150, 147);
            this.filterList.TabIndex = 2;
            // 
            // removeFilter
            // 
            this.removeFilter.Location = new System.Drawing.Point(166, 48);
            this.removeFilter.Name = "removeFilter";
            this.removeFilter.Size = new System.Drawing.Size(75, 23);
            this.removeFilter.TabIndex = 3;
            this.removeFilter.Text = "&Remove";
            this.removeFilter.UseVisualStyleBackColor = true;
            this.removeFilter.Click += new System.EventHandler(this.removeFilter_Click);
            // 
            // imageExtGroup
            // 
            this.imageExtGroup.Controls.Add(this.removeImageExt);
            this.imageExtGroup.Controls.Add(this.imageExtList);
            this.imageExtGroup.Controls.Add(this.addImageExt);
            this.imageExtGroup.Controls.Add(this.imageExtText);
            this.imageExtGroup.Location = new System.Drawing.Point(272, 12);
            this.imageExtGroup.Name = "imageExtGroup";
            this.imageExtGroup.Size = new System.Drawing.Size(250, 205);
            this.imageExtGroup.TabIndex = 1;
            this.imageExtGroup.TabStop = false;
            this.imageExtGroup.Text = "Image Extensions";
            // 
            // imageExtText
            // 
            this.imageExtText.Location = new System.Drawing.Point(8, 21);
            this.imageExtText.Name = "imageExtText";
            this.imageExtText.Size = new System.Drawing.Size(150, 20);
            this.imageExtText.TabIndex = 0;
            // 
            // addImageExt
            // 
            this.addImageExt.Location = new System.Drawing.Point(166, 19);
            this.addImageExt.Name = "addImageExt";
            this.addImageExt.Size = new System.Drawing.Size(75, 23);
            this.addImageExt.TabIndex = 1;
            this.addImageExt.Text = "A&dd";
            this.addImageExt.UseVisualStyleBackColor = true;
            this.addImageExt.Click += new System.EventHandler(this.addImageExt_Click);
            // 
            // imageExtList
            // 
            this.imageExtList.FormattingEnabled = true;
            this.imageExtList.Location = new System.Drawing.Point(8, 48);
            this.imageExtList.Name = "imageExtList";
            this.imageExtList.Size = new System.Drawing.Size(150, 147);
            this.imageExtList.TabIndex = 2;
            // 
            // removeImageExt
            // 
            this.removeImageExt.Location = new System.Drawing.Point(166, 48);
            this.removeImageExt.Name = "removeImageExt";
            this.removeImageExt.Size = new System.Drawing.Size(75, 23);
            this.removeImageExt.TabIndex = 3;
            this.removeImageExt.Text = "R&emove";
            this.removeImageExt.UseVisualStyleBackColor = true;
            this.removeImageExt.Click += new System.EventHandler(this.removeImageExt_Click);
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(366, 227);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 2;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(447, 227);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // EditImageSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(534, 262);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.imageExtGroup);
            this.Controls.Add(this.filterGroup);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditImageSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image 404 Settings";
            this.filterGroup.ResumeLayout(false);
            this.filterGroup.PerformLayout();
            this.imageExtGroup.ResumeLayout(false);
            this.imageExtGroup.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
