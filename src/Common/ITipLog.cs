using Common.Log;

namespace Common
{
    /// <summary>
    /// Receives the messages a job reports for the output log.
    /// </summary>
    public interface ITipLog
    {
        void SendTip(Leaver leaver, string strMsg);
    }
}
