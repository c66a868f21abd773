/*
 * Abstract rule manager: subclasses count and report broken rules and warnings, and clear them.
 */
namespace MiraLix.MM.Main.Business
{
	public abstract class mmRuleManagerBase
	{
    public abstract int BrokenRuleCount { get; }
    public abstract int WarningCount { get; }
    public abstract void ClearAll();
    public abstract string GetAllBrokenRules();
    public abstract string GetAllWarnings();
	}
}
