// Stand-in for the UnityScript/Boo runtime that decompiled scripts call (RuntimeServices, UnityScript.Lang.Array and helpers).
using System;
using System.Collections;

namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
		public static string op_Addition(string a, object b) { return a + b; }
		public static object Coerce(object value, Type type) { return type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type); }
		public static int UnboxInt32(object value) { return Convert.ToInt32(value); }
	}
}

namespace UnityScript.Lang {
	// UnityScript's Array: a list
	public class Array : CollectionBase {
		public int length { get { return Count; } }
		public object this[int index] { get { return InnerList[index]; } set { InnerList[index] = value; } }
		public void push(object value) { InnerList.Add(value); }
	}

	public static class Extensions {
		public static int get_length(System.Array array) { return array.Length; }
	}

	public static class UnityRuntimeServices {
		class ListEnumerator : IEnumerator {
			internal IList list;
			internal int index = -1;
			public object Current { get { return list[index]; } }
			public bool MoveNext() { return ++index < list.Count; }
			public void Reset() { index = -1; }
		}

		public static IEnumerator GetEnumerator(object list) { return new ListEnumerator { list = (IList)list }; }

		// writes a new value back to where the enumerator stands
		public static void Update(IEnumerator enumerator, object value) {
			ListEnumerator e = (ListEnumerator)enumerator;
			e.list[e.index] = value;
		}
	}
}
