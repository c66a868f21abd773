/*
 * Names three rendering tiers whose integer values run from 0 to 2.
 */
using MiraLix.MM;

namespace MiraLix.MM.Main.WPF
{
    public enum mmRenderingTier
    {
        Tier0 = 0,
        Tier1 = 1,
        Tier2 = 2
    }
}
