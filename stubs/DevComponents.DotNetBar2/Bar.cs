// Stand-in for the DotNetBar toolbar: Bar is a ToolStrip, and each bar item drives the
// ToolStripItem that shows it. Buttons raise Click, sub-items open from their parent, and the
// page combo raises its events when the user picks or types a page.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class Bar : ToolStrip, ISupportInitialize
	{
		private readonly SubItemsCollection items;

		public Bar()
		{
			items = new SubItemsCollection(base.Items);
		}

		public new SubItemsCollection Items { get { return items; } }
		public eDockSide DockSide { get; set; }
		public eDotNetBarStyle Style { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class SubItemsCollection
	{
		private readonly ToolStripItemCollection owner;

		internal SubItemsCollection(ToolStripItemCollection owner)
		{
			this.owner = owner;
		}

		public void AddRange(BaseItem[] items)
		{
			foreach (BaseItem item in items)
			{
				owner.Add(item.Item);
			}
		}
	}

	public abstract class BaseItem : Component
	{
		internal readonly ToolStripItem Item;

		protected BaseItem(ToolStripItem item)
		{
			Item = item;
			item.Click += delegate { if (Click != null) Click(this, EventArgs.Empty); };
		}

		public event EventHandler Click;

		public string Name { get { return Item.Name; } set { Item.Name = value; } }
		public string Text { get { return Item.Text; } set { Item.Text = value; } }
		public bool Enabled { get { return Item.Enabled; } set { Item.Enabled = value; } }
		/// <summary>
		/// BeginGroup and ItemAlignment only keep their value in this stub. In DotNetBar they start
		/// a separated group and place the item at the far end.
		/// </summary>
		public bool BeginGroup { get; set; }
		public eItemAlignment ItemAlignment { get; set; }
	}

	public class ButtonItem : BaseItem
	{
		private readonly SubItemsCollection subItems;

		public ButtonItem() : base(new ToolStripMenuItem())
		{
			subItems = new SubItemsCollection(((ToolStripMenuItem)Item).DropDownItems);
		}

		public SubItemsCollection SubItems { get { return subItems; } }
		public eButtonStyle ButtonStyle { get; set; }
		/// <summary>
		/// Icon and the image size and padding values are stored but never passed to the
		/// ToolStripItem, so no image shows, unlike DotNetBar.
		/// </summary>
		public Icon Icon { get; set; }
		public Size ImageFixedSize { get; set; }
		public int ImagePaddingHorizontal { get; set; }
		public int ImagePaddingVertical { get; set; }
		public bool SplitButton { get; set; }
	}

	public class LabelItem : BaseItem
	{
		public LabelItem() : base(new ToolStripLabel())
		{
		}
	}

	public class ComboBoxItem : BaseItem
	{
		private readonly ComboBox combo;

		public ComboBoxItem() : base(new ToolStripComboBox())
		{
			combo = ((ToolStripComboBox)Item).ComboBox;
			combo.SelectionChangeCommitted += delegate { if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); };
			combo.TextUpdate += delegate { if (ComboBoxTextChanged != null) ComboBoxTextChanged(this, EventArgs.Empty); };
		}

		public event EventHandler SelectedIndexChanged;
		public event EventHandler ComboBoxTextChanged;

		public ComboBox.ObjectCollection Items { get { return combo.Items; } }
		public int SelectedIndex { get { return combo.SelectedIndex; } set { combo.SelectedIndex = value; } }
		public int DropDownHeight { get { return combo.DropDownHeight; } set { combo.DropDownHeight = value; } }
		public int ItemHeight { get { return combo.ItemHeight; } set { combo.ItemHeight = value; } }
	}
}
