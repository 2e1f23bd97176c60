/*
 * Drives the built print tool end to end: each test writes blue PNGs into a per-process temp
 * folder and runs the tool with mono under a virtual X display, within a 60-second limit. When a
 * dialog is expected, xdotool presses Return in the window titled "Print". Pdfs must be snapshot
 * before Run so that AwaitPdf can pick out the one new PDF the queue writes. pdfinfo then checks
 * its page count, and pdftoppm renders each page for AssertDrawn. Sh fails the test on any
 * non-zero exit.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace JalsaTia.Tests
{
	/// <summary>
	/// 002: runs PrintImagesTool.exe as 006 starts it, under mono and xvfb-run, against the default
	/// CUPS queue (cups-pdf, set up by .ci/run); xdotool presses the print dialog's OK.
	/// </summary>
	public class PrintImagesToolTests
	{
		static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "print-tests-" + Process.GetCurrentProcess().Id)).FullName;
		static readonly string PdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

		[Fact]
		public void TwoImagesPrintTwoPagesEachScaledToFit()
		{
			var before = Pdfs();
			// The wide image is limited by the paper width and the tall one by its height, so the
			// two pages take different sides of the Math.Min in AssertDrawn.
			Run(true, Image("wide.png", 1000, 400), Image("tall.png", 200, 400));

			var pdf = AwaitPdf(before);
			Assert.Matches(@"Pages:\s+2\n", Sh("pdfinfo", Quote(pdf)));
			// At 100 dpi one rendered pixel is one page unit; pdftoppm writes page-1.pgm and
			// page-2.pgm under the "page" prefix.
			Sh("pdftoppm", "-r 100 -gray " + Quote(pdf) + " " + Quote(Path.Combine(Dir, "page")));
			AssertDrawn(Path.Combine(Dir, "page-1.pgm"), 1000, 400);
			AssertDrawn(Path.Combine(Dir, "page-2.pgm"), 200, 400);
		}

		[Fact]
		public void MissingPathIsSkippedAndTheOthersPrint()
		{
			var before = Pdfs();
			var missing = Path.Combine(Dir, "missing.png");
			var output = Run(true, missing, Image("one.png", 300, 300));

			Assert.Contains("文件不存在: " + missing, output);
			Assert.Matches(@"Pages:\s+1\n", Sh("pdfinfo", Quote(AwaitPdf(before))));
		}

		[Fact]
		public void NoValidPathOrNoArgumentGivesTheMessageAndNoDialog()
		{
			// Without OK pressed, a dialog would hold the run until the timeout.
			var missing = Path.Combine(Dir, "missing.png");
			Assert.Equal("文件不存在: " + missing + "\n没有有效的图片文件。\n", Run(false, missing));
			Assert.Equal("请提供图片文件路径。\n", Run(false));
		}

		/// <summary>The page's drawn box (page units = pixels at 100 dpi) as Program.cs computes it.</summary>
		static void AssertDrawn(string pgm, int imageWidth, int imageHeight)
		{
			var paper = new PrinterSettings().DefaultPageSettings.PaperSize;
			// Worked for 850 x 1100 paper and the 1000 x 400 image: scale = min(0.85, 2.75) =
			// 0.85, so w = 850 and h = 340.
			float scale = Math.Min((float)paper.Width / imageWidth, (float)paper.Height / imageHeight);
			int w = (int)(imageWidth * scale), h = (int)(imageHeight * scale);
			int x = (paper.Width - w) / 2 - 19;
			// Continuing that case: x = (850 - 850) / 2 - 19 = -19, so left clips to 0, right =
			// min(831, 850) = 831 and bottom = min(340, 1100) = 340.
			int left = Math.Max(x, 0), right = Math.Min(x + w, paper.Width), bottom = Math.Min(h, paper.Height);

			var bytes = File.ReadAllBytes(pgm);
			var header = Encoding.ASCII.GetString(bytes, 0, 20).Split('\n');
			// The binary PGM header is read as three lines (magic, "width height", maxval) with no
			// comment lines; "P5", "850 1100", "255" give offset 2 + 8 + 3 + 3 newlines = 16.
			int width = int.Parse(header[1].Split(' ')[0]), offset = header[0].Length + header[1].Length + header[2].Length + 3;
			int minX = int.MaxValue, minY = int.MaxValue, maxX = -1, maxY = -1;
			for (int i = offset; i < bytes.Length; i++)
			{
				// The paper stays light while the blue fill turns dark in grayscale, so any byte
				// under 200 counts as drawn.
				if (bytes[i] >= 200) continue;
				int px = (i - offset) % width, py = (i - offset) / width;
				// Max bounds are exclusive (px + 1) so they compare directly with right and
				// bottom; if nothing is drawn, minX stays int.MaxValue and the range checks fail.
				minX = Math.Min(minX, px); maxX = Math.Max(maxX, px + 1);
				minY = Math.Min(minY, py); maxY = Math.Max(maxY, py + 1);
			}
			Assert.InRange(minX, left - 2, left + 2);
			Assert.InRange(maxX, right - 2, right + 2);
			Assert.InRange(minY, -2, 2);
			Assert.InRange(maxY, bottom - 2, bottom + 2);
		}

		static string Image(string name, int width, int height)
		{
			var path = Path.Combine(Dir, name);
			using (var bitmap = new Bitmap(width, height))
			{
				using (var g = Graphics.FromImage(bitmap)) g.Clear(Color.Blue);
				bitmap.Save(path, ImageFormat.Png);
			}
			return path;
		}

		/// <summary>Runs the tool under xvfb-run as 006 starts it; pressOk presses the dialog's OK.</summary>
		static string Run(bool pressOk, params string[] paths)
		{
			var exe = Path.Combine(Root(), "ICVision_Data/StreamingAssets/PrintImagesTool/PrintImagesTool.exe");
			// With pressOk, mono runs in the background ($0 is the exe, $@ the image paths) while
			// xdotool waits for the dialog; wait keeps sh alive until mono exits, so its whole
			// output is read.
			var script = pressOk
				? "mono \"$0\" \"$@\" & xdotool search --sync --onlyvisible --name '^Print$' windowfocus key Return; wait"
				: "mono \"$0\" \"$@\"";
			return Sh("timeout", "60 xvfb-run -a sh -c " + Quote(script) + " " + Quote(exe) + " " + string.Join(" ", paths.Select(Quote)));
		}

		static string Sh(string file, string arguments)
		{
			var info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
			info.EnvironmentVariables["LANG"] = "C.UTF-8";
			using (var process = Process.Start(info))
			{
				var output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0, file + " exited with " + process.ExitCode + ": " + output);
				return output;
			}
		}

		static string[] Pdfs() => Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf") : new string[0];

		/// <summary>The queue's new PDF, once no job is left pending.</summary>
		static string AwaitPdf(string[] before)
		{
			for (int i = 0; i < 300; i++, Thread.Sleep(100))
			{
				var added = Pdfs().Except(before).ToArray();
				// A new file is returned only once lpstat -o lists no pending job; two or more new
				// files keep the loop waiting into the timeout.
				if (added.Length == 1 && Sh("lpstat", "-o").Trim() == "") return added[0];
			}
			throw new TimeoutException("no PDF in " + PdfDir);
		}

		static string Quote(string s) => "'" + s.Replace("'", "'\\''") + "'";

		static string Root()
		{
			var dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "JalsaTia.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			return dir;
		}
	}
}
