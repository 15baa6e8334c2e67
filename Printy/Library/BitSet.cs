using System;
using System.Text;

namespace Printy.Library {

	/// <summary>
	/// c# implementation of the set datatype.
	/// </summary>
    public struct BitSet {

		/// <summary>
		/// default conversion from bit numbers
		/// to strings.
		/// </summary>
		public static string DefaultMapper(int index) {
			return index.ToString();
		}

		/// <summary>
		/// function to convert from bit numbers to bit names.
		/// </summary>
		public delegate string StringMapper(int index);

		public ulong bitmask;

		/// <summary>
		/// Valid bit numbers are 0 to 63; any other index throws IndexOutOfRangeException carrying
		/// the index. The check is needed because C# masks a ulong shift count to six bits, so
		/// 1UL&lt;&lt;64 would quietly set bit 0.
		/// </summary>
		private static void CheckIndex(int index) {
			if(index < 0 || index >= 64) {
				throw new IndexOutOfRangeException(""+index);
			}
		}
		
		/// <summary>
		/// Add a single element to a set.
		/// </summary>
		public static BitSet operator+(BitSet a, int index) {
			CheckIndex(index);
			// For example, the set {0,3} (mask 9) plus index 5 gives mask 41, which is {0,3,5}.
			return new BitSet(a.bitmask | (1UL<<index));
		}
	
		/// <summary>
		/// Combine two sets to form a third.
		/// </summary>
		public static BitSet operator+(BitSet a, BitSet b) {
			return new BitSet(a.bitmask | b.bitmask);
		}

		/// <summary>
		/// Subract a single element from a set.
		/// </summary>
		public static BitSet operator-(BitSet a, int index) {
			CheckIndex(index);
			return new BitSet(a.bitmask & ~(1UL<<index));
		}
	
		/// <summary>
		/// Set subtraction.
		/// </summary>
		public static BitSet operator-(BitSet a, BitSet b) {
			return new BitSet(a.bitmask & ~b.bitmask);
		}

		/// <summary>
		/// Set union.
		/// </summary>
		public static BitSet operator|(BitSet a, BitSet b) {
			return new BitSet(a.bitmask | b.bitmask);
		}

		/// <summary>
		/// Set union.
		/// </summary>
		public static BitSet operator|(BitSet a, bool b) {
			// A true operand yields the full set of all 64 elements. A false operand returns the
			// set unchanged.
			return new BitSet(b ? ulong.MaxValue : a.bitmask);
		}

		/// <summary>
		/// Set intersection.
		/// </summary>
		public static BitSet operator&(BitSet a, BitSet b) {
			return new BitSet(a.bitmask & b.bitmask);
		}
	
		/// <summary>
		/// Set intersection.
		/// </summary>
		public static BitSet operator&(BitSet a, bool b) {
			// A true operand returns the set unchanged. A false operand yields the empty set.
			return new BitSet(b ? a.bitmask : 0UL);
		}

		/// <summary>
		/// Symmetric difference of a set and a
		/// single element.
		/// </summary>
		public static BitSet operator^(BitSet a, int index) {
			CheckIndex(index);
			return new BitSet(a.bitmask ^ (1UL<<index));
		}
	
		/// <summary>
		/// Synmmetric difference of two sets.
		/// </summary>
		public static BitSet operator^(BitSet a, BitSet b) {
			return new BitSet(a.bitmask ^ b.bitmask);
		}

		/// <summary>
		/// Complement of a set.
		/// </summary>
		public static BitSet operator~(BitSet a) {
			// The complement spans all 64 bits, so the complement of the empty set is the full
			// set.
			return new BitSet(~a.bitmask);
		}
	
		/// <summary>
		/// Equality.
		/// </summary>
		public static bool operator==(BitSet a, BitSet b) {
			return (a.bitmask == b.bitmask);
		}
	
		/// <summary>
		/// Inequality.
		/// </summary>
		public static bool operator!=(BitSet a, BitSet b) {
			return (a.bitmask != b.bitmask);
		}
	
		/// <summary>
		/// Implicit conversion that tests a set's emptiness
		/// or non-emptiness.
		/// </summary>
		public static bool operator true(BitSet a) {
			// Together with operator false, this lets sets be combined with && and || with
			// short-circuiting. A set counts as true when it is non-empty.
			return a.bitmask != 0;
		}

		/// <summary>
		/// Implicit conversion that tests a set's emptiness
		/// or non-emptiness.
		/// </summary>
		public static bool operator false(BitSet a) {
			return a.bitmask == 0;
		}

		/// <summary>
		/// Explicit conversion that tests a set's emptiness
		/// or non-emptiness.
		/// </summary>
		public static explicit operator bool(BitSet a) {
			return a.bitmask != 0;
		}
	
		/// <summary>
		/// Explicit conversion from a Set to its primitive
		/// ulong representation.
		/// </summary>
		public static explicit operator ulong(BitSet a) {
			return a.bitmask;
		}
	
		/// <summary>
		/// construct a set from the given bit pattern.
		/// </summary>
		public BitSet(ulong bitmask) {
			this.bitmask = bitmask;
		}

		/// <summary>
		/// construct a set from an array of bit numbers (indices).
		/// </summary>
		public BitSet(params int[] indices) {
			// With no indices the result is the empty set. An out-of-range index throws part-way
			// through, and no set is produced.
			bitmask = 0;
			for(int i = 0; i < indices.Length; i++) {
				int index = indices[i];
				CheckIndex(index);
				bitmask |= (1UL<<index);
			}
		}

		/// <summary>
		/// implementation of the equals method so that the
		/// ==, != operators work in collections.
		/// </summary>
		public override bool Equals(System.Object obj) {
			// Any object that is not a BitSet, including null, compares unequal.
			return(obj is BitSet) && (this == (BitSet) obj);
		}
	
		/// <summary>
		/// implementation of the hashing method that should
		/// work for collections.
		/// </summary>
		public override int GetHashCode() {
			// This folds the high and low 32 bits together, so a mask whose two halves are equal
			// hashes to 0.
			return (int)(bitmask>>32) ^ (int)(bitmask);
		}
	
		/// <summary>
		/// A generic set to string method.  Uses the bit number itself (i.e. the array index)
		/// as the set element name.
		/// </summary>
		/// <seealso cref="ToString(StringMapper)"/>
		public override string ToString() {
			return ToString(new StringMapper(DefaultMapper));
		}
	
		/// <summary>
		/// A set to string method that uses the
		/// given function to associate the bit number (i.e. array index)
		/// with a string name.
		/// </summary>
		/// <seealso cref="ToString()"/>
		public string ToString(StringMapper mapper) {
			StringBuilder result = new StringBuilder();
			string sep = "";
			result.Append("[");
			// Elements are listed in ascending bit order. For example, mask 9 prints "[0,3]" and
			// the empty set prints "[]".
			for(int i = 0; i < 64; i++) {
				ulong bit = (1UL<<i);
				if((bitmask & bit) == bit) {
					result.Append(sep);
					result.Append(mapper(i));
					sep = ",";
				}
			}
			result.Append("]");
			return result.ToString();
		}
	
		/// <summary>
		/// indexer for testing membership
		/// </summary>
		public bool this[int index] {
			get {
				CheckIndex(index);
				ulong bit = (1UL<<index);
				return (bitmask & bit) == bit;
			}
			set {
				CheckIndex(index);
				ulong bit = (1UL<<index);
				// BitSet is a struct, so this setter changes only the copy it is called on.
				// Setting an element through a copy leaves the original untouched.
				bitmask = value ? (bitmask | bit) : (bitmask & ~bit);
			}
		}
	}
}
