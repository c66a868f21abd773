namespace MiraLix.MM.Main
{
    /// <summary>
    /// .NET language used for generated code.
    /// </summary>
    public enum mmDotNetLanguage
    {
        /// <summary>
        /// CSharp is 0, so an unset value means CSharp.
        /// </summary>
        CSharp = 0,
        VB = 1
    }
}
