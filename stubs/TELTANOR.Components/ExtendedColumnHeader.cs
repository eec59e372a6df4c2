// Stand-in for the maker's ExtendedColumnHeader, which can't be had here: a column of an
// ExtendedListView that names the property it shows.
using System.Windows.Forms;

namespace TELTANOR.Components.Windows.Forms
{
	public class ExtendedColumnHeader : ColumnHeader
	{
		/// <summary>
		/// The name of the property of each DataSource item that this column shows.
		/// </summary>
		public string MappingName { get; set; }
	}
}
