using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Class OrganizationCustomerNoteChangedProcess
    /// </summary>
    public class OrganizationCustomerNoteChangedProcess: mmBusinessProcess
    {
        private readonly Organization _organization;
        private readonly Customer _customer;

        /// <summary>
        /// Gets the error.
        /// </summary>
        /// <value>The error.</value>
        public string Error { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="OrganizationCustomerNoteChangedProcess" /> class.
        /// </summary>
        public OrganizationCustomerNoteChangedProcess()
        {
            Error = string.Empty;
            _organization = new Organization();
            _customer = new Customer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OrganizationCustomerNoteChangedProcess" /> class.
        /// </summary>
        /// <param name="organization">The organization.</param>
        /// <param name="customer">The customer.</param>
        public OrganizationCustomerNoteChangedProcess(Organization organization, Customer customer)
        {
            Error = string.Empty;
            _organization = organization;
            _customer = customer;
        }

        /// <summary>
        /// Processes the specified customer entity.
        /// </summary>
        /// <param name="customerEntity">The customer entity.</param>
        /// <returns></returns>
        public bool Process(CustomerEntity customerEntity)
        {
            var result = true;

            // With the setting off, nothing is copied and the call reports success.
            if (!Utility.GetBooleanAppSetting("UpdateOrganizationNotes"))
                return result;

            var arCustomerIds = _organization.GetOrganizationMembersByCustomerId(customerEntity.cusid);
            foreach (var customerId in arCustomerIds)
            {
                // The source customer is skipped; only other members of its organizations are
                // overwritten.
                if (customerId == customerEntity.cusid)
                    continue;

                var cust = _customer.GetByPk(customerId);
                // Notes are replaced, not merged, and the edit user and time are stamped on each
                // member.
                cust.cus_notes = customerEntity.cus_notes;
                cust.cus_euser = mmAppBase.UserMgr.GetUserLanId();
                cust.cus_edit = Utility.Now;

                var result2 = _customer.SaveEntity(cust);

                // Failures are collected rather than stopped on, so other members still get saved;
                // Error accumulates across calls on the same instance.
                if (result2 != mmSaveDataResult.RulesPassed)
                {
                    Error += string.Format("Error saving customer ID {0}: {1}{2}", cust.cusid, _customer.SaveErrorMessage, Environment.NewLine);
                    result = false;
                }
            }

            return result;
        }
    }
}
