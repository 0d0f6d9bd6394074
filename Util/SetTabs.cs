using System.Collections.Generic;
using System.Windows.Forms;

namespace Util
{
	public class SetTabs
	{
		public static void SetTabOrderControls(Control ctrl) 
		{
			if (ctrl.HasChildren)
			{
				// Create a sorted list controls.
				// Note the ControlXYSorter comparator sorts the controls by location from top to bottom, then from left to right.
				SortedList<Control, Control> controls = new SortedList<Control, Control>(100, new ControlXYSorter());

				foreach (Control c in ctrl.Controls)
				{
					// Controls sharing the exact same Top and Left compare as equal, so only the
					// first of them gets a new TabIndex.
					if (c.Parent == ctrl && controls.IndexOfKey(c) == -1)
						controls.Add(c, c);
				}

				int index = 0;
				// Tab indexes start at 1 and follow the sorted order.
				foreach (KeyValuePair<Control, Control> c in controls)
					c.Value.TabIndex = ++index;
			}
		}
	}

	public class ControlXYSorter : IComparer<Control>
	{
		#region IComparer<Control> Members

		public int Compare(Control ctrl_x, Control ctrl_y)
		{
			// Orders by Top, then by Left; identical positions compare equal, which the sorted
			// list treats as duplicate keys.
			if (ctrl_x.Top == ctrl_y.Top && ctrl_x.Left == ctrl_y.Left)
				return 0;

			if (ctrl_x.Top < ctrl_y.Top)
				return -1;

			if (ctrl_x.Top == ctrl_y.Top && ctrl_x.Left <= ctrl_y.Left)
				return -1;

			return 1;
		}

		#endregion
	}
}
