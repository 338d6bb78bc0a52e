using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Word必备工具箱.My;
using Xunit;
using static Host;
using W = Microsoft.Office.Interop.Word;

public class TelegramTests
{
    static readonly string[] List = { "|序号|设备名称|型号|数量", "|1|电台|X-1|2", "|2|天线|T-9|3", "后文" };
    static readonly string Today = DateTime.Now.ToString("yyyy年M月d日");

    static string[] Paragraphs() => Doc.Paragraphs.Cast<W.Paragraph>().Select(p => p.Range.Text.TrimEnd('\r')).ToArray();

    [Theory]
    [InlineData("代修设备清单", "设备名称|型号")]
    [InlineData("构设备清单", "器材名称|规格")]
    public void SelectedLinesBecomeAnEquipmentList(string button, string header)
    {
        Start("电台 X-1 2", "天线\tT-9\t3");
        Select(Text);
        Click(button);
        Assert.Equal(new[] { "序号|" + header + "|数量", "1|电台|X-1|2", "2|天线|T-9|3" }, Cells(Doc.Tables[1]));
    }

    [Fact]
    public void EquipmentListNeedsWholeQuantitiesAndASelection()
    {
        Start("电台 X-1 2", "天线 T-9 两");
        Assert.Equal("请先选中设备清单文本", Click("代修设备清单"));
        Select(Text);
        Assert.Equal("第2行数量不是整数", Click("代修设备清单"));
        Assert.Equal(("电台 X-1 2\r天线 T-9 两\r", 0), (Text, Doc.Tables.Count));
    }

    [Fact]
    public void RepairInfoFollowsTheList()
    {
        Start(List);
        Click("代修信息");
        Assert.EndsWith("\r\a共计2项，5台（套）\r后文\r", Text);
        Start("正文");
        Assert.Equal("未找到设备清单", Click("代修信息"));
    }

    [Theory]
    [InlineData("代修批复", "关于代修设备的批复", "经研究，同意代修以下设备：")]
    [InlineData("支援器材批复", "关于支援器材的批复", "经研究，同意支援以下器材：")]
    [InlineData("报关批复", "关于设备报关的批复", "经研究，同意以下设备报关：")]
    public void ReplyFromTheEquipmentList(string button, string title, string consent)
    {
        Start(List);
        Click(button);
        Assert.Equal(new[] { title, consent, "1. 电台 X-1 2台（套）", "2. 天线 T-9 3台（套）", Today }, Paragraphs());
        Assert.Equal(W.WdParagraphAlignment.wdAlignParagraphRight, Para(5).Format.Alignment);
    }

    [Fact]
    public void TelegramDraftTakesTheSelection()
    {
        Start("正文一", "正文二");
        Select("正文一\r正文二");
        Click("电报起草");
        Assert.Equal(new[] { "电报", "收报单位：", "发报单位：", "标题：", "正文一", "正文二", Today }, Paragraphs());
        Assert.Equal(W.WdParagraphAlignment.wdAlignParagraphCenter, Para(1).Format.Alignment);
    }

    [Fact]
    public void PunctuationNextToChineseBecomesFullWidth()
    {
        Start("中文,测试.你好 世界(注)", "版本3.5和e.g.不变, ok");
        Click("电文修改");
        Assert.Equal("中文，测试。你好世界（注）\r版本3.5和e.g.不变， ok\r", Text);
    }

    [Fact]
    public void PublicityLayout()
    {
        Start("", "标题", "正文");
        Click("宣传文案");
        Assert.Equal(("方正小标宋简体", 22f, W.WdParagraphAlignment.wdAlignParagraphCenter), (Para(2).Range.Font.Name, Para(2).Range.Font.Size, Para(2).Format.Alignment));
        Assert.Equal(("仿宋_GB2312", 16f, 2f, W.WdLineSpacing.wdLineSpaceExactly, 28f), (Para(3).Range.Font.Name, Para(3).Range.Font.Size, Para(3).Format.CharacterUnitFirstLineIndent, Para(3).Format.LineSpacingRule, Para(3).Format.LineSpacing));
        Start();
        Assert.Equal("文档为空", Click("宣传文案"));
    }

    [Fact]
    public void TelegraphCodesBothWays()
    {
        Start("中国");
        Select("中国");
        Assert.Equal("", Click("电报码本"));
        Assert.Equal("0022 0948\r", Text);
        Select("0022 0948");
        Click("码本查询");
        Assert.Equal("中国\r", Text);
    }

    [Fact]
    public void MissingCodesStayAndAreNamed()
    {
        Start("中龘", "0022 9999");
        Select("中龘");
        Assert.Equal("码本中没有：龘", Click("电报码本"));
        Select("0022 9999");
        Assert.Equal("码本中没有：9999", Click("码本查询"));
        Assert.Equal("0022 龘\r中9999\r", Text);
    }

    [Fact]
    public void MemoryReport()
    {
        Start();
        Assert.Matches(@"物理内存总量：\d+ MB\r\n可用物理内存：\d+ MB\r\n本进程占用：[1-9]\d* MB", Click("内存测试"));
    }

    [Fact]
    public void MailsTheDocument()
    {
        Start("", "标题行", "正文");
        string message = null;
        string mail = Receive(() => message = Click("电文邮箱发送"));
        Assert.Equal("已发送至 telegram@localhost", message);
        Assert.Contains("RCPT TO:<telegram@localhost>", mail);
        Assert.Contains("MAIL FROM:<toolbox@localhost>", mail);
        Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("\r\n标题行\r\n正文\r\n")), mail);
    }

    [Fact]
    public void RefusedMailIsReported()
    {
        Start("正文");
        MySettings.Default.SmtpServer = "127.0.0.1";
        MySettings.Default.SmtpPort = 1;
        string message = Click("电文邮箱发送");
        Assert.False(string.IsNullOrEmpty(message));
        Assert.DoesNotContain("已发送", message);
    }

    [Fact]
    public void FeedbackIsMailedUnlessEmpty()
    {
        Start();
        Action<Form> answer(string text) => f =>
        {
            f.Controls.OfType<TextBox>().Single().Text = text;
            f.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
        };
        string message = null;
        string mail = Receive(() => message = Click("bug反馈", answer("崩溃了")));
        Assert.Equal("bug反馈\n已发送至 feedback@localhost", message);
        Assert.Contains("RCPT TO:<feedback@localhost>", mail);
        Assert.Equal("bug反馈", Click("bug反馈", answer(" ")));
    }
}
