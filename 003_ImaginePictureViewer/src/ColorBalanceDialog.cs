/*
 * Dialog with red, green and blue sliders, each from -255 to 255, that recolours the main window's
 * picture live. One handler serves all three sliders. On any change it runs filterColorBalance
 * from FormMain's imageLoaded into imageTmp with all three current offsets and passes imageTmp to
 * setImageToSave. OK and Cancel only set DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FiltersDllDotNet;

namespace Imagine_Picture_Viewer
{
    public class ColorBalanceDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private TrackBar TrackBarRed;
        private TrackBar TrackBarGreen;
        private TrackBar TrackBarBlue;
        private Label LblRed;
        private Label LblGreen;
        private Label LblBlue;
        private Button BtnCancel;
        private Button BtnOk;
        private FormMain parent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The rows are built in a loop, 65 pixels apart. Row i puts its label at y = 4 + 65i and
        /// its slider at y = 24 + 65i, so Blue (i = 2) sits at 134 and 154. Setting Minimum to -255
        /// leaves Value at 0, so no ValueChanged fires before parent is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.TrackBarRed = new System.Windows.Forms.TrackBar();
            this.TrackBarGreen = new System.Windows.Forms.TrackBar();
            this.TrackBarBlue = new System.Windows.Forms.TrackBar();
            this.LblRed = new System.Windows.Forms.Label();
            this.LblGreen = new System.Windows.Forms.Label();
            this.LblBlue = new System.Windows.Forms.Label();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarBlue)).BeginInit();
            this.SuspendLayout();
            // 
            // TrackBarRed, TrackBarGreen, TrackBarBlue and their labels, one row each
            // 
            TrackBar[] trackBars = { this.TrackBarRed, this.TrackBarGreen, this.TrackBarBlue };
            Label[] labels = { this.LblRed, this.LblGreen, this.LblBlue };
            string[] names = { "Red", "Green", "Blue" };
            for (int i = 0; i < trackBars.Length; i++)
            {
                trackBars[i].Location = new System.Drawing.Point(12, 24 + i * 65);
                trackBars[i].Minimum = -255;
                trackBars[i].Maximum = 255;
                trackBars[i].Name = "TrackBar" + names[i];
                trackBars[i].Size = new System.Drawing.Size(271, 45);
                trackBars[i].TabIndex = i;
                trackBars[i].TickStyle = System.Windows.Forms.TickStyle.None;
                trackBars[i].ValueChanged += new System.EventHandler(this.TrackBarColor_ValueChanged);
                labels[i].AutoSize = true;
                labels[i].Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                labels[i].Location = new System.Drawing.Point(9, 4 + i * 65);
                labels[i].Name = "Lbl" + names[i];
                labels[i].Text = names[i] + " :";
                this.Controls.Add(labels[i]);
                this.Controls.Add(trackBars[i]);
            }
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(297, 46);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 6;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // BtnOk
            // 
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(297, 12);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(75, 23);
            this.BtnOk.TabIndex = 7;
            this.BtnOk.Text = "OK";
            this.BtnOk.UseVisualStyleBackColor = true;
            // 
            // ColorBalanceDialog
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(384, 204);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ColorBalanceDialog";
            this.ShowInTaskbar = false;
            this.Text = "Color Balance";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarBlue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ColorBalanceDialog(FormMain parent)
        {
            InitializeComponent();

            this.parent = parent;
        }

        /// <summary>
        /// Always filters imageLoaded into imageTmp, so the three offsets never stack.
        /// </summary>
        private void TrackBarColor_ValueChanged(object sender, EventArgs e)
        {
            // All three values are sent on each change, whichever slider moved. The filter
            // therefore always gets the full current balance.
            int filter = Filters.createFilter("filterColorBalance");
            Filters.setParameterImage(filter, "inImage", parent.imageLoaded);
            Filters.setParameterImage(filter, "outImage", parent.imageTmp);
            Filters.setParameterInteger(filter, "red", TrackBarRed.Value);
            Filters.setParameterInteger(filter, "green", TrackBarGreen.Value);
            Filters.setParameterInteger(filter, "blue", TrackBarBlue.Value);

            Filters.run(filter);
            Filters.deleteFilter(filter);

            parent.setImageToSave(parent.imageTmp);
        }
    }
}
