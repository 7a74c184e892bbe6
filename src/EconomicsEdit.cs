/*
 * Edits eleven integer economy values in spin boxes that step by 100, with a maximum of 3000 for
 * the first two and 16000 for the rest. The constructor loads the boxes from an array, and Save
 * writes them back into the array that Main.GeneralManager.Economics returns, then closes the
 * dialog.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace ConfCenter
{
    public class EconomicsEdit : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolTip DescTool;
        /// <summary>
        /// Data1 to Data11 match array indices 0 to 10 in both loading and saving.
        /// </summary>
        private NumericUpDown Data1;
        private NumericUpDown Data2;
        private NumericUpDown Data3;
        private NumericUpDown Data4;
        private NumericUpDown Data5;
        private NumericUpDown Data6;
        private NumericUpDown Data7;
        private NumericUpDown Data10;
        private NumericUpDown Data9;
        private NumericUpDown Data8;
        private Button EcoSave;
        private NumericUpDown Data11;
        private ToolTip GlobalPopup;

        public EconomicsEdit(int[] initialData)
        {
            InitializeComponent();
   
            // Set initial Eco controls values with saved data.
            try
            {
                // Setting a Value outside a box's range throws ArgumentOutOfRangeException, and
                // any box not yet assigned keeps 0. initialData must hold at least eleven entries.
                // Data1 and Data2 are filled last, so an out-of-range entry stops the loading
                // before they are set.
                Data3.Value = initialData[2];
                Data4.Value = initialData[3];
                Data5.Value = initialData[4];
                Data6.Value = initialData[5];
                Data7.Value = initialData[6];
                Data8.Value = initialData[7];
                Data9.Value = initialData[8];
                Data10.Value = initialData[9];
                Data11.Value = initialData[10];
                Data1.Value = initialData[0];
                Data2.Value = initialData[1];
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show(this, Main.Localizer.Translate("Unaccpetable values in bot ecorounds configuration. Defaults are set."), Main.Localizer.Translate(Main.CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Only Data1, Data2 and Data11 get the 3000 default. For example, if
                // initialData[0] is 5000, the boxes Data3 to Data11 are loaded, then Data1 throws,
                // so Data1 and Data2 both stay at 0 and become 3000.
                if (this.Data1.Value == 0) this.Data1.Value = 3000;
                if (this.Data2.Value == 0) this.Data2.Value = 3000;
                if (this.Data11.Value == 0) this.Data11.Value = 3000;
            }
        }

        // Save new economic values and close dialog.
        private void EcoSave_Click(object sender, EventArgs e)
        {
            // Every value is capped at 16000 or less, so Convert.ToInt32 cannot overflow here.
            int[] tmp = Main.GeneralManager.Economics;
            tmp[0] = Convert.ToInt32(Data1.Value);
            tmp[1] = Convert.ToInt32(Data2.Value);
            tmp[2] = Convert.ToInt32(Data3.Value);
            tmp[3] = Convert.ToInt32(Data4.Value);
            tmp[4] = Convert.ToInt32(Data5.Value);
            tmp[5] = Convert.ToInt32(Data6.Value);
            tmp[6] = Convert.ToInt32(Data7.Value);
            tmp[7] = Convert.ToInt32(Data8.Value);
            tmp[8] = Convert.ToInt32(Data9.Value);
            tmp[9] = Convert.ToInt32(Data10.Value);
            tmp[10] = Convert.ToInt32(Data11.Value);
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds both tooltips, so they are disposed together with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EconomicsEdit));
            this.DescTool = new ToolTip(this.components);
            this.Data1 = new NumericUpDown();
            this.Data2 = new NumericUpDown();
            this.Data3 = new NumericUpDown();
            this.Data4 = new NumericUpDown();
            this.Data5 = new NumericUpDown();
            this.Data6 = new NumericUpDown();
            this.Data7 = new NumericUpDown();
            this.Data10 = new NumericUpDown();
            this.Data9 = new NumericUpDown();
            this.Data8 = new NumericUpDown();
            this.Data11 = new NumericUpDown();
            this.EcoSave = new Button();
            this.GlobalPopup = new ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Data1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data11)).BeginInit();
            this.SuspendLayout();
            // 
            // DescTool
            // 
            this.DescTool.AutoPopDelay = 10000;
            this.DescTool.InitialDelay = 500;
            this.DescTool.ReshowDelay = 100;
            this.DescTool.ShowAlways = true;
            this.DescTool.ToolTipIcon = ToolTipIcon.Info;
            this.DescTool.ToolTipTitle = "Система Экономики";
            // 
            // Data1
            // 
            this.Data1.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            resources.ApplyResources(this.Data1, "Data1");
            this.Data1.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.Data1.Name = "Data1";
            this.GlobalPopup.SetToolTip(this.Data1, resources.GetString("Data1.ToolTip"));
            this.DescTool.SetToolTip(this.Data1, resources.GetString("Data1.ToolTip1"));
            // 
            // Data2
            // 
            this.Data2.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            resources.ApplyResources(this.Data2, "Data2");
            this.Data2.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.Data2.Name = "Data2";
            this.GlobalPopup.SetToolTip(this.Data2, resources.GetString("Data2.ToolTip"));
            this.DescTool.SetToolTip(this.Data2, resources.GetString("Data2.ToolTip1"));
            // 
            // Data3
            // 
            this.Data3.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            resources.ApplyResources(this.Data3, "Data3");
            this.Data3.Maximum = new decimal(new int[] { 16000, 0, 0, 0 });
            this.Data3.Name = "Data3";
            this.GlobalPopup.SetToolTip(this.Data3, resources.GetString("Data3.ToolTip"));
            this.DescTool.SetToolTip(this.Data3, resources.GetString("Data3.ToolTip1"));
            // 
            // Data4
            // 
            this.Data4.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            resources.ApplyResources(this.Data4, "Data4");
            this.Data4.Maximum = new decimal(new int[] { 16000, 0, 0, 0 });
            this.Data4.Name = "Data4";
            this.GlobalPopup.SetToolTip(this.Data4, resources.GetString("Data4.ToolTip"));
            this.DescTool.SetToolTip(this.Data4, resources.GetString("Data4.ToolTip1"));
            // 
            // Data5
            // 
            this.Data5.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            resources.ApplyResources(this.Data5, "Data5");
            this.Data5.Maximum = new decimal(new int[] { 16000, 0, 0, 0 });
            this.Data5.Name = "Data5";
            this.GlobalPopup.SetToolTip(this.Data5, resources.GetString("Data5.ToolTip"));
            this.DescTool.SetToolTip(this.Data5, resources.GetString("Data5.ToolTip1"));
            // 
            // Data6
            // 
            this.Data6.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            resources.ApplyResources(this.Data6, "Data6");
            this.Data6.Maximum = new decimal(new int[] { 16000, 0, 0, 0 });
            this.Data6.Name = "Data6";
            this.GlobalPopup.SetToolTip(this.Data6, resources.GetString("Data6.ToolTip"));
            this.DescTool.SetToolTip(this.Data6, resources.GetString("Data6.ToolTip1"));
            // 
            // Data7
            // 
            this.Data7.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            resources.ApplyResources(this.Data7, "Data7");
            this.Data7.Maximum = new decimal(new int[] { 16000, 0, 0, 0 });
            this.Data7.Name = "Data7";
            this.GlobalPopup.SetToolTip(this.Data7, resources.GetString("Data7.ToolTip"));
            this.DescTool.SetToolTip(this.Data7, resources.GetString("Data7.ToolTip1"));
            // 
            // Data10
            // 
            this.Data10.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            resources.ApplyResources(this.Data10, "Data10");
            this.Data10.Maximum = new decimal(new int[] { 16000, 0, 0, 0 });
            this.Data10.Name = "Data10";
            this.GlobalPopup.SetToolTip(this.Data10, resources.GetString("Data10.ToolTip"));
            this.DescTool.SetToolTip(this.Data10, resources.GetString("Data10.ToolTip1"));
            // 
            // Data9
            // 
            this.Data9.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            resources.ApplyResources(this.Data9, "Data9");
            this.Data9.Maximum = new decimal(new int[] { 16000, 0, 0, 0 });
            this.Data9.Name = "Data9";
            this.GlobalPopup.SetToolTip(this.Data9, resources.GetString("Data9.ToolTip"));
            this.DescTool.SetToolTip(this.Data9, resources.GetString("Data9.ToolTip1"));
            // 
            // Data8
            // 
            this.Data8.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            resources.ApplyResources(this.Data8, "Data8");
            this.Data8.Maximum = new decimal(new int[] { 16000, 0, 0, 0 });
            this.Data8.Name = "Data8";
            this.GlobalPopup.SetToolTip(this.Data8, resources.GetString("Data8.ToolTip"));
            this.DescTool.SetToolTip(this.Data8, resources.GetString("Data8.ToolTip1"));
            // 
            // Data11
            // 
            this.Data11.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            resources.ApplyResources(this.Data11, "Data11");
            this.Data11.Maximum = new decimal(new int[] { 16000, 0, 0, 0 });
            this.Data11.Name = "Data11";
            this.GlobalPopup.SetToolTip(this.Data11, resources.GetString("Data11.ToolTip"));
            this.DescTool.SetToolTip(this.Data11, resources.GetString("Data11.ToolTip1"));
            // 
            // EcoSave
            // 
            resources.ApplyResources(this.EcoSave, "EcoSave");
            this.EcoSave.Name = "EcoSave";
            this.DescTool.SetToolTip(this.EcoSave, resources.GetString("EcoSave.ToolTip"));
            this.GlobalPopup.SetToolTip(this.EcoSave, resources.GetString("EcoSave.ToolTip1"));
            this.EcoSave.UseVisualStyleBackColor = true;
            this.EcoSave.Click += new EventHandler(this.EcoSave_Click);
            // 
            // EconomicsEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Data11);
            this.Controls.Add(this.EcoSave);
            this.Controls.Add(this.Data8);
            this.Controls.Add(this.Data9);
            this.Controls.Add(this.Data10);
            this.Controls.Add(this.Data7);
            this.Controls.Add(this.Data6);
            this.Controls.Add(this.Data5);
            this.Controls.Add(this.Data4);
            this.Controls.Add(this.Data3);
            this.Controls.Add(this.Data2);
            this.Controls.Add(this.Data1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "EconomicsEdit";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.Data1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Data11)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
