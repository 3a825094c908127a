namespace _2KDSAnalyze
{
    partial class MessageForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.l_info = new System.Windows.Forms.Label();
            this.isOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // l_info
            // 
            this.l_info.Location = new System.Drawing.Point(12, 12);
            this.l_info.Name = "l_info";
            this.l_info.Size = new System.Drawing.Size(296, 60);
            this.l_info.TabIndex = 0;
            this.l_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.l_info.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PopupForm_MouseDown);
            this.l_info.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PopupForm_MouseMove);
            this.l_info.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PopupForm_MouseUp);
            // 
            // isOk
            // 
            this.isOk.Location = new System.Drawing.Point(122, 80);
            this.isOk.Name = "isOk";
            this.isOk.Size = new System.Drawing.Size(75, 23);
            this.isOk.TabIndex = 1;
            this.isOk.UseVisualStyleBackColor = true;
            this.isOk.Click += new System.EventHandler(this.isOK_Click);
            // 
            // MessageForm
            // 
            this.AcceptButton = this.isOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 115);
            this.Controls.Add(this.isOk);
            this.Controls.Add(this.l_info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PopupForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PopupForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PopupForm_MouseUp);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label l_info;
        private System.Windows.Forms.Button isOk;
    }
}
