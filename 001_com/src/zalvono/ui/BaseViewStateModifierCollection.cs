/*
 * Keeps BaseViewStateModifier items in a list in insertion order, with enumeration, indexed reads,
 * removal and clearing.
 */
using System;
using System.Collections.Generic;



using System.Collections;


namespace com.zalvono.ui
{
	public class BaseViewStateModifierCollection : IEnumerable
	{	private System.Collections.Generic.List<BaseViewStateModifier> lstModifiers = new System.Collections.Generic.List<BaseViewStateModifier>();

		/// <summary>
		/// Casts and forwards to the typed overload. An item of another type throws
		/// InvalidCastException.
		/// </summary>
		public void Add(Object Item)
		{
			Add((BaseViewStateModifier)Item);
		}
		
		public void Add(BaseViewStateModifier Item)
		{
			lstModifiers.Add(Item);
		}

		public void Remove(BaseViewStateModifier Item)
		{
			// Removes only the first matching item. A missing item is ignored.
			lstModifiers.Remove(Item);
		}

		public BaseViewStateModifier this[int Index]
		{
			get
			{
				return lstModifiers[Index];
			}
		}

		public void Clear()
		{
			lstModifiers.Clear();
		}

		public IEnumerator GetEnumerator()
		{
            return ((IEnumerable)lstModifiers).GetEnumerator();
        }

		public int Count
		{
			get
			{
				return lstModifiers.Count;
			}
		}
	}
}
