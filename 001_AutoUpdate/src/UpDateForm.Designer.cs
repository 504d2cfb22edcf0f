namespace AutoUpdate
{
    partial class UpDateForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpDateForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cobDownURL = new System.Windows.Forms.ComboBox();
            this.btnInterrupted = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbcDown = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtDownText = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtDownMessage = new System.Windows.Forms.TextBox();
            this.pgbAll = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tbcDown.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(89, 265);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(95, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "选择下载的服务器地址";
            // 
            // cobDownURL
            // 
            this.cobDownURL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cobDownURL.FormattingEnabled = true;
            this.cobDownURL.Location = new System.Drawing.Point(97, 38);
            this.cobDownURL.Name = "cobDownURL";
            this.cobDownURL.Size = new System.Drawing.Size(368, 20);
            this.cobDownURL.TabIndex = 16;
            // 
            // btnInterrupted
            // 
            this.btnInterrupted.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnInterrupted.Location = new System.Drawing.Point(249, 301);
            this.btnInterrupted.Name = "btnInterrupted";
            this.btnInterrupted.Size = new System.Drawing.Size(75, 23);
            this.btnInterrupted.TabIndex = 15;
            this.btnInterrupted.Text = "中断";
            this.btnInterrupted.UseVisualStyleBackColor = true;
            this.btnInterrupted.Click += new System.EventHandler(this.btnInterrupted_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUpdate.Location = new System.Drawing.Point(126, 301);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 14;
            this.btnUpdate.Text = "下载";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.Location = new System.Drawing.Point(372, 301);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbcDown
            // 
            this.tbcDown.Controls.Add(this.tabPage1);
            this.tbcDown.Controls.Add(this.tabPage2);
            this.tbcDown.Location = new System.Drawing.Point(97, 65);
            this.tbcDown.Name = "tbcDown";
            this.tbcDown.SelectedIndex = 0;
            this.tbcDown.Size = new System.Drawing.Size(368, 213);
            this.tbcDown.TabIndex = 19;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtDownText);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(360, 187);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "更新说明";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtDownText
            // 
            this.txtDownText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDownText.Location = new System.Drawing.Point(0, 0);
            this.txtDownText.Multiline = true;
            this.txtDownText.Name = "txtDownText";
            this.txtDownText.ReadOnly = true;
            this.txtDownText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDownText.Size = new System.Drawing.Size(357, 181);
            this.txtDownText.TabIndex = 1;
            this.txtDownText.Text = "会计从业考试系统更新";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtDownMessage);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(360, 187);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "下载信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtDownMessage
            // 
            this.txtDownMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDownMessage.Location = new System.Drawing.Point(3, 6);
            this.txtDownMessage.Multiline = true;
            this.txtDownMessage.Name = "txtDownMessage";
            this.txtDownMessage.ReadOnly = true;
            this.txtDownMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDownMessage.Size = new System.Drawing.Size(354, 178);
            this.txtDownMessage.TabIndex = 1;
            // 
            // pgbAll
            // 
            this.pgbAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pgbAll.Location = new System.Drawing.Point(98, 280);
            this.pgbAll.Name = "pgbAll";
            this.pgbAll.Size = new System.Drawing.Size(360, 14);
            this.pgbAll.TabIndex = 5;
            // 
            // UpDateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 341);
            this.Controls.Add(this.pgbAll);
            this.Controls.Add(this.tbcDown);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cobDownURL);
            this.Controls.Add(this.btnInterrupted);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnCancel);
            this.Name = "UpDateForm";
            this.Text = "自动更新程序";
            this.Load += new System.EventHandler(this.UpDateForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tbcDown.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cobDownURL;
        private System.Windows.Forms.Button btnInterrupted;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabControl tbcDown;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtDownText;
        private System.Windows.Forms.ProgressBar pgbAll;
        private System.Windows.Forms.TextBox txtDownMessage;
    }
}
