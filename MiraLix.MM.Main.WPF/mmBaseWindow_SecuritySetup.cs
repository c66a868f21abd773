/*
 * Signature for handlers that receive a base window and its security setup event arguments.
 */
using System.Windows;
using MiraLix.MM.Main.WPF;
using MiraLix.MM.Main;

namespace MiraLix.MM.Main.WPF
{
    public delegate void mmSecuritySetupDelegate(mmBaseWindow window, mmSecuritySetupEventArgs e);
}
