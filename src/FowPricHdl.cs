/*
 * Gets flow prices from the data layer and keeps a page's price label in step with them.
 * Ini_FlowPric resets the label to zero in current-culture currency form, Set_FlowPric writes the
 * looked-up price in the same form, and Prn_FlowPricOrNot shows or hides the price container.
 */
using System;
using TelRchgSys_DAL;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace TelRchgSys_BLL
{
    public class FowPricHdl
    {
        public decimal Get_AHFowPrc(string[] str_Par_FlowAttr)
        {
            return new TelRchgSys_DAL.FowPricHdl().Get_AHFowPrc(str_Par_FlowAttr);
        }

        public decimal Get_LcFowPrc(string[] str_Par_FlowAttr)
        {
            return new TelRchgSys_DAL.FowPricHdl().Get_LcFowPrc(str_Par_FlowAttr);
        }

        public void Ini_FlowPric(Label lbl_Par_LbelCtrl)
        {
            string str_BchCnfg_FowPric = lbl_Par_LbelCtrl.Text;

            try
            {
                // Text that parses to a nonzero amount is reset; text that parses to exactly zero
                // is left as it is.
                if (decimal.Parse(str_BchCnfg_FowPric) != 0.00M)
                {
                    str_BchCnfg_FowPric = string.Format("{0:C}", 0.00M);
                    lbl_Par_LbelCtrl.Text = str_BchCnfg_FowPric;
                }
            }
            catch (Exception)
            {
                // Text that is not a plain number, such as an already formatted currency string,
                // makes decimal.Parse throw, and that label is also reset to zero.
                str_BchCnfg_FowPric = string.Format("{0:C}", 0.00M);
                lbl_Par_LbelCtrl.Text = str_BchCnfg_FowPric;
            }
        }

        public void Prn_FlowPricOrNot(HtmlGenericControl hgc_Par_HtGnCtrl, bool bol_Par_PrnOrNot)
        {
            hgc_Par_HtGnCtrl.Visible = bol_Par_PrnOrNot;
        }

        public void Set_FlowPric(Label lbl_Par_LbelCtrl, string[] str_Par_FlowAttr)
        {
            // Uses the AH price lookup, not the Lc one.
            string str_Prn_FlowPric = string.Format("{0:C}",
                new TelRchgSys_DAL.FowPricHdl().Get_AHFowPrc(str_Par_FlowAttr));

            lbl_Par_LbelCtrl.Text = str_Prn_FlowPric;
        }
    }
}
