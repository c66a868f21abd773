/*
 * Navigation commands: First to Last take 0 to 3, while Refresh and Update take negative values.
 */
using System.Windows;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.WPF
{
    public enum mmNavigate
    {
        Update = -2,
        Refresh = -1,
        First = 0,
        Prior = 1,
        Next = 2,
        Last = 3
    }
}
