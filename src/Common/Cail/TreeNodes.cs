using System.Windows.Forms;

namespace Common.Cail
{
    /// <summary>Device tree: a middle machine.</summary>
    public class DevNode : TreeNode
    {
        public Device dev;

        public DevNode(Device dev)
        {
            this.dev = dev;
        }

        public override string ToString()
        {
            return dev.IP;
        }
    }

    /// <summary>Device tree: a box of a middle machine.</summary>
    public class BoxNode : TreeNode
    {
        public CailBox box;

        public BoxNode(CailBox box)
        {
            this.box = box;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", box.boxType, box.xwjID);
        }
    }

    /// <summary>Device tree: a channel of a box.</summary>
    public class CaliChlNode : TreeNode
    {
        public CaliChannel caliChl;

        public CaliChlNode(CaliChannel caliChl)
        {
            this.caliChl = caliChl;
        }

        public override string ToString()
        {
            return "CH" + caliChl.ChlID;
        }
    }

    /// <summary>Device tree: the group of temperature instruments.</summary>
    public class TemperatureInstrumentNode : TreeNode
    {
        public override string ToString()
        {
            return "Temperature instruments";
        }
    }

    /// <summary>Device tree: the group of direct-connect (LAN) multimeters.</summary>
    public class DirectlyConnectMultNode : TreeNode
    {
        public override string ToString()
        {
            return "Direct-connect multimeters";
        }
    }

    /// <summary>Device tree: the group of DLB serial ports.</summary>
    public class DLBSerialPortNode : TreeNode
    {
        public override string ToString()
        {
            return "DLB serial ports";
        }
    }

    /// <summary>Device tree: a temperature instrument by its IP.</summary>
    public class ConTempIPNode : TreeNode
    {
        public string strIP;

        public ConTempIPNode(string strIP)
        {
            this.strIP = strIP;
        }

        public override string ToString()
        {
            return strIP;
        }
    }

    /// <summary>Device tree: a direct-connect multimeter by its IP.</summary>
    public class ConMultIPNode : TreeNode
    {
        public string strIP;

        public ConMultIPNode(string strIP)
        {
            this.strIP = strIP;
        }

        public override string ToString()
        {
            return strIP;
        }
    }

    /// <summary>Device tree: a DLB serial port by its name.</summary>
    public class ConDLBNode : TreeNode
    {
        public string strPort;

        public ConDLBNode(string strPort)
        {
            this.strPort = strPort;
        }

        public override string ToString()
        {
            return strPort;
        }
    }
}
