/*
 * Hosts an embedded web browser that fills a fixed-size, centered window titled Chat. When the
 * window loads, the browser is pointed at a fixed chat web address.
 */
using System;
using System.Net.Mail;

namespace Capa_Presentacion
{
    public class Frm_Chat : System.Windows.Forms.Form
    {
        public System.Windows.Forms.WebBrowser WB;
        private System.ComponentModel.IContainer components = null;
        public Frm_Chat()
        {
            // Creates WB and attaches Frm_Chat_Load to Load, so WB exists before the handler sets
            // its address.
            InitializeComponent();
        }

   
        private void Frm_Chat_Load(object sender, EventArgs e)
        {

            Uri link = new Uri("http://www.support-vendor.example/help/chat/");

            // Setting Url starts navigation, replacing the empty relative address assigned at
            // setup.
            this.WB.Url = link;


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            WB = new System.Windows.Forms.WebBrowser();
            SuspendLayout();
            // 
            // WB
            // 
            WB.Dock = System.Windows.Forms.DockStyle.Fill;
            WB.Location = new System.Drawing.Point(0, 0);
            WB.MinimumSize = new System.Drawing.Size(20, 20);
            WB.Name = "WB";
            WB.ScrollBarsEnabled = false;
            WB.Size = new System.Drawing.Size(353, 437);
            WB.TabIndex = 0;
            WB.Url = new Uri("", System.UriKind.Relative);
            // 
            // Frm_Chat
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(353, 437);
            Controls.Add(WB);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_Chat";
            ShowIcon = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Chat";
            Load += new System.EventHandler(Frm_Chat_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
