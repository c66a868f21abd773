/*
 * Declares the COM contracts for a scriptable controller: a dual interface to read and write
 * properties and to send, and an IDispatch-only interface that carries its event. IObjectSafety is
 * imported by its well-known GUID rather than defined here. The delegate has the same guid,
 * command type and return value parameters as the event method, so a .NET event of that type can
 * back it.
 */
using System;
using System.Runtime.InteropServices;
using PRIVALIN.TransVault.Models;

namespace PRIVALIN.TransVault.Controllers
{
    [GuidAttribute("6FC74E9D-0645-4F28-B880-CC5A98BCCE80")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ITransVaultController
    {
        /// <summary>
        /// The DispId values are the dispatch numbers that late-bound callers bind to, so
        /// renumbering them breaks existing scripts.
        /// </summary>
        [DispId(1)]string Get(string property);
        [DispId(2)]int Send();
        [DispId(3)]int Set(string property, string value);
        [DispId(4)]void SendAsync();
    }

    [GuidAttribute("E8E2730B-EF85-4EAD-82B9-475E82D8D1FF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface ITransVaultControllerEvents
    {
        [DispId(1)]void TransVaultEvent(string guid, string commandType, int returnValue);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
    interface IObjectSafety
    {
        /// <summary>
        /// PreserveSig hands back the HRESULT as the int result instead of turning failures into
        /// exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetInterfaceSafetyOptions(ref Guid riid, out int pdwSupportedOptions, out int pdwEnabledOptions);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int SetInterfaceSafetyOptions(ref Guid riid, int dwOptionSetMask, int dwEnabledOptions);
    }
    public delegate void TransVaultEventHandler(string guid, string commandType, int returnValue);
}
