namespace Common.DevType
{
    /// <summary>
    /// Kinds of middle machine the BTS server reports.
    /// </summary>
    public enum type
    {
        AD422,
        AD424,
    }
}
