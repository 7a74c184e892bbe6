/*
 * Shows a start-up splash form. Its constructor chooses the message language, then finds the bot's
 * install folder, either from the registry or by asking the user. It then starts a timer whose
 * single tick fills the progress bar step by step and closes the form. DetectInstallation fills
 * the static Main.botPath and Main.configPath. It ends the process with exit code 1 when no folder
 * is given, or when the chosen folder has no dlls\yapb.dll. Desc and SleepAmount let a caller
 * change the caption and the pause per step.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;

namespace ConfCenter
{
	// fake load form
	public class FakeLoad : Form
	{
		/// <summary>
		/// Pause factor for each progress step: each step calls UnmanagedUtils.Sleep with
		/// sleepAmount * 10, but only when sleepAmount is above 1, so 0 or 1 fills the bar without
		/// pausing; the constructor sets 2, giving 20 per step.
		/// </summary>
		private int sleepAmount;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer Ticker;
        private System.Windows.Forms.FolderBrowserDialog BrowseForBot;
        public System.Windows.Forms.Label LangCode;
        private System.Windows.Forms.PictureBox Splash;
        private System.Windows.Forms.ProgressBar FakeBar;
        private System.Windows.Forms.Label FakeDesc;

        public void DetectInstallation()
		{
			// try to locate registry info about install path
			Object botPath = Registry.GetValue("HKEY_CURRENT_USER\\Software\\IxraVio\\YaPB", "InstallPath", null);

			// The question is asked only when the registry has no InstallPath; answering No skips
			// the block and leaves Main.botPath as it was, so a null botPath reaches the exit
			// check below.
			if (botPath == null && MessageBox.Show (this, Main.Localizer.Translate ("YaPB Installation not found in registry. Do you want to show directory youself ?"), Main.Localizer.Translate (Main.CAPTION), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				BrowseForBot.Description = Main.Localizer.Translate ("Select root YaPB Path.");
				
				// A Cancel, or a folder without dlls\yapb.dll under it, takes the error branch;
				// paths are joined with backslashes.
				if (BrowseForBot.ShowDialog (this) == DialogResult.OK && File.Exists (BrowseForBot.SelectedPath + "\\dlls\\yapb.dll"))
				{
					Main.botPath = BrowseForBot.SelectedPath;
				}
				else 
				{
					MessageBox.Show (this, Main.Localizer.Translate ("You're selected wrong directory. Application Terminates."), Main.Localizer.Translate (Main.CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Exit ends the process here, so the version read below never runs for a
                    // rejected folder.
                    Environment.Exit (1);
				}
				
				// FileVersion comes from the dll's version resource and is stored as CurrVersion,
				// e.g. 1.0.0.0.
				FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo (Main.botPath + "\\dlls\\yapb.dll");
                
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\IxraVio\\YaPB", "InstallPath", Main.botPath);
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\IxraVio\\YaPB", "CurrVersion", fileInfo.FileVersion);
				
				// The value stays cstrike unless the chosen path contains "czero" anywhere
				// (ordinal, case-sensitive), e.g. a folder named .../czero.
				string moDir = "cstrike";
				
				if (Main.botPath.Contains ("czero"))
					moDir = "czero";
				
				Registry.SetValue("HKEY_CURRENT_USER\\Software\\IxraVio\\YaPB", "CS-Identify", moDir);
			}
			
			// answered No: no install folder to edit, so the program ends
			if (Main.botPath == null && botPath == null)
				Environment.Exit (1);

			// here we are
			if (Main.botPath == null)
				Main.botPath = botPath.ToString ();
			
			// The value always ends in a backslash, so file names are appended to it directly.
			Main.configPath = Main.botPath + "\\config\\";
		}
		
		/// <summary>
		/// Order matters here: InitializeComponent must run first because LangCode's text comes
		/// from the culture's resources, and DetectInstallation may exit before the timer is ever
		/// started.
		/// </summary>
		public FakeLoad()
		{
            InitializeComponent ();
			
			// use RU lang for russian local
			if (LangCode.Text == "ru")
				Main.Localizer.localOK = true;

			new Main.Localizer ();
			
			DetectInstallation ();
			
			// Ticks need the message loop of this thread, so setting sleepAmount after Start still
			// happens before any tick can run.
			Ticker.Start ();
			sleepAmount = 2;
		}
		
		private void TickIt (object sender, EventArgs e)
		{
			// Stopping first makes this a single run; the loop then blocks the UI thread until the
			// bar is full.
			Ticker.Stop ();
			
			// This runs at most 100 steps and stops early at 100: a bar starting at 0 takes 100
			// steps, one starting at 40 takes 60.
			for (int i = 0; (i < 100) && (FakeBar.Value < 100); i++)
			{
				FakeBar.Value += 1;
				if (sleepAmount > 1)
					UnmanagedUtils.Sleep (Convert.ToUInt32 (sleepAmount) * 10);
			}
			
			Close ();
		}
		
		#region local props
		public string Desc
		{
			set
			{
				FakeDesc.Text = value;
			}
		}
		#endregion
		
		/// <summary>
		/// A value set before the tick runs replaces the 2 that the constructor set.
		/// </summary>
		public int SleepAmount
		{
			set
			{
				sleepAmount = value;
			}
		}
        #region designer code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the Ticker, so disposing the form also disposes the timer.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FakeLoad));
            this.Ticker = new System.Windows.Forms.Timer(this.components);
            this.BrowseForBot = new System.Windows.Forms.FolderBrowserDialog();
            this.LangCode = new System.Windows.Forms.Label();
            this.Splash = new System.Windows.Forms.PictureBox();
            this.FakeBar = new System.Windows.Forms.ProgressBar();
            this.FakeDesc = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Splash)).BeginInit();
            this.SuspendLayout();
            // 
            // Ticker
            // 
            this.Ticker.Tick += new System.EventHandler(this.TickIt);
            // 
            // BrowseForBot
            // 
            resources.ApplyResources(this.BrowseForBot, "BrowseForBot");
            this.BrowseForBot.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.BrowseForBot.ShowNewFolderButton = false;
            // 
            // LangCode
            // 
            this.LangCode.AccessibleDescription = null;
            this.LangCode.AccessibleName = null;
            resources.ApplyResources(this.LangCode, "LangCode");
            this.LangCode.Font = null;
            this.LangCode.Name = "LangCode";
            // 
            // Splash
            // 
            this.Splash.AccessibleDescription = null;
            this.Splash.AccessibleName = null;
            resources.ApplyResources(this.Splash, "Splash");
            this.Splash.BackgroundImage = null;
            this.Splash.Font = null;
            this.Splash.Image = global::ConfCenter.Properties.Resources.confcenter;
            this.Splash.ImageLocation = null;
            this.Splash.InitialImage = global::ConfCenter.Properties.Resources.confcenter;
            this.Splash.Name = "Splash";
            this.Splash.TabStop = false;
            // 
            // FakeBar
            // 
            this.FakeBar.AccessibleDescription = null;
            this.FakeBar.AccessibleName = null;
            resources.ApplyResources(this.FakeBar, "FakeBar");
            this.FakeBar.BackgroundImage = null;
            this.FakeBar.Font = null;
            this.FakeBar.Name = "FakeBar";
            // 
            // FakeDesc
            // 
            this.FakeDesc.AccessibleDescription = null;
            this.FakeDesc.AccessibleName = null;
            resources.ApplyResources(this.FakeDesc, "FakeDesc");
            this.FakeDesc.BackColor = System.Drawing.Color.Black;
            this.FakeDesc.Font = null;
            this.FakeDesc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.FakeDesc.Name = "FakeDesc";
            // 
            // FakeLoad
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.FakeDesc);
            this.Controls.Add(this.FakeBar);
            this.Controls.Add(this.Splash);
            this.Controls.Add(this.LangCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FakeLoad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.Splash)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
