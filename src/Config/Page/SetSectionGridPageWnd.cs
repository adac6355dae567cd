/*
 * Hosts three SetSectionGridWnd editors, one per segment, each docked in its own tab of the tab
 * control. ShowHide gives each editor the matching segment collection from _configCail plus the
 * shared _boxRangeValueClass, then loads it. SaveParame copies the editors' collections back, and
 * VerifyParameIsLegal checks editors 1, 2 and 3 in that order. In this class only ShowHide assigns
 * the editors' collections, so SaveParame relies on it having run first.
 */
using Common;
using Common.Resource;
using System;
using System.Windows.Forms;

namespace TorvaNex.Config.Page
{
    /// <summary>
    /// 设置下机修调格子
    /// </summary>
    public partial class SetSectionGridPageWnd : CailPageBasisWnd
    {
        /// <summary>
        /// Created once with the page and reused on every ShowHide call; the number passed matches
        /// the tab the editor is placed in.
        /// </summary>
        SetSectionGridWnd _SetSectionGridWnd_1 = new SetSectionGridWnd(1);
        SetSectionGridWnd _SetSectionGridWnd_2 = new SetSectionGridWnd(2);
        SetSectionGridWnd _SetSectionGridWnd_3 = new SetSectionGridWnd(3);

        public SetSectionGridPageWnd()
        {
            InitializeComponent();
            // Runs after InitializeComponent so it replaces the designer's fixed tab captions.
            RefreshLanguage();
        }
        /// <summary>
        /// 刷新语言
        /// </summary>
        public void RefreshLanguage()
        {
            // Each caption formats the shared resource string with its segment number, for example
            // 3 for the tab added first.
            tabPageSegm3.Text = String.Format(Resource1.SegmentTrimming, 3);
            tabPageSegm2.Text = String.Format(Resource1.SegmentTrimming, 2);
            tabPageSegm1.Text = String.Format(Resource1.SegmentTrimming, 1);
        }

        /// <summary>
        /// 验证参数是否合法
        /// </summary>
        /// <returns></returns>
        public override bool VerifyParameIsLegal()
        {
            // Returns at the first failing editor, so the later editors are not checked.
            if (!_SetSectionGridWnd_1.VerifyParameIsLegal())
            {
                return false;
            }
            if (!_SetSectionGridWnd_2.VerifyParameIsLegal())
            {
                return false;
            }
            if (!_SetSectionGridWnd_3.VerifyParameIsLegal())
            {
                return false;
            }

            return true;
        }
        #region 页面显示隐藏，页面内数据读取，页面参数保存
        public override void ShowHide()
        {
            _SetSectionGridWnd_1.caliSegmGather = _configCail.CaliSegmGather_1;
            _SetSectionGridWnd_1.boxRangeValueClass = _boxRangeValueClass;
            // Clearing first leaves the editor as the tab's only child on each call.
            tabPageSegm1.Controls.Clear();
            tabPageSegm1.Controls.Add(_SetSectionGridWnd_1);
            _SetSectionGridWnd_1.Dock = DockStyle.Fill;
            _SetSectionGridWnd_1.Show();
            _SetSectionGridWnd_1.precisionPointWnd_ShowLoad();

            _SetSectionGridWnd_2.caliSegmGather = _configCail.CaliSegmGather_2;
            _SetSectionGridWnd_2.boxRangeValueClass = _boxRangeValueClass;

            tabPageSegm2.Controls.Clear();
            tabPageSegm2.Controls.Add(_SetSectionGridWnd_2);
            _SetSectionGridWnd_2.Dock = DockStyle.Fill;
            _SetSectionGridWnd_2.Show();
            _SetSectionGridWnd_2.precisionPointWnd_ShowLoad();

            _SetSectionGridWnd_3.caliSegmGather = _configCail.CaliSegmGather_3;
            _SetSectionGridWnd_3.boxRangeValueClass = _boxRangeValueClass;
            tabPageSegm3.Controls.Clear();
            tabPageSegm3.Controls.Add(_SetSectionGridWnd_3);
            _SetSectionGridWnd_3.Dock = DockStyle.Fill;
            _SetSectionGridWnd_3.Show();
            _SetSectionGridWnd_3.precisionPointWnd_ShowLoad();
        }
        public override void LoadPageWnd()
        {

        }

        /// <summary>
        /// 保存参数
        /// </summary>
        public override void SaveParame()
        {
            // Writes back the collection each editor holds without checking it;
            // VerifyParameIsLegal is separate.
            _configCail.CaliSegmGather_1 = _SetSectionGridWnd_1.caliSegmGather;
            _configCail.CaliSegmGather_2 = _SetSectionGridWnd_2.caliSegmGather;
            _configCail.CaliSegmGather_3 = _SetSectionGridWnd_3.caliSegmGather;
        }
        #endregion
    }
}
