using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Host;
using W = Microsoft.Office.Interop.Word;

public class DataTests
{
    [Fact]
    public void ENotationBecomesPlainDecimals()
    {
        Start("值为3.4E-4、1.2E+3和3.4e-04");
        Click("科学计数");
        Assert.Equal("值为0.00034、1200和0.00034\r", Text);
    }

    [Fact]
    public void SubtotalsByFirstColumnAfterTheTable()
    {
        Start("|类别|名称|数量|金额", "|甲|a|1|2.5", "|乙|b|2|1", "|甲|c|3|1.5", "后文");
        Click("分类汇总");
        Assert.Equal(2, Doc.Tables.Count);
        Assert.Equal(4, Doc.Tables[1].Rows.Count);
        Assert.Equal(new[] { "类别|名称|数量|金额", "甲||4|4.0", "乙||2|1", "合计||6|5.0" }, Cells(Doc.Tables[2]));
        Assert.EndsWith("后文\r", Text);
    }

    [Fact]
    public void SubtotalsTakeTheTableOfTheSelectionAndNeedATable()
    {
        Start("|类|数", "|甲|1", "间隔", "|种|量", "|乙|2", "|乙|3");
        Select("乙");
        Click("分类汇总");
        Assert.Equal(new[] { "种|量", "乙|5", "合计|5" }, Cells(Doc.Tables[3]));
        Start("没有表格");
        Assert.Equal("未找到表格", Click("分类汇总"));
    }

    [Fact]
    public void CalculatesEachExpressionEndingWithEquals()
    {
        Start("3*(4+5)=", "10÷4=", "（1＋2）×3＝", "今天=", "3+=");
        Click("批量计算");
        Assert.Equal("3*(4+5)=27\r10÷4=2.5\r（1＋2）×3＝9\r今天=\r3+=\r", Text);
    }

    [Theory]
    [InlineData("1234.56", "壹仟贰佰叁拾肆元伍角陆分")]
    [InlineData("100", "壹佰元整")]
    [InlineData("1005", "壹仟零伍元整")]
    [InlineData("100000", "壹拾万元整")]
    [InlineData("0.5", "伍角")]
    [InlineData("1,000,100.05", "壹佰万零壹佰元零伍分")]
    [InlineData("9999999999999.99", "玖万玖仟玖佰玖拾玖亿玖仟玖佰玖拾玖万玖仟玖佰玖拾玖元玖角玖分")]
    public void AmountInCapitals(string amount, string capitals)
    {
        Start("金额" + amount + "元");
        Select(amount);
        Click("金额转换");
        Assert.Equal("金额" + capitals + "元\r", Text);
    }

    [Fact]
    public void AmountNeedsASelectedAmount()
    {
        Start("金额12.345");
        Assert.Equal("请选择要转换的金额", Click("金额转换"));
        Select("12.345");
        Assert.Equal("请选择要转换的金额", Click("金额转换"));
        Assert.Equal("金额12.345\r", Text);
    }

    [Fact]
    public void EachLevelOneHeadingGoesToADocumentOfItsOwn()
    {
        Start("一、甲", "甲文", "一、乙", "乙文");
        Click("动态大纲");
        Para(2).Range.Font.Name = "黑体";
        W.Document source = Doc;
        Click("分发窗口");
        Assert.Equal(3, Word.Documents.Count);
        Assert.Equal("一、甲\r甲文\r", Word.Documents[2].Content.Text);
        Assert.Equal("黑体", Word.Documents[2].Paragraphs[2].Range.Font.Name);
        Assert.Equal("一、乙\r乙文\r", Text);
        Assert.Equal("一、甲\r甲文\r一、乙\r乙文\r", source.Content.Text);
        Start("正文");
        Assert.Equal("没有一级标题", Click("分发窗口"));
    }

    [Fact]
    public void PasteJoinsBrokenLines()
    {
        Start("前后");
        Select("后");
        Word.Selection.Collapse();
        Clipboard.SetText("  第一行没有\r\n写完。\r\n\r\n第二段！  \r\n");
        Click("复杂粘贴");
        Assert.Equal("前第一行没有写完。\r第二段！后\r", Text);
        Clipboard.Clear();
        Assert.Equal("剪贴板中没有文本", Click("复杂粘贴"));
    }

    [Fact]
    public void RulerUnitToggles()
    {
        Start("正文");
        Assert.Equal("标尺单位：厘米", Click("标尺单位调整"));
        Assert.Equal((false, W.WdMeasurementUnits.wdCentimeters), (Word.Options.UseCharacterUnit, Word.Options.MeasurementUnit));
        Assert.Equal("标尺单位：字符", Click("标尺单位调整"));
        Assert.True(Word.Options.UseCharacterUnit);
    }
}
