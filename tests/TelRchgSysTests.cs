/*
 * Exercises the business-layer checks against fixed inputs: phone numbers tagged by carrier or
 * rejected, plan type and size codes, price display and reset, order submission, order numbers and
 * generated scripts. The checks return string arrays whose first slot is a tag or code, and the
 * tests compare only the slots they depend on.
 */
using System.Web.UI.WebControls;
using TelRchgSys_BLL;
using Xunit;

namespace TelRchgSys_Tests
{
    public class TelRchgSysTests
    {
        /// <summary>
        /// Numbers starting 138, 189 and 186 map to the three carriers. A single space, a letter,
        /// ten digits, a leading 2 or the prefix 120 are each rejected with their own message.
        /// </summary>
        [Theory]
        [InlineData("13812345678", "1", "验证成功！", "Mbil")]
        [InlineData("18912345678", "1", "验证成功！", "Tlcm")]
        [InlineData("18612345678", "1", "验证成功！", "Uncm")]
        [InlineData(" ", "-1", "请输入要充值的手机号码！", "Ilgl")]
        [InlineData("1381234567a", "-1", "输入的手机号码含有特殊字符，请重新输入！", "Ilgl")]
        [InlineData("1381234567", "-1", "输入的手机号码不正确，请重新输入！", "Ilgl")]
        [InlineData("23812345678", "-1", "输入的手机号码不正确，请重新输入！", "Ilgl")]
        [InlineData("12012345678", "-1", "输入的手机号码不正确，请重新输入！", "Ilgl")]
        public void PhoneCheckTagsCarrierOrGivesMessage(string str_PhneNber, string str_Code, string str_Mesg, string str_Tag)
        {
            string[] str_Rslt = new BtnCtrlHdl().Chk_PhneNber(new TextBox { Text = str_PhneNber });

            // Slot [3], the number the page displays, is not compared.
            Assert.Equal(new[] { str_Code, str_Mesg, str_Tag }, new[] { str_Rslt[0], str_Rslt[1], str_Rslt[2] });
        }

        /// <summary>
        /// This check gives "-1" for an empty string and "-2" for a wrong length or unknown prefix.
        /// </summary>
        [Theory]
        [InlineData("13312345678", "Tlcm", "13312345678")]
        [InlineData("", "Ilgl", "-1")]
        [InlineData("1331234567", "Ilgl", "-2")]
        [InlineData("12012345678", "Ilgl", "-2")]
        public void PhoneStringCheckGivesItsOwnCodes(string str_PhneNber, string str_Tag, string str_Valu)
        {
            Assert.Equal(new[] { str_Tag, str_Valu }, new TelNberHdl().Chk_PhneNber(str_PhneNber));
        }

        /// <summary>
        /// Matching is case-sensitive: "natnwide" yields "-1", while an unknown code yields "-2".
        /// </summary>
        [Theory]
        [InlineData("NatnWide", "FoTp", "全国流量")]
        [InlineData("natnwide", "Ilgl", "-1")]
        [InlineData("AbcdEfgh", "Ilgl", "-2")]
        public void FlowTypeCheck(string str_Code, string str_Tag, string str_Valu)
        {
            Assert.Equal(new[] { str_Tag, str_Valu }, new FowTypeHdl().Chk_FlowType(str_Code));
        }

        /// <summary>
        /// A size code without the underscore yields "-1"; a well-formed but unlisted size yields
        /// "-2".
        /// </summary>
        [Theory]
        [InlineData("NatnWide_10M", "PhFo", "10M")]
        [InlineData("NatnWide10M", "Ilgl", "-1")]
        [InlineData("NatnWide_9G", "Ilgl", "-2")]
        public void FlowSizeCheck(string str_Code, string str_Tag, string str_Valu)
        {
            Assert.Equal(new[] { str_Tag, str_Valu }, new TelFlowHdl().Chk_PhneFlow(str_Code));
        }

        [Fact]
        public void PriceIsShownAndReset()
        {
            Label lbl_FowPric = new Label();
            FowPricHdl fPH_FowPric = new FowPricHdl();

            fPH_FowPric.Set_FlowPric(lbl_FowPric, new[] { "NatnWide", "NatnWide_10M" });
            // The expected text is formatted with "{0:C}" under the test's own culture, so the
            // assertion holds whatever the machine's currency format.
            Assert.Equal(string.Format("{0:C}", 3.00M), lbl_FowPric.Text);

            fPH_FowPric.Ini_FlowPric(lbl_FowPric);
            Assert.Equal(string.Format("{0:C}", 0.00M), lbl_FowPric.Text);

            // The Lc source lists 2.85 for the same type and size pair.
            Assert.Equal(2.85M, fPH_FowPric.Get_LcFowPrc(new[] { "NatnWide", "NatnWide_10M" }));
        }

        /// <summary>
        /// The codes run in step order: "-1" with no type, "-2" with no size, "-3" for a size from
        /// another type, and "1" when all three parts fit.
        /// </summary>
        [Theory]
        [InlineData("", "", "-1")]
        [InlineData("NatnWide", "", "-2")]
        [InlineData("NatnWide", "ProvWide_100M", "-3")]
        [InlineData("NatnWide", "NatnWide_70M", "1")]
        public void OrderNeedsTypeSizeAndPrice(string str_FowTpe, string str_PhnFow, string str_Code)
        {
            string[] str_FlowAttr = new[] { str_FowTpe, str_PhnFow };
            Label lbl_FowPric = new Label();
            // Fills the price label first, as the page does before an order is submitted.
            new FowPricHdl().Set_FlowPric(lbl_FowPric, str_FlowAttr);

            Assert.Equal(str_Code, new BtnCtrlHdl().Smt_FowRcgOd(lbl_FowPric, str_FlowAttr)[0]);
        }

        /// <summary>
        /// A stamp part two digits short yields "-1"; a wrong leading agent name yields "-2".
        /// </summary>
        [Theory]
        [InlineData("ABCD_Abcdefgh_201612131415_0001", "OdNo", "ABCD_Abcdefgh_201612131415_0001")]
        [InlineData("ABCD_Abcdefgh_2016121314_0001", "Ilgl", "-1")]
        [InlineData("WXYZ_Abcdefgh_201612131415_0001", "Ilgl", "-2")]
        public void OrderNumberCheck(string str_OderNber, string str_Tag, string str_Valu)
        {
            Assert.Equal(new[] { str_Tag, str_Valu }, new OdeNberHdl().Chk_OderNber("ABCD", "Abcdefgh", str_OderNber));
        }

        [Fact]
        public void ScriptsKeepQuoteInsideAlert()
        {
            ScpGnrtHdl sGH_ScptGnrt = new ScpGnrtHdl();

            Assert.Contains("window.alert('it\\u0027s');", sGH_ScptGnrt.Gen_MsgeCont("it's"));
            Assert.Contains("window.close();", sGH_ScptGnrt.Cls_WebPages());
        }
    }
}
