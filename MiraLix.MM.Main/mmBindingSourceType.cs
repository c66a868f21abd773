/*
 * Lists binding source kinds; Default is zero, the enum's default value.
 */
namespace MiraLix.MM.Main
{
    using MiraLix.MM.Main.Globalization;

    public enum mmBindingSourceType
    {
        Default = 0,
        Data = 1,
        ObjectProperty = 2
    }
}
