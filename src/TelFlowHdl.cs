/*
 * Validates a phone flow code, maps it through the data layer, and writes or shows the chosen flow
 * on the page, following the same pattern as FowTypeHdl with a longer code. Chk_PhneFlow returns
 * two items: "Ilgl" with an error code, or "PhFo" with the looked-up value.
 */
using System.Text.RegularExpressions;
using TelRchgSys_DAL;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace TelRchgSys_BLL
{
    public class TelFlowHdl
    {
        public string[] Chk_PhneFlow(string str_Par_PhnFowEN)
        {
            // The lookup runs before the format check, so the data layer is queried even for
            // malformed input.
            string[] str_BchCnfg_PhnFoRes = Get_AHPhnFow(str_Par_PhnFowEN);

            string[] str_Prn_PhnFoStd = new string[2];

            // The eight-letter type form followed by an underscore, one or more digits and a
            // capital, e.g. "AbcdEfgh_100M".
            string str_BchCnfg_Template = "^[A-Z]{1}[a-z]{3}[A-Z]{1}[a-z]{3}[_]{1}[0-9]+[A-Z]{1}$";

            if (Regex.IsMatch(str_Par_PhnFowEN, str_BchCnfg_Template) == false)
            {
                str_Prn_PhnFoStd[0] = "Ilgl";
                str_Prn_PhnFoStd[1] = "-1";

                return str_Prn_PhnFoStd;
            }

            // A "-1" first item from the data layer means the code is unknown.
            if (str_BchCnfg_PhnFoRes[0] == "-1")
            {
                str_Prn_PhnFoStd[0] = "Ilgl";
                str_Prn_PhnFoStd[1] = "-2";

                return str_Prn_PhnFoStd;
            }

            str_Prn_PhnFoStd[0] = "PhFo";
            str_Prn_PhnFoStd[1] = str_BchCnfg_PhnFoRes[0];

            return str_Prn_PhnFoStd;
        }

        public string Cle_PhFoValu()
        {
            return string.Empty;
        }

        public string[] Get_AHPhnFow(string str_Par_PhnFowEN)
        {
            return new TelRchgSys_DAL.TelFlowHdl().Get_AHPhFoDl(str_Par_PhnFowEN);
        }

        public string[] Get_LcPhnFow(string str_Par_PhnFowEN)
        {
            return new TelRchgSys_DAL.TelFlowHdl().Get_LcPhFoDl(str_Par_PhnFowEN);
        }

        public void Prn_PhneFlowOrNot(HtmlGenericControl hgc_Par_HtGnCtrl, bool bol_Par_PrnOrNot)
        {
            hgc_Par_HtGnCtrl.Visible = bol_Par_PrnOrNot;
        }

        public void Set_PhneFlow(Label lbl_Par_LbelCtrl, string str_Par_PhnFowCN)
        {
            lbl_Par_LbelCtrl.Text = str_Par_PhnFowCN;
        }
    }
}
