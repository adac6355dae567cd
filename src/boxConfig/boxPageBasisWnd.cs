/*
 * Serves as the base for pages that boxConfigSet stacks inside a panel: a borderless form made
 * non-top-level so it can be added as a child control. It stores what the host assigns before
 * calling ShowHide and LoadPageWnd: a CailBox and boxModifyconfig in the old path, or the new-cali
 * flag with a CaliXwjBox and CaliXwjConfig. Its four virtual methods throw an exception naming the
 * method, so a page must override each one the host calls. strTipModify carries the change text
 * the host reads after SaveParame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common.Cail;
using NWControl;
using Common.NewCali;
using Common.Cail.Calculate;

namespace TorvaNex.boxConfig
{
    public class boxPageBasisWnd : NwFormNone
    {
        private IContainer components;

        #region 属性
        protected CailBox _box = null;
        /// <summary>
        /// 通道对象
        /// </summary>
        public CailBox box
        {
            get { return _box; }
            set { _box = value; }
        }

        protected boxModifyconfig _boxConfig = null;
        /// <summary>
        /// 修改配置对象
        /// </summary>
        public boxModifyconfig boxConfig
        {
            get { return _boxConfig; }
            set { _boxConfig = value; }
        }

        /// <summary>
        /// A null or whitespace value means the page reports no change, and the host then leaves it
        /// out of the confirmation text.
        /// </summary>
        protected string _strTipModify;
        /// <summary>
        /// 提示信息
        /// </summary>
        public string strTipModify
        {
            get { return _strTipModify; }
            set { _strTipModify = value; }
        }
		
		/// <summary>
		/// The host sets this to true only in new-cali mode, and in that mode it also sets XwjBox
		/// and XwjConf instead of box and boxConfig.
		/// </summary>
		protected bool _isNewCali = false;
        public bool IsNewCali
        {
            get { return _isNewCali; }
            set { _isNewCali = value; }
        }
        protected CaliXwjBox _xwjBox = null;
        public CaliXwjBox XwjBox
        {
            get { return _xwjBox; }
            set { _xwjBox = value; }
        }
        protected Common.NewCali.CaliXwjConfig _xwjConf = null;
        public Common.NewCali.CaliXwjConfig XwjConf
        {
            get { return _xwjConf; }
            set { _xwjConf = value; }
        }

        #endregion

        #region 构造函数
        public boxPageBasisWnd()
        {
            InitializeComponent();
            // A form must not be top-level before it is added to another control's Controls
            // collection, which is how boxConfigSet places each page in its panel.
            this.TopLevel = false;
        }
        #endregion

        public virtual bool VerifyParameIsLegal()
        {
            // The message is a resource text followed by the method name, which shows which
            // override a page lacks.
            throw (new Exception(Common.Resource.Resource.ConfigFormexp + "VerifyParameIsLegal"));
        }

        public virtual void ShowHide()
        {
            throw (new Exception(Common.Resource.Resource.ConfigFormexp + "ShowHide"));
        }
        public virtual void LoadPageWnd()
        {
            throw (new Exception(Common.Resource.Resource.ConfigFormexp + "LoadPageWnd"));
        }
        public virtual void SaveParame()
        {
            throw (new Exception(Common.Resource.Resource.ConfigFormexp + "SaveParame"));
        }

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
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // boxPageBasisWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(325, 244);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "boxPageBasisWnd";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
