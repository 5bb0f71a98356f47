/*
 * Builds small inline script blocks as strings for the caller to write into a page: one closes the
 * browser window, the other shows an alert with a message.
 */
using System;
using System.Web;
using System.Text;

namespace TelRchgSys_BLL
{
    public class ScpGnrtHdl
    {
        public string Cls_WebPages()
        {
            StringBuilder sTB_Prn_ScptView = new StringBuilder();

            sTB_Prn_ScptView.Append("<script language='javascript' type='text/javascript'>" + Environment.NewLine);
            sTB_Prn_ScptView.Append("window.close();" + Environment.NewLine);
            sTB_Prn_ScptView.Append("</script>");

            return sTB_Prn_ScptView.ToString();
        }

        public string Gen_MsgeCont(string str_Par_MsgeCont)
        {
            StringBuilder sTB_Prn_ScptView = new StringBuilder();

            sTB_Prn_ScptView.Append("<script language='javascript' type='text/javascript'>" + Environment.NewLine);
            // JavaScriptStringEncode escapes quotes, backslashes and line breaks, so the message
            // stays inside the single-quoted literal.
            sTB_Prn_ScptView.Append("window.alert('" + HttpUtility.JavaScriptStringEncode(str_Par_MsgeCont) + "');" + Environment.NewLine);
            sTB_Prn_ScptView.Append("</script>");

            return sTB_Prn_ScptView.ToString();
        }
    }
}
