// Stand-in for the PowerBuilder .NET runtime: bounded and unbounded arrays, 1-based. An unbounded
// array grows when an element past its end is assigned; elements start as their type's initial
// value (structures are created, objects are null).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Sybase.PowerBuilder
{
	[Serializable]
	public partial class PBArray : IEnumerable, IPBValue
	{
		/// <summary>Lower and upper bound pairs, one pair a dimension.</summary>
		[Serializable]
		public partial class ArrayBounds
		{
			public readonly int[] Bounds;
			public ArrayBounds(params int[] bounds) { Bounds = bounds ?? new int[0]; }
			public int Lower => Bounds.Length > 0 ? Bounds[0] : 1;
			public int Upper => Bounds.Length > 1 ? Bounds[1] : 0;
		}

		protected readonly Type elementType;
		protected List<object> items = new List<object>();
		protected int lower = 1;
		protected bool bounded;
		// A bounded array of more than one dimension: each dimension's lower bound and size.
		int[] dimLow, dimSize;

		public PBArray(Type elementType) { this.elementType = elementType ?? typeof(PBAny); }
		public PBArray(Type elementType, Array values) : this(elementType) { if (values != null) foreach (object o in values) items.Add(Coerce(o)); }
		public PBArray(Type elementType, ArrayBounds bounds, Array values) : this(elementType)
		{
			bounded = true;
			lower = bounds.Lower;
			int n = Math.Max(0, bounds.Upper - bounds.Lower + 1);
			if (bounds.Bounds.Length > 2)
			{
				int dims = bounds.Bounds.Length / 2;
				dimLow = new int[dims];
				dimSize = new int[dims];
				for (int d = 0; d < dims; d++)
				{
					dimLow[d] = bounds.Bounds[2 * d];
					dimSize[d] = Math.Max(0, bounds.Bounds[2 * d + 1] - dimLow[d] + 1);
					if (d > 0) n *= dimSize[d];
				}
				lower = 1;
			}
			for (int i = 0; i < n; i++) items.Add(values != null && i < values.Length ? Coerce(values.GetValue(i)) : Initial());
		}

		public Type ElementType => elementType;
		public int Count => items.Count;

		/// <summary>The element type's initial value.</summary>
		protected object Initial()
		{
			if (elementType == typeof(PBAny)) return new PBAny();
			if (elementType.IsValueType) return Activator.CreateInstance(elementType);
			if (typeof(PBStructure).IsAssignableFrom(elementType) && !elementType.IsAbstract) return Activator.CreateInstance(elementType);
			return null;
		}

		/// <summary>A value made into the element type (PowerBuilder's assignment conversion).</summary>
		protected object Coerce(object v) => PBAny.ConvertTo(v, elementType);

		int Slot(int index, bool grow)
		{
			int i = index - lower;
			if (i < 0 || (bounded && i >= items.Count)) throw new IndexOutOfRangeException("Array boundary exceeded: " + index);
			if (i >= items.Count)
			{
				if (!grow) return -1;
				while (items.Count <= i) items.Add(Initial());
			}
			return i;
		}

		/// <summary>Element at a 1-based index (past the end of an unbounded array: the initial value).</summary>
		public object this[int index]
		{
			get { int i = Slot(index, false); return i < 0 ? Initial() : items[i]; }
			set { items[Slot(index, true)] = Coerce(value); }
		}
		public object this[PBLong index] { get => this[(int)index]; set => this[(int)index] = value; }

		/// <summary>Element of a two-dimensional array.</summary>
		public object this[PBLong row, PBLong column]
		{
			get => items[Slot2((int)row, (int)column)];
			set => items[Slot2((int)row, (int)column)] = Coerce(value);
		}

		int Slot2(int row, int column)
		{
			if (dimLow == null || dimLow.Length != 2) throw new IndexOutOfRangeException("Array is not two-dimensional");
			int r = row - dimLow[0], c = column - dimLow[1];
			if (r < 0 || r >= dimSize[0] || c < 0 || c >= dimSize[1]) throw new IndexOutOfRangeException("Array boundary exceeded: " + row + "," + column);
			return r * dimSize[1] + c;
		}

		/// <summary>Makes room for the index (an unbounded array grows) and gives it back.</summary>
		public int Extend(int index)
		{
			if (!bounded && index >= lower) Slot(index, true);
			return index;
		}
		public int Extend(PBLong index) => Extend((int)index);

		/// <summary>Appends an element (an unbounded array grows by one).</summary>
		public void Add(object value)
		{
			if (bounded) throw new IndexOutOfRangeException("Array boundary exceeded");
			items.Add(Coerce(value));
		}

		/// <summary>
		/// For a dimension number greater than the array's dimension count, this stub still answers
		/// lower + Count - 1 here and lower in LowerBound. PowerBuilder's UpperBound and LowerBound
		/// return -1 in that case.
		/// </summary>
		public PBLong UpperBound(int dimension = 1) =>
			new PBLong(dimLow != null && dimension >= 1 && dimension <= dimLow.Length ? dimLow[dimension - 1] + dimSize[dimension - 1] - 1 : lower + items.Count - 1);
		public PBLong LowerBound(int dimension = 1) =>
			new PBLong(dimLow != null && dimension >= 1 && dimension <= dimLow.Length ? dimLow[dimension - 1] : lower);

		/// <summary>Array assignment: an unbounded array takes all elements, a bounded one as many as fit.</summary>
		public void AssignFrom(PBArray other)
		{
			if (other == null) return;
			var src = new List<object>(other.items);
			if (bounded)
			{
				for (int i = 0; i < items.Count; i++) items[i] = i < src.Count ? Coerce(CopyOf(src[i])) : Initial();
			}
			else
			{
				items.Clear();
				foreach (object o in src) items.Add(Coerce(CopyOf(o)));
			}
		}

		public void AssignFrom(PBAny value) => AssignFrom(value?.Value as PBArray ?? (value?.Value is Array a ? (PBArray)a : null));

		// Structures are values in PowerBuilder: an array copy copies them.
		static object CopyOf(object o) => o is PBStructure ? PBSystemFunctions.PBClone(o) : o;

		/// <summary>A copy of the array (same kind, same bounds, elements copied).</summary>
		public virtual PBArray Clone()
		{
			var r = (PBArray)MemberwiseClone();
			r.items = new List<object>();
			foreach (object o in items) r.items.Add(CopyOf(o));
			return r;
		}

		/// <summary>A copy with the given bounds (elements kept by position).</summary>
		public PBArray ToBounded(Type type, ArrayBounds bounds)
		{
			var r = Clone();
			r.bounded = true;
			r.lower = bounds.Lower;
			int n = Math.Max(0, bounds.Upper - bounds.Lower + 1);
			while (r.items.Count < n) r.items.Add(r.Initial());
			if (r.items.Count > n) r.items.RemoveRange(n, r.items.Count - n);
			return r;
		}

		/// <summary>The elements as a .NET array of the element type.</summary>
		public Array GetArray()
		{
			Array r = Array.CreateInstance(elementType, items.Count);
			for (int i = 0; i < items.Count; i++) if (items[i] != null) r.SetValue(items[i], i);
			return r;
		}

		public IEnumerator GetEnumerator() => items.GetEnumerator();

		public static explicit operator PBArray(Array a) => a == null ? null : new PBArray(a.GetType().GetElementType(), a);
	}

	[Serializable]
	public partial class PBUnboundedArray : PBArray
	{
		public PBUnboundedArray(Type elementType) : base(elementType) { }
		public PBUnboundedArray(Type elementType, Array values) : base(elementType, values) { }
	}

	[Serializable]
	public partial class PBBoundedArray : PBArray
	{
		public PBBoundedArray(Type elementType, ArrayBounds bounds) : base(elementType, bounds, null) { }
		public PBBoundedArray(Type elementType, ArrayBounds bounds, Array values) : base(elementType, bounds, values) { }
	}

	/// <summary>A bounded array of the given element type, filled from the values in order.</summary>
	[Serializable]
	public class PBBoundedArray<T> : PBBoundedArray
	{
		public PBBoundedArray(ArrayBounds bounds, params T[] values) : base(typeof(T), bounds, values) { }
	}

	[Serializable]
	public partial class PBUnboundedAnyArray : PBUnboundedArray
	{
		public PBUnboundedAnyArray() : base(typeof(PBAny)) { }
		public PBUnboundedAnyArray(params PBAny[] values) : base(typeof(PBAny), values) { }
		public new PBAny this[int i] { get => (PBAny)base[i]; set => base[i] = value; }
		public new PBAny this[PBLong i] { get => (PBAny)base[i]; set => base[i] = value; }
	}

	[Serializable]
	public partial class PBUnboundedStringArray : PBUnboundedArray
	{
		public PBUnboundedStringArray() : base(typeof(PBString)) { }
		public PBUnboundedStringArray(params PBString[] values) : base(typeof(PBString), values) { }
		public new PBString this[int i] { get => (PBString)base[i]; set => base[i] = value; }
		public new PBString this[PBLong i] { get => (PBString)base[i]; set => base[i] = value; }
	}

	[Serializable]
	public partial class PBUnboundedLongArray : PBUnboundedArray
	{
		public PBUnboundedLongArray() : base(typeof(PBLong)) { }
		public PBUnboundedLongArray(params PBLong[] values) : base(typeof(PBLong), values) { }
		public new PBLong this[int i] { get => (PBLong)base[i]; set => base[i] = value; }
		public new PBLong this[PBLong i] { get => (PBLong)base[i]; set => base[i] = value; }
	}

	[Serializable]
	public partial class PBUnboundedRealArray : PBUnboundedArray
	{
		public PBUnboundedRealArray() : base(typeof(PBReal)) { }
		public PBUnboundedRealArray(params PBReal[] values) : base(typeof(PBReal), values) { }
		public new PBReal this[int i] { get => (PBReal)base[i]; set => base[i] = value; }
		public new PBReal this[PBLong i] { get => (PBReal)base[i]; set => base[i] = value; }
	}

	[Serializable]
	public partial class PBUnboundedByteArray : PBUnboundedArray
	{
		public PBUnboundedByteArray() : base(typeof(PBByte)) { }
		public PBUnboundedByteArray(params PBByte[] values) : base(typeof(PBByte), values) { }
		public new PBByte this[int i] { get => (PBByte)base[i]; set => base[i] = value; }
		public new PBByte this[PBLong i] { get => (PBByte)base[i]; set => base[i] = value; }
	}

	[Serializable]
	public partial class PBUnboundedBlobArray : PBUnboundedArray
	{
		public PBUnboundedBlobArray() : base(typeof(PBBlob)) { }
		public PBUnboundedBlobArray(params PBBlob[] values) : base(typeof(PBBlob), values) { }
		public new PBBlob this[int i] { get => (PBBlob)base[i]; set => base[i] = value; }
		public new PBBlob this[PBLong i] { get => (PBBlob)base[i]; set => base[i] = value; }
	}

	[Serializable]
	public partial class PBBoundedStringArray : PBBoundedArray
	{
		public PBBoundedStringArray(ArrayBounds bounds) : base(typeof(PBString), bounds) { }
		public PBBoundedStringArray(ArrayBounds bounds, PBString[] values) : base(typeof(PBString), bounds, values) { }
		public new PBString this[int i] { get => (PBString)base[i]; set => base[i] = value; }
		public new PBString this[PBLong i] { get => (PBString)base[i]; set => base[i] = value; }
	}

	[Serializable]
	public partial class PBBoundedRealArray : PBBoundedArray
	{
		public PBBoundedRealArray(ArrayBounds bounds) : base(typeof(PBReal), bounds) { }
		public PBBoundedRealArray(ArrayBounds bounds, PBReal[] values) : base(typeof(PBReal), bounds, values) { }
		public new PBReal this[int i] { get => (PBReal)base[i]; set => base[i] = value; }
		public new PBReal this[PBLong i] { get => (PBReal)base[i]; set => base[i] = value; }
		public new PBReal this[PBLong row, PBLong column] { get => (PBReal)base[row, column]; set => base[row, column] = value; }
	}

	[Serializable]
	public partial class PBBoundedULongArray : PBBoundedArray
	{
		public PBBoundedULongArray(ArrayBounds bounds) : base(typeof(PBULong), bounds) { }
		public PBBoundedULongArray(ArrayBounds bounds, PBULong[] values) : base(typeof(PBULong), bounds, values) { }
		public new PBULong this[int i] { get => (PBULong)base[i]; set => base[i] = value; }
		public new PBULong this[PBLong i] { get => (PBULong)base[i]; set => base[i] = value; }
	}

	[Serializable]
	public partial class PBBoundedLongArray : PBBoundedArray
	{
		public PBBoundedLongArray(ArrayBounds bounds) : base(typeof(PBLong), bounds) { }
		public PBBoundedLongArray(ArrayBounds bounds, PBLong[] values) : base(typeof(PBLong), bounds, values) { }
		public new PBLong this[int i] { get => (PBLong)base[i]; set => base[i] = value; }
		public new PBLong this[PBLong i] { get => (PBLong)base[i]; set => base[i] = value; }
	}
}
