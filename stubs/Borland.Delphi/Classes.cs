// Stand-in for the Delphi-style .NET runtime (not served by any registry): the VCL Classes/Types unit types the
// library uses: string list, pointer lists, points and rectangles, colours. Each does its plain work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Borland.Delphi;

namespace Borland.Vcl
{
	/// <summary>
	/// Imitates the VCL colour, point, size and rectangle types, the string lists and the object
	/// lists. Strings and their objects live in two .NET lists that change together. A TObjectList
	/// disposes the items it owns when they are replaced, deleted or cleared.
	/// </summary>
	public enum TColor
	{
		Black = 0x000000,
		White = 0xFFFFFF
	}

	[Serializable]
	public struct TPoint
	{
		public int X;
		public int Y;

		public TPoint(int x, int y)
		{
			X = x;
			Y = y;
		}
	}

	[Serializable]
	public struct TSize
	{
		public int cx;
		public int cy;
	}

	[Serializable]
	public struct TRect
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;

		public TRect(int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
	}

	public enum TDuplicates
	{
		dupIgnore,
		dupAccept,
		dupError
	}

	/// <summary>Raised on a bad index or a refused duplicate.</summary>
	public class EListError : Exception
	{
		public EListError(string message) : base(message)
		{
		}
	}

	/// <summary>A list of strings, each with an attached object; name=value lines answer Values[name].</summary>
	public partial class TStrings : IDisposable
	{
		protected readonly List<string> FStrings = new List<string>();
		protected readonly List<object> FObjects = new List<object>();

		public virtual int Count
		{
			get { return FStrings.Count; }
		}

		public string this[int index]
		{
			get { return get_Strings(index); }
			set { set_Strings(index, value); }
		}

		public virtual string get_Strings(int index)
		{
			CheckIndex(index);
			return FStrings[index];
		}

		public virtual void set_Strings(int index, string value)
		{
			CheckIndex(index);
			FStrings[index] = value;
		}

		public virtual object get_Objects(int index)
		{
			CheckIndex(index);
			return FObjects[index];
		}

		public virtual void set_Objects(int index, object value)
		{
			CheckIndex(index);
			FObjects[index] = value;
		}

		protected void CheckIndex(int index)
		{
			if (index < 0 || index >= FStrings.Count)
				throw new EListError(string.Format("List index out of bounds ({0})", index));
		}

		public virtual int Add(string s)
		{
			return AddObject(s, null);
		}

		public virtual int AddObject(string s, object obj)
		{
			FStrings.Add(s);
			FObjects.Add(obj);
			return FStrings.Count - 1;
		}

		/// <summary>
		/// An index out of range reaches List.Insert and throws ArgumentOutOfRangeException. A
		/// sorted TStringList also accepts the string at any index, since it doesn't override
		/// Insert. Delphi's TStringList raises EListError in both cases.
		/// </summary>
		public virtual void Insert(int index, string s)
		{
			FStrings.Insert(index, s);
			FObjects.Insert(index, null);
		}

		public virtual void Delete(int index)
		{
			CheckIndex(index);
			FStrings.RemoveAt(index);
			FObjects.RemoveAt(index);
		}

		public virtual void Clear()
		{
			FStrings.Clear();
			FObjects.Clear();
		}

		protected virtual int CompareStrings(string left, string right)
		{
			return string.Compare(left, right, StringComparison.CurrentCultureIgnoreCase);
		}

		public virtual int IndexOf(string s)
		{
			for (int i = 0; i < FStrings.Count; i++)
				if (CompareStrings(FStrings[i], s) == 0)
					return i;
			return -1;
		}

		public int IndexOfName(string name)
		{
			for (int i = 0; i < FStrings.Count; i++) {
				int eq = FStrings[i].IndexOf('=');
				if (eq >= 0 && CompareStrings(FStrings[i].Substring(0, eq), name) == 0)
					return i;
			}
			return -1;
		}

