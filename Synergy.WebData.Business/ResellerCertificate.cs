/*
 * Adds customer and stored-file lookups to the ResellerCertificate business object.
 */
using System;
using System.Linq;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
	public partial class ResellerCertificate: ABusinessObjectGeneric<ResellerCertificateEntity>
	{
		/// <summary>
		/// Return the active items by CustomerFK
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<ResellerCertificateEntity> GetActiveByCustomer(Int32 customerPk)
		{
			// Fetches all of the customer's certificates through the stored procedure, then keeps
			// only active ones in memory before wrapping them as an observable collection.
			return this.GetEntityList("dbo.usp_ResellerCertificateSelectByCustomer", CreateParameter("@CustomerPk", customerPk)).Where(c => c.IsActive).AsObservableCollection();
		}
		/// <summary>
		/// Return a specific certificate by storedFilePk
		/// </summary>
		public ResellerCertificateEntity GetByStoredFile(Int32 storedFilePk)
		{
			return GetEntity("dbo.usp_ResellerCertificateSelectByStoredFile", CreateParameter("@StoredFilesPk", storedFilePk));
		}
				
	}

}
