namespace TelRchgSys_DAL
{
    /// <summary>
    /// Reads plan size display names; slot [0] is "-1" where the code is not listed.
    /// </summary>
    public class TelFlowHdl
    {
        public string[] Get_AHPhFoDl(string str_Par_PhnFowEN)
        {
            return XmlDataHdl.Get_CodeValu("AH", "PhFo", str_Par_PhnFowEN);
        }

        public string[] Get_LcPhFoDl(string str_Par_PhnFowEN)
        {
            return XmlDataHdl.Get_CodeValu("Lc", "PhFo", str_Par_PhnFowEN);
        }
    }
}
