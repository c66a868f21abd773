/*
 * Empty subclass of NameObjectCollectionBase that adds no members of its own.
 */
using System.Collections.Specialized;

namespace MiraLix.MM.Main.Collections
{
	public class mmNameObjectCollectionBase : NameObjectCollectionBase
	{
	}
}
