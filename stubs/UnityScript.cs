// Stand-in for the one member of the UnityScript runtime that the scripts use; NuGet does not serve
// that runtime.
using System.Collections.Generic;

namespace UnityScript.Lang
{
	/// <summary>UnityScript's growable array; setting the item at index length appends.</summary>
	public class Array
	{
		readonly List<object> items = new List<object>();

		public int length => items.Count;

		public object this[int index]
		{
			get => items[index];
			set
			{
				if (index == items.Count) items.Add(value);
				else items[index] = value;
			}
		}
	}
}
