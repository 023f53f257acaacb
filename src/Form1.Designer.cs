namespace RacunProsim
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNova = new System.Windows.Forms.ToolStripButton();
            this.btnOdpri = new System.Windows.Forms.ToolStripButton();
            this.btnShrani = new System.Windows.Forms.ToolStripButton();
            this.btnShraniKot = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDodajQr = new System.Windows.Forms.ToolStripButton();
            this.btnNatisni = new System.Windows.Forms.ToolStripButton();
            this.btnShraniVPdf = new System.Windows.Forms.ToolStripButton();
            this.btnVizitka = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.webView21);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1121, 637);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1121, 690);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // 
            // webView21
            // 
            this.webView21.AllowExternalDrop = false;
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView21.Location = new System.Drawing.Point(0, 0);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(1121, 637);
            this.webView21.TabIndex = 0;
            this.webView21.ZoomFactor = 1D;
            this.webView21.WebMessageReceived += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs>(this.webView21_WebMessageReceived);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNova,
            this.btnOdpri,
            this.btnShrani,
            this.btnShraniKot,
            this.toolStripSeparator1,
            this.btnDodajQr,
            this.btnNatisni,
            this.btnShraniVPdf,
            this.btnVizitka,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1121, 53);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 0;
            // 
            // btnNova
            // 
            this.btnNova.Image = Resource1.file_solid;
            this.btnNova.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNova.Margin = new System.Windows.Forms.Padding(3);
            this.btnNova.Name = "btnNova";
            this.btnNova.Padding = new System.Windows.Forms.Padding(4);
            this.btnNova.Size = new System.Drawing.Size(41, 47);
            this.btnNova.Text = "Nov";
            this.btnNova.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNova.Click += new System.EventHandler(this.btnNova_Click);
            // 
            // btnOdpri
            // 
            this.btnOdpri.Image = Resource1.folder_open_solid;
            this.btnOdpri.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOdpri.Margin = new System.Windows.Forms.Padding(3);
            this.btnOdpri.Name = "btnOdpri";
            this.btnOdpri.Padding = new System.Windows.Forms.Padding(4);
            this.btnOdpri.Size = new System.Drawing.Size(49, 47);
            this.btnOdpri.Text = "Odpri";
            this.btnOdpri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOdpri.Click += new System.EventHandler(this.btnOdpri_Click);
            // 
            // btnShrani
            // 
            this.btnShrani.Image = Resource1.floppy_disk_solid;
            this.btnShrani.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShrani.Margin = new System.Windows.Forms.Padding(3);
            this.btnShrani.Name = "btnShrani";
            this.btnShrani.Padding = new System.Windows.Forms.Padding(4);
            this.btnShrani.Size = new System.Drawing.Size(52, 47);
            this.btnShrani.Text = "Shrani";
            this.btnShrani.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShrani.Click += new System.EventHandler(this.btnShrani_Click);
            // 
            // btnShraniKot
            // 
            this.btnShraniKot.Image = Resource1.floppy_disk_regular;
            this.btnShraniKot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShraniKot.Margin = new System.Windows.Forms.Padding(3);
            this.btnShraniKot.Name = "btnShraniKot";
            this.btnShraniKot.Padding = new System.Windows.Forms.Padding(4);
            this.btnShraniKot.Size = new System.Drawing.Size(81, 47);
            this.btnShraniKot.Text = "Shrani kot...";
            this.btnShraniKot.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShraniKot.Click += new System.EventHandler(this.btnShraniKot_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 53);
            // 
            // btnDodajQr
            // 
            this.btnDodajQr.Checked = true;
            this.btnDodajQr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnDodajQr.Image = Resource1.qrcode_solid;
            this.btnDodajQr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDodajQr.Margin = new System.Windows.Forms.Padding(3);
            this.btnDodajQr.Name = "btnDodajQr";
            this.btnDodajQr.Padding = new System.Windows.Forms.Padding(4);
            this.btnDodajQr.Size = new System.Drawing.Size(69, 47);
            this.btnDodajQr.Text = "Dodaj QR";
            this.btnDodajQr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDodajQr.ToolTipText = "Dodaj QR";
            this.btnDodajQr.Click += new System.EventHandler(this.btnDodajQr_Click);
            // 
            // btnNatisni
            // 
            this.btnNatisni.Image = Resource1.print_solid;
            this.btnNatisni.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNatisni.Margin = new System.Windows.Forms.Padding(3);
            this.btnNatisni.Name = "btnNatisni";
            this.btnNatisni.Padding = new System.Windows.Forms.Padding(4);
            this.btnNatisni.Size = new System.Drawing.Size(56, 47);
            this.btnNatisni.Text = "Natisni";
            this.btnNatisni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNatisni.Click += new System.EventHandler(this.btnNatisni_Click);
            // 
            // btnShraniVPdf
            // 
            this.btnShraniVPdf.Image = Resource1.file_pdf_solid;
            this.btnShraniVPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShraniVPdf.Margin = new System.Windows.Forms.Padding(3);
            this.btnShraniVPdf.Name = "btnShraniVPdf";
            this.btnShraniVPdf.Padding = new System.Windows.Forms.Padding(4);
            this.btnShraniVPdf.Size = new System.Drawing.Size(85, 47);
            this.btnShraniVPdf.Text = "Shrani v PDF";
            this.btnShraniVPdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShraniVPdf.Click += new System.EventHandler(this.btnShraniVPdf_Click);
            // 
            // btnVizitka
            // 
            this.btnVizitka.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnVizitka.Image = Resource1.ikona;
            this.btnVizitka.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVizitka.Margin = new System.Windows.Forms.Padding(3);
            this.btnVizitka.Name = "btnVizitka";
            this.btnVizitka.Padding = new System.Windows.Forms.Padding(4);
            this.btnVizitka.Size = new System.Drawing.Size(84, 47);
            this.btnVizitka.Text = "O programu";
            this.btnVizitka.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnVizitka.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVizitka.Click += new System.EventHandler(this.btnVizitka_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 53);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 690);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNova;
        private System.Windows.Forms.ToolStripButton btnOdpri;
        private System.Windows.Forms.ToolStripButton btnShrani;
        private System.Windows.Forms.ToolStripButton btnShraniKot;
        private System.Windows.Forms.ToolStripButton btnNatisni;
        private System.Windows.Forms.ToolStripButton btnShraniVPdf;
        private System.Windows.Forms.ToolStripButton btnDodajQr;
        private System.Windows.Forms.ToolStripButton btnVizitka;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
