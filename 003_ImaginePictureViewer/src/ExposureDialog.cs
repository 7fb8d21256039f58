/*
 * Shows a dialog where brightness and contrast are set with two sliders and two text boxes. Any
 * slider change runs adjustExposure, which shows the offsets in the text boxes, runs the
 * "filterAdjust" filter from the parent form's loaded image into its temporary image, and passes
 * the result back to the parent. Typing a number sets the slider, which triggers the same path.
 * The parent form must be supplied before any slider moves.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FiltersDllDotNet;

namespace Imagine_Picture_Viewer
{
    public class ExposureDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private TrackBar TrackBarBrightness;
        private Label LblBrightness;
        private Label LblContrast;
        private TrackBar TrackBarContrast;
        private Button BtnCancel;
        private Button BtnOk;
        private TextBox TextBoxBrightness;
        private TextBox TextBoxContrast;
        /// <summary>
        /// Source of the filter's input and output images and receiver of the result; it stays null
        /// with the parameterless constructor.
        /// </summary>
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
            this.TrackBarBrightness = new System.Windows.Forms.TrackBar();
            this.LblBrightness = new System.Windows.Forms.Label();
            this.LblContrast = new System.Windows.Forms.Label();
            this.TrackBarContrast = new System.Windows.Forms.TrackBar();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOk = new System.Windows.Forms.Button();
            this.TextBoxBrightness = new System.Windows.Forms.TextBox();
            this.TextBoxContrast = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarContrast)).BeginInit();
            this.SuspendLayout();
            // 
            // TrackBarBrightness
            // 
            this.TrackBarBrightness.Location = new System.Drawing.Point(12, 24);
            this.TrackBarBrightness.Maximum = optimumBrightness * 2;
            this.TrackBarBrightness.Name = "TrackBarBrightness";
            this.TrackBarBrightness.Size = new System.Drawing.Size(271, 45);
            this.TrackBarBrightness.TabIndex = 0;
            this.TrackBarBrightness.TickFrequency = 0;
            this.TrackBarBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBarBrightness.Value = optimumBrightness;
            this.TrackBarBrightness.ValueChanged += new System.EventHandler(this.TrackBarBrightness_ValueChanged);
            this.TrackBarBrightness.Scroll += new System.EventHandler(this.TrackBarBrightness_Scroll);
            // 
            // LblBrightness
            // 
            this.LblBrightness.AutoSize = true;
            this.LblBrightness.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBrightness.Location = new System.Drawing.Point(9, 4);
            this.LblBrightness.Name = "LblBrightness";
            this.LblBrightness.Size = new System.Drawing.Size(76, 16);
            this.LblBrightness.TabIndex = 2;
            this.LblBrightness.Text = "Brightness :";
            // 
            // LblContrast
            // 
            this.LblContrast.AutoSize = true;
            this.LblContrast.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblContrast.Location = new System.Drawing.Point(9, 44);
            this.LblContrast.Name = "LblContrast";
            this.LblContrast.Size = new System.Drawing.Size(65, 16);
            this.LblContrast.TabIndex = 5;
            this.LblContrast.Text = "Contrast :";
            // 
            // TrackBarContrast
            // 
            this.TrackBarContrast.Location = new System.Drawing.Point(12, 64);
            this.TrackBarContrast.Maximum = 255;
            this.TrackBarContrast.Name = "TrackBarContrast";
            this.TrackBarContrast.Size = new System.Drawing.Size(271, 45);
            this.TrackBarContrast.TabIndex = 3;
            this.TrackBarContrast.TickFrequency = 0;
            this.TrackBarContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBarContrast.Value = optimumContrast;
            this.TrackBarContrast.ValueChanged += new System.EventHandler(this.TrackBarContrast_ValueChanged);
            this.TrackBarContrast.Scroll += new System.EventHandler(this.TrackBarContrast_Scroll);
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
            this.BtnOk.Location = new System.Drawing.Point(297, 12);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(75, 23);
            this.BtnOk.TabIndex = 7;
            this.BtnOk.Text = "OK";
            this.BtnOk.UseVisualStyleBackColor = true;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // TextBoxBrightness
            // 
            this.TextBoxBrightness.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxBrightness.Location = new System.Drawing.Point(229, 4);
            this.TextBoxBrightness.Name = "TextBoxBrightness";
            this.TextBoxBrightness.Size = new System.Drawing.Size(42, 23);
            this.TextBoxBrightness.TabIndex = 9;
            this.TextBoxBrightness.Text = "0";
            this.TextBoxBrightness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxBrightness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxBrightness_KeyUp);
            // 
            // TextBoxContrast
            // 
            this.TextBoxContrast.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxContrast.Location = new System.Drawing.Point(229, 44);
            this.TextBoxContrast.Name = "TextBoxContrast";
            this.TextBoxContrast.Size = new System.Drawing.Size(42, 23);
            this.TextBoxContrast.TabIndex = 10;
            this.TextBoxContrast.Text = "0";
            this.TextBoxContrast.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxContrast.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxContrast_KeyUp);
            // 
            // ExposureDialog
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(384, 102);
            this.Controls.Add(this.TextBoxContrast);
            this.Controls.Add(this.TextBoxBrightness);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.LblContrast);
            this.Controls.Add(this.TrackBarContrast);
            this.Controls.Add(this.LblBrightness);
            this.Controls.Add(this.TrackBarBrightness);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ExposureDialog";
            this.ShowInTaskbar = false;
            this.Text = "Brightness & Comtrast";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ExposureDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarContrast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ExposureDialog(FormMain parent)
        {
            InitializeComponent();

            this.parent = parent;
        }

        public ExposureDialog()
        {
            InitializeComponent();
        }

        private void TrackBarBrightness_Scroll(object sender, EventArgs e)
        {
            adjustExposure();
        }

        /// <summary>
        /// The brightness slider runs 0..300 (twice this value), so 150 shows as offset 0.
        /// </summary>
        private const int optimumBrightness = 150;

        private void ExposureDialog_Load(object sender, EventArgs e)
        {            
        }

        private void TextBoxBrightness_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Brightness shows as -150..150; the remainder keeps typed values inside that
                // range, e.g. 160 gives 9, slider 159. Unparsable text is ignored.
                int value = int.Parse(this.TextBoxBrightness.Text) % (optimumBrightness + 1);
                // Setting Value raises ValueChanged, so the filter reruns and the text box is
                // rewritten.
                TrackBarBrightness.Value = value + optimumBrightness;
            }
            catch (Exception ) { }

            // Rewriting the text moves the caret, so it is put back at the end for further typing.
            TextBoxBrightness.SelectionStart = TextBoxBrightness.TextLength;
            TextBoxBrightness.Focus();
        }

        /// <summary>
        /// Value set from code raises no Scroll event, so both events share one handler.
        /// </summary>
        private void TrackBarBrightness_ValueChanged(object sender, EventArgs e)
        {
            TrackBarBrightness_Scroll(sender, e);
        }

        private void TrackBarContrast_Scroll(object sender, EventArgs e)
        {
            adjustExposure();
        }

        private void TrackBarContrast_ValueChanged(object sender, EventArgs e)
        {
            TrackBarContrast_Scroll(sender, e);
        }

        /// <summary>
        /// The contrast slider runs 0..255 and shows value minus 128, so 128 shows 0.
        /// </summary>
        private const int optimumContrast = 128;

        /// <summary>
        /// A new filter is built each call and always reads the unchanged loaded image, so
        /// adjustments never stack.
        /// </summary>
        private void adjustExposure()
        {
            TextBoxBrightness.Text = (TrackBarBrightness.Value - optimumBrightness).ToString();
            TextBoxContrast.Text = (TrackBarContrast.Value - optimumContrast).ToString();

            int filter = Filters.createFilter("filterAdjust");
            Filters.setParameterImage(filter, "inImage", parent.imageLoaded);
            Filters.setParameterImage(filter, "outImage", parent.imageTmp);

            Filters.setParameterInteger(filter, "Brightness", TrackBarBrightness.Value - optimumBrightness);
            // The raw slider value is passed here, not the shown offset.
            Filters.setParameterInteger(filter, "contrast", TrackBarContrast.Value);

            Filters.run(filter);
            Filters.deleteFilter(filter);

            parent.setImageToSave(parent.imageTmp);
        }

        private void TextBoxContrast_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // For example, -28 gives slider 100, but 200 gives 328, which is above Maximum and
                // is ignored by the catch.
                int value = int.Parse(this.TextBoxContrast.Text) % (optimumContrast * 2);
                TrackBarContrast.Value = value + optimumContrast;
            }
            catch (Exception) { }

            TextBoxContrast.SelectionStart = this.TextBoxContrast.TextLength;
            TextBoxContrast.Focus();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog with OK. Cancel closes through the button's own
            // DialogResult.
            DialogResult = DialogResult.OK;
        }
    }
}
