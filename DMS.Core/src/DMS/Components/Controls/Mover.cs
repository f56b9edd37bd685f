using System.Collections;
using System.Windows.Forms;

namespace DMS.Components
{
	/// <summary>
	/// Four stacked buttons between two lists: &gt; and &gt;&gt; move the selected or all items from LeftList to
	/// RightList, &lt; and &lt;&lt; move them back.
	/// </summary>
	public class Mover : UserControl
	{
		public Mover()
		{
			string[] texts = { ">", ">>", "<", "<<" };
			for (int i = 0; i < texts.Length; i++)
			{
				int n = i;
				Button button = new Button { Text = texts[i], Name = "_btn_move" + i, TabIndex = i };
				button.Click += delegate { if (n < 2) MoveItems(LeftList, RightList, n == 1); else MoveItems(RightList, LeftList, n == 3); };
				Controls.Add(button);
			}
		}

		public ListBox LeftList { get; set; }
		public ListBox RightList { get; set; }

		/// <summary>Moves every item of RightList back to LeftList.</summary>
		public void MoveAllLeft()
		{
			MoveItems(RightList, LeftList, true);
		}

		private static void MoveItems(ListBox from, ListBox to, bool all)
		{
			if (from == null || to == null) return;
			foreach (object item in new ArrayList(all ? (ICollection)from.Items : from.SelectedItems))
			{
				from.Items.Remove(item);
				to.Items.Add(item);
			}
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			int height = Height / Controls.Count;
			for (int i = 0; i < Controls.Count; i++)
				Controls[i].SetBounds(0, i * height, Width, height - 2);
			base.OnLayout(e);
		}
	}
}