		public string get_Values(string name)
		{
			int i = IndexOfName(name);
			if (i < 0)
				return string.Empty;
			string s = FStrings[i];
			return s.Substring(s.IndexOf('=') + 1);
		}

		/// <summary>Sets name=value; an empty value removes the line, as in Delphi.</summary>
		public void set_Values(string name, string value)
		{
			int i = IndexOfName(name);
			if (string.IsNullOrEmpty(value)) {
				if (i >= 0)
					Delete(i);
				return;
			}
			if (i < 0)
				Add(name + "=" + value);
			else
				set_Strings(i, name + "=" + value);
		}

		public virtual string Text
		{
			get {
				StringBuilder text = new StringBuilder();
				foreach (string s in FStrings)
					text.Append(s).Append("\r\n");
				return text.ToString();
			}
			set {
				Clear();
				if (string.IsNullOrEmpty(value))
					return;
				string[] lines = value.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
				int count = lines.Length;
				if (lines[count - 1].Length == 0)
					count--;
				for (int i = 0; i < count; i++)
					Add(lines[i]);
			}
		}

		public virtual void Assign(TStrings source)
		{
			Clear();
			for (int i = 0; i < source.Count; i++)
				AddObject(source.get_Strings(i), source.get_Objects(i));
		}

		public void LoadFromFile(string fileName)
		{
			Text = File.ReadAllText(fileName, Encoding.Default);
		}

		/// <summary>Reads the lines from the stream's current position to its end.</summary>
		public void LoadFromStream(TStream stream)
		{
			long count = stream.Size - stream.Position;
			byte[] bytes = new byte[count];
			stream.ReadBuffer(bytes, (int)count);
			Text = Encoding.Default.GetString(bytes);
		}

		public void Free()
		{
			Dispose();
		}

		public virtual void Dispose()
		{
		}
	}

	/// <summary>A string list that can keep itself sorted and find by binary search.</summary>
	public class TStringList : TStrings
	{
		bool sorted;
		public TDuplicates Duplicates = TDuplicates.dupIgnore;

		public bool Sorted
		{
			get { return sorted; }
			set {
				if (value && !sorted)
					Sort();
				sorted = value;
			}
		}

		public override int AddObject(string s, object obj)
		{
			if (!sorted)
				return base.AddObject(s, obj);
			int index = 0;
			if (Find(s, ref index)) {
				if (Duplicates == TDuplicates.dupIgnore)
					return index;
				if (Duplicates == TDuplicates.dupError)
					throw new EListError("String list does not allow duplicates");
			}
			FStrings.Insert(index, s);
			FObjects.Insert(index, obj);
			return index;
		}

		public override int IndexOf(string s)
		{
			if (!sorted)
				return base.IndexOf(s);
			int index = 0;
			return Find(s, ref index) ? index : -1;
		}

		/// <summary>Binary search of a sorted list: true when found; index is the match or where s would go.</summary>
		public virtual bool Find(string s, ref int index)
		{
			int low = 0;
			int high = FStrings.Count - 1;
			bool found = false;
			while (low <= high) {
				int mid = (low + high) / 2;
				int c = CompareStrings(FStrings[mid], s);
				if (c < 0)
					low = mid + 1;
				else {
					high = mid - 1;
					if (c == 0) {
						found = true;
						if (Duplicates != TDuplicates.dupAccept)
							low = mid;
					}
				}
			}
			index = low;
			return found;
		}

		/// <summary>
		/// Equal strings keep their original order here because ties are broken by index. Delphi's
		/// quicksort doesn't promise that.
		/// </summary>
		public virtual void Sort()
		{
			int count = FStrings.Count;
			int[] order = new int[count];
			for (int i = 0; i < count; i++)
				order[i] = i;
			List<string> strings = new List<string>(FStrings);
			List<object> objects = new List<object>(FObjects);
			Array.Sort(order, (a, b) => {
				int c = CompareStrings(strings[a], strings[b]);
				return c != 0 ? c : a.CompareTo(b);
			});
			for (int i = 0; i < count; i++) {
				FStrings[i] = strings[order[i]];
				FObjects[i] = objects[order[i]];
			}
		}
	}

