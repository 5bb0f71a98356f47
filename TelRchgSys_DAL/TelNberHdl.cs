using System;

namespace TelRchgSys_DAL
{
    /// <summary>
    /// Reads a carrier's number prefixes ("MbilSegm", "TlcmSegm" or "UncmSegm") from the AH source.
    /// </summary>
    public class TelNberHdl
    {
        public string[] Get_AHPhnSeg(string str_Par_SegmName)
        {
            return XmlDataHdl.Get_DataSrce("AH").Element(str_Par_SegmName).Value
                .Split(new char[0], StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
