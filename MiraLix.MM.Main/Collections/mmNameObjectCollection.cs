/*
 * Public wrapper exposing the protected members of NameObjectCollectionBase as virtual methods, so
 * entries can be added, looked up by name or index, listed and removed from outside.
 */
using System;
using System.Collections.Specialized;

namespace MiraLix.MM.Main.Collections
{
	public class mmNameObjectCollection : System.Collections.Specialized.NameObjectCollectionBase
	{

		public mmNameObjectCollection()
		{

		}


		/// <summary>
		/// Returns the value just stored. BaseAdd does not reject a duplicate name; it adds another
		/// entry.
		/// </summary>
		public virtual object Add(string name, Object value)
		{
			BaseAdd(name, value);
			return value;
		}
			
		public virtual void Clear()
		{
			BaseClear();
		}

		public virtual Object Get(int index)
		{
			return BaseGet(index);
		}

		/// <summary>
		/// With duplicate names, the value of the first matching entry is returned.
		/// </summary>
		public virtual object Get(string name) 
		{
			return BaseGet(name);
		}

		public virtual String[] GetAllKeys()
		{
			return BaseGetAllKeys();
		}

		public virtual Object[] GetAllKeyValues()
		{
			return BaseGetAllValues();
		}

		public virtual String GetKey(int index)
		{
			return BaseGetKey(index);
		}

		public virtual bool HasKeys()
		{
			return BaseHasKeys();
		}

		/// <summary>
		/// Removes every entry with this name.
		/// </summary>
		public virtual void Remove(string name)
		{
			BaseRemove(name);
		}

		public virtual void RemoveAt(int index)
		{
			BaseRemoveAt(index);
		}

	}
}
