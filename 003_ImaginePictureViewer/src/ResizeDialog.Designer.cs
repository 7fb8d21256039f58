namespace Imagine_Picture_Viewer
{
    partial class ResizeDialog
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
            this.GrpStandard = new System.Windows.Forms.GroupBox();
            this.LblResolution = new System.Windows.Forms.Label();
            this.ComboResolution = new System.Windows.Forms.ComboBox();
            this.GrpCustom = new System.Windows.Forms.GroupBox();
            this.ChkProportion = new System.Windows.Forms.CheckBox();
            this.TxtHeight = new System.Windows.Forms.TextBox();
            this.LblHeight = new System.Windows.Forms.Label();
            this.TxtWidth = new System.Windows.Forms.TextBox();
            this.LblWidth = new System.Windows.Forms.Label();
            this.BtnOk = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.GrpStandard.SuspendLayout();
            this.GrpCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpStandard
            // 
            this.GrpStandard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpStandard.Controls.Add(this.LblResolution);
            this.GrpStandard.Controls.Add(this.ComboResolution);
            this.GrpStandard.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrpStandard.Location = new System.Drawing.Point(12, 12);
            this.GrpStandard.Name = "GrpStandard";
            this.GrpStandard.Size = new System.Drawing.Size(226, 50);
            this.GrpStandard.TabIndex = 1;
            this.GrpStandard.TabStop = false;
            this.GrpStandard.Text = "Standard Size";
            // 
            // LblResolution
            // 
            this.LblResolution.AutoSize = true;
            this.LblResolution.Location = new System.Drawing.Point(47, 22);
            this.LblResolution.Name = "LblResolution";
            this.LblResolution.Size = new System.Drawing.Size(63, 13);
            this.LblResolution.TabIndex = 2;
            this.LblResolution.Text = "Resolution";
            // 
            // ComboResolution
            // 
            this.ComboResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboResolution.Items.AddRange(new object[] {
            "    --Ratio 4:3--",
            "        640 * 480",
            "        800 * 600",
            "      1024 * 768",
            "    1280 * 1024",
            "    1600 * 1200",
            "    1920 * 1440",
            "",
            "  --Ratio 16:9--",
            "      1600 * 900"});
            this.ComboResolution.Location = new System.Drawing.Point(116, 19);
            this.ComboResolution.Name = "ComboResolution";
            this.ComboResolution.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboResolution.Size = new System.Drawing.Size(96, 21);
            this.ComboResolution.TabIndex = 1;
            this.ComboResolution.SelectedIndexChanged += new System.EventHandler(this.ComboResolution_SelectedIndexChanged);
            // 
            // GrpCustom
            // 
            this.GrpCustom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpCustom.Controls.Add(this.ChkProportion);
            this.GrpCustom.Controls.Add(this.TxtHeight);
            this.GrpCustom.Controls.Add(this.LblHeight);
            this.GrpCustom.Controls.Add(this.TxtWidth);
            this.GrpCustom.Controls.Add(this.LblWidth);
            this.GrpCustom.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrpCustom.Location = new System.Drawing.Point(13, 68);
            this.GrpCustom.Name = "GrpCustom";
            this.GrpCustom.Size = new System.Drawing.Size(225, 99);
            this.GrpCustom.TabIndex = 2;
            this.GrpCustom.TabStop = false;
            this.GrpCustom.Text = "Custom Size";
            // 
            // ChkProportion
            // 
            this.ChkProportion.AutoSize = true;
            this.ChkProportion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkProportion.Location = new System.Drawing.Point(6, 76);
            this.ChkProportion.Name = "ChkProportion";
            this.ChkProportion.Size = new System.Drawing.Size(139, 17);
            this.ChkProportion.TabIndex = 4;
            this.ChkProportion.Text = "Constraint Proportion";
            this.ChkProportion.UseVisualStyleBackColor = true;
            // 
            // TxtHeight
            // 
            this.TxtHeight.Location = new System.Drawing.Point(151, 46);
            this.TxtHeight.Name = "TxtHeight";
            this.TxtHeight.Size = new System.Drawing.Size(60, 22);
            this.TxtHeight.TabIndex = 3;
            this.TxtHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtHeight_KeyUp);
            // 
            // LblHeight
            // 
            this.LblHeight.AutoSize = true;
            this.LblHeight.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHeight.Location = new System.Drawing.Point(99, 46);
            this.LblHeight.Name = "LblHeight";
            this.LblHeight.Size = new System.Drawing.Size(46, 17);
            this.LblHeight.TabIndex = 3;
            this.LblHeight.Text = "Height";
            // 
            // TxtWidth
            // 
            this.TxtWidth.Location = new System.Drawing.Point(151, 18);
            this.TxtWidth.Name = "TxtWidth";
            this.TxtWidth.Size = new System.Drawing.Size(60, 22);
            this.TxtWidth.TabIndex = 2;
            this.TxtWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtWidth_KeyUp);
            // 
            // LblWidth
            // 
            this.LblWidth.AutoSize = true;
            this.LblWidth.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblWidth.Location = new System.Drawing.Point(99, 18);
            this.LblWidth.Name = "LblWidth";
            this.LblWidth.Size = new System.Drawing.Size(42, 17);
            this.LblWidth.TabIndex = 1;
            this.LblWidth.Text = "Width";
            // 
            // BtnOk
            // 
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnOk.Location = new System.Drawing.Point(82, 173);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(75, 23);
            this.BtnOk.TabIndex = 5;
            this.BtnOk.Text = "OK";
            this.BtnOk.UseVisualStyleBackColor = true;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(163, 173);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 6;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // ResizeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 208);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.GrpCustom);
            this.Controls.Add(this.GrpStandard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ResizeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Resize Image";
            this.Load += new System.EventHandler(this.ResizeDialog_Load);
            this.GrpStandard.ResumeLayout(false);
            this.GrpStandard.PerformLayout();
            this.GrpCustom.ResumeLayout(false);
            this.GrpCustom.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GrpStandard;
        private System.Windows.Forms.ComboBox ComboResolution;
        private System.Windows.Forms.GroupBox GrpCustom;
        private System.Windows.Forms.CheckBox ChkProportion;
        private System.Windows.Forms.TextBox TxtHeight;
        private System.Windows.Forms.Label LblHeight;
        private System.Windows.Forms.TextBox TxtWidth;
        private System.Windows.Forms.Label LblWidth;
        private System.Windows.Forms.Button BtnOk;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Label LblResolution;
    }
}
