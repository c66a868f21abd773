/*
 * svUserSecurity extends mmUserSecurity with a protected MissingSchema setting of AddWithKey; with
 * it, a data adapter adds missing columns and their primary-key information when it fills a table.
 */
using System.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Security;

namespace Synergy.WebData.Business
{
    public class svUserSecurity : mmUserSecurity
    {
        #region Declarations
        #endregion

        #region Properties
        /// <summary>
        /// Missing schema action type.
        /// </summary>
        protected MissingSchemaAction MissingSchema = MissingSchemaAction.AddWithKey;
        #endregion

        #region Constructors
        /// <summary>
        /// Public initialization constructor.
        /// </summary>
        public svUserSecurity()
        {
        }
        #endregion
    
    }


}
