using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Common.Cail
{
    /// <summary>
    /// Helpers shared by the calibration windows.
    /// </summary>
    public static class CaliCallMethod
    {
        /// <summary>Gives <paramref name="thread"/> the UI language of the settings.</summary>
        public static void ThreadUpdateLanguage(Thread thread, CaliSystemConfig config)
        {
            BTS.RefreshLanguage(config.Language, thread, true);
        }

        /// <summary>
        /// The default binding of channels to tool channels: the channels of the main boxes, then
        /// of the auxiliary boxes, each in ID order, take the tool channels one after another,
        /// tool box after tool box.
        /// </summary>
        public static void DevToolRestCustomDefault(out List<XWJTool> listTool, List<CailBox> listToolBox, List<CailBox> listMainBox, List<CailBox> listAuxBox)
        {
            listTool = new List<XWJTool>();
            List<CailBox> tools = listToolBox.OrderBy(b => b.xwjID).ToList();
            int toolIndex = 0;
            int toolChl = 0;
            foreach (CailBox box in listMainBox.OrderBy(b => b.xwjID).Concat(listAuxBox.OrderBy(b => b.xwjID)))
            {
                for (int chl = 1; chl <= box.LogicChannelNum; chl++)
                {
                    if (toolIndex >= tools.Count)
                    {
                        return;
                    }
                    listTool.Add(new XWJTool { XWJID = box.xwjID, XWJChlID = chl, ToolID = tools[toolIndex].xwjID, ToolChlID = toolChl + 1 });
                    if (++toolChl >= tools[toolIndex].LogicChannelNum)
                    {
                        toolChl = 0;
                        toolIndex++;
                    }
                }
            }
        }
    }
}
