// Replacement for iFruitAddon2's CustomiFruit (written from the scripts' calls): the player's one phone, which
// lists the active contacts of every CustomiFruit. The phone control opens it, up and down pick a contact,
// accept calls it, cancel puts it away; the contact answers once its dial timeout of game time has passed.
// Wallpapers and button colours and icons are kept as set, not drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GTA;

namespace iFruitAddon2
{
    public class CustomiFruit
    {
        static readonly List<CustomiFruit> phones = new List<CustomiFruit>();
        static bool open;
        static int selected;
        static int lastInput = -1;
        static int closeAt = -1;
        static iFruitContact calling;
        static int callStart;

        public CustomiFruit()
        {
            phones.Add(this);
        }

        public Color CenterButtonColor { get; set; }
        public Color LeftButtonColor { get; set; }
        public Color RightButtonColor { get; set; }
        public SoftKeyIcon CenterButtonIcon { get; set; }
        public SoftKeyIcon LeftButtonIcon { get; set; }
        public SoftKeyIcon RightButtonIcon { get; set; }
        public List<iFruitContact> Contacts { get; } = new List<iFruitContact>();
        internal Wallpaper Wallpaper { get; private set; }

        public void SetWallpaper(Wallpaper wallpaper)
        {
            Wallpaper = wallpaper;
        }

        public void Update()
        {
            if (lastInput != Game.GameTime)
            {
                lastInput = Game.GameTime;
                TakeInput();
            }
            if (calling != null && Contacts.Contains(calling) && Game.GameTime - callStart >= calling.DialTimeout)
            {
                iFruitContact contact = calling;
                calling = null;
                contact.Answer();
            }
        }

        public void Close(int delay = 0)
        {
            if (delay > 0)
            {
                closeAt = Game.GameTime + delay;
            }
            else if (open)
            {
                PutAway();
            }
        }

        static void TakeInput()
        {
            List<iFruitContact> contacts = phones.SelectMany(p => p.Contacts).Where(c => c.Active).ToList();
            if (closeAt >= 0 && Game.GameTime >= closeAt)
            {
                PutAway();
            }
            else if (!open)
            {
                if (Game.IsControlJustPressed(2, GTA.Control.Phone))
                {
                    open = true;
                    selected = 0;
                    Show(contacts);
                }
            }
            else if (Game.IsControlJustPressed(2, GTA.Control.FrontendCancel))
            {
                PutAway();
            }
            else if (calling == null && contacts.Count > 0)
            {
                if (Game.IsControlJustPressed(2, GTA.Control.FrontendUp))
                {
                    selected = (selected + contacts.Count - 1) % contacts.Count;
                    Show(contacts);
                }
                else if (Game.IsControlJustPressed(2, GTA.Control.FrontendDown))
                {
                    selected = (selected + 1) % contacts.Count;
                    Show(contacts);
                }
                else if (Game.IsControlJustPressed(2, GTA.Control.FrontendAccept))
                {
                    calling = contacts[selected];
                    callStart = Game.GameTime;
                    Console.WriteLine("[phone] calling " + calling.Name);
                }
            }
        }

        /// <summary>
        /// The contact list is printed to the console here rather than drawn on the in-game phone
        /// screen.
        /// </summary>
        static void Show(List<iFruitContact> contacts)
        {
            Console.WriteLine("[phone] contacts");
            for (int i = 0; i < contacts.Count; i++)
            {
                Console.WriteLine((i == selected ? "  > " : "    ") + contacts[i].Name);
            }
        }

        static void PutAway()
        {
            open = false;
            calling = null;
            closeAt = -1;
            Console.WriteLine("[phone] put away");
        }
    }
}
