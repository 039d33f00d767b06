// Stand-in for DevComponents DotNetBar (commercial, not served by NuGet): the Windows Forms
// controls it extends, with only the members the BillSystem forms use. Look-only properties
// keep their value and change nothing.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public enum eButtonColor { BlueWithBackground }
	public enum eButtonStyle { ImageAndText }
	public enum eItemAlignment { Far }
	public enum eDockSide { Top }
	public enum eDotNetBarStyle { Office2007, Office2010 }
	public enum eSplitterStyle { Office2007 }
	public enum eTabStripStyle { Office2007Document }
	public enum eTabLayoutType { FixedWithNavigationBox }
	public enum eBorderType { SingleLine }
	public enum eStyleBorderType { Solid }
	[System.Flags]
	public enum eBorderSide { Left = 1, Right = 2, Bottom = 4 }
	public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, ItemPressedBackground, ItemPressedBackground2, ItemText, PanelBackground, PanelBackground2, PanelBorder }

	public class ElementStyle
	{
		public string Class { get; set; }
		public Color BackColor { get; set; }
		public eColorSchemePart BackColorSchemePart { get; set; }
		public eColorSchemePart BackColor2SchemePart { get; set; }
		public int BackColorGradientAngle { get; set; }
		public eStyleBorderType BorderTop { get; set; }
		public eColorSchemePart BorderTopColorSchemePart { get; set; }
		public int BorderTopWidth { get; set; }
	}

	public class ButtonX : Button
	{
		public eButtonColor ColorTable { get; set; }
	}

	public class LabelX : Label
	{
	}
}

namespace DevComponents.DotNetBar.Controls
{
	public class TextBoxX : TextBox
	{
		private readonly ElementStyle border = new ElementStyle();

		public ElementStyle Border { get { return border; } }
	}

	public class CheckBoxX : CheckBox
	{
	}

	public class ComboBoxEx : ComboBox
	{
	}

	public class DataGridViewX : DataGridView
	{
		// Bound cells take the type of their data field, as in the .NET grid (Mono leaves them Object).
		protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
		{
			System.Data.DataTable table = DataSource as System.Data.DataTable;
			if (table != null)
			{
				foreach (DataGridViewRow row in Rows)
				{
					foreach (DataGridViewCell cell in row.Cells)
					{
						if (table.Columns.Contains(cell.OwningColumn.DataPropertyName))
						{
							cell.ValueType = table.Columns[cell.OwningColumn.DataPropertyName].DataType;
						}
					}
				}
			}
			base.OnDataBindingComplete(e);
		}
	}
}
