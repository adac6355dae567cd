using System.Collections.Generic;
using System.Linq;
using Network;

namespace NwCaliEx.Methods
{
    public class CaliMethodsEx
    {
        /// <summary>Asks the task page to rebuild its device tree.</summary>
        public delegate void UpdateTreeViewBox();

        public static class ClientSelect
        {
            /// <summary>The client of the BTS server at <paramref name="svrIP"/>; null when there is none.</summary>
            public static Client GetClient(List<Client> listClient, string svrIP)
            {
                return listClient.FirstOrDefault(c => c.SvrIP == svrIP);
            }
        }
    }
}
