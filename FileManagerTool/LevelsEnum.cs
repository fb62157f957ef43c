namespace FileManagerTool
{
    public enum LevelsEnum
    {
        Final, //Full Validations
        Level1, // FileFolder Operation, no check for Destination required
        Level2, //No Validations
        /// <summary>
        /// ValidateContents treats Level3 and Level4 the same as Final.
        /// </summary>
        Level3,
        Level4
    }
}
