using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualBasic;
using ProjectNamespace;
using Word必备工具箱.My;
using Word = Microsoft.Office.Interop.Word;

namespace Word必备工具箱
{
    public partial class Ribbon1
    {
        private object[] brush;

        public Ribbon1() : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        private static Word.Application App
        {
            get { return Globals.ThisAddIn.Application; }
        }

        private static Word.Range SelectionOrDocument()
        {
            Word.Selection s = App.Selection;
            return s.Start == s.End ? App.ActiveDocument.Content : s.Range;
        }

        private static void EachParagraph(Word.Range r, Func<string, string> change)
        {
            foreach (Word.Paragraph p in r.Paragraphs)
            {
                Word.Range x = p.Range;
                x.SetRange(Math.Max(x.Start, r.Start), Math.Min(x.End - (x.Text.EndsWith("\r\a") ? 2 : 1), r.End));
                string t = change(x.Text);
                if (t != x.Text) x.Text = t;
            }
        }

        private static string CellText(Word.Table t, int row, int column)
        {
            return t.Cell(row, column).Range.Text.TrimEnd('\r', '\a');
        }

        private static Word.Table PutTable(Word.Range at, List<string[]> rows)
        {
            Word.Table t = at.Document.Tables.Add(at, rows.Count, rows[0].Length);
            for (int r = 0; r < rows.Count; r++)
                for (int k = 0; k < rows[r].Length; k++)
                    t.Cell(r + 1, k + 1).Range.Text = rows[r][k];
            return t;
        }

        private static string Today()
        {
            return DateTime.Now.ToString("yyyy年M月d日");
        }

        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
        }

        private void Button19_Click(object sender, RibbonControlEventArgs e)
        {
            App.Selection.Range.ParagraphFormat.CharacterUnitFirstLineIndent = 2;
        }

        private void Button7_Click(object sender, RibbonControlEventArgs e)
        {
            EachParagraph(SelectionOrDocument(), t => t.Replace('“', '"').Replace('”', '"').Replace('‘', '\'').Replace('’', '\''));
        }

        private void Button13_Click(object sender, RibbonControlEventArgs e)
        {
            Word.Document doc = App.ActiveDocument;
            EachParagraph(doc.Content, t => t.Replace('\v', '\r'));
            EachParagraph(doc.Content, t => t.Trim(' ', '\t', '\u3000', '\u00A0'));
            foreach (Word.Paragraph p in doc.Paragraphs)
            {
                int last = p.Range.End == doc.Content.End ? 1 : 0;
                if (p.Range.Text == "\r" && p.Range.Start >= last)
                    doc.Range(p.Range.Start - last, p.Range.End - last).Delete();
            }
            Word.Range all = doc.Content;
            all.Font.Name = "宋体";
            all.Font.Size = 12;
            all.ParagraphFormat.CharacterUnitFirstLineIndent = 2;
            all.ParagraphFormat.LineSpacingRule = Word.WdLineSpacing.wdLineSpace1pt5;
            all.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphJustify;
        }

        private void Button1_Click(object sender, RibbonControlEventArgs e)
        {
            new ToolboxForm().ShowDialog();
        }

        private void Button12_Click(object sender, RibbonControlEventArgs e)
        {
            Word.Range r = App.Selection.Range;
            if (brush == null)
            {
                Word.Paragraph p = r.Paragraphs[1];
                Word.Font f = p.Range.Font;
                brush = new object[] { f.Name, f.Size, f.Color, f.Spacing, p.Format.LineSpacingRule, p.Format.LineSpacing, p.Format.CharacterUnitFirstLineIndent };
                return;
            }
            r.Font.Name = (string)brush[0];
            r.Font.Size = (float)brush[1];
            r.Font.Color = (Word.WdColor)brush[2];
            r.Font.Spacing = (float)brush[3];
            r.ParagraphFormat.LineSpacingRule = (Word.WdLineSpacing)brush[4];
            r.ParagraphFormat.LineSpacing = (float)brush[5];
            r.ParagraphFormat.CharacterUnitFirstLineIndent = (float)brush[6];
            brush = null;
        }

