/*
 * Lets the user pick five custom skin colors, each shown as the back color of one button. On Load
 * the buttons are painted from _customizeSkin. Clicking any button opens a ColorDialog that starts
 * at that button's color. An OK result writes the chosen color to the button and to the matching
 * field of _customizeSkin, then hands the object to the SkinControl singleton and selects
 * eSkin.Customize. Callers that want to edit existing values must assign customizeSkin before the
 * form is shown, because the buttons read it only at Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common.Cail;
using NWControl;

namespace TorvaNex.Skin
{
    /// <summary>
    /// 自定义换肤
    /// </summary>
    public partial class CustomizeSkinWnd : NwForm
    {
        /// <summary>
        /// The property and the public field are the same storage; replacing the object after Load
        /// leaves the buttons showing the colors painted at Load.
        /// </summary>
        public CustomizeSkin customizeSkin { get { return _customizeSkin; } set { _customizeSkin = value; } }
        /// <summary>
        /// Starts as a new CustomizeSkin so the form works even when no caller assigns one.
        /// </summary>
        public CustomizeSkin _customizeSkin = new CustomizeSkin();//保存的用户获取的颜色值

        public CustomizeSkinWnd()
        {
            InitializeComponent();

            this.Icon = ProgramImage.Icon;

            // Runs after InitializeComponent so the resource strings replace the fixed label and
            // title texts set in the designer.
            RefreshLanguage();
        }
        private void RefreshLanguage()
        {
            this.Text = Common.Resource.Resource.CustomColorEditing;
            this.lblbackground_Deep.Text = Common.Resource.Resource.BackgroundDark;
            this.lblbackground_Shallow.Text = Common.Resource.Resource.BackgroundLight;
            this.lbltitleColor.Text = Common.Resource.Resource.TitleColor;
            this.lblfontColor.Text = Common.Resource.Resource.FontColor;
            this.lblselectColor.Text = Common.Resource.Resource.SelectedColor;

        }

        /// <summary>
        /// Load fires once, when the form is first shown; an exception here is only logged, and the
        /// form still opens with default button colors.
        /// </summary>
        private void CustomizeSkinWnd_Load(object sender, EventArgs e)
        {
            try
            {
                this.btnbackground_Deep.BackColor = _customizeSkin.background_Deep;
                this.btnbackground_Shallow.BackColor = _customizeSkin.background_Shallow;
                this.btntitleColor.BackColor = _customizeSkin.titleColor;
                this.btnfontColor.BackColor = _customizeSkin.fontColor;
                this.btnselectColor.BackColor = _customizeSkin.selectColor;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("CustomizeSkinWnd CustomizeSkinWnd_Load Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 颜色值设置
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            try
            {
                // All five color buttons share this handler, and the sender tells which one was
                // clicked.
                Button tmp = sender as Button;
                ColorDialog myColorDialog = new ColorDialog();
                myColorDialog.Color = tmp.BackColor;//获取按钮当前颜色，使颜色框显示默认颜色
                if (myColorDialog.ShowDialog() == DialogResult.OK)
                {
                    tmp.BackColor = myColorDialog.Color;
                    // Buttons are matched by Name, so a designer control renamed without updating
                    // this chain still shows its new color but records it in no field, while the
                    // steps after the chain still run.
                    if (tmp.Name == this.btnbackground_Deep.Name)
                    {
                        _customizeSkin.background_Deep = tmp.BackColor;
                        SkinControl.GetInstance().customizeSkin.background_Deep = tmp.BackColor;
                    }
                    else if (tmp.Name == this.btnbackground_Shallow.Name)
                    {
                        _customizeSkin.background_Shallow = tmp.BackColor;
                    }
                    else if (tmp.Name == this.btntitleColor.Name)
                    {
                        _customizeSkin.titleColor = tmp.BackColor;
                    }
                    else if (tmp.Name == this.btnfontColor.Name)
                    {
                        _customizeSkin.fontColor = tmp.BackColor;
                    }
                    else if (tmp.Name == this.btnselectColor.Name)
                    {
                        _customizeSkin.selectColor = tmp.BackColor;
                    }
                    // Runs after every accepted pick and selects the custom skin; a cancelled
                    // dialog skips all of this and changes nothing.
                    SkinControl.GetInstance().customizeSkin = _customizeSkin;
                    SkinControl.GetInstance().useSkin = eSkin.Customize;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with full detail and shown to the user with only the message
                // text.
                LogNC.LogErr("CustomizeSkinWnd button_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
