/*
 * Shows a small fixed tool window for editing three whole-number percentages stored in
 * Main.GeneralManager.Percentage. The constructor builds the controls and fills the three spin
 * boxes from the caller's array in the order explosive, flash, smoke. The save button writes the
 * values back in that same order and closes the window. Closing the window any other way leaves
 * the shared array unchanged.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ConfCenter
{		
	public class PercentEdit : Form
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NumericUpDown ExplosiveData;
        private System.Windows.Forms.Label ExplosiveDesc;
        private System.Windows.Forms.Label SmokeDesc;
        private System.Windows.Forms.NumericUpDown SmokeData;
        private System.Windows.Forms.Label FlashDesc;
        private System.Windows.Forms.NumericUpDown FlashData;
        private System.Windows.Forms.Button PercentSave;
        private System.Windows.Forms.ToolTip GlobalPopup;
        #region designer code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PercentEdit));
            this.ExplosiveData = new System.Windows.Forms.NumericUpDown();
            this.ExplosiveDesc = new System.Windows.Forms.Label();
            this.SmokeDesc = new System.Windows.Forms.Label();
            this.SmokeData = new System.Windows.Forms.NumericUpDown();
            this.FlashDesc = new System.Windows.Forms.Label();
            this.FlashData = new System.Windows.Forms.NumericUpDown();
            this.GlobalPopup = new System.Windows.Forms.ToolTip(this.components);
            this.PercentSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ExplosiveData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmokeData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlashData)).BeginInit();
            this.SuspendLayout();
            // 
            // ExplosiveData
            // 
            this.ExplosiveData.AccessibleDescription = null;
            this.ExplosiveData.AccessibleName = null;
            resources.ApplyResources(this.ExplosiveData, "ExplosiveData");
            this.ExplosiveData.Font = null;
            this.ExplosiveData.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.ExplosiveData.Name = "ExplosiveData";
            this.GlobalPopup.SetToolTip(this.ExplosiveData, resources.GetString("ExplosiveData.ToolTip"));
            // 
            // ExplosiveDesc
            // 
            this.ExplosiveDesc.AccessibleDescription = null;
            this.ExplosiveDesc.AccessibleName = null;
            resources.ApplyResources(this.ExplosiveDesc, "ExplosiveDesc");
            this.ExplosiveDesc.Name = "ExplosiveDesc";
            this.GlobalPopup.SetToolTip(this.ExplosiveDesc, resources.GetString("ExplosiveDesc.ToolTip"));
            // 
            // SmokeDesc
            // 
            this.SmokeDesc.AccessibleDescription = null;
            this.SmokeDesc.AccessibleName = null;
            resources.ApplyResources(this.SmokeDesc, "SmokeDesc");
            this.SmokeDesc.Name = "SmokeDesc";
            this.GlobalPopup.SetToolTip(this.SmokeDesc, resources.GetString("SmokeDesc.ToolTip"));
            // 
            // SmokeData
            // 
            this.SmokeData.AccessibleDescription = null;
            this.SmokeData.AccessibleName = null;
            resources.ApplyResources(this.SmokeData, "SmokeData");
            this.SmokeData.Font = null;
            this.SmokeData.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.SmokeData.Name = "SmokeData";
            this.GlobalPopup.SetToolTip(this.SmokeData, resources.GetString("SmokeData.ToolTip"));
            // 
            // FlashDesc
            // 
            this.FlashDesc.AccessibleDescription = null;
            this.FlashDesc.AccessibleName = null;
            resources.ApplyResources(this.FlashDesc, "FlashDesc");
            this.FlashDesc.Name = "FlashDesc";
            this.GlobalPopup.SetToolTip(this.FlashDesc, resources.GetString("FlashDesc.ToolTip"));
            // 
            // FlashData
            // 
            this.FlashData.AccessibleDescription = null;
            this.FlashData.AccessibleName = null;
            resources.ApplyResources(this.FlashData, "FlashData");
            this.FlashData.Font = null;
            this.FlashData.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.FlashData.Name = "FlashData";
            this.GlobalPopup.SetToolTip(this.FlashData, resources.GetString("FlashData.ToolTip"));
            // 
            // GlobalPopup
            // 
            this.GlobalPopup.StripAmpersands = true;
            this.GlobalPopup.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.GlobalPopup.ToolTipTitle = "YaPB ConfCenter";
            // 
            // PercentSave
            // 
            this.PercentSave.AccessibleDescription = null;
            this.PercentSave.AccessibleName = null;
            resources.ApplyResources(this.PercentSave, "PercentSave");
            this.PercentSave.BackgroundImage = null;
            this.PercentSave.Font = null;
            this.PercentSave.Name = "PercentSave";
            this.GlobalPopup.SetToolTip(this.PercentSave, resources.GetString("PercentSave.ToolTip"));
            this.PercentSave.UseVisualStyleBackColor = true;
            this.PercentSave.Click += new System.EventHandler(this.PercentSave_Click);
            // 
            // PercentEdit
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.PercentSave);
            this.Controls.Add(this.FlashDesc);
            this.Controls.Add(this.FlashData);
            this.Controls.Add(this.SmokeDesc);
            this.Controls.Add(this.SmokeData);
            this.Controls.Add(this.ExplosiveDesc);
            this.Controls.Add(this.ExplosiveData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = null;
            this.Name = "PercentEdit";
            this.ShowInTaskbar = false;
            this.GlobalPopup.SetToolTip(this, resources.GetString("$this.ToolTip"));
            ((System.ComponentModel.ISupportInitialize)(this.ExplosiveData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmokeData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlashData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
		
		public PercentEdit (int[] initialData)
		{
			InitializeComponent ();
			
			// initialData needs at least three entries, and a value outside a spin box's
			// resource-defined range throws ArgumentOutOfRangeException.
			ExplosiveData.Value = initialData[0];
			FlashData.Value = initialData[1];
			SmokeData.Value = initialData[2];
		}
		
		private void PercentSave_Click(object sender, EventArgs e)
		{
			// The indices match the constructor's order: index 1 is flash and index 2 is smoke,
			// which is not the order the controls were added in.
			Main.GeneralManager.Percentage[0] = Convert.ToInt32 (ExplosiveData.Value);
			Main.GeneralManager.Percentage[1] = Convert.ToInt32 (FlashData.Value);
			Main.GeneralManager.Percentage[2] = Convert.ToInt32 (SmokeData.Value);
			Close ();
		}
	}
}
