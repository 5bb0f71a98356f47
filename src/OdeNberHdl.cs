/*
 * Validates an order number by its shape and by its agent and business-type prefix, returning
 * "Ilgl" with an error code or "OdNo" with the number.
 */
using System.Text.RegularExpressions;

namespace TelRchgSys_BLL
{
    public class OdeNberHdl
    {
        public string[] Chk_OderNber(string str_Par_AgntName, string str_Par_BussType, string str_Par_OderNber)
        {
            // For agent "ABCD" and type "AbcdEfgh", the prefix is "ABCD_AbcdEfgh_".
            string str_BchIuc_Agent = str_Par_AgntName + "_" + str_Par_BussType + "_";

            string[] str_Prn_OderNber = new string[2];

            // 31 characters in all: four capitals, eight letters, twelve digits and four digits,
            // joined by underscores, e.g. "ABCD_AbcdEfgh_123456789012_3456".
            string str_BchCnfg_Template = @"^[A-Z]{4}[_]{1}[A-Za-z]{8}[_]{1}[0-9]{12}[_]{1}[0-9]{4}$";

            if (Regex.IsMatch(str_Par_OderNber, str_BchCnfg_Template) == false)
            {
                str_Prn_OderNber[0] = "Ilgl";
                str_Prn_OderNber[1] = "-1";

                return str_Prn_OderNber;
            }

            if (str_Par_OderNber.Substring(0, str_BchIuc_Agent.Length) != str_BchIuc_Agent)
            {
                str_Prn_OderNber[0] = "Ilgl";
                str_Prn_OderNber[1] = "-2";

                return str_Prn_OderNber;
            }

            str_Prn_OderNber[0] = "OdNo";
            str_Prn_OderNber[1] = str_Par_OderNber;

            return str_Prn_OderNber;
        }
    }
}
