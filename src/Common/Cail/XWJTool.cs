using System.Collections.Generic;

namespace Common.Cail
{
    /// <summary>Binds a channel of a box to a channel of a tool box.</summary>
    public class XWJTool
    {
        public int XWJID;
        public int XWJChlID;
        public int ToolID;
        public int ToolChlID;
    }

    /// <summary>The main, auxiliary and tool boxes of the device tree.</summary>
    public class XWJHashID
    {
        public HashSet<int> hasMainID = new HashSet<int>();
        public HashSet<int> hasAuxID = new HashSet<int>();
        public HashSet<int> hasToolID = new HashSet<int>();
        public List<CailBox> ListMainBox = new List<CailBox>();
        public List<CailBox> ListAuxBox = new List<CailBox>();
        public List<CailBox> ListToolBox = new List<CailBox>();
    }
}
