/*
 * Signature for handlers that receive a sender and mmMoverEventArgs.
 */
using System.Windows;
using MiraLix.MM.Main.Business.Settings;

namespace MiraLix.MM.Main.WPF
{
    public delegate void mmMoverDelegate(object sender, mmMoverEventArgs e);
}
