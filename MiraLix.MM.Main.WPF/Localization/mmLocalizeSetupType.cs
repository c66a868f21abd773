/*
 * Lists the localization setup targets: window, menu, toolbar and messages. Values start at 1, so
 * default(mmLocalizeSetupType) is 0 and matches no named member.
 */
using System.Data.SqlClient;
using MiraLix.MM.Main.WPF;
using System.Windows;
using System.Windows.Controls;
using MiraLix.MM.Main.Globalization;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.WPF.Localization
{
    public enum mmLocalizeSetupType
    {
        LocalizeWindow = 1,
        LocalizeMenu = 2,
        LocalizeToolbar = 3,
        LocalizeMessages = 4
    };
}
