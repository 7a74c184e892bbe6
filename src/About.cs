/*
 * Shows a fixed, topmost about box whose texts and layout come from resources. The OK button
 * closes it, and clicking the author label opens a mail link through the Windows shell.
 */
using System;
using System.Windows.Forms;

namespace ConfCenter
{
    public class About : Form
    {
        private System.ComponentModel.IContainer components;
        private RichTextBox richTextBox1;
        private LinkLabel WrittenBy;

        public About()
        {
            InitializeComponent();
        }

        private void AboutOKClick(object sender, EventArgs e)
        {
            Close();
        }

        private void LinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // To verify that the link was visited, we visually change the color of the link text.
            e.Link.Visited = true;

            System.Diagnostics.Process.Start("www.bots-united.com");
        }

        private void WrittenBy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            e.Link.Visited = true;
            // The mail link goes to the shell's open verb in a normal window, so the system's
            // registered mailto handler decides what opens.
            UnmanagedUtils.ShellExecute(IntPtr.Zero, "open", "mailto:author@mail.example", null, null, UnmanagedUtils.ShowCommands.SW_SHOWNORMAL);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so it stays null and only the
            // base form's own disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Button AboutOk;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.richTextBox1 = new RichTextBox();
            this.WrittenBy = new LinkLabel();
            AboutOk = new Button();
            Label AboutDesc = new Label();
            Label AboutCopy = new Label();
            this.SuspendLayout();
            // 
            // AboutOk
            // 
            AboutOk.AccessibleDescription = null;
            AboutOk.AccessibleName = null;
            resources.ApplyResources(AboutOk, "AboutOk");
            AboutOk.BackgroundImage = null;
            AboutOk.Font = null;
            AboutOk.Name = "AboutOk";
            AboutOk.UseVisualStyleBackColor = true;
            AboutOk.Click += new EventHandler(this.AboutOKClick);
            // 
            // AboutDesc
            // 
            AboutDesc.AccessibleDescription = null;
            AboutDesc.AccessibleName = null;
            resources.ApplyResources(AboutDesc, "AboutDesc");
            AboutDesc.Name = "AboutDesc";
            // 
            // AboutCopy
            // 
            AboutCopy.AccessibleDescription = null;
            AboutCopy.AccessibleName = null;
            resources.ApplyResources(AboutCopy, "AboutCopy");
            AboutCopy.Font = null;
            AboutCopy.Name = "AboutCopy";
            // 
            // richTextBox1
            // 
            this.richTextBox1.AccessibleDescription = null;
            this.richTextBox1.AccessibleName = null;
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.BackgroundImage = null;
            this.richTextBox1.Font = null;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.TabStop = false;
            // 
            // WrittenBy
            // 
            this.WrittenBy.AccessibleDescription = null;
            this.WrittenBy.AccessibleName = null;
            resources.ApplyResources(this.WrittenBy, "WrittenBy");
            this.WrittenBy.Font = null;
            this.WrittenBy.LinkBehavior = LinkBehavior.HoverUnderline;
            this.WrittenBy.Name = "WrittenBy";
            this.WrittenBy.TabStop = true;
            this.WrittenBy.LinkClicked += new LinkLabelLinkClickedEventHandler(this.WrittenBy_LinkClicked);
            // 
            // About
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.WrittenBy);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(AboutCopy);
            this.Controls.Add(AboutDesc);
            this.Controls.Add(AboutOk);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
