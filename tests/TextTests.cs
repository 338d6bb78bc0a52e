using System.Linq;
using Word必备工具箱;
using Xunit;
using static Host;
using W = Microsoft.Office.Interop.Word;

public class TextTests
{
    [Fact]
    public void FirstLineIndentOnTheParagraphsSelected()
    {
        Start("甲段", "乙段", "丙段");
        Select("段\r乙");
        Click("首行缩进");
        Assert.Equal(new[] { 2f, 2f, 0f }, Doc.Paragraphs.Cast<W.Paragraph>().Select(p => p.Format.CharacterUnitFirstLineIndent));
    }

    [Fact]
    public void CurlyQuotesBecomeStraight()
    {
        Start("“引号”与‘单引’");
        Click("简直");
        Assert.Equal("\"引号\"与'单引'\r", Text);
    }

    [Fact]
    public void BeautifySplitsTrimsDropsEmptyAndFormats()
    {
        Start("  第一段\v第二段\u3000", "", "\u00a0第三段\t", "");
        Click("文档美化");
        Assert.Equal("第一段\r第二段\r第三段\r", Text);
        Assert.All(Doc.Paragraphs.Cast<W.Paragraph>(), p =>
        {
            Assert.Equal(("宋体", 12f, 2f), (p.Range.Font.Name, p.Range.Font.Size, p.Format.CharacterUnitFirstLineIndent));
            Assert.Equal((W.WdLineSpacing.wdLineSpace1pt5, W.WdParagraphAlignment.wdAlignParagraphJustify), (p.Format.LineSpacingRule, p.Format.Alignment));
        });
    }

    [Fact]
    public void DialogInsertsASectionOrABlankPageAndProtects()
    {
        Start("前文后文");
        Select("后");
        Click("分页分节", f => ((ToolboxForm)f).Command1.PerformClick());
        Assert.Equal((2, "前文\f文\r"), (Doc.Sections.Count, Text));
        Assert.Equal(W.WdProtectionType.wdAllowOnlyReading, Doc.ProtectionType);

        Start("正文");
        Click("分页分节", f =>
        {
            ((ToolboxForm)f).Option1.Checked = true;
            ((ToolboxForm)f).Command1.PerformClick();
        });
        Assert.Equal((1, "\f正文\r"), (Doc.Sections.Count, Text));
        Assert.Equal(W.WdProtectionType.wdAllowOnlyReading, Doc.ProtectionType);
    }

    [Fact]
    public void DialogCancelChangesNothing()
    {
        Start("正文");
        ToolboxForm form = null;
        Click("分页分节", f => (form = (ToolboxForm)f).Command2.PerformClick());
        Assert.Equal(("确定", "取消"), (form.Command1.Text, form.Command2.Text));
        Assert.Equal((1, "正文\r", W.WdProtectionType.wdNoProtection), (Doc.Sections.Count, Text, Doc.ProtectionType));
    }

    [Fact]
    public void FormatBrushCarriesTheFormatThenStartsAgain()
    {
        Start("源", "目标", "第三");
        W.Range source = Para(1).Range;
        source.Font.Name = "黑体";
        source.Font.Size = 14;
        source.Font.Color = (W.WdColor)255;
        source.Font.Spacing = 1;
        source.ParagraphFormat.LineSpacingRule = W.WdLineSpacing.wdLineSpaceExactly;
        source.ParagraphFormat.LineSpacing = 20;
        source.ParagraphFormat.CharacterUnitFirstLineIndent = 2;
        Select("源");
        Click("格式刷");
        Select("目标");
        Click("格式刷");
        W.Range target = Para(2).Range;
        Assert.Equal(("黑体", 14f, (W.WdColor)255, 1f), (target.Font.Name, target.Font.Size, target.Font.Color, target.Font.Spacing));
        Assert.Equal((W.WdLineSpacing.wdLineSpaceExactly, 20f, 2f), (target.ParagraphFormat.LineSpacingRule, target.ParagraphFormat.LineSpacing, target.ParagraphFormat.CharacterUnitFirstLineIndent));

        Select("第三");
        Click("格式刷");
        Select("源");
        Click("格式刷");
        Assert.Equal(("宋体", 10.5f), (Para(1).Range.Font.Name, Para(1).Range.Font.Size));
    }

    [Fact]
    public void LayoutByOutlineLevel()
    {
        Start("一、标题", "（一）小标题", "正文");
        Para(1).OutlineLevel = W.WdOutlineLevel.wdOutlineLevel1;
        Para(2).OutlineLevel = (W.WdOutlineLevel)2;
        Click("一键排版");
        Assert.Equal((1, 15f, 0f, 0f), (Para(1).Range.Font.Bold, Para(1).Range.Font.Size, Para(1).Format.CharacterUnitFirstLineIndent, Para(1).Format.CharacterUnitLeftIndent));
        Assert.Equal((1, 14f, 2f), (Para(2).Range.Font.Bold, Para(2).Range.Font.Size, Para(2).Format.CharacterUnitLeftIndent));
        Assert.Equal((0, 12f, 2f, W.WdLineSpacing.wdLineSpace1pt5), (Para(3).Range.Font.Bold, Para(3).Range.Font.Size, Para(3).Format.CharacterUnitFirstLineIndent, Para(3).Format.LineSpacingRule));
    }

    [Fact]
    public void OutlineFromNumberingAndTheNavigationPane()
    {
        Start("一、总则", "（二）范围", "3. 条款", "4、条款", "（5）细则", "2024年总结", "1.5倍行距", "正文");
        Click("动态大纲");
        Assert.Equal(new[] { 1, 2, 3, 3, 4, 10, 10, 10 }, Doc.Paragraphs.Cast<W.Paragraph>().Select(p => (int)p.OutlineLevel));
        Assert.True(Doc.ActiveWindow.DocumentMap);
    }

    [Fact]
    public void ResetClearsAllButFontNameAndSize()
    {
        Start("甲", "乙");
        W.Range r = Para(1).Range;
        r.Font.Name = "黑体";
        r.Font.Size = 14;
        r.Font.Bold = 1;
        r.ParagraphFormat.CharacterUnitLeftIndent = 4;
        r.ParagraphFormat.Alignment = W.WdParagraphAlignment.wdAlignParagraphCenter;
        Click("格式重置");
        r = Para(1).Range;
        Assert.Equal(("黑体", 14f, 0, 0f, W.WdParagraphAlignment.wdAlignParagraphLeft), (r.Font.Name, r.Font.Size, r.Font.Bold, r.ParagraphFormat.CharacterUnitLeftIndent, r.ParagraphFormat.Alignment));
        Assert.Equal("甲\r乙\r\r", Text);
    }

    [Fact]
    public void PageBorderTogglesOnEverySection()
    {
        Start("正文");
        Doc.Sections.Add(new W.Section());
        Click("一键页墙");
        Assert.All(Doc.Sections, s => Assert.Equal(1, s.Borders.Enable));
        Click("一键页墙");
        Assert.All(Doc.Sections, s => Assert.Equal(0, s.Borders.Enable));
    }
}
