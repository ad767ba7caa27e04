using System.IO;

namespace calleTo
{
    /// <summary>
    /// File helpers of FormInstrument's backups (the _eis.bak copy and the rotating automatic
    /// backups). A missing file is not an error: there is then nothing to delete or move.
    /// </summary>
    public static class FileUtils
    {
        public static void DeleteFile(string FileName)
        {
            if (File.Exists(FileName))
            {
                File.Delete(FileName);
            }
        }

        public static void MoveFile(string SourceFileName, string DestFileName)
        {
            if (File.Exists(SourceFileName))
            {
                File.Move(SourceFileName, DestFileName);
            }
        }
    }
}
