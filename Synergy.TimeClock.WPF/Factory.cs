/*
 * Supplies this application's overrides of the WPF framework factory: the broken-rules window, the
 * Telerik theme used by dialogs, and data access objects. When the app-wide default data access
 * mode is WCF, each call builds a new WSHttpBinding with enlarged size and reader quotas, and an
 * endpoint address read from the "WCFDataAccessEndPoint" app setting. Every other mode goes to the
 * base factory.
 */
using System.ServiceModel;

using Telerik.Windows.Controls;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.WPF;
using MiraLix.MM.Main.Business;

using Synergy.WebData.Business;

namespace Synergy.TimeClock.WPF
{
    public class Factory : mmFactoryWPF
    {
        public override mmBrokenRulesBaseWindow CreateBrokenRulesWindow(mmBusinessRule businessRules)
        {
            return new BrokenRulesWindow(businessRules);
        }

        /// <summary>
        /// Static, so ReportingDialog can call it before building its controls.
        /// </summary>
        public static Theme CreateTheme()
        {
            return new Office_BlackTheme();
        }

        public override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            switch (mmAppBase.DefaultDataAccessMode)
            {
                case mmDataAccessMode.WCF:
                    {
                        WSHttpBinding wsBinding = new WSHttpBinding();
                        // All size and reader quotas get the same 500000000 limit, so large
                        // replies are not rejected by WCF's much smaller default quotas.
                        wsBinding.MaxReceivedMessageSize = 500000000;
                        wsBinding.MaxBufferPoolSize = 500000000;
                        wsBinding.ReaderQuotas.MaxArrayLength = 500000000;
                        wsBinding.ReaderQuotas.MaxBytesPerRead = 500000000;
                        wsBinding.ReaderQuotas.MaxDepth = 500000000;
                        wsBinding.ReaderQuotas.MaxNameTableCharCount = 500000000;
                        wsBinding.ReaderQuotas.MaxStringContentLength = 500000000;
                        wsBinding.Security.Mode = SecurityMode.None;
                        wsBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;

                        // The endpoint is read again on every call, so a changed setting applies
                        // to data access objects created after the change.
                        EndpointAddress endpointAddress = new EndpointAddress(mmAppBase.AppSettingsMgr.GetSetting("WCFDataAccessEndPoint"));

                        return new mmDataAccessWCFSql(wsBinding, endpointAddress, dataAccessClassName);
                    }
            }

            return base.CreateDataAccessObject(dataAccessClassName);
        }
    }
}