        private void Button15_Click(object sender, RibbonControlEventArgs e)
        {
            foreach (Word.Paragraph p in App.ActiveDocument.Paragraphs)
            {
                int level = (int)p.OutlineLevel;
                bool heading = level <= 9;
                p.Range.Font.Bold = heading ? 1 : 0;
                p.Range.Font.Size = heading ? 16 - level : 12;
                p.Format.CharacterUnitFirstLineIndent = heading ? 0 : 2;
                if (heading)
                    p.Format.CharacterUnitLeftIndent = 2 * (level - 1);
                else
                    p.Format.LineSpacingRule = Word.WdLineSpacing.wdLineSpace1pt5;
            }
        }

        private void Button14_Click(object sender, RibbonControlEventArgs e)
        {
            string[] numbering = { "^[一二三四五六七八九十百]+、", "^（[一二三四五六七八九十百]+）", "^\\d+(、|\\.(?!\\d))", "^（\\d+）" };
            foreach (Word.Paragraph p in App.ActiveDocument.Paragraphs)
            {
                int level = Array.FindIndex(numbering, n => Regex.IsMatch(p.Range.Text.TrimStart(), n)) + 1;
                p.OutlineLevel = level == 0 ? Word.WdOutlineLevel.wdOutlineLevelBodyText : (Word.WdOutlineLevel)level;
            }
            App.ActiveDocument.ActiveWindow.DocumentMap = true;
        }

        private void Button17_Click(object sender, RibbonControlEventArgs e)
        {
            Word.Range r = SelectionOrDocument();
            foreach (Word.Paragraph p in r.Paragraphs)
            {
                Word.Range x = p.Range;
                string name = x.Font.Name;
                float size = x.Font.Size;
                x.ClearParagraphAllFormatting();
                x.ClearCharacterAllFormatting();
                x.Font.Name = name;
                x.Font.Size = size;
            }
            r.InsertParagraphAfter();
        }

        private void Button18_Click(object sender, RibbonControlEventArgs e)
        {
            foreach (Word.Section s in App.ActiveDocument.Sections)
                s.Borders.Enable = s.Borders.Enable == 0 ? 1 : 0;
        }

