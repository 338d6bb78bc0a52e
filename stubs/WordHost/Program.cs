// Host example, a stand-in for Word: opens FILE (one paragraph a line; lines "|a|b|c" are the rows of
// a table, a line "@作者 内容" is a comment on the paragraph above) in the Word stand-in, loads the
// add-in as Word does, and shows its tab, the document (a selection made there is Word's Selection)
// and the state of the active document after each click.
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using W = Microsoft.Office.Interop.Word;

public static class Program
{
    public static W.Application Word;
    public static AddInBase AddIn;
    public static IRibbonExtension[] Ribbons;

    public static void Start(params string[] lines)
    {
        Word = new W.Application();
        var d = Word.Documents.Add();
        W.Range last = null;
        for (int i = 0; i < lines.Length; i++)
        {
            string l = lines[i];
            var end = d.Range(d.Content.End - 1, d.Content.End - 1);
            if (l.StartsWith("@"))
            {
                var c = d.Comments.Add(last, l.Substring(l.IndexOf(' ') + 1));
                c.Author = l.Substring(1, l.IndexOf(' ') - 1);
                c.Initial = c.Author.Substring(0, 1);
            }
            else if (l.StartsWith("|"))
            {
                var rows = lines.Skip(i).TakeWhile(x => x.StartsWith("|")).Select(x => x.Trim('|').Split('|')).ToList();
                var t = d.Tables.Add(end, rows.Count, rows[0].Length);
                for (int r = 0; r < rows.Count; r++)
                    for (int k = 0; k < rows[r].Length; k++) t.Cell(r + 1, k + 1).Range.Text = rows[r][k];
                i += rows.Count - 1;
            }
            else
            {
                end.InsertAfter(l + "\r");
                last = d.Range(end.Start, end.End - 1);
            }
        }
        if (d.Content.Text.EndsWith("\r\r")) d.Range(d.Content.End - 2, d.Content.End - 1).Delete();
        var services = new ServiceContainer();
        services.AddService(typeof(W.Application), Word);
        AddIn = (AddInBase)Activator.CreateInstance(Type.GetType("Word必备工具箱.ThisAddIn, Word必备工具箱", true), new Microsoft.Office.Tools.Word.ApplicationFactory(), services);
        Ribbons = AddIn.Start();
    }

    public static string State()
    {
        var d = Word.ActiveDocument;
        var s = $"文档 {Word.Documents.IndexOf(d) + 1}/{Word.Documents.Count}  节 {d.Sections.Count}  页面边框 {string.Join(",", d.Sections.Select(x => x.Borders.Enable))}  保护 {d.ProtectionType}  导航窗格 {d.ActiveWindow.DocumentMap}\r\n";
        s += $"字符单位 {Word.Options.UseCharacterUnit}  度量单位 {Word.Options.MeasurementUnit}\r\n";
        foreach (W.Paragraph p in d.Paragraphs)
        {
            W.Font f = p.Range.Font;
            W.ParagraphFormat g = p.Format;
            s += $"[{p.Range.Text.TrimEnd('\r', '\a')}] {f.Name} {f.Size} 粗{f.Bold} {f.Color} 间距{f.Spacing} 首行{g.CharacterUnitFirstLineIndent} 左{g.CharacterUnitLeftIndent} {g.LineSpacingRule} {g.LineSpacing} {g.Alignment} {p.OutlineLevel}\r\n";
        }
        foreach (W.Table t in d.Tables)
        {
            s += "表格\r\n";
            for (int r = 1; r <= t.Rows.Count; r++)
                s += string.Join(" | ", Enumerable.Range(1, t.Columns.Count).Select(k => t.Cell(r, k).Range.Text.TrimEnd('\r', '\a'))) + "\r\n";
        }
        foreach (W.Comment c in d.Comments) s += $"批注 {c.Author}({c.Initial}) {c.Date:yyyy-MM-dd} [{c.Scope.Text}] {c.Range.Text}\r\n";
        return s;
    }

    [STAThread]
    static void Main(string[] args)
    {
        Start(args.Length > 0 ? File.ReadAllLines(args[0]) : new string[0]);
        var text = new TextBox { Multiline = true, ReadOnly = true, HideSelection = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericSansSerif, 11) };
        var state = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        Action show = () =>
        {
            var d = Word.ActiveDocument;
            var rowEnds = d.Tables.SelectMany(t => Enumerable.Range(1, t.Rows.Count).Select(r => t.Cell(r, t.Columns.Count).Range.End + 1)).ToList();
            string s = d.Content.Text;
            text.Text = new string(s.Select((ch, i) => ch == '\a' ? (rowEnds.Contains(i) ? '\n' : ' ') : ch == '\r' ? (i + 1 < s.Length && s[i + 1] == '\a' ? '|' : '\n') : ch == '\f' ? '↡' : ch).ToArray());
            text.Select(Word.Selection.Start, Word.Selection.End - Word.Selection.Start);
            state.Text = State();
        };
        var form = new Form { Text = "Word", Size = new Size(1200, 850) };
        var split = new SplitContainer { Dock = DockStyle.Fill };
        var tabs = new TabControl { Dock = DockStyle.Top, Height = 300 };
        split.Panel1.Controls.Add(text);
        split.Panel2.Controls.Add(state);
        form.Controls.Add(split);
        form.Controls.Add(tabs);
        split.SplitterDistance = 450;
        foreach (RibbonBase ribbon in Ribbons)
            foreach (RibbonTab tab in ribbon.Tabs)
            {
                var page = new FlowLayoutPanel { Dock = DockStyle.Fill };
                tabs.TabPages.Add(new TabPage(tab.Label) { Controls = { page } });
                foreach (RibbonGroup g in tab.Groups)
                {
                    var flow = new FlowLayoutPanel { Dock = DockStyle.Fill };
                    page.Controls.Add(new GroupBox { Text = g.Label, Size = new Size(385, 130), Controls = { flow } });
                    foreach (RibbonButton b in g.Items.OfType<RibbonButton>().Where(x => x.Label != null))
                    {
                        var button = new Button { Text = b.Label, AutoSize = true };
                        button.Click += (o, e) =>
                        {
                            Word.Selection.SetRange(text.SelectionStart, text.SelectionStart + text.SelectedText.Length);
                            b.PerformClick();
                            show();
                        };
                        flow.Controls.Add(button);
                    }
                }
            }
        form.FormClosed += (o, e) => AddIn.Stop();
        form.ActiveControl = text;
        show();
        Application.Run(form);
    }
}
