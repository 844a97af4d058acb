using TelraLia.SuperPass.DEC.Common;
using TelraLia.SuperPass.Framework.ApplicationContext;
using Xunit;

namespace TelraLia.SuperPass.DEC.Tests
{
    /// <summary>The manual-number and customs-flag rules that the checks before declaring rest on.</summary>
    public class RuleToolTests
    {
        [Fact]
        public void ManualNumberRules()
        {
            Assert.True(ManualTool.ManualNoFormatCheck("Y53006300001", "I"));
            Assert.False(ManualTool.ManualNoFormatCheck("Y53006300001", "E"));
            Assert.False(ManualTool.ManualNoFormatCheck("U53006300001", "I"));
            Assert.False(ManualTool.ManualNoFormatCheck("C5300630000", "I"));
            Assert.True(ManualTool.IsEEmsManualNo("E53006500003") && !ManualTool.IsEEmsManualNo("E5300"));
            Assert.True(ManualTool.IsPtsManualNo("B53006400002") && !ManualTool.IsPtsManualNo("E53006500003"));

            Instance.PasInfo = new PasInfo { RegisterCustoms = "5300$2200" };
            Assert.True(ManualTool.IsManualNoCanDeclare("E53006500003"));
            Assert.False(ManualTool.IsManualNoCanDeclare("E51006500003"));
        }

        [Fact]
        public void CustomsFlagRulesReadTheirPositionsAndTolerateShortStrings()
        {
            string flags = new string('0', 16) + "111" + new string('0', 5);
            Assert.True(CustomsFlagTool.NeedStandardDeclare(flags));
            Assert.True(CustomsFlagTool.EmsEHKJPermissionControl(flags));
            Assert.False(CustomsFlagTool.AllowEmsEInput(flags));
            Assert.True(CustomsFlagTool.AllowEmsEInput("0101"));
            Assert.False(CustomsFlagTool.NeedStandardDeclare(""));
            Assert.False(CustomsFlagTool.EmsEHKJPermissionControl(null));
        }
    }
}
