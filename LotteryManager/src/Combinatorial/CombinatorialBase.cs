using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Combinatorial
{
	/// <summary>
	/// Base class of the combinatorial enumerators (<see cref="Permutations"/> and
	/// <see cref="Combinations"/>). It keeps the source objects, walks the index
	/// arrangements that the derived class produces in NextIndeces, and hands out the
	/// objects of each arrangement. The object is its own enumerator, so it can be used
	/// directly in a foreach.
	/// </summary>
	public abstract class CombinatorialBase : IEnumerable, IEnumerator
	{
		/// <summary>
		/// Number of objects taken in each arrangement (k).
		/// </summary>
		protected int m_nKlass;

		/// <summary>
		/// Index of the last source object, so there are m_nMaxIndex + 1 objects (n).
		/// </summary>
		protected int m_nMaxIndex;

		/// <summary>
		/// The indexes of the current arrangement; NextIndeces works on it in place.
		/// </summary>
		protected int[] m_arrayIndeces;

		/// <summary>
		/// Receives a copy of m_arrayIndeces when a caller asks for a duplicate.
		/// </summary>
		protected int[] m_arrayIndecesDummy;

		/// <summary>
		/// The objects of the current arrangement. MoveNext puts a new array here on each
		/// step, so a caller may keep the arrays it gets. Its element type is m_typeElement, so
		/// an int array source yields int[] arrangements.
		/// </summary>
		protected Array m_arrayCurrentObj;

		/// <summary>
		/// False until FirstIndeces has run; NextIndeces returns the first arrangement then.
		/// </summary>
		protected bool m_bInitialized;

		/// <summary>
		/// The source objects, copied at construction into an array of m_typeElement.
		/// </summary>
		protected Array m_arrayObjects;

		/// <summary>
		/// Element type of the arrays that are handed out.
		/// </summary>
		protected Type m_typeElement;

		/// <summary>
		/// Builds a typed array of the source objects at the given indexes; bound once to
		/// PickObjects&lt;T&gt; for the element type, so the millions of steps of a full lottery
		/// matrix run without boxing.
		/// </summary>
		private Func<Array, int[], Array> m_pickObjects;

		/// <summary>
		/// True while m_arrayCurrentObj holds an arrangement that MoveNext produced.
		/// </summary>
		private bool m_bHasCurrent;

		/// <summary>
		/// Set once NextIndeces has signalled the end, so further MoveNext calls do not step
		/// past it.
		/// </summary>
		private bool m_bFinished;

		/// <summary>
		/// Creates the enumerator from the objects of an array.
		/// </summary>
		/// <param name="arrayObjects">An array of objects.</param>
		/// <param name="nKlass">Number of objects in each arrangement.</param>
		protected CombinatorialBase(Array arrayObjects, int nKlass)
		{
			if (arrayObjects == null)
				throw new ArgumentNullException("arrayObjects");

			ArrayList list = new ArrayList(arrayObjects.Length);
			foreach (object obj in arrayObjects)
				list.Add(obj);

			Init(list.ToArray(), arrayObjects.GetType().GetElementType(), nKlass);
		}

		/// <summary>
		/// Creates the enumerator from the objects of a list.
		/// </summary>
		/// <param name="listObjects">A object that implements IList interface.</param>
		/// <param name="nKlass">Number of objects in each arrangement.</param>
		protected CombinatorialBase(IList listObjects, int nKlass)
		{
			if (listObjects == null)
				throw new ArgumentNullException("listObjects");

			object[] objects = new object[listObjects.Count];
			listObjects.CopyTo(objects, 0);

			Init(objects, GetListElementType(listObjects), nKlass);
		}

		/// <summary>
		/// Creates the enumerator from the objects that remain in an enumerator; they are
		/// read from its current position to the end.
		/// </summary>
		/// <param name="enumeratorObjects">A object that implements IEnumerator interface.</param>
		/// <param name="nKlass">Number of objects in each arrangement.</param>
		protected CombinatorialBase(IEnumerator enumeratorObjects, int nKlass)
		{
			if (enumeratorObjects == null)
				throw new ArgumentNullException("enumeratorObjects");

			ArrayList list = new ArrayList();
			while (enumeratorObjects.MoveNext())
				list.Add(enumeratorObjects.Current);

			Init(list.ToArray(), typeof(object), nKlass);
		}

		private void Init(object[] objects, Type typeElement, int nKlass)
		{
			if (nKlass < 0)
				throw new ArgumentOutOfRangeException("nKlass", nKlass, "The number of objects in an arrangement cannot be negative.");

			m_typeElement = typeElement;
			m_arrayObjects = Array.CreateInstance(m_typeElement, objects.Length);
			objects.CopyTo(m_arrayObjects, 0);
			m_nMaxIndex = objects.Length - 1;
			m_nKlass = nKlass;
			m_arrayIndeces = new int[m_nKlass];
			m_arrayIndecesDummy = new int[m_nKlass];
			m_arrayCurrentObj = Array.CreateInstance(m_typeElement, m_nKlass);
			m_bInitialized = false;

			MethodInfo pick = typeof(CombinatorialBase)
				.GetMethod("PickObjects", BindingFlags.NonPublic | BindingFlags.Static)
				.MakeGenericMethod(m_typeElement);
			m_pickObjects = (Func<Array, int[], Array>)Delegate.CreateDelegate(typeof(Func<Array, int[], Array>), pick);
		}

		/// <summary>
		/// Returns a new array holding source[indeces[0]], source[indeces[1]], ...
		/// </summary>
		private static Array PickObjects<T>(Array source, int[] indeces)
		{
			T[] objects = (T[])source;
			T[] result = new T[indeces.Length];
			for (int i = 0; i < indeces.Length; i++)
				result[i] = objects[indeces[i]];
			return result;
		}

		/// <summary>
		/// The T of the first IList&lt;T&gt; the list implements, else object.
		/// </summary>
		private static Type GetListElementType(IList listObjects)
		{
			Type type = listObjects.GetType();
			if (type.IsArray)
				return type.GetElementType();

			foreach (Type iface in type.GetInterfaces())
			{
				if (iface.IsGenericType && iface.GetGenericTypeDefinition() == typeof(IList<>))
					return iface.GetGenericArguments()[0];
			}
			return typeof(object);
		}

		/// <summary>
		/// Sets up the first arrangement, the indexes 0, 1, ..., k - 1, and marks the
		/// enumerator as initialized. When no arrangement exists (k is 0 or greater than the
		/// number of objects) an empty array is returned, which means the end.
		/// </summary>
		/// <param name="bReturnDublicate">True to get a copy that the next step will not change.</param>
		protected int[] FirstIndeces(bool bReturnDublicate)
		{
			m_bInitialized = true;

			if (m_nKlass == 0 || m_nKlass > m_nMaxIndex + 1)
				return new int[0];

			for (int i = 0; i < m_nKlass; i++)
				m_arrayIndeces[i] = i;

			if (bReturnDublicate)
			{
				Array.Copy(m_arrayIndeces, m_arrayIndecesDummy, m_nKlass);
				return m_arrayIndecesDummy;
			}

			return m_arrayIndeces;
		}

		/// <summary>
		/// Steps to the next arrangement and returns its indexes into the source objects; the
		/// first call returns the first arrangement. An empty array means there are no more.
		/// </summary>
		/// <param name="bReturnDublicate">True to get a copy that the next step will not change;
		/// otherwise the live array is returned.</param>
		protected abstract int[] NextIndeces(bool bReturnDublicate);

		#region IEnumerable Members

		/// <summary>
		/// Restarts the enumeration and returns this object as the enumerator.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			Reset();
			return this;
		}

		#endregion

		#region IEnumerator Members

		/// <summary>
		/// The objects of the current arrangement, in index order. Each step hands out a new
		/// array, so callers may keep it.
		/// </summary>
		public object Current
		{
			get
			{
				if (!m_bHasCurrent)
					throw new InvalidOperationException("The enumeration has not started or has already finished.");
				return m_arrayCurrentObj;
			}
		}

		/// <summary>
		/// Steps to the next arrangement; false when all have been returned.
		/// </summary>
		public bool MoveNext()
		{
			if (m_bFinished)
				return false;

			int[] indeces = NextIndeces(false);
			if (indeces.Length == 0)
			{
				m_bFinished = true;
				m_bHasCurrent = false;
				return false;
			}

			m_arrayCurrentObj = m_pickObjects(m_arrayObjects, indeces);
			m_bHasCurrent = true;
			return true;
		}

		/// <summary>
		/// Starts the enumeration over from the first arrangement.
		/// </summary>
		public void Reset()
		{
			m_bInitialized = false;
			m_bFinished = false;
			m_bHasCurrent = false;
		}

		#endregion
	}
}
