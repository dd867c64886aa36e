/*
 * xUnit tests for ComColorEngine, each run in its own temporary folder that the constructor
 * creates and Dispose deletes with everything in it. Helpers build CSV files made of a column-name
 * line followed by job lines of 44 text fields and 19 counts. The tests check the per-owner and
 * header sums, the progress notices and the date range. They also check that a bad line raises a
 * FormatException naming its file and line, and that the Excel export puts the grid headers and
 * the figures in the expected cells.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using ComColorTool.Core;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace ComColorTool.Tests
{
    public class EngineTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh folder named by a
        /// new GUID.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public EngineTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// A job line: 44 text fields (JobName quoted, holding a comma), then the 19 counts.
        /// </summary>
        private static string Job(string owner, string startJob, string endJob, params string[] counts)
        {
            // Unset entries are null, and string.Join writes them as empty fields, so a line has
            // 44 + 19 = 63 fields.
            string[] texts = new string[44];
            texts[0] = "Print";
            // The quotes keep this comma inside one field; split there, the line would have 64
            // fields and fail the engine's count check.
            texts[2] = "\"report, final\"";
            texts[3] = owner;
            texts[7] = startJob;
            texts[8] = endJob;
            return string.Join(",", texts.Concat(counts));
        }

        private static string[] Counts(int value)
        {
            return Enumerable.Repeat(value.ToString(), 19).ToArray();
        }

        private string Csv(string name, params string[] jobs)
        {
            string path = Path.Combine(_folder, name);
            File.WriteAllLines(path, new[] { "columns" }.Concat(jobs));
            return path;
        }

        /// <summary>
        /// The order matches the expected arrays below: the three colour print figures, then mono
        /// print, colour copy and mono copy, then the two overall totals and the three scan
        /// figures.
        /// </summary>
        private static int[] Figures(ComColorDataToShown s)
        {
            return new[] { s.ColorPrintInfA4, s.ColorPrintSupA4, s.ColorPrintTotal, s.MonoPrintInfA4, s.MonoPrintSupA4, s.MonoPrintTotal,
                s.ColorCopyInfA4, s.ColorCopySupA4, s.ColorCopyTotal, s.MonoCopyInfA4, s.MonoCopySupA4, s.MonoCopyTotal,
                s.ColorTotal, s.MonoTotal, s.ScanA4, s.ScanA3, s.Scan };
        }

        [Fact]
        public void LoadSumsEachOwnerOverAllFiles()
        {
            // bob's first job: counts 1 to 19 in column order, the first (FCLPrint) left empty.
            string[] bobCounts = Enumerable.Range(1, 19).Select(i => i == 1 ? "" : i.ToString()).ToArray();
            // Bob's ColorPrintInfA4 of 26 is 6 from two counts of this job plus 10 + 10 from the
            // second job; ScanA4 27 is 17 + 10, because the last three counts are the scan
            // figures.
            string a = Csv("a.csv", Job("bob", "2026/11/02 09:15:00", "2026/11/02 09:20:00", bobCounts),
                Job("alice", "2026/11/03 08:00:00", "", Counts(1)));
            // Bob's second job is in a later file, so the sums must cross files, and the earliest
            // start also comes from this file, not the first one read.
            string b = Csv("b.csv", Job("bob", "2026/11/01 07:00:00", "2026/11/04 18:30:00", Counts(10)));
            ComColorEngine engine = new ComColorEngine();
            List<string> notices = new List<string>();
            engine.OnLineUpdate += (sender, args) => notices.Add(args.CurrentLine + "/" + args.TotalLine);

            ComColorDataHeader header;
            List<ComColorDataToShown> list = engine.GetListToShown(new[] { a, b }, out header);

            // Three job lines over two files; the column-name lines are not counted.
            Assert.Equal(new[] { "1/3", "2/3", "3/3" }, notices);
            Assert.Equal(new[] { "alice", "bob" }, list.Select(s => s.Name).OrderBy(n => n));
            Assert.Equal(new[] { 26, 23, 49, 34, 32, 66, 42, 40, 82, 50, 48, 98, 131, 164, 27, 28, 29 }, Figures(list.Single(s => s.Name == "bob")));
            // Alice's counts are all 1, so each figure that adds two counts is 2, each total of
            // two figures is 4, the colour and mono totals are 8, and each scan figure is 1.
            Assert.Equal(new[] { 2, 2, 4, 2, 2, 4, 2, 2, 4, 2, 2, 4, 8, 8, 1, 1, 1 }, Figures(list.Single(s => s.Name == "alice")));
            // The header is bob plus alice for each figure, for example 26 + 2 = 28 and 131 + 8 =
            // 139.
            Assert.Equal(new[] { 28, 25, 53, 36, 34, 70, 44, 42, 86, 52, 50, 102, 139, 172, 28, 29, 30 }, Figures(header));
            Assert.Equal(new DateTime(2026, 11, 1, 7, 0, 0), header.StartDate);
            // Alice's empty EndJob is skipped, so the latest end is bob's.
            Assert.Equal(new DateTime(2026, 11, 4, 18, 30, 0), header.EndDate);
        }

        [Fact]
        public void BadLineGivesFormatExceptionNamingIt()
        {
            string[] badCount = Counts(1);
            // A text in the sixth count column is not a number.
            badCount[5] = "x";
            string good = Job("bob", "", "", Counts(1));
            ComColorDataHeader header;

            Assert.Contains("line 3", Assert.Throws<FormatException>(() => new ComColorEngine().GetListToShown(
                new[] { Csv("count.csv", good, Job("bob", "", "", badCount)) }, out header)).Message);
            // One extra field makes 64, so the field-count check fails.
            Assert.Contains("fields.csv, line 2", Assert.Throws<FormatException>(() => new ComColorEngine().GetListToShown(
                new[] { Csv("fields.csv", good + ",extra") }, out header)).Message);
            // "yesterday" fails the invariant-culture date parse.
            Assert.Contains("dates.csv, line 2", Assert.Throws<FormatException>(() => new ComColorEngine().GetListToShown(
                new[] { Csv("dates.csv", Job("bob", "yesterday", "", Counts(1))) }, out header)).Message);
        }

        [Fact]
        public void ExportWritesGridHeadersAndFigures()
        {
            List<ComColorDataToShown> list = new List<ComColorDataToShown>
            {
                new ComColorDataToShown { Name = "alice", ColorPrintInfA4 = 3, ColorTotal = 5, ScanA4 = 6, Scan = 9 },
                new ComColorDataToShown { Name = "bob", MonoTotal = 4 },
            };
            string path = Path.Combine(_folder, "out.xls");
            // The header texts come from the form's resources, the same ones the grid uses.
            ResourceManager resources = new ResourceManager("ComColorTool.ComColorDisplay", typeof(ComColorDisplay).Assembly);

            ComColorEngine.exportToExcel(ComColorEngine.ToDataSet(list), path, resources);

            using (FileStream stream = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                IRow head = sheet.GetRow(0);
                Assert.Equal(resources.GetString("col0"), head.GetCell(0).StringCellValue);
                // These check the reordered keys: col16 heads column 13 and col13 heads column 15.
                Assert.Equal(resources.GetString("col16"), head.GetCell(13).StringCellValue);
                Assert.Equal(resources.GetString("col13"), head.GetCell(15).StringCellValue);
                Assert.Equal(resources.GetString("col15"), head.GetCell(17).StringCellValue);
                Assert.Equal("alice", sheet.GetRow(1).GetCell(0).StringCellValue);
                // Numeric cells read back as doubles; ColorTotal stays 5 although its parts give
                // 3, because the export copies the stored values and does not recompute them.
                Assert.Equal(new double[] { 3, 5, 6, 9 }, new[] { 1, 13, 15, 17 }.Select(c => sheet.GetRow(1).GetCell(c).NumericCellValue));
                Assert.Equal("bob", sheet.GetRow(2).GetCell(0).StringCellValue);
                Assert.Equal(4, sheet.GetRow(2).GetCell(14).NumericCellValue);
            }
        }
    }
}
