using System.Collections.Generic;

namespace TorvaNex.UpdateLog
{
    /// <summary>
    /// Release notes of one version: what is new, what was repaired and what was improved. A
    /// category the version does not list stays null.
    /// </summary>
    public class UpdateRecord
    {
        public string strVersionNumber;
        public List<string> listNew;
        public List<string> listRepair;
        public List<string> listOptimize;
    }
}
