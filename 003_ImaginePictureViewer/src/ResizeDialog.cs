/*
 * Lets the user choose a new size for the owning form's image, either from the preset list or by
 * typing a width and height, and on OK replaces the parent's image with a resized copy. Load reads
 * parent.image, so the dialog must be built with the constructor that takes the parent form. The
 * width and height fields hold the latest entry, and typing in either box clears the preset
 * selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Imagine_Picture_Viewer
{
    public partial class ResizeDialog : Form
    {
        private FormMain parent;
        private int width, height;
        private int originalWidth, originalHeight;
        
        public ResizeDialog()
        {
            InitializeComponent();
        }
       
        public ResizeDialog(FormMain parent)
        {
            InitializeComponent();
            this.parent = parent;
        }

        private void ResizeDialog_Load(object sender, EventArgs e)
        {
            originalWidth = parent.image.Width;
            originalHeight = parent.image.Height;
            width = originalWidth;
            height = originalHeight;
            
            TxtWidth.Text = originalWidth.ToString();
            TxtHeight.Text = originalHeight.ToString();
        }

        private void ComboResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboResolution.SelectedIndex != -1)
            {
                // The blank separator item trims to an empty string and is skipped.
                string selected = ComboResolution.SelectedItem.ToString().Trim();
                if (!selected.Equals(""))
                {
                    try
                    {
                        // A preset such as "      1024 * 768" trims to "1024 * 768" and splits
                        // into "1024" and "768". A ratio header has no '*', so IndexOf gives -1
                        // and Substring throws, which lands in the catch.
                        string widthString = selected.Substring(0, selected.IndexOf('*')).Trim();
                        string heightString = selected.Substring(selected.IndexOf('*') + 1).Trim();

                        TxtWidth.Text = widthString;
                        TxtHeight.Text = heightString;
                        width = int.Parse(widthString);
                        height = int.Parse(heightString);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Select a valid resolution!!");
                        ComboResolution.SelectedIndex = -1;
                    }
                }
            }

        }

        private void TxtWidth_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                width = int.Parse(TxtWidth.Text.Trim());
                if (ChkProportion.Checked)
                {
                    // The float cast keeps the fraction until the end; with a 1600x1200 original,
                    // width 1000 gives 1000*1200/1600 = 750, and any remainder is truncated.
                    height =(int) ( (float)width*originalHeight/originalWidth);
                    TxtHeight.Text = height.ToString();
                }
                // Setting -1 raises SelectedIndexChanged again, which the first check in that
                // handler ignores.
                ComboResolution.SelectedIndex = -1;
                e.Handled = true;
            }
            catch (Exception)
            {
                // An emptied box, as after deleting every digit, fails to parse without a message
                // and the previous width is kept.
                if(!TxtWidth.Text.Equals(""))
                MessageBox.Show("Enter valid width!!");
            }
        }

        private void TxtHeight_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                height = int.Parse(TxtHeight.Text.Trim());
                if (ChkProportion.Checked)
                {
                    width = (int)((float)height*originalWidth/originalHeight);
                    TxtWidth.Text = width.ToString();
                }
                ComboResolution.SelectedIndex = -1;
                e.Handled = true;
            }
            catch (Exception)
            {
                if(!TxtHeight.Text.Equals(""))
                MessageBox.Show("Enter valid height!!");
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Both boxes are parsed again here, so the final size comes from the text boxes, not
            // from the fields set while typing.
            if (int.TryParse(TxtWidth.Text.Trim(), out width) && int.TryParse(TxtHeight.Text.Trim(), out height))
            {
                // Resizes to the sizes the boxes show.
                parent.image = ImageResizer.resizeImage(parent.image,new Size(width, height));
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The dialog stays open so that the sizes can be corrected.
                MessageBox.Show("Enter valid resolution");
            }
        }
    }
}
