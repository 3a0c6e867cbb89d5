namespace TracXcroll
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.setting_tree_view = new System.Windows.Forms.TreeView();
            this.device_status_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // setting_tree_view
            // 
            this.setting_tree_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setting_tree_view.Name = "setting_tree_view";
            this.setting_tree_view.TabIndex = 0;
            // 
            // device_status_label
            // 
            this.device_status_label.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.device_status_label.Name = "device_status_label";
            this.device_status_label.Size = new System.Drawing.Size(640, 20);
            this.device_status_label.TabIndex = 1;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.setting_tree_view);
            this.Controls.Add(this.device_status_label);
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TreeView setting_tree_view;
        private System.Windows.Forms.Label device_status_label;
    }
}
