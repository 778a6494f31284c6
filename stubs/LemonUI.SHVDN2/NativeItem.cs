// Replacement for LemonUI's menu items (written from the scripts' calls): a plain item that is activated, an
// item that opens a submenu, and a list item whose value the player changes with left and right.
using System;
using System.Collections.Generic;

namespace LemonUI.Menus
{
    public class NativeItem
    {
        public NativeItem(string title)
        {
            Title = title;
        }

        public string Title { get; set; }

        public event EventHandler Activated;

        internal virtual void Activate(NativeMenu menu)
        {
            Activated?.Invoke(this, EventArgs.Empty);
        }

        internal virtual void Change(int step)
        {
        }

        public override string ToString()
        {
            return Title;
        }
    }

    class NativeSubmenuItem : NativeItem
    {
        readonly NativeMenu submenu;

        internal NativeSubmenuItem(NativeMenu submenu) : base(submenu.Subtitle)
        {
            this.submenu = submenu;
        }

        internal override void Activate(NativeMenu menu)
        {
            menu.Move(submenu);
        }

        public override string ToString()
        {
            return Title + " >";
        }
    }

    public class NativeListItem<T> : NativeItem
    {
        List<T> items;

        public NativeListItem(string title, params T[] items) : base(title)
        {
            Items = new List<T>(items);
        }

        public List<T> Items
        {
            get
            {
                return items;
            }
            set
            {
                items = value;
                SelectedIndex = 0;
            }
        }

        public int SelectedIndex { get; set; }

        /// <summary>
        /// In this stub the event is raised with plain EventArgs. LemonUI's list item raises
        /// ItemChanged with ItemChangedEventArgs&lt;T&gt;, which carries the new object and index.
        /// </summary>
        public event EventHandler ItemChanged;

        internal override void Change(int step)
        {
            if (items.Count > 0)
            {
                SelectedIndex = (SelectedIndex + step + items.Count) % items.Count;
                ItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override string ToString()
        {
            return Title + "< " + (items.Count > 0 ? items[SelectedIndex] : default(T)) + " >";
        }
    }
}
