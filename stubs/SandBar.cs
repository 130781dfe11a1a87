// Stand-in for TD.SandBar, the commercial toolbar and menu library that Form1 is built with and
// that no package registry serves. Only the members that Form1 uses are here; each bar and item
// is shown through the Windows Forms ToolStrip classes, which run under Mono.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TD.SandBar
{
	/// Holds the four containers that the bars of a form are docked in.
	public class SandBarManager : Component
	{
		public ToolBarContainer TopContainer { get; set; }
		public ToolBarContainer BottomContainer { get; set; }
		public ToolBarContainer LeftContainer { get; set; }
		public ToolBarContainer RightContainer { get; set; }
		public Form OwnerForm { get; set; }
	}

	/// A docked area that holds bars at the places the designer code gives them.
	public class ToolBarContainer : Panel
	{
		public SandBarManager Manager { get; set; }
	}

	/// The space around an item, set one side at a time by the designer code.
	public class Padding
	{
		public int Top, Bottom, Left, Right;
	}

	public class ToolBarItemEventArgs : EventArgs
	{
		public ToolBarItemEventArgs(ToolbarItemBase item)
		{
			Item = item;
		}

		public ToolbarItemBase Item { get; private set; }
	}

	/// A bar of items; a click on a ButtonItem raises ButtonClick.
	public class ToolBar : ToolStrip
	{
		public delegate void ButtonClickEventHandler(object sender, ToolBarItemEventArgs e);

		public event ButtonClickEventHandler ButtonClick;

		public ToolBar()
		{
			// The designer code gives each bar its place and size.
			Dock = DockStyle.None;
			AutoSize = false;
			GripStyle = ToolStripGripStyle.Hidden;
			Font = Control.DefaultFont;
			Buttons = new ToolbarItemCollection(this);
		}

		public ToolbarItemCollection Buttons { get; private set; }
		public int DockLine { get; set; }
		public Guid Guid { get; set; }
		public bool Movable { get; set; }
		public bool Stretch { get; set; }
		public bool Tearable { get; set; }

		internal void OnButtonClick(ToolbarItemBase item)
		{
			if (ButtonClick != null)
				ButtonClick(this, new ToolBarItemEventArgs(item));
		}
	}

	public class MenuBar : ToolBar
	{
	}

	public class ToolbarItemCollection
	{
		private readonly ToolBar bar;

		internal ToolbarItemCollection(ToolBar bar)
		{
			this.bar = bar;
		}

		public void AddRange(ToolbarItemBase[] items)
		{
			foreach (ToolbarItemBase item in items)
			{
				item.Bar = bar;
				foreach (ToolStripItem part in item.Parts)
					bar.Items.Add(part);
			}
		}
	}

	public class MenuButtonItemCollection
	{
		private readonly ToolStripDropDownItem owner;

		internal MenuButtonItemCollection(ToolStripDropDownItem owner)
		{
			this.owner = owner;
		}

		public void AddRange(MenuButtonItem[] items)
		{
			foreach (MenuButtonItem item in items)
				foreach (ToolStripItem part in item.Parts)
					owner.DropDownItems.Add(part);
		}
	}

	/// What every item of a bar or a menu has. Item is the ToolStrip item that shows it;
	/// a separator before it shows when BeginGroup is set.
	public abstract class ToolbarItemBase : Component
	{
		private static readonly Bitmap Blank = new Bitmap(16, 16);
		private readonly ToolStripSeparator separator = new ToolStripSeparator();
		private Icon icon;

		protected ToolbarItemBase(ToolStripItem item)
		{
			Item = item;
			Item.AutoToolTip = false;
			Padding = new Padding();
			separator.Available = false;
			ShowImage();
		}

		internal ToolStripItem Item { get; private set; }
		internal ToolBar Bar { get; set; }

		internal virtual ToolStripItem[] Parts
		{
			get { return new ToolStripItem[] { separator, Item }; }
		}

		public virtual string Text
		{
			get { return Item.Text; }
			set { Item.Text = value; ShowImage(); }
		}

		public virtual string ToolTipText
		{
			get { return Item.ToolTipText; }
			set { Item.ToolTipText = value; }
		}

		public Icon Icon
		{
			get { return icon; }
			set { icon = value; ShowImage(); }
		}

		/// A bar button with neither icon nor text shows a blank image, so it can still be clicked.
		private void ShowImage()
		{
			if (icon != null)
				Item.Image = icon.ToBitmap();
			else if (String.IsNullOrEmpty(Item.Text) && (Item is ToolStripButton || Item is ToolStripDropDownButton))
				Item.Image = Blank;
			else
				Item.Image = null;
		}

		public object Tag { get; set; }

		public bool Enabled
		{
			get { return Item.Enabled; }
			set { Item.Enabled = value; }
		}

		public bool BeginGroup
		{
			get { return separator.Available; }
			set { separator.Available = value; }
		}

		public Padding Padding { get; private set; }
	}

	public class ButtonItem : ToolbarItemBase
	{
		public ButtonItem() : base(new ToolStripButton())
		{
			Item.Click += delegate { Bar.OnButtonClick(this); };
		}

		public MenuButtonItem BuddyMenu { get; set; }
	}

	public class LabelItem : ToolbarItemBase
	{
		public LabelItem() : base(new ToolStripLabel())
		{
		}

		public Color ForeColor
		{
			get { return Item.ForeColor; }
			set { Item.ForeColor = value; }
		}
	}

	/// A label with its Text, then an editable combo box; ControlText is what is typed or chosen.
	public class ComboBoxItem : ToolbarItemBase
	{
		private readonly ToolStripLabel label = new ToolStripLabel();

		public ComboBoxItem() : base(new ToolStripComboBox())
		{
			Combo.DropDownStyle = ComboBoxStyle.DropDown;
		}

		private ComboBox Combo
		{
			get { return ((ToolStripComboBox)Item).ComboBox; }
		}

		internal override ToolStripItem[] Parts
		{
			get
			{
				List<ToolStripItem> parts = new List<ToolStripItem>(base.Parts);
				parts.Insert(1, label);
				return parts.ToArray();
			}
		}

		public override string Text
		{
			get { return label.Text; }
			set { label.Text = value; }
		}

		public override string ToolTipText
		{
			get { return Item.ToolTipText; }
			set { Item.ToolTipText = label.ToolTipText = value; }
		}

		public string ControlText
		{
			get { return Combo.Text; }
			set { Combo.Text = value; }
		}

		public int ControlWidth
		{
			get { return Item.Width; }
			set { Item.AutoSize = false; Item.Width = value; }
		}

		public ComboBox.ObjectCollection Items
		{
			get { return Combo.Items; }
		}
	}

	/// A top entry of a menu bar, opening its menu.
	public class MenuBarItem : ToolbarItemBase
	{
		public MenuBarItem() : base(new ToolStripDropDownButton())
		{
			((ToolStripDropDownButton)Item).ShowDropDownArrow = false;
			MenuItems = new MenuButtonItemCollection((ToolStripDropDownItem)Item);
		}

		public MenuButtonItemCollection MenuItems { get; private set; }
	}

	/// A bar button that opens its menu.
	public class DropDownMenuItem : ToolbarItemBase
	{
		public DropDownMenuItem() : base(new ToolStripDropDownButton())
		{
			MenuItems = new MenuButtonItemCollection((ToolStripDropDownItem)Item);
		}

		public MenuButtonItemCollection MenuItems { get; private set; }
		public ImageList MenuImageList { get; set; }
	}

	/// A menu command; a click raises Activate. Items added to its MenuItems open as a submenu.
	public class MenuButtonItem : ToolbarItemBase
	{
		public delegate void ActivateEventHandler(object sender, EventArgs e);

		public event ActivateEventHandler Activate;

		public MenuButtonItem() : base(new ToolStripMenuItem())
		{
			MenuItems = new MenuButtonItemCollection((ToolStripDropDownItem)Item);
			Item.Click += delegate
			{
				if (Activate != null)
					Activate(this, EventArgs.Empty);
			};
		}

		public MenuButtonItemCollection MenuItems { get; private set; }

		public bool Checked
		{
			get { return ((ToolStripMenuItem)Item).Checked; }
			set { ((ToolStripMenuItem)Item).Checked = value; }
		}

		public Shortcut Shortcut
		{
			get { return (Shortcut)((ToolStripMenuItem)Item).ShortcutKeys; }
			set { ((ToolStripMenuItem)Item).ShortcutKeys = (Keys)value; }
		}
	}
}
