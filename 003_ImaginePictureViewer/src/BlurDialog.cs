/*
 * Dialog with a radius slider (0 to 20) that blurs the main window's picture live through the
 * Filters library. Each slider change builds a filterBlur filter that reads FormMain's
 * imageLoaded, writes into imageTmp, and then hands imageTmp to setImageToSave. OK and Cancel only
 * set DialogResult, so what each one means for the picture is left to the caller.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FiltersDllDotNet;

namespace Imagine_Picture_Viewer
{
    public class BlurDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private TrackBar TrackBarRadius;
        private Label LblRadius;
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

        private void InitializeComponent()
        {
            this.TrackBarRadius = new System.Windows.Forms.TrackBar();
            this.LblRadius = new System.Windows.Forms.Label();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarRadius)).BeginInit();
            this.SuspendLayout();
            // 
            // TrackBarRadius
            // 
            this.TrackBarRadius.Location = new System.Drawing.Point(12, 24);
            this.TrackBarRadius.Maximum = 20;
            this.TrackBarRadius.Name = "TrackBarRadius";
            this.TrackBarRadius.Size = new System.Drawing.Size(271, 45);
            this.TrackBarRadius.TabIndex = 0;
            this.TrackBarRadius.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBarRadius.ValueChanged += new System.EventHandler(this.TrackBarRadius_ValueChanged);
            // 
            // LblRadius
            // 
            this.LblRadius.AutoSize = true;
            this.LblRadius.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRadius.Location = new System.Drawing.Point(9, 4);
            this.LblRadius.Name = "LblRadius";
            this.LblRadius.Size = new System.Drawing.Size(76, 16);
            this.LblRadius.TabIndex = 2;
            this.LblRadius.Text = "Radius :";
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
            // BlurDialog
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(384, 82);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.LblRadius);
            this.Controls.Add(this.TrackBarRadius);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BlurDialog";
            this.ShowInTaskbar = false;
            this.Text = "Blur";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarRadius)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public BlurDialog(FormMain parent)
        {
            InitializeComponent();

            // parent is assigned after InitializeComponent. That works only because nothing there
            // changes the slider's Value, which stays at 0, so no ValueChanged fires while parent
            // is still null.
            this.parent = parent;
        }

        /// <summary>
        /// Always blurs imageLoaded into imageTmp, so moving the slider back undoes the blur.
        /// </summary>
        private void TrackBarRadius_ValueChanged(object sender, EventArgs e)
        {
            // A filter handle is created and deleted for each change, so none is held between
            // slider moves.
            int filter = Filters.createFilter("filterBlur");
            Filters.setParameterImage(filter, "inImage", parent.imageLoaded);
            Filters.setParameterImage(filter, "outImage", parent.imageTmp);
            Filters.setParameterInteger(filter, "radius", TrackBarRadius.Value);

            Filters.run(filter);
            Filters.deleteFilter(filter);

            parent.setImageToSave(parent.imageTmp);
        }
    }
}