        private void Button3_Click(object sender, RibbonControlEventArgs e)
        {
            EachParagraph(SelectionOrDocument(), t => Regex.Replace(t, @"\d+(\.\d+)?[eE][-+]?\d+", m => decimal.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }

        private void Button4_Click(object sender, RibbonControlEventArgs e)
        {
            Word.Tables tables = App.Selection.Range.Tables.Count > 0 ? App.Selection.Range.Tables : App.ActiveDocument.Tables;
            if (tables.Count == 0)
            {
                MessageBox.Show("未找到表格");
                return;
            }
            Word.Table t = tables[1];
            int columns = t.Columns.Count;
            List<string[]> data = Enumerable.Range(2, t.Rows.Count - 1).Select(r => Enumerable.Range(1, columns).Select(k => CellText(t, r, k)).ToArray()).ToList();
            bool[] numeric = Enumerable.Range(0, columns).Select(k => k > 0 && data.All(d => decimal.TryParse(d[k], out _))).ToArray();
            Func<IEnumerable<string[]>, string, string[]> sum = (rows, key) => Enumerable.Range(0, columns).Select(k => k == 0 ? key : numeric[k] ? rows.Sum(d => decimal.Parse(d[k])).ToString() : "").ToArray();
            List<string[]> result = new List<string[]> { Enumerable.Range(1, columns).Select(k => CellText(t, 1, k)).ToArray() };
            result.AddRange(data.GroupBy(d => d[0]).Select(g => sum(g, g.Key)));
            result.Add(sum(data, "合计"));
            Word.Range at = App.ActiveDocument.Range(t.Range.End, t.Range.End);
            at.InsertParagraphAfter();
            at.Collapse(Word.WdCollapseDirection.wdCollapseEnd);
            PutTable(at, result);
        }

        private void Button23_Click(object sender, RibbonControlEventArgs e)
        {
            EachParagraph(SelectionOrDocument(), t =>
            {
                string x = new string(t.Select(c => c >= '！' && c <= '～' ? (char)(c - 0xFEE0) : c).ToArray()).Replace('×', '*').Replace('÷', '/');
                if (!Regex.IsMatch(x, @"^[\d.+\-*/() ]+=$"))
                    return t;
                try
                {
                    return t + Convert.ToDecimal(new DataTable().Compute(x.TrimEnd('='), null)).ToString(CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return t;
                }
            });
        }

        private void Button5_Click(object sender, RibbonControlEventArgs e)
        {
            Word.Selection s = App.Selection;
            string t = s.Text.Trim().Replace(",", "");
            if (!Regex.IsMatch(t, @"^\d{1,13}(\.\d{1,2})?$"))
            {
                MessageBox.Show("请选择要转换的金额");
                return;
            }
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            decimal v = decimal.Parse(t, CultureInfo.InvariantCulture);
            string n = decimal.Truncate(v).ToString(CultureInfo.InvariantCulture), result = "";
            bool zero = false, any = false;
            for (int i = 0; i < n.Length; i++)
            {
                int d = n[i] - '0', p = n.Length - 1 - i;
                if (d == 0)
                    zero = true;
                else
                {
                    result += (zero ? "零" : "") + digits[d] + new[] { "", "拾", "佰", "仟" }[p % 4];
                    zero = false;
                    any = true;
                }
                if (p % 4 == 0)
                {
                    if (any || p == 0 && result != "")
                        result += "元万亿万"[p / 4];
                    any = false;
                }
            }
            int cents = (int)((v - decimal.Truncate(v)) * 100);
            if (cents >= 10)
                result += digits[cents / 10] + "角";
            else if (cents > 0 && result != "")
                result += "零";
            if (cents % 10 > 0)
                result += digits[cents % 10] + "分";
            s.Text = cents == 0 ? result + "整" : result;
        }

        private void Button99_Click(object sender, RibbonControlEventArgs e)
        {
            Word.Document doc = App.ActiveDocument;
            List<Word.Paragraph> heads = doc.Paragraphs.Cast<Word.Paragraph>().Where(p => p.OutlineLevel == Word.WdOutlineLevel.wdOutlineLevel1).ToList();
            if (heads.Count == 0)
            {
                MessageBox.Show("没有一级标题");
                return;
            }
            for (int i = 0; i < heads.Count; i++)
            {
                Word.Range r = doc.Range(heads[i].Range.Start, (i + 1 < heads.Count ? heads[i + 1].Range.Start : doc.Content.End) - 1);
                App.Documents.Add().Content.FormattedText = r.FormattedText;
            }
        }

        private void Button16_Click(object sender, RibbonControlEventArgs e)
        {
            string text = MyProject.Computer.Clipboard.GetText();
            if (string.IsNullOrEmpty(text))
            {
                MessageBox.Show("剪贴板中没有文本");
                return;
            }
            string result = "";
            foreach (string line in text.Split('\r', '\n').Select(l => l.Trim()).Where(l => l != ""))
                result += line + (Regex.IsMatch(line, "[。！？；：…”.!?;:]$") ? "\r" : "");
            App.Selection.Text = result.TrimEnd('\r');
        }

        private void Button10_Click(object sender, RibbonControlEventArgs e)
        {
            Word.Options o = App.Options;
            o.UseCharacterUnit = !o.UseCharacterUnit;
            if (!o.UseCharacterUnit)
                o.MeasurementUnit = Word.WdMeasurementUnits.wdCentimeters;
            MessageBox.Show(o.UseCharacterUnit ? "标尺单位：字符" : "标尺单位：厘米");
        }

        private void Button29_Click_1(object sender, RibbonControlEventArgs e)
        {
            int n = 0;
            foreach (Word.Table t in App.ActiveDocument.Tables)
            {
                Match m = Regex.Match(string.Join(" ", Enumerable.Range(1, t.Columns.Count).Select(k => CellText(t, 1, k))), @"(\d{4})年");
                if (m.Success && int.Parse(m.Groups[1].Value) < DateTime.Now.Year)
                {
                    t.Delete();
                    n++;
                }
            }
            MessageBox.Show("已删除" + n + "个往年汇总表格");
        }

        private void Button2_Click(object sender, RibbonControlEventArgs e)
        {
            Word.Comments comments = App.ActiveDocument.Comments;
            if (comments.Count == 0)
            {
                MessageBox.Show("文档中没有批注");
                return;
            }
            List<string[]> rows = new List<string[]> { new[] { "序号", "作者", "批注内容", "批注原文" } };
            foreach (Word.Comment c in comments)
                rows.Add(new[] { rows.Count.ToString(), c.Author, c.Range.Text, c.Scope.Text });
            PutTable(App.Documents.Add().Content, rows);
        }

        private void Button11_Click_1(object sender, RibbonControlEventArgs e)
        {
            Word.Comments comments = App.ActiveDocument.Comments;
            if (comments.Count == 0)
            {
                MessageBox.Show("文档中没有批注");
                return;
            }
            foreach (Word.Comment c in comments)
            {
                c.Scope.InsertAfter("【" + c.Author + "：" + c.Range.Text + "】");
                c.Delete();
            }
        }

        private void Button20_Click(object sender, RibbonControlEventArgs e)
        {
            foreach (Word.Comment c in SelectionOrDocument().Comments)
                c.Delete();
        }

        private void Button21_Click(object sender, RibbonControlEventArgs e)
        {
            List<Word.Comment> comments = App.ActiveDocument.Comments.Cast<Word.Comment>().ToList();
            MessageBox.Show(string.Concat(comments.GroupBy(c => c.Author).Select(g => g.Key + "：" + g.Count() + "条\r\n")) + "共" + comments.Count + "条");
        }

        private void Button22_Click(object sender, RibbonControlEventArgs e)
        {
            foreach (Word.Comment c in App.ActiveDocument.Comments)
            {
                c.Author = App.UserName;
                c.Initial = App.UserInitials;
            }
        }

        private static void EquipmentText(string name, string model)
        {
            Word.Selection s = App.Selection;
            if (s.Start == s.End)
            {
                MessageBox.Show("请先选中设备清单文本");
                return;
            }
            List<string[]> rows = new List<string[]> { new[] { "序号", name, model, "数量" } };
            foreach (string line in s.Text.Split('\r').Where(l => l.Trim() != ""))
            {
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (!int.TryParse(f.Last(), out _))
                {
                    MessageBox.Show("第" + rows.Count + "行数量不是整数");
                    return;
                }
                rows.Add(new[] { rows.Count.ToString(), f[0], string.Join(" ", f.Skip(1).Take(f.Length - 2)), f.Last() });
            }
            PutTable(s.Range, rows);
        }

        private static Word.Table EquipmentList()
        {
            foreach (Word.Table t in App.ActiveDocument.Tables)
                if (t.Columns.Count == 4 && CellText(t, 1, 1) == "序号" && CellText(t, 1, 4) == "数量")
                    return t;
            MessageBox.Show("未找到设备清单");
            return null;
        }

        private static void Reply(string title, string consent)
        {
            Word.Table t = EquipmentList();
            if (t == null)
                return;
            string text = title + "\r经研究，" + consent + "\r";
            for (int r = 2; r <= t.Rows.Count; r++)
                text += (r - 1) + ". " + CellText(t, r, 2) + " " + CellText(t, r, 3) + " " + CellText(t, r, 4) + "台（套）\r";
            Word.Document doc = App.Documents.Add();
            doc.Content.Text = text + Today();
            doc.Paragraphs[doc.Paragraphs.Count].Format.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
        }

        private void DXJE_Click(object sender, RibbonControlEventArgs e)
        {
            EquipmentText("设备名称", "型号");
        }

        private void Button33_Click(object sender, RibbonControlEventArgs e)
        {
            EquipmentText("器材名称", "规格");
        }

        private void DXXX_Click(object sender, RibbonControlEventArgs e)
        {
            Word.Table t = EquipmentList();
            if (t == null)
                return;
            int sets = Enumerable.Range(2, t.Rows.Count - 1).Sum(r => int.Parse(CellText(t, r, 4)));
            App.ActiveDocument.Range(t.Range.End, t.Range.End).InsertBefore("共计" + (t.Rows.Count - 1) + "项，" + sets + "台（套）\r");
        }

        private void Button27_Click(object sender, RibbonControlEventArgs e)
        {
            Reply("关于代修设备的批复", "同意代修以下设备：");
        }

        private void Button31_Click(object sender, RibbonControlEventArgs e)
        {
            Reply("关于支援器材的批复", "同意支援以下器材：");
        }

        private void Button35_Click(object sender, RibbonControlEventArgs e)
        {
            Reply("关于设备报关的批复", "同意以下设备报关：");
        }

        private void DXDX_Click(object sender, RibbonControlEventArgs e)
        {
            Word.Selection s = App.Selection;
            string body = s.Start == s.End ? "" : s.Text.TrimEnd('\r');
            Word.Document doc = App.Documents.Add();
            doc.Content.Text = "电报\r收报单位：\r发报单位：\r标题：\r" + body + "\r" + Today();
            doc.Paragraphs[1].Format.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
        }

        private void Button25_Click_1(object sender, RibbonControlEventArgs e)
        {
            const string han = "[\u4e00-\u9fff]";
            EachParagraph(SelectionOrDocument(), t => Regex.Replace(Regex.Replace(t, "(?<=" + han + ") +(?=" + han + ")", ""), "(?<=" + han + ")[,.;:?!()]|(?<![A-Za-z0-9])[,.;:?!()](?=" + han + ")", m => "，。；：？！（）"[",.;:?!()".IndexOf(m.Value)].ToString()));
        }

        private void Button32_Click(object sender, RibbonControlEventArgs e)
        {
            Word.Document doc = App.ActiveDocument;
            Word.Paragraph title = doc.Paragraphs.Cast<Word.Paragraph>().FirstOrDefault(p => p.Range.Text.Trim() != "");
            if (title == null)
            {
                MessageBox.Show("文档为空");
                return;
            }
            title.Range.Font.Name = "方正小标宋简体";
            title.Range.Font.Size = 22;
            title.Format.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            title.Format.CharacterUnitFirstLineIndent = 0;
            Word.Range rest = doc.Range(title.Range.End, doc.Content.End);
            if (rest.Start == rest.End)
                return;
            rest.Font.Name = "仿宋_GB2312";
            rest.Font.Size = 16;
            rest.ParagraphFormat.CharacterUnitFirstLineIndent = 2;
            rest.ParagraphFormat.LineSpacingRule = Word.WdLineSpacing.wdLineSpaceExactly;
            rest.ParagraphFormat.LineSpacing = 28;
        }

        private static void CodeBook(bool toCode)
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(Ribbon1).Assembly.Location), MySettingsProperty.Settings.CodeBookPath);
            Dictionary<string, string> book = File.ReadAllLines(path).Select(l => l.Split(' ')).Where(f => f.Length == 2).ToDictionary(f => toCode ? f[0] : f[1], f => toCode ? f[1] : f[0]);
            List<string> missing = new List<string>();
            Func<string, string> look = x =>
            {
                if (book.TryGetValue(x, out string v))
                    return v;
                missing.Add(x);
                return x;
            };
            Word.Selection s = App.Selection;
            s.Text = toCode
                ? Regex.Replace(s.Text, "[\u4e00-\u9fff]+", m => string.Join(" ", m.Value.Select(c => look(c.ToString()))))
                : Regex.Replace(s.Text, @"\b\d{4}( \d{4})*\b", m => string.Concat(m.Value.Split(' ').Select(look)));
            if (missing.Count > 0)
                MessageBox.Show("码本中没有：" + string.Join(" ", missing.Distinct()));
        }

