// Stand-in for Word's object model (Microsoft.Office.Interop.Word), not Word itself: an in-memory
// document with the members that the add-in and the host example call, under the interop's names.
// '\r' ends a paragraph, "\r\a" a table cell or row; formatting is held per paragraph.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.Word
{
    public enum WdColor { wdColorAutomatic = -16777216 }
    public enum WdLineSpacing { wdLineSpaceSingle, wdLineSpace1pt5, wdLineSpaceExactly = 4 }
    public enum WdParagraphAlignment { wdAlignParagraphLeft, wdAlignParagraphCenter, wdAlignParagraphRight, wdAlignParagraphJustify }
    public enum WdOutlineLevel { wdOutlineLevel1 = 1, wdOutlineLevelBodyText = 10 }
    public enum WdBreakType { wdSectionBreakNextPage = 2, wdPageBreak = 7 }
    public enum WdProtectionType { wdNoProtection = -1, wdAllowOnlyReading = 3 }
    public enum WdCollapseDirection { wdCollapseEnd, wdCollapseStart }
    public enum WdMeasurementUnits { wdCentimeters = 1 }

    public class Coll<T> : List<T>
    {
        public new T this[int Index] => base[Index - 1];
    }

    public class Application
    {
        public Application() { Documents = new Documents { A = this }; }
        public Documents Documents { get; }
        public Document ActiveDocument { get; internal set; }
        public Selection Selection => ActiveDocument.Sel;
        public Options Options { get; } = new Options();
        public string UserName { get; set; } = Environment.UserName;
        public string UserInitials { get; set; } = Environment.UserName.Substring(0, 1);
    }

    public class Options
    {
        public bool UseCharacterUnit { get; set; } = true;
        public WdMeasurementUnits MeasurementUnit { get; set; } = WdMeasurementUnits.wdCentimeters;
    }

    public class Documents : Coll<Document>
    {
        internal Application A;
        public Document Add()
        {
            var d = new Document { Application = A };
            Add(d);
            return A.ActiveDocument = d;
        }
    }

    public class Window
    {
        public bool DocumentMap { get; set; }
    }

    public class Document
    {
        internal string T = "\r";
        internal List<Dictionary<string, object>> F = new List<Dictionary<string, object>> { new Dictionary<string, object>() };
        internal List<Range> Live = new List<Range>();
        internal List<Table> Tbl = new List<Table>();
        internal List<Comment> Cmt = new List<Comment>();
        internal Selection Sel;
        public Document() { Sel = new Selection(this); }
        public Application Application { get; internal set; }
        public Window ActiveWindow { get; } = new Window();
        public Sections Sections { get; } = new Sections { new Section() };
        public WdProtectionType ProtectionType { get; private set; } = WdProtectionType.wdNoProtection;
        public void Protect(WdProtectionType Type) => ProtectionType = Type;
        public Range Range(int Start, int End) => new Range(this, Start, End);
        public Range Content => Range(0, T.Length);
        public Paragraphs Paragraphs => Content.Paragraphs;
        public Tables Tables => Content.Tables;
        public Comments Comments => Content.Comments;

        internal static bool IsEnd(string t, int i) => t[i] == '\a' || t[i] == '\r' && (i + 1 == t.Length || t[i + 1] != '\a');
        internal List<int> Ends() => Enumerable.Range(0, T.Length).Where(i => IsEnd(T, i)).Select(i => i + 1).ToList();
        internal int Para(int x) => Ends().Count(p => p <= x);

        internal void Edit(int s, int e, string t)
        {
            s = Math.Min(s, T.Length - 1);
            e = Math.Min(e, T.Length - 1);
            int i0 = Para(s), i1 = Para(e), d = t.Length - (e - s);
            var f = F[i0];
            F.RemoveRange(i0, i1 - i0);
            F.InsertRange(i0, Enumerable.Range(0, t.Length).Where(i => IsEnd(t, i)).Select(i => new Dictionary<string, object>(f)));
            T = T.Remove(s, e - s).Insert(s, t);
            Func<int, int> move = x => x <= s ? x : x >= e ? x + d : s;
            foreach (var r in Live)
            {
                r.Start = move(r.Start);
                r.End = move(r.End);
            }
        }
    }

    public class Range
    {
        internal Range(Document d, int s, int e)
        {
            Document = d;
            SetRange(s, e);
            d.Live.Add(this);
        }
        public Document Document { get; }
        public int Start { get; set; }
        public int End { get; set; }
        public void SetRange(int Start, int End)
        {
            this.Start = Math.Min(Start, Document.T.Length);
            this.End = Math.Max(this.Start, Math.Min(End, Document.T.Length));
        }
        public string Text
        {
            get => Document.T.Substring(Start, End - Start);
            set
            {
                Document.Edit(Start, End - (Text.EndsWith("\r\a") ? 2 : 0), value);
                End = Math.Max(End, Start + value.Length);
            }
        }
        public void InsertBefore(string Text)
        {
            Document.Edit(Start, Start, Text);
            End = Math.Max(End, Start + Text.Length);
        }
        public void InsertAfter(string Text)
        {
            int e = End;
            Document.Edit(e, e, Text);
            End = e + Text.Length;
        }
        public void InsertParagraphAfter() => InsertAfter("\r");
        public int Delete()
        {
            Text = "";
            return 0;
        }
        public void Collapse(WdCollapseDirection Direction = WdCollapseDirection.wdCollapseStart)
        {
            if (Direction == WdCollapseDirection.wdCollapseEnd) Start = End;
            else End = Start;
        }
        public void InsertBreak(WdBreakType Type = WdBreakType.wdPageBreak)
        {
            Text = "\f";
            if (Type == WdBreakType.wdSectionBreakNextPage) Document.Sections.Add(new Section());
        }
        int First => Document.Para(Math.Min(Start, Document.T.Length - 1));
        int Last => Document.Para(Math.Min(Math.Max(Start, End - 1), Document.T.Length - 1));
        internal List<Dictionary<string, object>> Fs() => Document.F.GetRange(First, Last - First + 1);
        public Font Font => new Font { D = Fs() };
        public ParagraphFormat ParagraphFormat => new ParagraphFormat { D = Fs() };
        public void ClearCharacterAllFormatting() => Font.Reset();
        public void ClearParagraphAllFormatting() => ParagraphFormat.Reset();
        public Range FormattedText
        {
            get => this;
            set
            {
                var f = value.Fs().Select(d => new Dictionary<string, object>(d)).ToList();
                Text = value.Text;
                for (int i = 0; i < f.Count && First + i < Document.F.Count; i++) Document.F[First + i] = f[i];
            }
        }
        public Paragraphs Paragraphs
        {
            get
            {
                var p = new Paragraphs();
                var ends = Document.Ends();
                for (int i = First, n = Last; i <= n; i++) p.Add(new Paragraph { Range = new Range(Document, i == 0 ? 0 : ends[i - 1], ends[i]) });
                return p;
            }
        }
        public Tables Tables
        {
            get
            {
                var t = new Tables { D = Document };
                t.AddRange(Document.Tbl.Where(x => x.Range.Start < x.Range.End && x.Range.Start < Math.Max(End, Start + 1) && x.Range.End > Start).OrderBy(x => x.Range.Start));
                return t;
            }
        }
        public Comments Comments
        {
            get
            {
                var c = new Comments { D = Document };
                c.AddRange(Document.Cmt.Where(x => x.Scope.Start >= Start && x.Scope.End <= End).OrderBy(x => x.Scope.Start));
                return c;
            }
        }
    }

    public class Selection : Range
    {
        internal Selection(Document d) : base(d, 0, 0) { }
        public Range Range => new Range(Document, Start, End);
    }

    public class Fmt
    {
        internal List<Dictionary<string, object>> D;
        protected T G<T>(T v, [CallerMemberName] string n = null) => D[0].TryGetValue(n, out var o) ? (T)o : v;
        protected void S(object v, [CallerMemberName] string n = null) => D.ForEach(d => d[n] = v);
        internal void Reset() => D.ForEach(d => GetType().GetProperties().ToList().ForEach(p => d.Remove(p.Name)));
    }

    public class Font : Fmt
    {
        public string Name { get => G("宋体"); set => S(value); }
        public float Size { get => G(10.5f); set => S(value); }
        public int Bold { get => G(0); set => S(value); }
        public WdColor Color { get => G(WdColor.wdColorAutomatic); set => S(value); }
        public float Spacing { get => G(0f); set => S(value); }
    }

    public class ParagraphFormat : Fmt
    {
        public float CharacterUnitFirstLineIndent { get => G(0f); set => S(value); }
        public float CharacterUnitLeftIndent { get => G(0f); set => S(value); }
        public WdLineSpacing LineSpacingRule { get => G(WdLineSpacing.wdLineSpaceSingle); set => S(value); }
        public float LineSpacing { get => G(12f); set => S(value); }
        public WdParagraphAlignment Alignment { get => G(WdParagraphAlignment.wdAlignParagraphLeft); set => S(value); }
        public WdOutlineLevel OutlineLevel { get => G(WdOutlineLevel.wdOutlineLevelBodyText); set => S(value); }
    }

    public class Paragraphs : Coll<Paragraph> { }

    public class Paragraph
    {
        public Range Range { get; internal set; }
        public ParagraphFormat Format => Range.ParagraphFormat;
        public WdOutlineLevel OutlineLevel { get => Format.OutlineLevel; set => Format.OutlineLevel = value; }
    }

    public class Sections : Coll<Section> { }

    public class Section
    {
        public Borders Borders { get; } = new Borders();
    }

    public class Borders
    {
        public int Enable { get; set; }
    }

    public class Tables : Coll<Table>
    {
        internal Document D;
        public Table Add(Range Range, int NumRows, int NumColumns)
        {
            int s = Math.Min(Range.Start, D.T.Length - 1), p = s > 0 && !Document.IsEnd(D.T, s - 1) ? 1 : 0;
            string t = new string('\r', p) + string.Concat(Enumerable.Repeat("\r\a", NumRows * (NumColumns + 1)));
            Range.Text = t;
            var x = new Table { Range = new Range(D, s + p, s + t.Length), C = NumColumns };
            D.Tbl.Add(x);
            return x;
        }
    }

    public class Table
    {
        internal int C;
        public Range Range { get; internal set; }
        List<int> Marks() => Enumerable.Range(Range.Start, Range.End - Range.Start).Where(i => Range.Document.T[i] == '\a').Select(i => i + 1).ToList();
        public Cell Cell(int Row, int Column)
        {
            var m = Marks();
            int k = (Row - 1) * (C + 1) + Column - 1;
            return new Cell { Range = new Range(Range.Document, k == 0 ? Range.Start : m[k - 1], m[k]) };
        }
        public Rows Rows => new Rows { Count = Marks().Count / (C + 1) };
        public Columns Columns => new Columns { Count = C };
        public void Delete() => Range.Document.Edit(Range.Start, Range.End, "");
    }

    public class Cell
    {
        public Range Range { get; internal set; }
    }

    public class Rows
    {
        public int Count { get; internal set; }
    }

    public class Columns
    {
        public int Count { get; internal set; }
    }

    public class Comments : Coll<Comment>
    {
        internal Document D;
        public Comment Add(Range Range, string Text)
        {
            var c = new Comment { Author = D.Application.UserName, Initial = D.Application.UserInitials, Date = DateTime.Now, Scope = new Range(Range.Document, Range.Start, Range.End), Range = new Document { T = Text + "\r" }.Range(0, Text.Length) };
            D.Cmt.Add(c);
            return c;
        }
    }

    public class Comment
    {
        public string Author { get; set; }
        public string Initial { get; set; }
        public DateTime Date { get; set; }
        public Range Range { get; internal set; }
        public Range Scope { get; internal set; }
        public void Delete() => Scope.Document.Cmt.Remove(this);
    }
}
