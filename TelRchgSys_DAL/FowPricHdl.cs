/*
 * Looks up a plan price in the AH or Lc source of the data file. Both public getters pass their
 * source name to one private lookup, which matches a PhFo entry on its FoTp and Code attributes.
 */
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TelRchgSys_DAL
{
    /// <summary>
    /// Reads the price of plan type [0] with plan size [1]; 0 where that pair is not listed.
    /// </summary>
    public class FowPricHdl
    {
        public decimal Get_AHFowPrc(string[] str_Par_FlowAttr)
        {
            return Get_FowPrc("AH", str_Par_FlowAttr);
        }

        public decimal Get_LcFowPrc(string[] str_Par_FlowAttr)
        {
            return Get_FowPrc("Lc", str_Par_FlowAttr);
        }

        private decimal Get_FowPrc(string str_Par_SrceName, string[] str_Par_FlowAttr)
        {
            // Both attributes must match, so a size code listed under another plan type is not
            // found.
            XElement xel_BchIuc_PhnFow = XmlDataHdl.Get_DataSrce(str_Par_SrceName).Elements("PhFo")
                .FirstOrDefault(xel => (string)xel.Attribute("FoTp") == str_Par_FlowAttr[0]
                    && (string)xel.Attribute("Code") == str_Par_FlowAttr[1]);

            // The invariant culture makes a stored "2.85" parse the same under any server culture.
            return xel_BchIuc_PhnFow == null ? 0.00M
                : decimal.Parse((string)xel_BchIuc_PhnFow.Attribute("Prc"), CultureInfo.InvariantCulture);
        }
    }
}