	public delegate int TListSortCompare(object item1, object item2);

	/// <summary>A list of objects (Delphi's pointer list).</summary>
	public partial class TList : IDisposable
	{
		protected readonly List<object> FList = new List<object>();

		public int Count
		{
			get { return FList.Count; }
			set {
				while (FList.Count < value)
					FList.Add(null);
				if (FList.Count > value)
					FList.RemoveRange(value, FList.Count - value);
			}
		}

		public object this[int index]
		{
			get { return get_Items(index); }
			set { set_Items(index, value); }
		}

		public object get_Items(int index)
		{
			CheckIndex(index);
			return FList[index];
		}

		public virtual void set_Items(int index, object value)
		{
			CheckIndex(index);
			FList[index] = value;
		}

		void CheckIndex(int index)
		{
			if (index < 0 || index >= FList.Count)
				throw new EListError(string.Format("List index out of bounds ({0})", index));
		}

		public int Add(object item)
		{
			FList.Add(item);
			return FList.Count - 1;
		}

		/// <summary>
		/// An index out of range throws ArgumentOutOfRangeException from List.Insert here, where
		/// Delphi's TList raises EListError.
		/// </summary>
		public void Insert(int index, object item)
		{
			FList.Insert(index, item);
		}

		public virtual void Delete(int index)
		{
			CheckIndex(index);
			FList.RemoveAt(index);
		}

		public int Remove(object item)
		{
			int index = FList.IndexOf(item);
			if (index >= 0)
				Delete(index);
			return index;
		}

		public int IndexOf(object item)
		{
			return FList.IndexOf(item);
		}

		public virtual void Clear()
		{
			FList.Clear();
		}

		/// <summary>
		/// Items that compare equal keep their original order because ties fall back to their
		/// index. Delphi's quicksort gives no such promise.
		/// </summary>
		public void Sort(TListSortCompare compare)
		{
			object[] items = FList.ToArray();
			int[] order = new int[items.Length];
			for (int i = 0; i < order.Length; i++)
				order[i] = i;
			Array.Sort(order, (a, b) => {
				int c = compare(items[a], items[b]);
				return c != 0 ? c : a.CompareTo(b);
			});
			for (int i = 0; i < order.Length; i++)
				FList[i] = items[order[i]];
		}

		public void Free()
		{
			Dispose();
		}

		public virtual void Dispose()
		{
			Clear();
		}

		/// <summary>Class reference of TList.</summary>
		public class ListClassInfo : fz
		{
			public static ListClassInfo Instance = new ListClassInfo();

			public ListClassInfo()
			{
				FInstanceTypeHandle = typeof(TList).TypeHandle;
			}

			public virtual object CreateInstance()
			{
				return new TList();
			}
		}
	}

	/// <summary>A list that frees (disposes) its objects on removal when it owns them.</summary>
	public class TObjectList : TList
	{
		public bool OwnsObjects;

		public TObjectList() : this(true)
		{
		}

		public TObjectList(bool ownsObjects)
		{
			OwnsObjects = ownsObjects;
		}

		public override void set_Items(int index, object value)
		{
			object old = get_Items(index);
			base.set_Items(index, value);
			if (OwnsObjects && old != value)
				TObjectHelper.Free(old);
		}

		public override void Delete(int index)
		{
			object old = get_Items(index);
			base.Delete(index);
			if (OwnsObjects)
				TObjectHelper.Free(old);
		}

		public override void Clear()
		{
			if (OwnsObjects)
				foreach (object item in FList.ToArray())
					TObjectHelper.Free(item);
			base.Clear();
		}

		/// <summary>Class reference of TObjectList.</summary>
		public class ku : TList.ListClassInfo
		{
			public static ku ccd = new ku();

			public ku()
			{
				FInstanceTypeHandle = typeof(TObjectList).TypeHandle;
				FClassParent = TList.ListClassInfo.Instance;
			}
		}
	}
}
