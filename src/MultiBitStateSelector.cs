/*
 * One checkbox per enum value, set from a flags integer; GetValue ORs the checked values back.
 */
using System;
using System.Windows.Forms;

namespace EditorControl
{
	/// <summary>A check box for each value of an enum.</summary>
	public class MultiBitStateSelector : CheckedListBox
	{
		public MultiBitStateSelector(int value, Type type)
		{
			CheckOnClick = true;
			foreach (object item in Enum.GetValues(type))
			{
				int bits = Convert.ToInt32(item);
				// Checked only when all its bits are set, so zero and partly set values start
				// unchecked.
				Items.Add(item, bits != 0 && (value & bits) == bits);
			}
		}

		public int GetValue()
		{
			int value = 0;
			foreach (object item in CheckedItems)
			{
				value |= Convert.ToInt32(item);
			}
			return value;
		}
	}
}
