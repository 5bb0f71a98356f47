using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TelRchgSys_DAL
{
    /// <summary>
    /// Reads the two sources, AH and Lc, of the site's data file App_Data/TelRchgSys.xml.
    /// </summary>
    public class XmlDataHdl
    {
        public static XElement Get_DataSrce(string str_Par_SrceName)
        {
            string str_BchCnfg_FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "TelRchgSys.xml");

            return XElement.Load(str_BchCnfg_FilePath).Element(str_Par_SrceName);
        }

        /// <summary>
        /// Slot [0] is the display name of the entry with the given code, or "-1" where the code
        /// is not listed.
        /// </summary>
        public static string[] Get_CodeValu(string str_Par_SrceName, string str_Par_ElemName, string str_Par_CodeName)
        {
            XElement xel_BchIuc_Entry = Get_DataSrce(str_Par_SrceName).Elements(str_Par_ElemName)
                .FirstOrDefault(xel => (string)xel.Attribute("Code") == str_Par_CodeName);

            return new string[] { xel_BchIuc_Entry == null ? "-1" : xel_BchIuc_Entry.Value };
        }
    }
}
