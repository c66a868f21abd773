/*
 * Defines an empty process class that adds nothing to mmBusinessProcess and inherits its behavior
 * unchanged.
 */
using System.Data.Common;
using MiraLix.MM;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Business
{
    public class ILBusinessProcess : mmBusinessProcess
    {
        #region Methods
        public ILBusinessProcess()
        {
        }
        #endregion
    }
}
