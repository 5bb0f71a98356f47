/*
 * Validates a flow type code, maps it through the data layer, and writes or shows the chosen type
 * on the page. Chk_FlowType returns two items: "Ilgl" with an error code, or "FoTp" with the
 * looked-up value.
 */
using TelRchgSys_DAL;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace TelRchgSys_BLL
{
    public class FowTypeHdl
    {
        public string[] Chk_FlowType(string str_Par_FowTpeEN)
        {
            // The lookup runs before the format check, so the data layer is queried even for a
            // code the pattern rejects.
            string[] str_BchCnfg_FoTpRes = Get_AHFowTpe(str_Par_FowTpeEN);

            string[] str_Prn_FoTpStd = new string[2];

            // Exactly eight letters in two capitalised groups of four, e.g. "AbcdEfgh"; "abcdEfgh"
            // and "AbcdEfghi" both fail.
            string str_BchCnfg_Template = "^[A-Z]{1}[a-z]{3}[A-Z]{1}[a-z]{3}$";

            if (Regex.IsMatch(str_Par_FowTpeEN, str_BchCnfg_Template) == false)
            {
                str_Prn_FoTpStd[0] = "Ilgl";
                str_Prn_FoTpStd[1] = "-1";

                return str_Prn_FoTpStd;
            }

            // The data layer signals an unknown code with "-1" in its first item.
            if (str_BchCnfg_FoTpRes[0] == "-1")
            {
                str_Prn_FoTpStd[0] = "Ilgl";
                str_Prn_FoTpStd[1] = "-2";

                return str_Prn_FoTpStd;
            }

            str_Prn_FoTpStd[0] = "FoTp";
            str_Prn_FoTpStd[1] = str_BchCnfg_FoTpRes[0];

            return str_Prn_FoTpStd;
        }

        /// <summary>
        /// Returns an empty string for the caller to use as a cleared value.
        /// </summary>
        public string Cle_FoTpValu()
        {
            return string.Empty;
        }

        public string[] Get_AHFowTpe(string str_Par_FowTpeEN)
        {
            return new TelRchgSys_DAL.FowTypeHdl().Get_AHFoTpDl(str_Par_FowTpeEN);
        }

        public string[] Get_LcFowTpe(string str_Par_FowTpeEN)
        {
            return new TelRchgSys_DAL.FowTypeHdl().Get_LcFoTpDl(str_Par_FowTpeEN);
        }

        public void Prn_FlowTypeOrNot(HtmlGenericControl hgc_Par_HtGnCtrl, bool bol_Par_PrnOrNot)
        {
            hgc_Par_HtGnCtrl.Visible = bol_Par_PrnOrNot;
        }

        public void Set_FlowType(Label lbl_Par_LbelCtrl, string str_Par_FowTpeCN)
        {
            lbl_Par_LbelCtrl.Text = str_Par_FowTpeCN;
        }
    }
}
