/*
 * Tests Image2Pdf's worker in two ways. KApp and the Image2Pdf executable are run against the
 * host.py script under a server name. PdfConvertor is also called directly with a
 * RecordingDispatcher, which hands it a JSON task and keeps the progress and result it reports.
 * Task builds that JSON; as the assertions show, convert type 0 merges all sources into one PDF
 * and type 1 writes one PDF per source. Error codes, output names and page sizes are checked
 * against files written in a temporary folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Image2Pdf.App;
using Image2Pdf.Src;
using Image2Pdf.Src.convertor;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    // Image2Pdf's worker: KApp against the host stand-in, and PdfConvertor's rules
    public class WorkerTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder.
        /// </summary>
        readonly string dir = Files.NewFolder();

        /// <summary>
        /// Paper size and margins default to 0 for tests that don't set them. ToString writes the
        /// task as the JSON text that GetParam hands out.
        /// </summary>
        static string Task(string[] srcFiles, string destDir, int convertType, int paperWidth = 0, int paperHeight = 0, int marginX = 0, int marginY = 0)
        {
            return new JObject {
                { "src_files", new JArray(srcFiles) }, { "paper_width", paperWidth }, { "paper_height", paperHeight },
                { "margin_x", marginX }, { "margin_y", marginY }, { "dest_dir", destDir }, { "convert_type", convertType } }.ToString();
        }

        [Fact]
        public void KAppRunsTheHostsTaskOverThePipe()
        {
            string a = Files.Image(Path.Combine(dir, "a.png"), 200, 100, ImageFormat.Png);
            string b = Files.Image(Path.Combine(dir, "b.jpg"), 80, 160, ImageFormat.Jpeg);
            string dest = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
            string task = Path.Combine(dir, "task.json");
            File.WriteAllText(task, Task(new[] { a, b }, dest, 0, 300, 400, 10, 20));
            string server = Guid.NewGuid().ToString("N");

            // The host gets the server name and the task file path. Its first stdout line must
            // report that it is listening, and the test reads that line before KApp connects.
            var host = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "host.py") + "\" " + server + " \"" + task + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            Assert.StartsWith("listening on", host.StandardOutput.ReadLine());

            // KApp receives the task id 7 and the server name as -task: and -server: arguments,
            // and must return 0 once the run ends.
            Assert.Equal(0, new KApp().Run(new[] { "-task:7", "-server:" + server }));

            // Each remaining stdout line of the host is parsed as one JSON object. The last one
            // must be the result, and the one before it must carry a progress of 100.
            var requests = host.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(JObject.Parse).ToList();
            host.WaitForExit();
            Assert.Equal(100, (int)requests[requests.Count - 2]["progress"]);
            var result = requests.Last();
            Assert.Equal("result", (string)result["cmd"]);
            Assert.Equal(0, (int)result["error_code"]);
            Assert.Equal(new[] { "图片转文档.pdf" }, result["dest_files"].ToObject<string[]>());
            // With convert type 0 both images go into one PDF, and each page takes the 300 by 400
            // paper size, whatever the image's own size.
            Assert.Equal(new[] { new SizeF(300, 400), new SizeF(300, 400) }, Files.PageSizes(Path.Combine(dest, "图片转文档.pdf")));
        }

        static int RunImage2Pdf(string args)
        {
            var program = Process.Start(new ProcessStartInfo("mono", "Image2Pdf.exe " + args)
            {
                UseShellExecute = false,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            program.WaitForExit();
            return program.ExitCode;
        }

        [Fact]
        public void Image2PdfExitsWithArgsErrorOrPipeErrorAndLogsBesideItself()
        {
            // Deleting the task-numbered log first means the final assert reads only lines written
            // by these two runs. The empty fastpic.log exists only while they run.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fastpic_31.log");
            File.Delete(log);
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fastpic.log"), "");

            // No arguments give exit code 1; a server name that no host listens on gives 2.
            Assert.Equal(1, RunImage2Pdf(""));
            Assert.Equal(2, RunImage2Pdf("-task:31 -server:" + Guid.NewGuid().ToString("N")));

            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fastpic.log"));
            Assert.Contains("CltConnectServer return:0", File.ReadAllText(log));
        }

        // The host's side of PdfConvertor: hands out the task and records what comes back
        class RecordingDispatcher : IDispatcher
        {
            public string Params;
            public List<int> Progress = new List<int>();
            public int ErrorCode;
            public string[] DestFiles;

            /// <summary>
            /// Returns the same JSON whatever task id is asked for.
            /// </summary>
            public string GetParam(int nTaskId) { return Params; }

            public bool SendProgress(int nTaskId, int nProgress)
            {
                Progress.Add(nProgress);
                return true;
            }

            public bool SendResult(int nTaskId, int nErrorCode, ArrayList destFiles)
            {
                ErrorCode = nErrorCode;
                DestFiles = destFiles.Cast<string>().ToArray();
                return true;
            }
        }

        RecordingDispatcher StartTask(string param)
        {
            var dispatcher = new RecordingDispatcher { Params = param };
            // The dispatcher is read right after this call, so the tests rely on StartTask
            // finishing the whole task, result included, before it returns.
            new PdfConvertor().StartTask(1, dispatcher);
            return dispatcher;
        }

        [Fact]
        public void OneToOneWritesAPdfAnImageOfItsSizeAndAvoidsTakenNames()
        {
            string a = Files.Image(Path.Combine(dir, "a.png"), 200, 100, ImageFormat.Png);
            string b = Files.Image(Path.Combine(dir, "b.png"), 80, 160, ImageFormat.Png);
            File.WriteAllText(Path.Combine(dir, "a.pdf"), "taken");

            var dispatcher = StartTask(Task(new[] { a, b }, dir, 1));

            Assert.Equal(0, dispatcher.ErrorCode);
            // a.pdf already exists, so the first output is named a(1).pdf. With two sources,
            // progress rises by 50 for each.
            Assert.Equal(new[] { "a(1).pdf", "b.pdf" }, dispatcher.DestFiles);
            Assert.Equal(new[] { 50, 100 }, dispatcher.Progress);
            // The asserted sizes are three quarters of the pixel sizes: 200 wide gives 150, and
            // 160 high gives 120.
            Assert.Equal(150, Files.PageSizes(Path.Combine(dir, "a(1).pdf")).Single().Width, 0);
            Assert.Equal(120, Files.PageSizes(Path.Combine(dir, "b.pdf")).Single().Height, 0);
        }

        /// <summary>
        /// Each row is refused. An empty source list or convert type 2 gives -1, and a destination
        /// folder that doesn't exist gives -2; in both cases no output names are reported.
        /// </summary>
        [Theory]
        [InlineData("[]", 0, "", -1)]
        [InlineData("[\"a.png\"]", 2, "", -1)]
        [InlineData("[\"a.png\"]", 0, "missing", -2)]
        public void InvalidParamsAreRefused(string srcFiles, int convertType, string destSubDir, int errorCode)
        {
            var dispatcher = StartTask(Task(JArray.Parse(srcFiles).ToObject<string[]>(), Path.Combine(dir, destSubDir), convertType));

            Assert.Equal(errorCode, dispatcher.ErrorCode);
            Assert.Empty(dispatcher.DestFiles);
        }

        /// <summary>
        /// A source that doesn't exist gives -3, and a file that isn't an image gives -1001. The
        /// good image is still merged, so the PDF has one page and progress still ends at 100.
        /// </summary>
        [Theory]
        [InlineData("missing.png", null, -3)]
        [InlineData("bad.png", "not an image", -1001)]
        public void AFailedSourceIsReportedAndTheOthersStillConverted(string failed, string content, int errorCode)
        {
            string good = Files.Image(Path.Combine(dir, "good.png"), 40, 30, ImageFormat.Png);
            if (content != null)
            {
                File.WriteAllText(Path.Combine(dir, failed), content);
            }

            var dispatcher = StartTask(Task(new[] { Path.Combine(dir, failed), good }, dir, 0));

            Assert.Equal(errorCode, dispatcher.ErrorCode);
            Assert.Equal(new[] { "图片转文档.pdf" }, dispatcher.DestFiles);
            Assert.Equal(100, dispatcher.Progress.Last());
            Assert.Single(Files.PageSizes(Path.Combine(dir, "图片转文档.pdf")));
        }
    }
}
