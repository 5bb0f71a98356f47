/*
 * Classifies an eleven-digit phone number by its leading segment, using three lists loaded from
 * the data layer. Both Chk_PhneNber overloads test digits, length, a leading "1" and segment
 * membership, in that order. Each returns two items: "Ilgl" with an error code, or "Mbil", "Tlcm"
 * or "Uncm" with the number. The overloads use different code numbers; the TextBox one feeds
 * BtnCtrlHdl, which turns its codes into messages.
 */
using System;
using System.Web.UI.WebControls;
using TelRchgSys_DAL;
using System.Text.RegularExpressions;
using System.Linq;

namespace TelRchgSys_BLL
{
    public class TelNberHdl
    {
        /// <summary>
        /// Each new instance queries the data layer three times, once per list, and keeps those
        /// lists for its lifetime.
        /// </summary>
        private readonly string[] str_MbilSegm = new TelRchgSys_DAL.TelNberHdl().Get_AHPhnSeg("MbilSegm");
        private readonly string[] str_TlcmSegm = new TelRchgSys_DAL.TelNberHdl().Get_AHPhnSeg("TlcmSegm");
        private readonly string[] str_UncmSegm = new TelRchgSys_DAL.TelNberHdl().Get_AHPhnSeg("UncmSegm");

        public string[] MbilSegm { get { return str_MbilSegm; } }
        public string[] TlcmSegm { get { return str_TlcmSegm; } }
        public string[] UncmSegm { get { return str_UncmSegm; } }

        /// <summary>
        /// Error codes: -1 for anything not purely digits, including an empty string; -2 for a
        /// wrong length, a missing leading "1" or an unknown segment.
        /// </summary>
        public string[] Chk_PhneNber(string str_Par_PhneNber)
        {
            string[] str_Prn_PhneNber = new string[2];

            string str_BchCnfg_Template = "^[0-9]+$";

            if (Regex.IsMatch(str_Par_PhneNber, str_BchCnfg_Template) == false)
            {
                str_Prn_PhneNber[0] = "Ilgl";
                str_Prn_PhneNber[1] = "-1";

                return str_Prn_PhneNber;
            }

            if (str_Par_PhneNber.Length != 11)
            {
                str_Prn_PhneNber[0] = "Ilgl";
                str_Prn_PhneNber[1] = "-2";

                return str_Prn_PhneNber;
            }

            if (str_Par_PhneNber.StartsWith("1") == false)
            {
                str_Prn_PhneNber[0] = "Ilgl";
                str_Prn_PhneNber[1] = "-2";

                return str_Prn_PhneNber;
            }

            // The prefix length for each list comes from its first entry, so every entry of a list
            // must share that length. With three-character entries, "13812345678" is looked up as
            // "138".
            if ((MbilSegm.Contains(str_Par_PhneNber.Substring(0, MbilSegm[0].Length)) == false)
                && (TlcmSegm.Contains(str_Par_PhneNber.Substring(0, TlcmSegm[0].Length)) == false)
                && (UncmSegm.Contains(str_Par_PhneNber.Substring(0, UncmSegm[0].Length)) == false))
            {
                str_Prn_PhneNber[0] = "Ilgl";
                str_Prn_PhneNber[1] = "-2";

                return str_Prn_PhneNber;
            }

            // The lists are tried as Mbil, then Tlcm, then Uncm, so a prefix found in more than
            // one list takes the first match. The check above ensures the final else runs only
            // when the Uncm list matched.
            if (MbilSegm.Contains(str_Par_PhneNber.Substring(0, MbilSegm[0].Length)))
            {
                str_Prn_PhneNber[0] = "Mbil";
                str_Prn_PhneNber[1] = str_Par_PhneNber;

                return str_Prn_PhneNber;
            }

            if (TlcmSegm.Contains(str_Par_PhneNber.Substring(0, TlcmSegm[0].Length)))
            {
                str_Prn_PhneNber[0] = "Tlcm";
                str_Prn_PhneNber[1] = str_Par_PhneNber;

                return str_Prn_PhneNber;
            }

            else
            {
                str_Prn_PhneNber[0] = "Uncm";
                str_Prn_PhneNber[1] = str_Par_PhneNber;

                return str_Prn_PhneNber;
            }
        }

