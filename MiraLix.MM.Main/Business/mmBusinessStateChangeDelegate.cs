using System;

namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// Delegate used for Business State Change handlers
    /// </summary>    
    public delegate void mmBusinessStateChangeDelegate(mmBaseBusinessObject bizObj,
        mmBusinessStateChangeEventArgs e);
}
