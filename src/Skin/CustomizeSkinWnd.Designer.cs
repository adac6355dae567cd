using Common;
using Common.Cail;
using NWControl;
namespace TorvaNex.Skin
{
    partial class CustomizeSkinWnd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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


        private NWControl.NwLabel lblbackground_Deep;
        private System.Windows.Forms.Button btnbackground_Deep;
        private System.Windows.Forms.Button btnbackground_Shallow;
        private NWControl.NwLabel lblbackground_Shallow;
        private System.Windows.Forms.Button btntitleColor;
        private NWControl.NwLabel lbltitleColor;
        private System.Windows.Forms.Button btnfontColor;
        private NWControl.NwLabel lblfontColor;
        private System.Windows.Forms.Button btnselectColor;
        private NWControl.NwLabel lblselectColor;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblbackground_Deep = new NWControl.NwLabel();
            this.btnbackground_Deep = new System.Windows.Forms.Button();
            this.btnbackground_Shallow = new System.Windows.Forms.Button();
            this.lblbackground_Shallow = new NWControl.NwLabel();
            this.btntitleColor = new System.Windows.Forms.Button();
            this.lbltitleColor = new NWControl.NwLabel();
            this.btnfontColor = new System.Windows.Forms.Button();
            this.lblfontColor = new NWControl.NwLabel();
            this.btnselectColor = new System.Windows.Forms.Button();
            this.lblselectColor = new NWControl.NwLabel();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(474, 34);
            // 
            // lblbackground_Deep
            // 
            this.lblbackground_Deep.AutoSize = true;
            this.lblbackground_Deep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblbackground_Deep.Location = new System.Drawing.Point(22, 60);
            this.lblbackground_Deep.Name = "lblbackground_Deep";
            this.lblbackground_Deep.Size = new System.Drawing.Size(65, 12);
            this.lblbackground_Deep.TabIndex = 1;
            this.lblbackground_Deep.Text = "背景—深色";
            // 
            // btnbackground_Deep
            // 
            this.btnbackground_Deep.Location = new System.Drawing.Point(129, 56);
            this.btnbackground_Deep.Name = "btnbackground_Deep";
            this.btnbackground_Deep.Size = new System.Drawing.Size(75, 23);
            this.btnbackground_Deep.TabIndex = 2;
            this.btnbackground_Deep.UseVisualStyleBackColor = true;
            this.btnbackground_Deep.Click += new System.EventHandler(this.button_Click);
            // 
            // btnbackground_Shallow
            // 
            this.btnbackground_Shallow.Location = new System.Drawing.Point(336, 55);
            this.btnbackground_Shallow.Name = "btnbackground_Shallow";
            this.btnbackground_Shallow.Size = new System.Drawing.Size(75, 23);
            this.btnbackground_Shallow.TabIndex = 6;
            this.btnbackground_Shallow.UseVisualStyleBackColor = true;
            this.btnbackground_Shallow.Click += new System.EventHandler(this.button_Click);
            // 
            // lblbackground_Shallow
            // 
            this.lblbackground_Shallow.AutoSize = true;
            this.lblbackground_Shallow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblbackground_Shallow.Location = new System.Drawing.Point(215, 60);
            this.lblbackground_Shallow.Name = "lblbackground_Shallow";
            this.lblbackground_Shallow.Size = new System.Drawing.Size(65, 12);
            this.lblbackground_Shallow.TabIndex = 5;
            this.lblbackground_Shallow.Text = "背景—浅色";
            // 
            // btntitleColor
            // 
            this.btntitleColor.Location = new System.Drawing.Point(129, 96);
            this.btntitleColor.Name = "btntitleColor";
            this.btntitleColor.Size = new System.Drawing.Size(75, 23);
            this.btntitleColor.TabIndex = 8;
            this.btntitleColor.UseVisualStyleBackColor = true;
            this.btntitleColor.Click += new System.EventHandler(this.button_Click);
            // 
            // lbltitleColor
            // 
            this.lbltitleColor.AutoSize = true;
            this.lbltitleColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbltitleColor.Location = new System.Drawing.Point(22, 100);
            this.lbltitleColor.Name = "lbltitleColor";
            this.lbltitleColor.Size = new System.Drawing.Size(41, 12);
            this.lbltitleColor.TabIndex = 7;
            this.lbltitleColor.Text = "标题色";
            // 
            // btnfontColor
            // 
            this.btnfontColor.Location = new System.Drawing.Point(336, 93);
            this.btnfontColor.Name = "btnfontColor";
            this.btnfontColor.Size = new System.Drawing.Size(75, 23);
            this.btnfontColor.TabIndex = 10;
            this.btnfontColor.UseVisualStyleBackColor = true;
            this.btnfontColor.Click += new System.EventHandler(this.button_Click);
            // 
            // lblfontColor
            // 
            this.lblfontColor.AutoSize = true;
            this.lblfontColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblfontColor.Location = new System.Drawing.Point(215, 98);
            this.lblfontColor.Name = "lblfontColor";
            this.lblfontColor.Size = new System.Drawing.Size(41, 12);
            this.lblfontColor.TabIndex = 9;
            this.lblfontColor.Text = "字体色";
            // 
            // btnselectColor
            // 
            this.btnselectColor.Location = new System.Drawing.Point(129, 136);
            this.btnselectColor.Name = "btnselectColor";
            this.btnselectColor.Size = new System.Drawing.Size(75, 23);
            this.btnselectColor.TabIndex = 12;
            this.btnselectColor.UseVisualStyleBackColor = true;
            this.btnselectColor.Click += new System.EventHandler(this.button_Click);
            // 
            // lblselectColor
            // 
            this.lblselectColor.AutoSize = true;
            this.lblselectColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblselectColor.Location = new System.Drawing.Point(22, 140);
            this.lblselectColor.Name = "lblselectColor";
            this.lblselectColor.Size = new System.Drawing.Size(41, 12);
            this.lblselectColor.TabIndex = 11;
            this.lblselectColor.Text = "选中色";
            // 
            // CustomizeSkinWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(476, 185);
            this.Controls.Add(this.btnselectColor);
            this.Controls.Add(this.lblselectColor);
            this.Controls.Add(this.btnfontColor);
            this.Controls.Add(this.lblfontColor);
            this.Controls.Add(this.btntitleColor);
            this.Controls.Add(this.lbltitleColor);
            this.Controls.Add(this.btnbackground_Shallow);
            this.Controls.Add(this.lblbackground_Shallow);
            this.Controls.Add(this.btnbackground_Deep);
            this.Controls.Add(this.lblbackground_Deep);
            this.Name = "CustomizeSkinWnd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自定义颜色编辑";
            this.Load += new System.EventHandler(this.CustomizeSkinWnd_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.lblbackground_Deep, 0);
            this.Controls.SetChildIndex(this.btnbackground_Deep, 0);
            this.Controls.SetChildIndex(this.lblbackground_Shallow, 0);
            this.Controls.SetChildIndex(this.btnbackground_Shallow, 0);
            this.Controls.SetChildIndex(this.lbltitleColor, 0);
            this.Controls.SetChildIndex(this.btntitleColor, 0);
            this.Controls.SetChildIndex(this.lblfontColor, 0);
            this.Controls.SetChildIndex(this.btnfontColor, 0);
            this.Controls.SetChildIndex(this.lblselectColor, 0);
            this.Controls.SetChildIndex(this.btnselectColor, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
