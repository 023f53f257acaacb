using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Xunit;
using ZXing;

namespace RacunProsim.Tests
{
    public class Form1Tests
    {
        readonly Form1 form = new Form1(null);
        readonly WebView2 webView;

        public Form1Tests()
        {
            webView = Field<WebView2>("webView21");
            webView.EnsureCoreWebView2Async(null).Wait();
        }

        T Field<T>(string name) =>
            (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        void Click(string button) => Field<ToolStripButton>(button).PerformClick();

        void Raise(string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { e });

        CoreWebView2 Page => webView.CoreWebView2;

        void Open(string file) =>
            typeof(Form1).GetProperty("OdprtaDatoteka", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, file);

        // answers Yes to each message box that the action shows
        void AnswerYes(Action action)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.DialogResult = DialogResult.Yes; };
                timer.Start();
                action();
            }
        }

        string TempFile(string text)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jsonracun");
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void StartedWithAFile_OpensIndexBesideTheExeAndPostsTheFile()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RacunProsim.exe");
            var file = TempFile("{\"stevilka\":\"2026-7\"}");
            var start = new ProcessStartInfo("mono", $"\"{exe}\" \"{file}\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var program = Process.Start(start))
            {
                try
                {
                    Assert.Equal("Navigate file:///" + Path.Combine(Path.GetDirectoryName(exe), "index.html"), program.StandardOutput.ReadLine());
                    Assert.Equal("NavigationCompleted", program.StandardOutput.ReadLine());
                    Assert.Equal("PostWebMessageAsString {\"stevilka\":\"2026-7\"}", program.StandardOutput.ReadLine());
                }
                finally { program.Kill(); }
            }
        }

        [Fact]
        public void Nov_ClearsThePage()
        {
            Click("btnNova");
            Assert.Equal("nov", Page.Messages.Last());
            Assert.False(Field<ToolStripButton>("btnShraniKot").Enabled);
        }

        [Fact]
        public void SaveReply_IsWrittenToTheOpenFile_AndChangeMarksTheTitle()
        {
            var file = TempFile("");
            Open(file);

            webView.PostFromPage("sprememba:2026-7");
            Assert.EndsWith(file + "*", form.Text);
            Assert.Equal("2026-7", Field<string>("spremembaSuggestedName"));
            webView.PostFromPage("sprememba:");
            Assert.Equal("2026-7", Field<string>("spremembaSuggestedName"));

            Click("btnShrani");
            Assert.Equal("shrani", Page.Messages.Last());
            webView.PostFromPage("{\"stevilka\":\"2026-7\"}");
            Assert.Equal("{\"stevilka\":\"2026-7\"}", File.ReadAllText(file));
        }

        [Fact]
        public void Closing_WithAChangeToSave_WaitsForThePageToWriteIt()
        {
            var file = TempFile("");
            Open(file);
            Assert.NotEqual(IntPtr.Zero, form.Handle); // the window, without Load
            webView.PostFromPage("sprememba:1");
            AnswerYes(form.Close);
            Assert.Equal("shrani", Page.Messages.Last());
            Assert.False(form.IsDisposed);
            webView.PostFromPage("{\"stevilka\":\"1\"}");
            Application.DoEvents();
            Assert.Equal("{\"stevilka\":\"1\"}", File.ReadAllText(file));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void DodajQr_TogglesAndIsSaved()
        {
            var before = Field<ToolStripButton>("btnDodajQr").Checked;
            Click("btnDodajQr");
            Properties.Settings.Default.Reload();
            Assert.Equal(!before, Properties.Settings.Default.Qr);
            Assert.Equal(!before, Field<ToolStripButton>("btnDodajQr").Checked);
            Click("btnDodajQr");
        }

        [Fact]
        public void UpnQrText_IsAnsweredWithItsQrCode_OrWithNoneWhenDodajQrIsOff()
        {
            var upn = "UPNQR\n\n\n\n\nŽiga Čeh\nŠolska 1\n1000 Ljubljana\n00000012345\n\n\nOTHR\nRačun 2026-7\n28.12.2026\nSI56019100000123438\nSI002026-7\nPodjetje d.o.o.\nCesta 2\n2000 Maribor\n";
            webView.PostFromPage(upn);
            var reply = Page.Messages.Last();
            Assert.StartsWith("data:image/png;base64,", reply);
            using (var png = new Bitmap(new MemoryStream(Convert.FromBase64String(reply.Substring("data:image/png;base64,".Length)))))
                Assert.Equal(upn.PadRight(411), new BarcodeReader().Decode(png).Text);

            Field<ToolStripButton>("btnDodajQr").Checked = false;
            webView.PostFromPage(upn);
            Assert.Equal("data:image/png", Page.Messages.Last());
        }

        [Fact]
        public void NatisniAndShraniVPdf_AskThePageToGetReady_AndKeepTheChange()
        {
            webView.PostFromPage("sprememba:1");
            Click("btnNatisni");
            Assert.Equal("pripravi", Page.Messages.Last());
            webView.PostFromPage("pripravljeno");
            Click("btnShraniVPdf");
            Assert.Equal(new[] { "pripravi", "pripravi" }, Page.Messages);
            Assert.True(Field<bool>("_sprememba"));
        }

        [Fact]
        public void DragAndDrop_AcceptsOneJsonracunAndOpensIt_SavingTheOpenOneFirst()
        {
            var open = TempFile("");
            var file = TempFile("{\"stevilka\":\"3\"}");
            foreach (var files in new[] { new[] { file, file }, new[] { Path.ChangeExtension(file, ".txt") } })
            {
                var refused = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                Raise("OnDragEnter", refused);
                Assert.Equal(DragDropEffects.None, refused.Effect);
            }
            var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            Raise("OnDragEnter", drop);
            Assert.Equal(DragDropEffects.Copy, drop.Effect);
            Open(open);
            webView.PostFromPage("sprememba:2");
            AnswerYes(() => Raise("OnDragDrop", drop));
            Assert.Equal(new[] { "shrani", "{\"stevilka\":\"3\"}" }, Page.Messages);
            Assert.EndsWith(file, form.Text);
            webView.PostFromPage("{\"stevilka\":\"2\"}");
            Assert.Equal("{\"stevilka\":\"2\"}", File.ReadAllText(open));
            Assert.Equal("{\"stevilka\":\"3\"}", File.ReadAllText(file));
        }
    }
}
