/*
 * Holds the data shapes for CSV-based job accounting. ComColorData holds one row read from the CSV
 * file: descriptive job columns kept as text, followed by integer counters. ComColorDataToShown
 * holds the per-name counts shown on the search screen, and ComColorDataHeader adds a date range
 * to those same counts. LineUpdatedArgs and the LineUpdated delegate carry a current-line and
 * total-line pair for progress notification.
 */
using System;

namespace ComColorTool.Core
{
    /// <summary>
    /// 読み込んだ CSV ファイルのデータ構造。
    /// </summary>
    public struct ComColorData
    {
        /// <summary>
        /// Because ComColorData is a struct, assigning it or reading it from a list yields a copy,
        /// so changes must be written back. A default instance has null in every string property
        /// and zero in every counter.
        /// </summary>
        public string JobKind { get; set; }
        public string JobID { get; set; }
        public string JobName { get; set; }
        public string OwnerName { get; set; }
        public string Group1 { get; set; }
        public string Group2 { get; set; }
        public string Group3 { get; set; }
        public string StartJob { get; set; }
        public string EndJob { get; set; }
        public string StartPrinting { get; set; }
        public string EndPrinting { get; set; }
        public string StartTransferring { get; set; }
        public string EndTransferring { get; set; }
        /// <summary>
        /// Times, statuses, sizes and page counts in this block stay as raw text, so any arithmetic
        /// on them needs parsing first.
        /// </summary>
        public string ProcessingTime { get; set; }
        public string JobStatus1 { get; set; }
        public string JobStatus2 { get; set; }
        public string OriginalSize { get; set; }
        public string OriginalPage { get; set; }
        public string SenderName { get; set; }
        public string PCIPAdress { get; set; }
        public string Destination { get; set; }
        public string JobComment { get; set; }
        public string PSRIP { get; set; }
        public string PrintPages { get; set; }
        public string OutputVolume { get; set; }
        public string OutputPaperSize { get; set; }
        public string PaperType { get; set; }
        public string Color { get; set; }
        public string DuplexPrinting { get; set; }
        public string Imposition { get; set; }
        public string Collate { get; set; }
        public string InkDrop { get; set; }
        public string Stapler { get; set; }
        public string Punch { get; set; }
        public string PaperFold { get; set; }
        public string Booklet { get; set; }
        public string AddCover { get; set; }
        public string OffsetOutput { get; set; }
        public string PaperInterposal { get; set; }
        public string Resolution { get; set; }
        public string PrintCount { get; set; }
        public string MixedSizeOriginal { get; set; }
        public string DuplexScanning { get; set; }
        public string ScanFileFormat { get; set; }
        /// <summary>
        /// The Print and Copy counters come in matching pairs, such as FCLPrint and FCLCopy, with
        /// the same prefixes in the same order.
        /// </summary>
        public int FCLPrint { get; set; }
        public int FCSPrint { get; set; }
        public int MTLPrint { get; set; }
        public int MTSPrint { get; set; }
        public int MBLPrint { get; set; }
        public int MBSPrint { get; set; }
        public int MCLPrint { get; set; }
        public int MCSPrint { get; set; }
        public int FCLCopy { get; set; }
        public int FCSCopy { get; set; }
        public int MTLCopy { get; set; }
        public int MTSCopy { get; set; }
        public int MBLCopy { get; set; }
        public int MBSCopy { get; set; }
        public int MCLCopy { get; set; }
        public int MCSCopy { get; set; }
        /// <summary>
        /// These three scan counters have the same names as the scan properties of
        /// ComColorDataToShown.
        /// </summary>
        public int ScanA4 { get; set; }
        public int ScanA3 { get; set; }
        public int Scan { get; set; }
    }

    /// <summary>
    /// 検索画面にて表示するデータの構造（OwnerName毎にデータ表示する場合）
    /// </summary>
    public class ComColorDataHeader : ComColorDataToShown
    {
        /// <summary>
        /// StartDate and EndDate sit beside the inherited counts and are not checked against each
        /// other here.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }


    /// <summary>
    /// 検索画面にて表示するデータの構造
    /// </summary>
    /// <remarks>
    /// Name には ownerName、hostName、jobName のいずれかが入る。
    /// </remarks>
    public class ComColorDataToShown
    {
        /// <summary>
        /// Name holds an owner, host or job name, so one row type serves all three groupings.
        /// </summary>
        public string Name { get; set; }
        public int ColorPrintInfA4 { get; set; }
        public int ColorPrintSupA4 { get; set; }
        /// <summary>
        /// Each Total is its own settable value; nothing in this class derives it from the InfA4
        /// and SupA4 counts.
        /// </summary>
        public int ColorPrintTotal { get; set; }
        public int MonoPrintInfA4 { get; set; }
        public int MonoPrintSupA4 { get; set; }
        public int MonoPrintTotal { get; set; }
        public int ColorCopyInfA4 { get; set; }
        public int ColorCopySupA4 { get; set; }
        public int ColorCopyTotal { get; set; }
        public int MonoCopyInfA4 { get; set; }
        public int MonoCopySupA4 { get; set; }
        public int MonoCopyTotal { get; set; }
        /// <summary>
        /// ColorTotal and MonoTotal are likewise stored independently of the print and copy totals
        /// above.
        /// </summary>
        public int ColorTotal { get; set; }
        public int MonoTotal { get; set; }
        public int ScanA4 { get; set; }
        public int ScanA3 { get; set; }
        public int Scan { get; set; }
    }

    /// <summary>
    /// 行更新通知用
    /// </summary>
    public class LineUpdatedArgs : EventArgs
    {
        /// <summary>
        /// Both fields are readonly and set only in the constructor, so a notification cannot
        /// change after it is raised.
        /// </summary>
        private readonly int _totalLine;
        public int TotalLine { get { return _totalLine; } }
        private readonly int _currentLine;
        public int CurrentLine { get { return _currentLine; } }
        /// <summary>
        /// The current line comes first. For example, new LineUpdatedArgs(3, 10) gives CurrentLine
        /// 3 and TotalLine 10, and no range check is made.
        /// </summary>
        public LineUpdatedArgs(int currentLine, int totalLine)
            : base()
        {
            _totalLine = totalLine;
            _currentLine = currentLine;
        }
    }

    /// <summary>
    /// 行更新デリゲート
    /// </summary>
    public delegate void LineUpdated(object sender, LineUpdatedArgs args);
}
