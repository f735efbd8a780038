using System;
using System.Collections;

namespace Combinatorial
{
	public class Combinations : CombinatorialBase
	{
		/// <summary>
		/// Creates a new object that can create combinations from the list of
		/// objects contained in the input parameter "arrayObjects".
		/// Each combination takes "nKlass" objects; the order inside a combination
		/// does not matter, so every subset is returned once.
		/// </summary>
		/// <param name="arrayObjects">An array of objects.</param>
		/// <param name="nKlass">Number of objects in each combination.</param>
		public Combinations(Array arrayObjects, int nKlass) : base(arrayObjects, nKlass) {}

		/// <summary>
		/// Creates a new object that can create combinations from the list of
		/// objects contained in the input parameter "listObjects".
		/// Each combination takes "nKlass" objects.
		/// </summary>
		/// <param name="listObjects">A object that implements IList interface.</param>
		/// <param name="nKlass">Number of objects in each combination.</param>
		public Combinations(IList listObjects, int nKlass) : base(listObjects, nKlass) {}

		/// <summary>
		/// Creates a new object that can create combinations from the list of
		/// objects contained in the input parameter "enumeratorObjects".
		/// Each combination takes "nKlass" objects.
		/// </summary>
		/// <param name="enumeratorObjects">A object that implements IEnumerator interface.</param>
		/// <param name="nKlass">Number of objects in each combination.</param>
		public Combinations(IEnumerator enumeratorObjects, int nKlass) : base(enumeratorObjects, nKlass) {}

		protected override int[] NextIndeces(bool bReturnDublicate)
		{
			if (!m_bInitialized)
				return FirstIndeces(bReturnDublicate);

			// The indexes are kept ascending, and position i can hold at most
			// m_nMaxIndex - (m_nKlass - 1 - i). This finds the rightmost position that is
			// still below its maximum; when there is none, the last combination was returned.
			int j = -1;

			for (int i = m_nKlass - 1; i >= 0; i--)
			{
				if (m_arrayIndeces[i] < m_nMaxIndex - (m_nKlass - 1 - i))
				{
					j = i;
					break;
				}
			}

			if (j == -1)
				return new int[0];

			// The found position steps up by one and every position after it restarts right
			// above its left neighbour. For example, with 5 objects taken 3 at a time,
			// 0 3 4 becomes 1 2 3.
			m_arrayIndeces[j]++;
			for (int i = j + 1; i < m_nKlass; i++)
				m_arrayIndeces[i] = m_arrayIndeces[i - 1] + 1;

			if (bReturnDublicate)
			{
				Array.Copy(m_arrayIndeces, m_arrayIndecesDummy, m_nKlass);
				return m_arrayIndecesDummy;
			}

			return m_arrayIndeces;
		}
	}
}
