using System;
namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// Delegate used for Transaction State Change handlers
    /// </summary>    
    public delegate void mmTransactionStateChangeDelegate(mmBusinessObject bizObj,
        mmTransactionStateChangeEventArgs e);
}
