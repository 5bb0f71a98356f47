namespace TelRchgSys_DAL
{
    /// <summary>
    /// Reads plan type display names; slot [0] is "-1" where the code is not listed.
    /// </summary>
    public class FowTypeHdl
    {
        public string[] Get_AHFoTpDl(string str_Par_FowTpeEN)
        {
            return XmlDataHdl.Get_CodeValu("AH", "FoTp", str_Par_FowTpeEN);
        }

        public string[] Get_LcFoTpDl(string str_Par_FowTpeEN)
        {
            return XmlDataHdl.Get_CodeValu("Lc", "FoTp", str_Par_FowTpeEN);
        }
    }
}
