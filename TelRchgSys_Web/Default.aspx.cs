/*
 * Walks a buyer through the recharge steps: number check, plan type, plan size, price, then order.
 * Each button handler calls the business layer and stores its choice in ViewState, which carries
 * the carrier tag, type code and size code between postbacks. Each earlier step resets the steps
 * after it, so stale choices are cleared before new sections are shown. The price and the
 * submitted order both read the type and size through Get_FlowAttr.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using TelRchgSys_BLL;

namespace TelRchgSys_Web
{
    /// <summary>
    /// The recharge page: number, plan type, plan size, price and order, each step through the
    /// business layer. The carrier tag and the chosen codes are kept in ViewState; each carrier
    /// has a size section for each plan type.
    /// </summary>
    public class Default : Page
    {
        protected TextBox txt_PhneNber;
        protected Label lbl_PhneNber, lbl_FlowType, lbl_PhneFlow, lbl_FlowPric;
        protected HtmlGenericControl hgc_FlowType, hgc_FlowPric, hgc_RchgButn;
        protected HtmlGenericControl hgc_MbilNatnWide, hgc_MbilProvWide, hgc_TlcmNatnWide, hgc_TlcmProvWide, hgc_UncmNatnWide, hgc_UncmProvWide;

        /// <summary>
        /// The business check's result is read by slot: [0] is "1" on success, [1] is the message
        /// and [2] is the carrier tag. The page shows slot [3] as the number.
        /// </summary>
        protected void btn_ChkPhne_Click(object sender, EventArgs e)
        {
            string[] str_BchCnfg_PhneNber = new BtnCtrlHdl().Chk_PhneNber(txt_PhneNber);
            bool bol_BchIuc_PhneOK = str_BchCnfg_PhneNber[0] == "1";

            if (bol_BchIuc_PhneOK == false)
            {
                Gen_MsgeCont(str_BchCnfg_PhneNber[1]);
            }
            else
            {
                new TelNberHdl().Set_PhneNber(lbl_PhneNber, str_BchCnfg_PhneNber[3]);
                // The tag is later joined with the type code to pick a size section.
                ViewState["PhneTag"] = str_BchCnfg_PhneNber[2];
            }

            // Runs after a failed check too, so a bad number hides the type section and clears any
            // earlier type, size and price.
            new FowTypeHdl().Prn_FlowTypeOrNot(hgc_FlowType, bol_BchIuc_PhneOK);
            ViewState["FowTpe"] = new FowTypeHdl().Cle_FoTpValu();
            lbl_FlowType.Text = (string)ViewState["FowTpe"];
            Cle_PhneFlow();
        }

        protected void btn_FlowType_Command(object sender, CommandEventArgs e)
        {
            string[] str_BchCnfg_FowTpe = new FowTypeHdl().Chk_FlowType(e.CommandName);

            if (str_BchCnfg_FowTpe[0] == "Ilgl")
            {
                Gen_MsgeCont("流量类型不正确，请重新选择！");
                return;
            }

            new FowTypeHdl().Set_FlowType(lbl_FlowType, str_BchCnfg_FowTpe[1]);
            ViewState["FowTpe"] = e.CommandName;
            // Hides the size section of any previously chosen type before this one is shown.
            Cle_PhneFlow();
            // With tag "Mbil" and command "NatnWide" this finds "hgc_MbilNatnWide".
            new TelFlowHdl().Prn_PhneFlowOrNot((HtmlGenericControl)FindControl("hgc_" + ViewState["PhneTag"] + e.CommandName), true);
        }

        protected void btn_PhneFlow_Command(object sender, CommandEventArgs e)
        {
            string[] str_BchCnfg_PhnFow = new TelFlowHdl().Chk_PhneFlow(e.CommandName);

            if (str_BchCnfg_PhnFow[0] == "Ilgl")
            {
                Gen_MsgeCont("流量规格不正确，请重新选择！");
                return;
            }

            new TelFlowHdl().Set_PhneFlow(lbl_PhneFlow, str_BchCnfg_PhnFow[1]);
            // Must be stored before the price is set, since Get_FlowAttr reads the size from
            // ViewState.
            ViewState["PhnFow"] = e.CommandName;
            new FowPricHdl().Set_FlowPric(lbl_FlowPric, Get_FlowAttr());
            new FowPricHdl().Prn_FlowPricOrNot(hgc_FlowPric, true);
            new BtnCtrlHdl().Prn_RchgButnOrNot(hgc_RchgButn, true);
        }

        protected void btn_SmtOder_Click(object sender, EventArgs e)
        {
            Gen_MsgeCont(new BtnCtrlHdl().Smt_FowRcgOd(lbl_FlowPric, Get_FlowAttr())[1]);
        }

        private string[] Get_FlowAttr()
        {
            // A key never set gives null, which Convert.ToString turns into an empty string.
            return new string[] { Convert.ToString(ViewState["FowTpe"]), Convert.ToString(ViewState["PhnFow"]) };
        }

        /// <summary>
        /// Clears the chosen size and price and hides the size, price and submit sections.
        /// </summary>
        private void Cle_PhneFlow()
        {
            ViewState["PhnFow"] = new TelFlowHdl().Cle_PhFoValu();
            lbl_PhneFlow.Text = (string)ViewState["PhnFow"];
            new FowPricHdl().Ini_FlowPric(lbl_FlowPric);

            // All six sections are hidden, whatever the carrier.
            foreach (HtmlGenericControl hgc_BchIuc_PhnFow in new[] { hgc_MbilNatnWide, hgc_MbilProvWide,
                hgc_TlcmNatnWide, hgc_TlcmProvWide, hgc_UncmNatnWide, hgc_UncmProvWide })
                new TelFlowHdl().Prn_PhneFlowOrNot(hgc_BchIuc_PhnFow, false);

            new FowPricHdl().Prn_FlowPricOrNot(hgc_FlowPric, false);
            new BtnCtrlHdl().Prn_RchgButnOrNot(hgc_RchgButn, false);
        }

        private void Gen_MsgeCont(string str_Par_MsgeCont)
        {
            // The fixed key means only the first message registered in a request is emitted.
            ClientScript.RegisterStartupScript(GetType(), "MsgeCont", new ScpGnrtHdl().Gen_MsgeCont(str_Par_MsgeCont));
        }
    }
}
