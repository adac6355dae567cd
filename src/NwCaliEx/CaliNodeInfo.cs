/*
 * Holds the nodes of a tree of calibration devices, their boxes and the boxes' channels. The base
 * class keeps a node's kind and its child nodes, and each subclass wraps one Device, CaliXwjBox or
 * CaliChannel. A node's label comes from Text and its hover text from ToolTip. Only the device
 * node gives a tooltip that differs from its label.
 */
using System.Collections.Generic;
using Common;
using Common.NewCali;

namespace NwCaliEx
{
    /// <summary>What a node of the new-model device tree stands for.</summary>
    public class CaliNodeInfoBase
    {
        /// <summary>
        /// Set once by the constructor; each subclass passes its own fixed kind (DEV, XWJ or CHL).
        /// </summary>
        public CaliEnum.CaliNodeTypes NodeType;
        /// <summary>The nodes under this one.</summary>
        public List<CaliNodeInfoBase> ListNode = new List<CaliNodeInfoBase>();

        public CaliNodeInfoBase(CaliEnum.CaliNodeTypes nodeType)
        {
            NodeType = nodeType;
        }

        /// <summary>
        /// The default label is the enum name, so a DEV node that did not override this would read
        /// "DEV".
        /// </summary>
        public virtual string Text()
        {
            return NodeType.ToString();
        }

        /// <summary>
        /// Falls back to Text, so subclasses that override only Text get a tooltip that matches
        /// their label.
        /// </summary>
        public virtual string ToolTip()
        {
            return Text();
        }
    }

    /// <summary>A middle machine.</summary>
    public class CaliDevNodeInfo : CaliNodeInfoBase
    {
        public Device Dev;

        public CaliDevNodeInfo(Device dev) : base(CaliEnum.CaliNodeTypes.DEV)
        {
            Dev = dev;
        }

        public override string Text()
        {
            return Dev.IP;
        }

        /// <summary>
        /// The label shows the IP alone; the tooltip adds ZwjVer after a space.
        /// </summary>
        public override string ToolTip()
        {
            return Dev.IP + " " + Dev.ZwjVer;
        }
    }

    /// <summary>A box.</summary>
    public class CaliXwjNodeInfo : CaliNodeInfoBase
    {
        public CaliXwjBox Xwj;

        public CaliXwjNodeInfo(CaliXwjBox xwj) : base(CaliEnum.CaliNodeTypes.XWJ)
        {
            Xwj = xwj;
        }

        public override string Text()
        {
            return string.Format("{0} {1}", Xwj.XwjType.Text(), Xwj.XwjID);
        }
    }

    /// <summary>A channel of a box.</summary>
    public class CaliChannelNodeInfo : CaliNodeInfoBase
    {
        public CaliChannel CaliChl;

        public CaliChannelNodeInfo(CaliChannel chl) : base(CaliEnum.CaliNodeTypes.CHL)
        {
            CaliChl = chl;
        }

        public override string Text()
        {
            // ChlID 3 gives "CH3".
            return "CH" + CaliChl.ChlID;
        }
    }
}
