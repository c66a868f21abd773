#region References
using System.Data;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Security;
#endregion

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Custom Role class that will store the DataSet of the Role that a user is assigned.
    /// </summary>
    public class svRole : mmRole
    {
        #region member variables
        DataSet _dsUserRoles;
        #endregion

        #region overridden methods
        /// <summary>
        /// Overridden method which is called on login to get the user roles and will store the first record set in _dsUserRoles if not already set
        /// </summary>
        /// <param name="userPk">The user pk.</param>
        /// <returns></returns>
        public override DataSet GetUserRoles(object userPk)
        {
            // Roles are loaded once per instance, so later calls return the cached set even when
            // userPk is different.
            if (_dsUserRoles == null)
                _dsUserRoles = base.GetUserRoles(userPk);
            return _dsUserRoles;
        }
        #endregion
    }
}
