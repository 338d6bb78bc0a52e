using System;
using System.Linq;
using Xunit;
using static Host;
using W = Microsoft.Office.Interop.Word;

public class CommentTests
{
    static void StartWithComments() => Start("甲文", "@张三 意见一", "乙文", "@李四 意见二", "丙文", "@张三 意见三");

    [Fact]
    public void DeletesTablesOfEarlierYearsOnly()
    {
        int year = DateTime.Now.Year;
        Start($"|{year - 1}年汇总|x", "|1|2", "间隔", $"|{year}年汇总|x", "|1|2", "间隔", "|无年份|x", "|1|2");
        Assert.Equal("已删除1个往年汇总表格", Click("往年汇总表格删除"));
        Assert.Equal(new[] { $"{year}年汇总|x", "无年份|x" }, Doc.Tables.Cast<W.Table>().Select(t => Cells(t)[0]));
    }

    [Fact]
    public void ListsTheCommentsInANewDocument()
    {
        StartWithComments();
        Click("批注列表");
        Assert.Equal(2, Word.Documents.Count);
        Assert.Equal(new[] { "序号|作者|批注内容|批注原文", "1|张三|意见一|甲文", "2|李四|意见二|乙文", "3|张三|意见三|丙文" }, Cells(Doc.Tables[1]));
    }

    [Fact]
    public void NoCommentsToListOrMove()
    {
        Start("正文");
        Assert.Equal("文档中没有批注", Click("批注列表"));
        Assert.Equal("文档中没有批注", Click("批注转正文"));
        Assert.Single(Word.Documents);
    }

    [Fact]
    public void CommentsMoveIntoTheText()
    {
        StartWithComments();
        Click("批注转正文");
        Assert.Equal("甲文【张三：意见一】\r乙文【李四：意见二】\r丙文【张三：意见三】\r", Text);
        Assert.Empty(Doc.Comments);
    }

    [Fact]
    public void DeletesTheCommentsInTheSelectionElseAll()
    {
        StartWithComments();
        Select("甲文\r乙文");
        Click("删除批注");
        Assert.Equal(new[] { "丙文" }, Doc.Comments.Cast<W.Comment>().Select(c => c.Scope.Text));
        Word.Selection.Collapse();
        Click("删除批注");
        Assert.Empty(Doc.Comments);
    }

    [Fact]
    public void CountsCommentsByAuthor()
    {
        StartWithComments();
        Assert.Equal("张三：2条\r\n李四：1条\r\n共3条", Click("批注统计"));
    }

    [Fact]
    public void AuthorsBecomeTheUser()
    {
        StartWithComments();
        Word.UserName = "王五";
        Word.UserInitials = "W";
        Click("统一作者");
        Assert.All(Doc.Comments, c => Assert.Equal(("王五", "W"), (c.Author, c.Initial)));
    }
}