        /// <summary>
        /// Reads the TextBox text and uses a finer code scheme: -1 for blank or whitespace-only, -2
        /// for non-digit characters, -3 for a wrong length, a missing leading "1" or an unknown
        /// segment. It is protected internal, so BtnCtrlHdl can call it from the same assembly.
        /// </summary>
        protected internal string[] Chk_PhneNber(TextBox txt_Par_TxBxCtrl)
        {
            string[] str_Prn_PhneNber = new string[2];

            string str_BchIuc_PhneNber = txt_Par_TxBxCtrl.Text;

            // Chk for null
            if (string.IsNullOrWhiteSpace(str_BchIuc_PhneNber) == true)
            {
                str_Prn_PhneNber[0] = "Ilgl";
                str_Prn_PhneNber[1] = "-1";

                return str_Prn_PhneNber;
            }

            // Chk for wrong format;
            string str_BchCnfg_Template = "^[0-9]+$";

            // Spaces around otherwise valid digits are not trimmed: " 13812345678" passes the
            // blank check but fails here with -2.
            if (Regex.IsMatch(str_BchIuc_PhneNber, str_BchCnfg_Template) == false)
            {
                str_Prn_PhneNber[0] = "Ilgl";
                str_Prn_PhneNber[1] = "-2";

                return str_Prn_PhneNber;
            }

            //Chk for wrong length;
            if (str_BchIuc_PhneNber.Length != 11)
            {
                str_Prn_PhneNber[0] = "Ilgl";
                str_Prn_PhneNber[1] = "-3";

                return str_Prn_PhneNber;
            }

            if (str_BchIuc_PhneNber.StartsWith("1") == false)
            {
                str_Prn_PhneNber[0] = "Ilgl";
                str_Prn_PhneNber[1] = "-3";

                return str_Prn_PhneNber;
            }

            //Chk for wrong segment;
            if ((MbilSegm.Contains(str_BchIuc_PhneNber.Substring(0, MbilSegm[0].Length)) == false)
                && (TlcmSegm.Contains(str_BchIuc_PhneNber.Substring(0, TlcmSegm[0].Length)) == false)
                && (UncmSegm.Contains(str_BchIuc_PhneNber.Substring(0, UncmSegm[0].Length)) == false))
            {
                str_Prn_PhneNber[0] = "Ilgl";
                str_Prn_PhneNber[1] = "-3";

                return str_Prn_PhneNber;
            }

            if (MbilSegm.Contains(str_BchIuc_PhneNber.Substring(0, MbilSegm[0].Length)))
            {
                str_Prn_PhneNber[0] = "Mbil";
                str_Prn_PhneNber[1] = str_BchIuc_PhneNber;

                return str_Prn_PhneNber;
            }

            if (TlcmSegm.Contains(str_BchIuc_PhneNber.Substring(0, TlcmSegm[0].Length)))
            {
                str_Prn_PhneNber[0] = "Tlcm";
                str_Prn_PhneNber[1] = str_BchIuc_PhneNber;

                return str_Prn_PhneNber;
            }

            else
            {
                str_Prn_PhneNber[0] = "Uncm";
                str_Prn_PhneNber[1] = str_BchIuc_PhneNber;

                return str_Prn_PhneNber;
            }
        }

        /// <summary>
        /// Writes the number to the label as given, without any check.
        /// </summary>
        public void Set_PhneNber(Label lbl_Par_LbelCtrl, string str_Par_PhneNber)
        {
            lbl_Par_LbelCtrl.Text = str_Par_PhneNber;
        }
    }
}
