namespace ComColorTool.Core
{
    /// <summary>
    /// ヘルパー関数
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// アセンブリが存在するかを検証。
        /// </summary>
        public static bool Exists()
        {
            // This always returns true. If the assembly were missing, the call would fail before
            // reaching this line.
            return true;
        }
    }
}
