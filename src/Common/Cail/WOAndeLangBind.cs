namespace Common.Cail
{
    /// <summary>Work order and language bound to a box GUID.</summary>
    public class WOAndeLangBind
    {
        public string wo = string.Empty;
        public string lg = string.Empty;
        public string guid = string.Empty;
    }
}
