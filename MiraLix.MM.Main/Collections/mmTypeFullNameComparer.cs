/*
 * Non-generic comparer that orders Type objects by FullName using string comparison. Both
 * arguments must be Type instances, or the cast fails.
 */
using System;
using System.Collections;

namespace MiraLix.MM.Main.Collections
{
	public class mmTypeFullNameComparer: IComparer 
	{
		public int Compare(Object TypeObjA, Object TypeObjB) 
		{
			Type currentTypeA = (Type)TypeObjA;
			Type currentTypeB = (Type)TypeObjB;
			return currentTypeA.FullName.CompareTo(currentTypeB.FullName);
		}
	}
}
