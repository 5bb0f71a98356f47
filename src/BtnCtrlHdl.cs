/*
 * Turns the results of lower-level checks into status-and-message arrays for a recharge page, and
 * shows or hides a page element. Chk_PhneNber runs the TextBox check of TelNberHdl and maps its
 * error code to a user message. Smt_FowRcgOd checks the chosen flow type, the flow item and the
 * displayed price before an order is submitted.
 */
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace TelRchgSys_BLL
{
    public class BtnCtrlHdl
    {
        /// <summary>
        /// Returns four strings: [0] is "1" on success or "-1" on failure, [1] is a message for the
        /// user, and [2] and [3] are the checker's own tag and value, passed on unchanged.
        /// </summary>
        public string[] Chk_PhneNber(TextBox txt_Par_TxBxCtrl)
        {
            string[] str_Prn_ValiLaws = new string[4];

            TelNberHdl tLNH_TelNberHdl = new TelNberHdl();
            string[] str_BchCnfg_TelNber = tLNH_TelNberHdl.Chk_PhneNber(txt_Par_TxBxCtrl);
            // On failure the checker puts its error code in [1], and on success it puts the number
            // itself there. A valid number is all digits, so it can never match "-1", "-2" or "-3"
            // and always falls to default.
            string str_RtrnCntn_KeyWords = str_BchCnfg_TelNber[1];

            // The checker's codes are -1 for blank input, -2 for non-digit characters, and -3 for
            // a wrong length, a missing leading "1" or an unknown segment.
            switch (str_RtrnCntn_KeyWords)
            {
                case "-1":
                    str_Prn_ValiLaws[0] = "-1";
                    str_Prn_ValiLaws[1] = "请输入要充值的手机号码！";
                    str_Prn_ValiLaws[2] = str_BchCnfg_TelNber[0];
                    str_Prn_ValiLaws[3] = str_BchCnfg_TelNber[1];

                    break;
                case "-2":
                    str_Prn_ValiLaws[0] = "-1";
                    str_Prn_ValiLaws[1] = "输入的手机号码含有特殊字符，请重新输入！";
                    str_Prn_ValiLaws[2] = str_BchCnfg_TelNber[0];
                    str_Prn_ValiLaws[3] = str_BchCnfg_TelNber[1];

                    break;
                case "-3":
                    str_Prn_ValiLaws[0] = "-1";
                    str_Prn_ValiLaws[1] = "输入的手机号码不正确，请重新输入！";
                    str_Prn_ValiLaws[2] = str_BchCnfg_TelNber[0];
                    str_Prn_ValiLaws[3] = str_BchCnfg_TelNber[1];

                    break;
                default:
                    str_Prn_ValiLaws[0] = "1";
                    str_Prn_ValiLaws[1] = "验证成功！";
                    str_Prn_ValiLaws[2] = str_BchCnfg_TelNber[0];
                    str_Prn_ValiLaws[3] = str_BchCnfg_TelNber[1];

                    break;
            }

            return str_Prn_ValiLaws;
        }

        /// <summary>
        /// Shows or hides the recharge button container; an ASP.NET control with Visible false is
        /// not rendered at all.
        /// </summary>
        public void Prn_RchgButnOrNot(HtmlGenericControl hgc_Par_HtGnCtrl, bool bol_Par_PrnOrNot)
        {
            hgc_Par_HtGnCtrl.Visible = bol_Par_PrnOrNot;
        }

        /// <summary>
        /// The checks run in order and the first failure wins. An empty [0] (flow type) gives -1,
        /// an empty [1] (flow item) gives -2, and a price label still showing zero as currency
        /// gives -3.
        /// </summary>
        public string[] Smt_FowRcgOd(Label lbl_Par_LbelCtrl, string[] str_Par_FlowAttr)
        {
            string str_BchCnfg_FowPric = lbl_Par_LbelCtrl.Text;
            string[] str_Prn_RtnCntn = new string[2];

            if (str_Par_FlowAttr[0] == string.Empty)
            {
                str_Prn_RtnCntn[0] = "-1";
                str_Prn_RtnCntn[1] = "没有选择流量类型，不能提交订单！";

                return str_Prn_RtnCntn;
            }
            else if (str_Par_FlowAttr[1] == string.Empty)
            {
                str_Prn_RtnCntn[0] = "-2";
                str_Prn_RtnCntn[1] = "没有选择具体流量，不能提交订单！";

                return str_Prn_RtnCntn;
            }
            else if (str_BchCnfg_FowPric == string.Format("{0:C}", 0.00M))
            {
                str_Prn_RtnCntn[0] = "-3";
                str_Prn_RtnCntn[1] = "系统异常，不能提交订单！";

                return str_Prn_RtnCntn;
            }
            else
            {
                str_Prn_RtnCntn[0] = "1";
                str_Prn_RtnCntn[1] = "正在提交订单...";

                return str_Prn_RtnCntn;
            }
        }
    }
}
