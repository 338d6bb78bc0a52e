using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Xunit;
using W = Microsoft.Office.Interop.Word;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Host
{
    public static W.Application Word => Program.Word;
    public static W.Document Doc => Program.Word.ActiveDocument;
    public static string Text => Doc.Content.Text;
    public static W.Paragraph Para(int i) => Doc.Paragraphs[i];

    public static void Start(params string[] lines) => Program.Start(lines);

    public static void Select(string text)
    {
        int i = Text.IndexOf(text);
        Word.Selection.SetRange(i, i + text.Length);
    }

    public static IEnumerable<RibbonGroup> Groups => Program.Ribbons.Cast<RibbonBase>().SelectMany(r => r.Tabs).SelectMany(t => t.Groups);

    // Clicks the button; each modal dialog it opens is answered in turn, else closed. Returns the dialogs' texts.
    public static string Click(string label, params Action<Form>[] answers)
    {
        var seen = new List<Form>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Except(seen).ToList())
            {
                seen.Add(f);
                if (seen.Count <= answers.Length) answers[seen.Count - 1](f);
                else f.Close();
            }
        };
        timer.Start();
        try
        {
            Groups.SelectMany(g => g.Items).OfType<RibbonButton>().First(b => b.Label == label).PerformClick();
        }
        finally
        {
            timer.Stop();
        }
        return string.Join("\n", seen.Select(f => f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) ?? f.Text));
    }

    public static string[] Cells(W.Table t) =>
        Enumerable.Range(1, t.Rows.Count).Select(r => string.Join("|", Enumerable.Range(1, t.Columns.Count).Select(k => t.Cell(r, k).Range.Text.TrimEnd('\r', '\a')))).ToArray();

    // A one-connection SMTP receiver on 127.0.0.1 that the add-in's settings point at; returns what arrived.
    public static string Receive(Action send)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Word必备工具箱.My.MySettings.Default.SmtpServer = "127.0.0.1";
        Word必备工具箱.My.MySettings.Default.SmtpPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        var got = new StringBuilder();
        var task = Task.Run(() =>
        {
            using (var client = listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream);
                var writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
                writer.WriteLine("220 ready");
                bool data = false;
                for (string line; (line = reader.ReadLine()) != null && !line.StartsWith("QUIT");)
                {
                    got.AppendLine(line);
                    if (data && line != ".") continue;
                    data = line == "DATA";
                    writer.WriteLine(data ? "354 go on" : "250 ok");
                }
                writer.WriteLine("221 bye");
            }
        });
        send();
        task.Wait(3000);
        listener.Stop();
        return got.ToString();
    }
}
