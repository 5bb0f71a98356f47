/*
 * Points a success image at the given URL and makes it visible; neither method ever hides it.
 */
using System.Web.UI.WebControls;

namespace TelRchgSys_BLL
{
    public class SucInfoHdl
    {
        public void Lod_ScesImge(Image img_Par_ImgeCtrl, string str_Par_ImgeName)
        {
            img_Par_ImgeCtrl.ImageUrl = str_Par_ImgeName;
        }

        public void Prn_ScesInfoOrNot(Image img_Par_ImgeCtrl)
        {
            if (img_Par_ImgeCtrl.Visible == true)
                return;

            img_Par_ImgeCtrl.Visible = true;
        }
    }
}
