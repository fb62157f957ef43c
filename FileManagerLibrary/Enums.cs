namespace FileManagerBase
{
    /// <summary>
    /// When the service runs a job. The folder tab names the schedules Daily, Weekly and Monthly,
    /// the file tab Day, Week and Month: the same three choices.
    /// </summary>
    public enum ServiceIntervalEnum
    {
        Daily,
        Weekly,
        Monthly,
        Hourly,
        File_Modified_I,
        Day = Daily,
        Week = Weekly,
        Month = Monthly
    }

    /// <summary>
    /// What is done with the files of a job; the file tab's Copy, Move and Delete are the folder
    /// tab's choices under shorter names.
    /// </summary>
    public enum JobFilesOperationModeEnum
    {
        CopyAsBackup,
        MoveAsBackup,
        DeleteFiles,
        Copy = CopyAsBackup,
        Move = MoveAsBackup,
        Delete = DeleteFiles
    }

    /// <summary>
    /// The tab a job belongs to; the file tab saves FileTool, which is File.
    /// </summary>
    public enum BackupJobModeEnum
    {
        Folder,
        File,
        FileTool = File
    }

    public enum FileCheckModeEnum
    {
        ByModified,
        ByCreated,
        ByAccessed,
        NoChecks
    }

    /// <summary>
    /// The names fill the size unit combo of the file tab.
    /// </summary>
    public enum FileSizeTypeEnum
    {
        KB,
        MB,
        GB
    }
}
