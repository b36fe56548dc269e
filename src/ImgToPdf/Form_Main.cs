/*
 * Converts each image found in a chosen folder into its own one-page PDF, sized to the image plus
 * user-entered margins. The folder buttons fill the input and output text boxes, and
 * button_Convert_Click then checks those boxes and the margins, builds search patterns from the
 * format check boxes, and collects distinct file paths. Each PDF is written with iTextSharp while
 * the progress bar advances. Any file whose conversion throws, or whose overwrite the user
 * declines, is gathered and listed in Form_Log at the end; otherwise a completion message is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using iTextSharp.text;
using iTextSharp.text.xml;
using iTextSharp.text.pdf;

namespace Img2Pdf
{
    public partial class Form_Main : Form
    {
        public Form_Main()
        {
            InitializeComponent();
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            progressBar_Main.Value = 0;
            button_SelectInput.Focus();
        }

        private void button_SelectInput_Click(object sender, EventArgs e)
        {
            // One FolderBrowserDialog instance serves both select buttons, so it opens at
            // whichever folder was picked last.
            if (dlgFolder.ShowDialog() == DialogResult.OK)
            {
                textBox_Input.Text = dlgFolder.SelectedPath;
            }
        }

        private void button_SelectOutput_Click(object sender, EventArgs e)
        {
            if (dlgFolder.ShowDialog() == DialogResult.OK)
            {
                textBox_Output.Text = dlgFolder.SelectedPath;
            }
        }

        private void checkBox_OutputAnotherFolder_CheckedChanged(object sender, EventArgs e)
        {
            // When unchecked, the output box is ignored and each PDF is written beside its source
            // image.
            bool en = checkBox_OutputAnotherFolder.Checked;
            textBox_Output.Enabled = en;
            button_SelectOutput.Enabled = en;
        }

        private void button_Convert_Click(object sender, EventArgs e)
        {

            int margin_top, margin_bottom, margin_left, margin_right;
            try
            {
                // This one exception object is thrown only to jump to the catch below, so the
                // first failed check stops the rest and any failure gives the same warning.
                Exception te = new Exception();

                if (!Directory.Exists(textBox_Input.Text)) throw te;
                if (checkBox_OutputAnotherFolder.Checked)
                {
                    if (!Directory.Exists(textBox_Output.Text)) throw te;
                }
                // An empty box or a number too large for int fails TryParse; the box is reset to
                // "0" before aborting, so the next click can parse it.
                if (!int.TryParse(textBox_MarginTop.Text, out margin_top))
                {
                    textBox_MarginTop.Text = "0";
                    throw te;
                }
                if (!int.TryParse(textBox_MarginBottom.Text, out margin_bottom))
                {
                    textBox_MarginBottom.Text = "0";
                    throw te;
                }
                if (!int.TryParse(textBox_MarginLeft.Text, out margin_left))
                {
                    textBox_MarginLeft.Text = "0";
                    throw te;
                }
                if (!int.TryParse(textBox_MarginRight.Text, out margin_right))
                {
                    textBox_MarginRight.Text = "0";
                    throw te;
                }
            }
            catch
            {
                MessageBox.Show("入力に不正値がありました", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // JPEG and TIFF each add two patterns, one per common extension.
            List<string> exts = new List<string>();
            if (checkBox_Bmp.Checked) exts.Add("*.bmp");
            if (checkBox_Gif.Checked) exts.Add("*.gif");
            if (checkBox_Jpg.Checked)
            {
                exts.Add("*.jpeg");
                exts.Add("*.jpg");
            }
            if (checkBox_Png.Checked) exts.Add("*.png");
            if (checkBox_Tiff.Checked)
            {
                exts.Add("*.tiff");
                exts.Add("*.tif");
            }

            List<string> files = new List<string>();
            for (int i = 0; i < exts.Count; i++)
            {
                string[] tmpfiles;
                if (checkBox_IncludeSubFolder.Checked)
                {
                    tmpfiles = Directory.GetFiles(textBox_Input.Text, exts[i], SearchOption.AllDirectories);
                }
                else
                {
                    tmpfiles = Directory.GetFiles(textBox_Input.Text, exts[i], SearchOption.TopDirectoryOnly);
                }
                foreach (var tmpfile in tmpfiles)
                {
                    // Patterns can overlap, since a three-letter pattern such as "*.tif" also
                    // matches "photo.tiff", which "*.tiff" has already found; the Contains check
                    // keeps each path once.
                    if (!files.Contains(tmpfile)) files.Add(tmpfile);
                }
            }

            progressBar_Main.Minimum = 0;
            // Maximum equals the file count, so one Increment per file fills the bar; with no
            // files the loop is skipped and the completion message appears.
            progressBar_Main.Maximum = files.Count;

            List<string> failed_files = new List<string>();

            foreach (var file in files)
            {
                try
                {
                    string output_file;
                    if (checkBox_OutputAnotherFolder.Checked)
                    {
                        // Strips the input folder prefix: input C:\in and file C:\in\a\b.png give
                        // "\a\b.png", which is trimmed to "a\b.png" because Path.Combine would
                        // otherwise treat the rooted part as the whole path and drop the output
                        // folder; the result becomes C:\out\a\b.pdf.
                        string sub_dir = file.Substring(textBox_Input.Text.Length, file.Length - textBox_Input.Text.Length);
                        output_file = Path.Combine(textBox_Output.Text, sub_dir.TrimStart('\\', '/'));
                        output_file = Path.Combine(Path.GetDirectoryName(output_file), Path.GetFileNameWithoutExtension(output_file) + ".pdf");
                    }
                    else
                    {
                        // Images that differ only by extension, such as b.png and b.jpg, map to
                        // the same PDF, so the second one reaches the overwrite prompt.
                        output_file = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + ".pdf");
                    }

                    if (!Directory.Exists(Path.GetDirectoryName(output_file)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(output_file));
                    }

                    // Declining throws, so the file is recorded as failed and appears in the log.
                    if (File.Exists(output_file))
                    {
                        if (MessageBox.Show("同じファイル名のPDFが存在します。上書きしますか？" + Environment.NewLine + "出力ファイル名: " + output_file, "注意", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            throw new Exception();
                        }
                    }

                    iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(file);
                    float image_width = image.PlainWidth;
                    float image_height = image.PlainHeight;
                    // Page is image size plus margins: an 800x600 image with left 10, right 20,
                    // top 5 and bottom 15 gives an 830x620 page, and the document margins place
                    // the image inside it.
                    iTextSharp.text.Rectangle pagesize = new iTextSharp.text.Rectangle(image_width + margin_left + margin_right, image_height + margin_top + margin_bottom);
                    iTextSharp.text.Document document = new iTextSharp.text.Document(pagesize, margin_left, margin_right, margin_top, margin_bottom);
                    // FileMode.Create truncates an existing file, which the prompt above has
                    // already approved.
                    using (var fs = new FileStream(output_file, FileMode.Create, FileAccess.Write))
                    {
                        using (iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, fs))
                        {
                            // Open must come before Add, and Close finishes the PDF before the
                            // writer and stream are disposed.
                            document.Open();
                            document.Add(image);
                            document.Close();
                        }
                    }
                }
                catch
                {
                    failed_files.Add(file);
                }
                // Incremented after success and after failure alike, so the bar always reaches
                // Maximum.
                progressBar_Main.Increment(1);
            }

            progressBar_Main.Value = 0;

            if (failed_files.Count == 0)
            {
                MessageBox.Show("処理が終了しました", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Form_Log log = new Form_Log();
                foreach (var failed_file in failed_files)
                {
                    log.LogListBox.Items.Add(failed_file);
                }
                log.ShowDialog();
            }
        }

        /// <summary>
        /// Marks every character outside '0' to '9' as handled except backspace, so a minus sign or
        /// a decimal point cannot be typed.
        /// </summary>
        private void textBoxNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        private void pictureBox_Logo_Click(object sender, EventArgs e)
        {
            // A coin flip with roughly equal odds picks which of the two pages to open.
            Random random = new Random(Environment.TickCount);

            if (random.NextDouble() >= 0.5)
            {
                Process.Start("http://www.vendor-site.example/");
            }
            else
            {
                Process.Start("http://branch.vendor-site.example");
            }
        }

        private void linkLabel_HQ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel_HQ.LinkVisited = true;
            Process.Start("http://www.vendor-site.example/");
        }

        private void linkLabel_Aizu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel_Aizu.LinkVisited = true;
            Process.Start("http://branch.vendor-site.example");
        }
    }
}
