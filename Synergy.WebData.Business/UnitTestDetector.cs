/*
 * Flags whether a test framework assembly is loaded.
 */
using System;
using System.Linq;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Helps to detect unit tests running.
	/// </summary>
	public static class UnitTestDetector
	{
		public static bool IsRunningUnitTest { get; private set; }

		static UnitTestDetector()
		{
			// Evaluated once, on first use; an assembly loaded later does not change the value.
			IsRunningUnitTest = AppDomain.CurrentDomain.GetAssemblies().Any(
				a => a.FullName.StartsWith("nunit.framework") ||
				a.FullName.Contains("UnitTestFramework"));
		}
	}
}
