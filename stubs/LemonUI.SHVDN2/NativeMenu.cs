// Replacement for LemonUI's NativeMenu (written from the scripts' calls): a menu of items, printed to the
// console game whenever it opens or anything in it changes, driven by the game's frontend controls.
using System;
using System.Collections.Generic;
using System.Text;
using GTA;

namespace LemonUI.Menus
{
    public class NativeMenu
    {
        readonly List<NativeItem> items = new List<NativeItem>();
        bool visible;
        int selected;
        string shown;

        public NativeMenu(string title, string subtitle)
        {
            Title = title;
            Subtitle = subtitle;
        }

        public string Title { get; }
        public string Subtitle { get; }
        internal NativeMenu Parent { get; private set; }

        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                if (value && !visible)
                {
                    Show();
                }
                else if (!value && visible)
                {
                    visible = false;
                    Console.WriteLine("[menu closed] " + Subtitle);
                }
            }
        }

        public void Add(NativeItem item)
        {
            items.Add(item);
        }

        public void AddSubMenu(NativeMenu menu)
        {
            menu.Parent = this;
            items.Add(new NativeSubmenuItem(menu));
        }

        internal void Show()
        {
            visible = true;
            shown = null;
            Hold();
        }

        internal void Move(NativeMenu next)
        {
            visible = false;
            next.Show();
        }

        internal void Process()
        {
            if (items.Count > 0)
            {
                if (Game.IsControlJustPressed(2, GTA.Control.FrontendUp))
                {
                    selected = (selected + items.Count - 1) % items.Count;
                }
                else if (Game.IsControlJustPressed(2, GTA.Control.FrontendDown))
                {
                    selected = (selected + 1) % items.Count;
                }
                else if (Game.IsControlJustPressed(2, GTA.Control.FrontendLeft))
                {
                    items[selected].Change(-1);
                }
                else if (Game.IsControlJustPressed(2, GTA.Control.FrontendRight))
                {
                    items[selected].Change(1);
                }
                else if (Game.IsControlJustPressed(2, GTA.Control.FrontendAccept))
                {
                    items[selected].Activate(this);
                }
            }
            if (Game.IsControlJustPressed(2, GTA.Control.FrontendCancel))
            {
                if (Parent == null)
                {
                    Visible = false;
                }
                else
                {
                    Move(Parent);
                }
            }
            if (visible)
            {
                Hold();
            }
        }

        // A visible menu keeps the arrow keys from the phone, and is printed again when it has changed.
        void Hold()
        {
            // Only the phone control is blocked here. A visible LemonUI menu disables all controls
            // each frame except those it keeps enabled.
            Game.DisableControlThisFrame(2, GTA.Control.Phone);
            StringBuilder text = new StringBuilder("[menu] " + Title + " - " + Subtitle);
            for (int i = 0; i < items.Count; i++)
            {
                text.Append(Environment.NewLine + (i == selected ? "  > " : "    ") + items[i]);
            }
            if (text.ToString() != shown)
            {
                shown = text.ToString();
                Console.WriteLine(shown);
            }
        }
    }
}
