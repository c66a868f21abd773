/*
 * Links a customer to an organization of type Customer with the same name, creating that
 * organization when none is found. The whole run is gated by the CreateOrganizationForCustomer app
 * setting. Process returns true on success or when the setting is off, and false with Error set
 * after a failed save, a failed membership add, or an exception.
 */
using System;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
  public class OrganzationForCustomerProcess : mmBusinessProcess
  {
    /// <summary>
    /// Supplies the scalar query, the lookup, the save and the membership calls; it is either
    /// created here or passed in by the caller.
    /// </summary>
    private readonly Organization _organization;

    public string Error { get; private set; }

    public OrganzationForCustomerProcess()
    {
      _organization = new Organization();
    }

    public OrganzationForCustomerProcess(Organization organization)
    {
      _organization = organization;
    }

    public bool Process(int customerPk, string customerName = null)
    {
      // When the setting is off, nothing is read or written and the call still reports success.
      if (!Utility.GetBooleanAppSetting("CreateOrganizationForCustomer"))
      {
        return true;
      }

      try
      {
        // Only a null name triggers the lookup by customer key; an empty string is used as given.
        if (customerName == null)
        {
          string customerQuery = "SELECT cus_name FROM customer WHERE cusid = @CustomerPk";
          customerName = (string) _organization.DataAccessObject.ExecScalar(customerQuery,
            new Utility().CreateSqlParameter("@CustomerPk", customerPk));
        }
        var organization = _organization.GetByTypeName(OrganizationType.Customer, customerName);
        // HasValues being false means no Customer organization with this name was found, so a new
        // one is built and saved.
        bool isNewOrganization = !organization.HasValues;

        if (isNewOrganization)
        {
          organization = _organization.NewEntity();
          organization.Name = customerName;
          organization.Type = "Customer";
          // Any save result other than RulesPassed stops the run before a member is added, and the
          // save message becomes Error.
          if (_organization.SaveEntity(organization) != mmSaveDataResult.RulesPassed)
          {
            Error = _organization.SaveErrorMessage;
            return false;
          }
        }

        // The customer is made accounting contact only of an organization created in this call;
        // joining an existing one never sets it.
        var entity = new OrganizationDisplayView
        {
          IsAccountingContact = isNewOrganization,
          IsKeyContact = false,
          MemberId = customerPk,
          OrganizationPk = organization.OrganizationPk
        };

        if (_organization.AddOrganizationMember(entity))
          return true;

        Error = String.Format("An error occurred adding customer ID {0} to Organization ID {1}", customerPk,
          organization.OrganizationPk);
        return false;
      }
      catch (Exception e)
      {
        // Exceptions from the lookup, save or membership call are reported through Error instead
        // of propagating.
        Error = "An exception occurred: " + e.Message;
        return false;
      }
    }
  }
}
