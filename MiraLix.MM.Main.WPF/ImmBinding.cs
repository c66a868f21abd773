/*
 * Contract for an element bound to a business object: it names its binding source and handles
 * business state changes.
 */
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.WPF.Localization;
using MiraLix.MM.Main.Exceptions;
using System.Windows;

namespace MiraLix.MM.Main.WPF
{
    public interface ImmBinding
    {
        void StateChangeHandler(mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e);
        string BindingSource { get; set; }
    }
}