        private void Button24_Click(object sender, RibbonControlEventArgs e)
        {
            CodeBook(true);
        }

        private void Button34_Query(object sender, RibbonControlEventArgs e)
        {
            CodeBook(false);
        }

        private void Button26_Click(object sender, RibbonControlEventArgs e)
        {
            Microsoft.VisualBasic.Devices.ComputerInfo info = MyProject.Computer.Info;
            MessageBox.Show("物理内存总量：" + info.TotalPhysicalMemory / 1048576 + " MB\r\n可用物理内存：" + info.AvailablePhysicalMemory / 1048576 + " MB\r\n本进程占用：" + Process.GetCurrentProcess().WorkingSet64 / 1048576 + " MB");
        }

        private static void Mail(string to, string subject, string body)
        {
            MySettings settings = MySettingsProperty.Settings;
            try
            {
                using (SmtpClient client = new SmtpClient(settings.SmtpServer, settings.SmtpPort))
                    client.Send(new MailMessage(settings.MailFrom, to, subject, body));
                MessageBox.Show("已发送至 " + to);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Button28_Click(object sender, RibbonControlEventArgs e)
        {
            string text = App.ActiveDocument.Content.Text;
            Mail(MySettingsProperty.Settings.MailTo, text.Split('\r').FirstOrDefault(l => l.Trim() != "") ?? "", text.Replace("\r", "\r\n"));
        }

        private void Button30_Click(object sender, RibbonControlEventArgs e)
        {
            string text = Interaction.InputBox("请描述遇到的问题", "bug反馈");
            if (text.Trim() != "")
                Mail(MySettingsProperty.Settings.FeedbackMailTo, "bug反馈", text + "\r\n版本：" + MyProject.Application.Info.Version);
        }
    }
}
