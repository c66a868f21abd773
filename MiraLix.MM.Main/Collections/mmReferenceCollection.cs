/*
 * Collection of object references with lookups by class name, by base class name, by position or
 * by Type. The name lookups compare against the full type name when the search string contains a
 * dot, and against only the part after the last dot otherwise. Each lookup returns the first
 * match, or null when none matches.
 */
using System;
using System.Collections;

namespace MiraLix.MM.Main.Collections
{
	public class mmReferenceCollection : System.Collections.CollectionBase
	{
		public virtual object Add(object ObjRef) 
		{
			List.Add(ObjRef);
			return ObjRef;
		}


		/// <summary>
		/// Example: "Customer" matches an item of type App.Data.Customer, whereas "Data.Customer"
		/// is compared with the whole name "App.Data.Customer" and does not match.
		/// </summary>
		public virtual object Get(string ObjClass) 
		{
			object currentObj  = null;
			string currentName = "";
			bool   fqnameFlag  = false;

			if (ObjClass.LastIndexOf(".") != -1)
				fqnameFlag = true;

			foreach(object item in this) 
			{
				currentName = item.GetType().ToString();

				if (fqnameFlag == false)
					currentName = currentName.Substring(currentName.LastIndexOf(".") + 1);

				if (currentName == ObjClass)
				{
					currentObj = item;
					break;
				}
			}

			return currentObj;
		}

		/// <summary>
		/// Only the immediate base type is checked, not deeper ancestors.
		/// </summary>
		public virtual object GetBase(string baseClass) 
		{
			object currentObj  = null;
			string currentName = "";
			bool   fqnameFlag  = false;

			if (baseClass.LastIndexOf(".") != -1)
				fqnameFlag = true;

			foreach(object item in this) 
			{
				currentName = item.GetType().BaseType.ToString();

				if (fqnameFlag == false)
					currentName = currentName.Substring(currentName.LastIndexOf(".") + 1);

				if (currentName == baseClass)
				{
					currentObj = item;
					break;
				}
			}

			return currentObj;
		}

		public virtual object Get(int objNumber) 
		{
			object currentObj  = null;
			int    objNum      = 0;

			// An index equal to Count passes this check, but the loop finds no item, so null is
			// returned; a negative index also returns null.
			if (objNumber <= this.Count) 
			{
				foreach(object item in this) 
				{
					if (objNumber == objNum)
					{
						currentObj = item;
						break;
					}
					objNum++;
				}
			}

			return currentObj;
		}

		public virtual object Get(Type objType) 
		{
			// Type.ToString gives the namespace-qualified name, so this normally takes the
			// full-name branch of Get(string).
			return Get(objType.ToString());
		}


		public virtual void Remove(object objRef) 
		{
			// Checked first, so removing an object that is not present does nothing.
			if ( List.Contains(objRef) == true)
				List.Remove(objRef);
		}
	}
}
