// Stand-in for the two members of the Boo and UnityScript runtimes that the scripts use; NuGet
// serves neither runtime.
using System.Collections.Generic;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Boo's +: joins a string with a string or a number.</summary>
		public static string op_Addition(string lhs, object rhs) => lhs + rhs;
	}
}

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
