// Stand-in for the UnityScript runtime's Array (UnityScript.Lang), the list GameMaster keeps its pending score items in.
using System.Collections;

namespace UnityScript.Lang {
	// UnityScript's Array: a list
	public class Array : CollectionBase {
		public int length { get { return Count; } }
		public object this[int index] { get { return InnerList[index]; } }
		public void push(object value) { InnerList.Add(value); }
	}
}
