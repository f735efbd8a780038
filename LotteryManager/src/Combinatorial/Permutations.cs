using System;
using System.Collections;

namespace Combinatorial
{
	public class Permutations : CombinatorialBase
	{
		/// <summary>
		/// Creates a new object that can create permutations from the list of
		/// objects contained in the input parameter "arrayObjects".
		/// Each permutation must take all objects but in a different order.
		/// </summary>
		/// <param name="arrayObjects">An array of objects.</param>
		public Permutations(Array arrayObjects) : base(arrayObjects, arrayObjects.Length) {}

		/// <summary>
		/// Creates a new object that can create permutations from the list of
		/// objects contained in the input parameter "listObjects".
		/// Each permutation must take all objects but in a different order.
		/// </summary>
		/// <param name="listObjects">A object that implements IList interface.</param>
		public Permutations(IList listObjects) : base(listObjects, listObjects.Count) {}

		/// <summary>
		/// Creates a new object that can create permutations from the list of
		/// objects contained in the input parameter "enumeratorObjects".
		/// Each permutation must take all objects but in a different order.
		/// </summary>
		/// <param name="enumeratorObjects">A object that implements IEnumerator interface.</param>
		public Permutations(IEnumerator enumeratorObjects) : base(enumeratorObjects, 1)
		{
			// Every object is taken in each ordering, so the working arrays are sized to all
			// m_nMaxIndex + 1 items.
			m_nKlass = m_nMaxIndex + 1;
			m_arrayIndeces     = new int[m_nKlass];
			m_arrayIndecesDummy= new int[m_nKlass];
			m_arrayCurrentObj  = new object[m_nKlass];
		}

		protected override int[] NextIndeces(bool bReturnDublicate)
		{
			if (!m_bInitialized)
				return FirstIndeces(false);

			// This step yields the next ordering in lexicographic order. The first loop finds the
			// rightmost i where indexes[i] < indexes[i+1].
			int n = m_arrayIndeces.Length - 1;
            // m_nKlass serves as a "not found" marker; if it survives the loop, the current
            // ordering is the last one.
            int j = m_nKlass;

			for (int i = n - 1; i >= 0; i--)
			{
				if (m_arrayIndeces[i] < m_arrayIndeces[i+1])
				{
					j = i;
					break;
				}
			}

			// This finds the rightmost element greater than the pivot. Because the suffix after j
			// is descending, that element is the smallest such value.
			int k = n;

			for (int i = k; i > j; i--)
			{
				if (m_arrayIndeces[i] > m_arrayIndeces[j])
				{
					k = i;
					break;
				}
			}

			// When no ordering follows, an empty array signals the end.
			if (j == m_nKlass)
				return new int[0];

			int temp = m_arrayIndeces[j];
			m_arrayIndeces[j] = m_arrayIndeces[k];
			m_arrayIndeces[k] = temp;

			// Reversing the descending suffix makes it ascending. For example, 1 3 2 gives j=0 and
			// k=2; the swap gives 2 3 1, and the reversal gives 2 1 3.
			for (int x = j+1, y = n; x < y; x++, y--)
			{
				temp = m_arrayIndeces[x];
				m_arrayIndeces[x] = m_arrayIndeces[y];
				m_arrayIndeces[y] = temp;
			}
			
			// With a duplicate, the caller gets a copy that the next call will not change.
			// Otherwise the live array is returned and is overwritten on the next step.
			if (bReturnDublicate)
			{
				Array.Copy(m_arrayIndeces, m_arrayIndecesDummy, m_nKlass);
				return m_arrayIndecesDummy;
			}

			return m_arrayIndeces;
		}

	}
}
