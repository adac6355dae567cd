using System.Collections.Generic;

namespace NwCaliEx.Models.MeterAssets
{
    /// <summary>A shunt or meter asset as the asset service lists it.</summary>
    public class ShuntAssetDatas
    {
        public int category_type;
        public string file_url;
        public string spec_val;
    }

    public class GetShuntAssetsResponse
    {
        public bool Success;
        public List<ShuntAssetDatas> Data;
        public string ErrorCode;
        public string ErrorMessage;
    }
}
