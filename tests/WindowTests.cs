/*
 * Drives Img2Pdf's main window through its controls, which are looked up by name, and checks the
 * PDFs it writes and the dialogs that end each run. Each test fills its own temporary input
 * folder, calls Convert to set the text boxes and click the convert button, and then compares the
 * recorded dialog captions and log lines with what it expects. The images must be in place before
 * Convert is called. Dispose closes whichever form the field holds when the test ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Img2Pdf;
using Xunit;

namespace Tests
{
    // Img2Pdf's window as Program starts it, driven through its controls by name
    public class WindowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with fresh empty folders
        /// and empty record lists.
        /// </summary>
        readonly string input = Files.NewFolder();
        readonly string output = Files.NewFolder();

        // The captions of the dialogs that ended the run, and the lines of the log window
        readonly List<string> dialogs = new List<string>();
        readonly List<string> logLines = new List<string>();

        Form_Main form = new Form_Main();

        /// <summary>
        /// Searches all nested controls; Single throws when the name matches no control or more
        /// than one, so a renamed control fails the test at once.
        /// </summary>
        T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        void Convert(Dictionary<string, string> texts)
        {
            form.Show();
            Find<TextBox>("textBox_Input").Text = input;
            Find<TextBox>("textBox_Output").Text = output;
            foreach (var text in texts)
            {
                Find<Control>(text.Key).Text = text.Value;
            }

            // closes the modal dialog that ends each run: message box or log window
            var timer = new Timer { Interval = 200 };
            // PerformClick runs the click handler synchronously, so a dialog it shows modally
            // would block the test. That dialog's modal message loop still delivers these WinForms
            // timer ticks, which record its caption, copy the log window's items and close it,
            // letting the handler carry on.
            timer.Tick += (sender, e) =>
            {
                // ToList copies the open forms first, because closing a dialog changes
                // Application.OpenForms while the loop runs.
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    dialogs.Add(dialog.Text);
                    var log = dialog as Form_Log;
                    if (log != null)
                    {
                        logLines.AddRange(log.LogListBox.Items.Cast<string>());
                    }
                    dialog.Close();
                }
            };
            timer.Start();
            Find<Button>("button_Convert").PerformClick();
            // Stopping once the handler returns keeps this timer from closing dialogs of a later
            // Convert call.
            timer.Stop();
        }

        public void Dispose()
        {
            form.Close();
        }

        [Fact]
        public void ImagesOfTheFolderAndSubFoldersBecomePdfsOfImageSizePlusMargins()
        {
            Files.Image(Path.Combine(input, "a.png"), 40, 30, ImageFormat.Png);
            Files.Image(Path.Combine(input, "b.jpg"), 50, 20, ImageFormat.Jpeg);
            Files.Image(Path.Combine(input, "sub", "c.gif"), 30, 60, ImageFormat.Gif);

            Convert(new Dictionary<string, string> {
                { "textBox_MarginTop", "1" }, { "textBox_MarginBottom", "2" },
                { "textBox_MarginLeft", "3" }, { "textBox_MarginRight", "4" } });

            // When every image converts, exactly one dialog is expected, and its caption is empty.
            Assert.Equal(new[] { "" }, dialogs);
            // Page size is image size plus margins: a.png is 40 by 30, so left 3 and right 4 give
            // 40+3+4 = 47 wide, and top 1 and bottom 2 give 30+1+2 = 33 high.
            Assert.Equal(new[] { new SizeF(47, 33) }, Files.PageSizes(Path.Combine(output, "a.pdf")));
            Assert.Equal(new[] { new SizeF(57, 23) }, Files.PageSizes(Path.Combine(output, "b.pdf")));
            Assert.Equal(new[] { new SizeF(37, 63) }, Files.PageSizes(Path.Combine(output, "sub", "c.pdf")));
        }

        [Fact]
        public void AFileThatIsNotAnImageIsListedInTheLogWindow()
        {
            string bad = Path.Combine(input, "bad.png");
            File.WriteAllText(bad, "not an image");

            Convert(new Dictionary<string, string>());

            Assert.Equal(new[] { bad }, logLines);
            Assert.Empty(Directory.GetFiles(output, "*", SearchOption.AllDirectories));
        }

        [Fact]
        public void WithoutAnotherFolderPdfsGoBesideTheImagesAndAnExistingPdfAnsweredNoIsListed()
        {
            Files.Image(Path.Combine(input, "a.png"), 40, 30, ImageFormat.Png);
            string taken = Files.Image(Path.Combine(input, "b.png"), 40, 30, ImageFormat.Png);
            File.WriteAllText(Path.Combine(input, "b.pdf"), "kept");
            Find<CheckBox>("checkBox_OutputAnotherFolder").Checked = false;
            // Unchecking the box disables the output text box. Convert still fills that box, but
            // the asserts below look for the PDFs in the input folder.
            Assert.False(Find<TextBox>("textBox_Output").Enabled);

            Convert(new Dictionary<string, string>());

            // Two dialogs are expected in this order: a 注意 message box, which the timer closes,
            // then the log window listing b.png, whose existing b.pdf keeps its text.
            Assert.Equal(new[] { "注意", "変換できなかったファイル" }, dialogs);
            Assert.Equal(new[] { taken }, logLines);
            Assert.Single(Files.PageSizes(Path.Combine(input, "a.pdf")));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(input, "b.pdf")));
        }

        [Fact]
        public void BadInputIsWarnedAndWritesNothing()
        {
            Files.Image(Path.Combine(input, "a.png"), 40, 30, ImageFormat.Png);

            Convert(new Dictionary<string, string> { { "textBox_MarginLeft", "x" } });
            // The invalid left margin "x" raises a warning, and the box is set back to "0".
            Assert.Equal("0", Find<TextBox>("textBox_MarginLeft").Text);

            form.Close();
            // A fresh window and a deleted output folder produce the second warning. The last
            // assert shows that neither run added a file to the input folder.
            form = new Form_Main();
            Directory.Delete(output);
            Convert(new Dictionary<string, string>());

            Assert.Equal(new[] { "注意", "注意" }, dialogs);
            Assert.Equal(new[] { Path.Combine(input, "a.png") }, Directory.GetFiles(input, "*", SearchOption.AllDirectories));
        }
    }
}
