/*
 * Carries a question from a calibration job to the code that shows it. The job fills in the
 * display kind, buttons, icon, text and title. The answer comes back through SetResult, the only
 * way to set Result, which is ResultNone until then because that is the first member of
 * ResultTypes.
 */
namespace Common.NewCali
{
    /// <summary>
    /// A message a calibration job asks the user about, and the user's answer (<see cref="SetResult"/>).
    /// </summary>
    public class CaliMsgShow
    {
        /// <summary>
        /// The button set chosen here decides which ResultTypes values an answer can sensibly take;
        /// the class itself does not check that the two match.
        /// </summary>
        public enum MsgBoxBtnTypes { BtnOK, BtnOkCancel, BtnAbortRetryIgnore, BtnYesNoCancel, BtnYesNo, BtnRetryCancel }

        public enum MsgBoxIconTypes { IconNone, IconError, IconQuestion, IconWarn, IconInfor }

        public enum ResultTypes { ResultNone, ResultOK, ResultCancel, ResultAbort, ResultRetry, ResultIgnore, ResultYes, ResultNo }

        public enum BoxShowTypes { ShowNormal, ShowTitle, ShowYesNo, ShowYesNoIcon }

        public BoxShowTypes ShowType;
        public MsgBoxBtnTypes BtnType;
        public MsgBoxIconTypes IconType;
        public string Content = string.Empty;
        public string Title = string.Empty;
        public ResultTypes Result { get; private set; }

        public void SetResult(ResultTypes result)
        {
            Result = result;
        }
    }
}
