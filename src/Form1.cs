/*
 * Hosts an invoice editor page in a WebView2 control and acts as its file and print back end,
 * exchanging plain strings with the page. Toolbar handlers post commands such as "nov", "shrani"
 * and "pripravi", or a file's JSON text, and webView21_WebMessageReceived handles the page's
 * replies: readiness for printing, QR requests, change notices, and the document text to write.
 * Saving therefore takes two steps: a handler stores the target path in datotekaZaShranitev and
 * posts "shrani", and the file is written only when the page sends its content back. The sprememba
 * and OdprtaDatoteka setters keep the window title in step with the document state.
 */
using Microsoft.Web.WebView2.Core;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZXing;
using ZXing.QrCode;

namespace RacunProsim
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared by the open and save dialogs, so only .jsonracun files are listed.
        /// </summary>
        const string fileFilter = "Datoteke JSON Račun (*.jsonracun)|*.jsonracun";
        /// <summary>
        /// Path passed to the constructor; Form1_Load opens it only if it ends with .jsonracun.
        /// </summary>
        string filenameOpenWith;

        /// <summary>
        /// Unsaved-changes flag; always set it through the property so the title's trailing
        /// asterisk follows it.
        /// </summary>
        bool _sprememba = false;
        bool sprememba
        {
            get => _sprememba;
            set { _sprememba = value; OsveziTitle(); }
        }

        /// <summary>
        /// Current document path, null for a new unsaved document; null also disables Save As.
        /// </summary>
        string _odprtaDatoteka = null;
        string OdprtaDatoteka {
            get => _odprtaDatoteka;
            set {
                _odprtaDatoteka = value;
                OsveziTitle();
            }
        }
        /// <summary>
        /// Example: with a document open and changed, the title becomes the product name, " - ",
        /// the path and "*".
        /// </summary>
        private void OsveziTitle()
        {
            if (_odprtaDatoteka != null)
            {
                btnShraniKot.Enabled = true;
                this.Text = $"{Application.ProductName} - {_odprtaDatoteka}" + (sprememba ? "*" : "");
            }
            else
            {
                btnShraniKot.Enabled = false;
                this.Text = $"{Application.ProductName}";
            }
        }

        /// <summary>
        /// Set by the print and PDF buttons and read when the page reports "pripravljeno"; it keeps
        /// the last choice afterwards.
        /// </summary>
        Akcija? akcija = null;
        /// <summary>
        /// Name suffix the page sends with "sprememba:", used as the default file name in the save
        /// dialogs.
        /// </summary>
        string spremembaSuggestedName = "";
        /// <summary>
        /// Target of the next document text; once set, every message not matched as a command is
        /// written to this path.
        /// </summary>
        string datotekaZaShranitev = null;
        /// <summary>
        /// Set by Form1_FormClosing so the window closes once the saved text has been written.
        /// </summary>
        bool zapriPoShranitvi = false;

        public Form1(string filename)
        {
            InitializeComponent();
            filenameOpenWith = filename;
        }
        private async void Form1_Load(object sender, EventArgs e)
        {
            btnDodajQr.Checked = Properties.Settings.Default.Qr;

            // index.html is loaded from the folder of the entry executable.
            string dir = Directory.GetParent(Assembly.GetEntryAssembly().Location).FullName;
            string filePath = Path.Combine(dir, "index.html");
            await webView21.EnsureCoreWebView2Async(null);
            // Completes on the first NavigationCompleted, so a file is posted only after the page
            // has loaded and can receive it.
            var nalozeno = new TaskCompletionSource<bool>();
            webView21.CoreWebView2.NavigationCompleted += (s, a) => nalozeno.TrySetResult(true);
            webView21.CoreWebView2.Navigate("file:///" + filePath.Replace("\\", "/"));
            await nalozeno.Task;

            // Runs the setter so the title shows just the product name before any file is posted.
            OdprtaDatoteka = null;
            if (filenameOpenWith?.EndsWith(".jsonracun")==true)
            {
                webView21.CoreWebView2.PostWebMessageAsString(File.ReadAllText(filenameOpenWith));
                OdprtaDatoteka = filenameOpenWith;
            }
        }

        /// <summary>
        /// Messages are matched in order: exact "pripravljeno", then prefix "UPNQR", then prefix
        /// "sprememba"; anything else is treated as the document text answering "shrani".
        /// </summary>
        private async void webView21_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            var message = e.TryGetWebMessageAsString();
            // The page sends this after a "pripravi" request; the stored akcija chooses between
            // the print dialog and a PDF export.
            if (message=="pripravljeno")
            {
                if (akcija==Akcija.Natisni)
                {
                    webView21.CoreWebView2.ShowPrintUI();
                }
                if (akcija == Akcija.Shrani)
                {
                    var sfd = new SaveFileDialog();
                    sfd.Filter = "Datoteke PDF (*.pdf)|*.pdf";
                    // E.g. a suggested name "123" gives the default file name "Racun123".
                    sfd.FileName = "Racun" + spremembaSuggestedName;
                    if (sfd.ShowDialog()==DialogResult.OK)
                        await webView21.CoreWebView2.PrintToPdfAsync(sfd.FileName, null);
                }
            } else if(message.StartsWith("UPNQR"))
            {
                GenerirajInPosljiQr(message);
            }
            else if (message.StartsWith("sprememba"))
            {
                // A bare "sprememba" only marks the change; "sprememba:X" also stores X as the
                // suggested name.
                if (message.Length > "sprememba:".Length)
                    spremembaSuggestedName = message.Substring("sprememba:".Length);
                sprememba = true;
            }
        else if (datotekaZaShranitev!=null)
            {
                File.WriteAllText(datotekaZaShranitev,message);
                // BeginInvoke defers Close until this handler returns; FormClosing then finds
                // sprememba false and lets the window close.
                if (zapriPoShranitvi) BeginInvoke((Action)Close);
            }
        }

        enum Akcija
        {
            Natisni, Shrani
        }

        /// <summary>
        /// Offers to save first, then clears the page and resets the path, the change flag and the
        /// suggested name.
        /// </summary>
        private void btnNova_Click(object sender, EventArgs e)
        {
            CeJeSpremembaShrani();
            webView21.CoreWebView2.PostWebMessageAsString("nov");
            OdprtaDatoteka = null;
            sprememba = false;
            spremembaSuggestedName = null;

        }

        /// <summary>
        /// The chosen file's whole text is posted to the page as one message.
        /// </summary>
        private void btnOdpri_Click(object sender, EventArgs e)
        {
            CeJeSpremembaShrani();
            var ofd = new OpenFileDialog();
            ofd.DefaultExt = ".jsonracun";
            ofd.Filter = fileFilter;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                webView21.CoreWebView2.PostWebMessageAsString(File.ReadAllText(ofd.FileName));
                OdprtaDatoteka = ofd.FileName;
                sprememba = false;
                spremembaSuggestedName = "";
            }
        }

        /// <summary>
        /// Asks only when there are unsaved changes; a Yes starts the save, but the file is written
        /// later, when the page replies.
        /// </summary>
        private void CeJeSpremembaShrani()
        {
            if (!sprememba) return;
            if (MessageBox.Show(
                "Datoteka je spremenjena, ali jo želite shraniti?", "Sprememba",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Shrani();
            }
        }

        private void btnShrani_Click(object sender, EventArgs e)
        {
            Shrani();
        }
        /// <summary>
        /// With no open path, a Save dialog picks one, and cancelling it leaves everything
        /// unchanged. The flag is cleared right after "shrani" is posted, before the page's text
        /// arrives.
        /// </summary>
        private void Shrani()
        {
            if (OdprtaDatoteka == null)
            {
                var sfd = new SaveFileDialog();
                sfd.DefaultExt = ".jsonracun";
                sfd.Filter = fileFilter;
                if (!string.IsNullOrEmpty(spremembaSuggestedName))
                {
                    sfd.FileName = spremembaSuggestedName;
                }
                if (sfd.ShowDialog()!=DialogResult.OK)
                {
                    return;
                }
                OdprtaDatoteka = sfd.FileName;
            }
            // Must be set before "shrani" is posted so that the reply is written to this path.
            datotekaZaShranitev = OdprtaDatoteka;
            webView21.CoreWebView2.PostWebMessageAsString("shrani");
            sprememba = false;
        }

        private void btnNatisni_Click(object sender, EventArgs e)
        {
            akcija = Akcija.Natisni;
            webView21.CoreWebView2.PostWebMessageAsString("pripravi");
        }

        private void btnShraniVPdf_Click(object sender, EventArgs e)
        {
            akcija = Akcija.Shrani;
            webView21.CoreWebView2.PostWebMessageAsString("pripravi");
        }

        /// <summary>
        /// Unlike Shrani, this always asks for a path and makes it the open document.
        /// </summary>
        private void btnShraniKot_Click(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog();
            sfd.Filter = fileFilter;
            if (!string.IsNullOrEmpty(spremembaSuggestedName))
            {
                sfd.FileName = spremembaSuggestedName;
            }
            if (sfd.ShowDialog() != DialogResult.OK) return;

            OdprtaDatoteka = sfd.FileName;
            datotekaZaShranitev = OdprtaDatoteka;
            webView21.CoreWebView2.PostWebMessageAsString("shrani");
            sprememba = false;
        }

        /// <summary>
        /// Answers a "UPNQR" request with the QR code as a PNG data URL; with the QR button off, it
        /// posts a data URL with no image data.
        /// </summary>
        private void GenerirajInPosljiQr(string text)
        {
            if (!btnDodajQr.Checked)
            {
                webView21.CoreWebView2.PostWebMessageAsString("data:image/png");
                return;
            }

            var barcodeWriter = new BarcodeWriter<Bitmap>
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions
                {
                    DisableECI = false,
                    CharacterSet = "ISO-8859-2",
                    QrVersion = 15,
                    Height = 300,
                    Width=300,
                    ErrorCorrection = ZXing.QrCode.Internal.ErrorCorrectionLevel.M,
                    NoPadding = true
                }
            };
            barcodeWriter.Renderer = new ZXing.Rendering.BitmapRenderer();
            // Pads the text on the right with spaces to at least 411 characters; e.g. 300
            // characters get 111 spaces, and longer text is unchanged.
            string upnqrv2 = text.PadRight(411);
            using (Bitmap bitmap = barcodeWriter.Write(upnqrv2))
            using (MemoryStream memory = new MemoryStream())
            {
                bitmap.Save(memory, ImageFormat.Png);
                var imageBytes = memory.ToArray();

                string base64String = Convert.ToBase64String(imageBytes);
                var imageDataUrl = "data:image/png;base64," + base64String;
                webView21.CoreWebView2.PostWebMessageAsString(imageDataUrl);
            }
        }

        /// <summary>
        /// Toggles the check state by hand and stores it in user settings, which Form1_Load reads
        /// at start.
        /// </summary>
        private void btnDodajQr_Click(object sender, EventArgs e)
        {
            btnDodajQr.Checked = !btnDodajQr.Checked;
            Properties.Settings.Default.Qr = btnDodajQr.Checked;
            Properties.Settings.Default.Save();
        }

        private void btnVizitka_Click(object sender, EventArgs e)
        {
            var vizitka = new FormVizitka();
            vizitka.ShowDialog();
        }

        //sprejem datoteke ob drop
        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Reached only when DragEnter allowed the drop, which requires a single .jsonracun
            // file, so files[0] is that file.
            CeJeSpremembaShrani();
            webView21.CoreWebView2.PostWebMessageAsString(File.ReadAllText(files[0]));
            OdprtaDatoteka = files[0];
            sprememba = false;
            spremembaSuggestedName = "";
        }

        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            //drop dovolimo, ce je ena sama datoteka *.jsonracun
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Leaving Effect unset refuses the drop, for several files or other extensions; the
            // extension check ignores case.
            if (files!=null && files.Length==1 && files[0].ToLower().EndsWith(".jsonracun"))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// With unsaved changes, No keeps the window open, and Yes goes on to offer a save.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!sprememba) return;
            if(MessageBox.Show(
                "Imate neshranjene spremembe. Ali ste prepričani, da želite zapreti program?", "Izhod",
                MessageBoxButtons.YesNo)==DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            // If the user saved, sprememba is now false, so closing is cancelled and
            // zapriPoShranitvi lets the page's reply close the window; declining, or cancelling
            // the Save dialog, lets the window close without saving.
            CeJeSpremembaShrani();
            // po shranitvi se okno zapre, ko pride odgovor strani
            if (!sprememba) e.Cancel = zapriPoShranitvi = true;
        }
    }
}
