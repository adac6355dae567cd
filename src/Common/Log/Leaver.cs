namespace Common.Log
{
    /// <summary>
    /// Level of a message in the output log. Error, 错误 and E are errors; Warning and W are
    /// warnings; the rest are information of their kind.
    /// </summary>
    public enum Leaver
    {
        Info,
        Error,
        Warning,
        Sampl,
        Middle,
        Hardware,
        Engineer,
        Keys,
        PageError,
        PageTip,
        Sender,
        System,
        User,
        E = Error,
        W = Warning,
        错误 = Error,
        正确 = Info,
    }
}
