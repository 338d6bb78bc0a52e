using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using Xunit;
using static Host;

public class StartTests
{
    [Fact]
    public void TheTabShowsSixGroupsAndEveryLabel()
    {
        Start("正文");
        var tab = Program.Ribbons.Cast<RibbonBase>().Single().Tabs.Single();
        Assert.Equal("Word必备工具箱", tab.Label);
        Assert.Equal(new[] { "文本处理", "数据整理", "标尺", "电文速成", "批注管理器", "自研工具" }, Groups.Select(g => g.Label));
        var buttons = Groups.SelectMany(g => g.Items).OfType<RibbonButton>().Where(b => !string.IsNullOrEmpty(b.Label)).ToList();
        Assert.Equal(36, buttons.Count);
        Assert.Contains(buttons, b => b.Label == "文档美化" && b.Image != null);
        Assert.Contains(buttons, b => b.Label == "复杂粘贴" && b.Image != null);
        Assert.Contains(buttons, b => b.Label == "批注转正文" && b.Image != null && b.SuperTip.Length > 0);
        Assert.Equal("正文\r", Text);
    }
}
