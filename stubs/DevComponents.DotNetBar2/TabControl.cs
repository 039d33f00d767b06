// Stand-in for the DotNetBar tab control and splitter: a Windows Forms TabControl whose panels
// are tab pages, each shown under the tab item attached to it.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class TabControl : System.Windows.Forms.TabControl, ISupportInitialize
	{
		/// <summary>
		/// Items added to Tabs are only kept in this list. The tabs on screen come from the
		/// TabControlPanel pages added as controls, whereas in DotNetBar the Tabs collection makes
		/// the tabs.
		/// </summary>
		private readonly TabsCollection tabs = new TabsCollection();

		public TabsCollection Tabs { get { return tabs; } }
		/// <summary>
		/// CanReorderTabs, SelectedTabFont, Style and TabLayoutType only hold their value here, so
		/// tabs cannot be dragged and keep the default look.
		/// </summary>
		public bool CanReorderTabs { get; set; }
		public Font SelectedTabFont { get; set; }
		public int SelectedTabIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
		public eTabStripStyle Style { get; set; }
		public eTabLayoutType TabLayoutType { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class TabsCollection : System.Collections.ObjectModel.Collection<TabItem>
	{
	}

	public class TabControlPanel : TabPage
	{
		private readonly ItemStyle style = new ItemStyle();

		public ItemStyle Style { get { return style; } }
		public TabItem TabItem { get; set; }
	}

	public class TabItem : Component
	{
		private Control attachedControl;
		private string text;

		public TabItem(IContainer container)
		{
			container.Add(this);
		}

		public string Name { get; set; }

		public Control AttachedControl
		{
			get { return attachedControl; }
			set { attachedControl = value; Text = text; }
		}

		public string Text
		{
			get { return text; }
			set
			{
				text = value;
				if (attachedControl != null) attachedControl.Text = value;
			}
		}
	}

	public class ColorEx
	{
		public Color Color { get; set; }
	}

	public class ItemStyle
	{
		private readonly ColorEx backColor1 = new ColorEx();
		private readonly ColorEx backColor2 = new ColorEx();
		private readonly ColorEx borderColor = new ColorEx();

		public ColorEx BackColor1 { get { return backColor1; } }
		public ColorEx BackColor2 { get { return backColor2; } }
		public ColorEx BorderColor { get { return borderColor; } }
		public eBorderType Border { get; set; }
		public eBorderSide BorderSide { get; set; }
		public int GradientAngle { get; set; }
	}

	/// <summary>
	/// The colour and style properties are stored and never drawn, unlike DotNetBar's splitter.
	/// </summary>
	public class ExpandableSplitter : Splitter
	{
		public Color BackColor2 { get; set; }
		public eColorSchemePart BackColor2SchemePart { get; set; }
		public eColorSchemePart BackColorSchemePart { get; set; }
		public Color ExpandFillColor { get; set; }
		public eColorSchemePart ExpandFillColorSchemePart { get; set; }
		public Color ExpandLineColor { get; set; }
		public eColorSchemePart ExpandLineColorSchemePart { get; set; }
		public Color GripDarkColor { get; set; }
		public eColorSchemePart GripDarkColorSchemePart { get; set; }
		public Color GripLightColor { get; set; }
		public eColorSchemePart GripLightColorSchemePart { get; set; }
		public Color HotBackColor { get; set; }
		public Color HotBackColor2 { get; set; }
		public eColorSchemePart HotBackColor2SchemePart { get; set; }
		public eColorSchemePart HotBackColorSchemePart { get; set; }
		public Color HotExpandFillColor { get; set; }
		public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
		public Color HotExpandLineColor { get; set; }
		public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
		public Color HotGripDarkColor { get; set; }
		public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
		public Color HotGripLightColor { get; set; }
		public eColorSchemePart HotGripLightColorSchemePart { get; set; }
		public eSplitterStyle Style { get; set; }
	}
}
