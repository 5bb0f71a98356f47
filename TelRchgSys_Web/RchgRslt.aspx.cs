using System;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using TelRchgSys_BLL;

namespace TelRchgSys_Web
{
    /// <summary>
    /// The result page that the recharge platform sends the buyer back to, as
    /// RchgRslt.aspx?OderNber=...: the success image for an order number of this site, else the
    /// failure image.
    /// </summary>
    public class RchgRslt : Page
    {
        protected Image img_ScesInfo, img_FailInfo;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
                return;

            string[] str_BchCnfg_OderNber = new OdeNberHdl().Chk_OderNber(WebConfigurationManager.AppSettings["AgntName"],
                WebConfigurationManager.AppSettings["BussType"], Request.QueryString["OderNber"] ?? string.Empty);

            if (str_BchCnfg_OderNber[0] == "OdNo")
            {
                new SucInfoHdl().Lod_ScesImge(img_ScesInfo, "~/Images/ScesInfo.png");
                new SucInfoHdl().Prn_ScesInfoOrNot(img_ScesInfo);
            }
            else
            {
                new FalInfoHdl().Lod_FailImge(img_FailInfo, "~/Images/FailInfo.png");
                new FalInfoHdl().Prn_FailInfoOrNot(img_FailInfo);
            }
        }

        protected void btn_ClsPage_Click(object sender, EventArgs e)
        {
            Response.Write(new ScpGnrtHdl().Cls_WebPages());
        }
    }
}
