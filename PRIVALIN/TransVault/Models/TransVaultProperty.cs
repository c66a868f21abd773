/*
 * Holds one property name and its value, both defaulting to empty strings.
 */
namespace PRIVALIN.TransVault.Models
{
    class TransVaultProperty
    {
        internal string Property = "";
        internal string Value = "";
    }
}
