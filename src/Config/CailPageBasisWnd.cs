/*
 * Base for pages that are embedded inside other controls rather than opened as windows. It holds
 * the shared state a host assigns before use: the calibration config, the range table, the signal
 * source id, the task id and the edit flags. It also declares the four page operations (verify,
 * show, load, save), which throw unless a subclass overrides them. The constructor lays out four
 * 10-pixel docked panels as margins.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NWControl;
using NPOI.HSSF.Record;
using NPOI.OpenXmlFormats.Spreadsheet;
using NwCaliEx.BLL;
using Common;
using Common.Resource;
using Common.Cail;

namespace TorvaNex.Config
{
	/// <summary>
	/// 说明：此为配置界面信息
	/// 1、初始化
	/// 2、UI以及初始参数
	/// 3、新增参数保存与界面通讯
	/// 4、校验合法性，以及数据的更改
	/// </summary>
	public class CailPageBasisWnd : NwFormNone
	{

		public CailPageBasisWnd()
		{
			// Builds the margin panels. A subclass constructor runs its own setup only after this
			// base constructor finishes.
			InitializeComponent();

			//嵌入式界面，该项必须为false
			this.TopLevel = false;
		}

		/// <summary>
		/// Defaults to true. Only subclasses that read this flag give it an effect.
		/// </summary>
		protected bool _enableEdit = true;
		/// <summary>
		/// 控制是否可编辑
		/// </summary>
		public bool EnableEdit
		{
			set { _enableEdit = value; }
			get { return _enableEdit; }
		}

		/// <summary>
		/// 存储配置参数的类
		/// </summary>
		protected CaliSystemConfig _configCail = new CaliSystemConfig();

		/// <summary>
		/// 参数类，需要
		/// </summary>
		public CaliSystemConfig configCail
		{
			set { _configCail = value; }
			get { return _configCail; }
		}
		/// <summary>
		/// CaliAccuPointPageWnd treats 1 as the zero and gain task and any other value as a key
		/// into the per-task precision point entries.
		/// </summary>
		public int TaskID { set; get; } 

		/// <summary>
		/// 挡位与量程的对应表
		/// </summary>
		protected BoxRangeValueClass _boxRangeValueClass;
		/// <summary>
		/// 挡位与量程的对应表
		/// </summary>
		public BoxRangeValueClass boxRangeValueClass
		{
			set { _boxRangeValueClass = value; }
			get { return _boxRangeValueClass; }
		}
		/// <summary>
		/// 信号源的编号值
		/// </summary>
		protected XWJHashID _xwjHashID;
		/// <summary>
		/// 信号源的编号值
		/// </summary>
		public XWJHashID xwjHashID
		{
			set { _xwjHashID = value; }
			get { return _xwjHashID; }
		}

		/// <summary>
		/// 此字段，用于控制当前界面是已经在联机。
		/// 在联机的情况下，是不能进行各种编辑操作
		/// </summary>
		protected bool _isEnableEditExternallyControlled = true;
		/// <summary>
		/// 此字段，用于控制当前界面是已经在联机。
		/// 在联机的情况下，是不能进行各种编辑操作
		/// </summary>
		public bool IsExternallyControlled
		{
			set { _isEnableEditExternallyControlled = value; }
			get { return _isEnableEditExternallyControlled; }
		}

		/// <summary>
		/// 是否属于自动校准中的线性校准界面
		/// </summary>
		protected bool _bAutoLineCali = false;
		/// <summary>
		/// 是否属于自动校准中的线性校准界面
		/// </summary>
		public bool IsAutoLineCali
		{
			get { return _bAutoLineCali; }
			set { _bAutoLineCali = value; }
		}

		/// <summary>
		/// 验证参数是否合法
		/// </summary>
		/// <returns></returns>
		public virtual bool VerifyParameIsLegal()
		{
			// Throws so a page that lacks an override fails at the call instead of passing
			// validation. The message is the resource text with the method name appended.
			throw new Exception(Resource.ConfigFormexp + "VerifyParameIsLegal");
		}

		/// <summary>
		/// 前台界面是否显示
		/// </summary>
		public virtual void ShowHide()
		{
			throw new Exception(Resource.ConfigFormexp + "ShowHide");
		}

		/// <summary>
		/// 初始化界面参数
		/// </summary>
		public virtual void LoadPageWnd()
		{
			throw new Exception(Resource.ConfigFormexp + "LoadPageWnd");
		}

		/// <summary>
		/// 保存参数
		/// </summary>
		public virtual void SaveParame()
		{
			throw new Exception(Resource.ConfigFormexp + "SaveParame");
		}

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlLeftLeaveBlank;
		private System.Windows.Forms.Panel pnlUnderLeaveBlank;
		private System.Windows.Forms.Panel pnlTopLeaveBlank;
		private System.Windows.Forms.Panel pnlRightLeaveBlank;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The panels are added in the order right, top, bottom, left. As a result, left is laid
		/// out first and spans the full 370 height. Top and bottom are 505 wide, and right gets
		/// only the 350 left between them.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlLeftLeaveBlank = new System.Windows.Forms.Panel();
			this.pnlUnderLeaveBlank = new System.Windows.Forms.Panel();
			this.pnlTopLeaveBlank = new System.Windows.Forms.Panel();
			this.pnlRightLeaveBlank = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// pnlLeftLeaveBlank
			// 
			this.pnlLeftLeaveBlank.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeftLeaveBlank.Location = new System.Drawing.Point(0, 0);
			this.pnlLeftLeaveBlank.Name = "pnlLeftLeaveBlank";
			this.pnlLeftLeaveBlank.Size = new System.Drawing.Size(10, 370);
			this.pnlLeftLeaveBlank.TabIndex = 1;
			// 
			// pnlUnderLeaveBlank
			// 
			this.pnlUnderLeaveBlank.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlUnderLeaveBlank.Location = new System.Drawing.Point(10, 360);
			this.pnlUnderLeaveBlank.Name = "pnlUnderLeaveBlank";
			this.pnlUnderLeaveBlank.Size = new System.Drawing.Size(505, 10);
			this.pnlUnderLeaveBlank.TabIndex = 2;
			// 
			// pnlTopLeaveBlank
			// 
			this.pnlTopLeaveBlank.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTopLeaveBlank.Location = new System.Drawing.Point(10, 0);
			this.pnlTopLeaveBlank.Name = "pnlTopLeaveBlank";
			this.pnlTopLeaveBlank.Size = new System.Drawing.Size(505, 10);
			this.pnlTopLeaveBlank.TabIndex = 3;
			// 
			// pnlRightLeaveBlank
			// 
			this.pnlRightLeaveBlank.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRightLeaveBlank.Location = new System.Drawing.Point(505, 10);
			this.pnlRightLeaveBlank.Name = "pnlRightLeaveBlank";
			this.pnlRightLeaveBlank.Size = new System.Drawing.Size(10, 350);
			this.pnlRightLeaveBlank.TabIndex = 4;
			// 
			// PageBasisWnd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(515, 370);
			this.Controls.Add(this.pnlRightLeaveBlank);
			this.Controls.Add(this.pnlTopLeaveBlank);
			this.Controls.Add(this.pnlUnderLeaveBlank);
			this.Controls.Add(this.pnlLeftLeaveBlank);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "PageBasisWnd";
			this.Text = "PageBasisWnd";
			this.ResumeLayout(false);
		}

	}
}
