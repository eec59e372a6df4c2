// Stand-in for the maker's ExtendedListView, which can't be had here: a ListView that fills
// one row per item of its DataSource, with only the members the License Manager calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace TELTANOR.Components.Windows.Forms
{
	public class ExtendedListView : ListView
	{
		private IEnumerable dataSource;

		/// <summary>
		/// Each item becomes a row whose Tag is the item, each column showing the item's property
		/// that the column's MappingName names. Null clears the rows; rows added directly while no
		/// DataSource is set stay.
		/// </summary>
		public IEnumerable DataSource
		{
			get { return this.dataSource; }
			set
			{
				this.dataSource = value;
				this.Items.Clear();
				if (value == null)
				{
					return;
				}

				foreach (object item in value)
				{
					ListViewItem row = new ListViewItem();
					row.Tag = item;
					PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
					for (int i = 0; i < this.Columns.Count; i++)
					{
						string text = Convert.ToString(properties[((ExtendedColumnHeader)this.Columns[i]).MappingName].GetValue(item));
						if (i == 0)
						{
							row.Text = text;
						}
						else
						{
							row.SubItems.Add(text);
						}
					}
					this.Items.Add(row);
				}
			}
		}
	}
}
