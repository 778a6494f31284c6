// Replacement for LemonUI's ObjectPool (written from the scripts' calls): holds a script's menus and lets the
// visible ones take the player's controls each tick.
using System.Collections.Generic;
using System.Linq;
using LemonUI.Menus;

namespace LemonUI
{
    public class ObjectPool
    {
        readonly List<NativeMenu> menus = new List<NativeMenu>();

        public bool AreAnyVisible => menus.Any(m => m.Visible);

        public void Add(NativeMenu menu)
        {
            menus.Add(menu);
        }

        public void Process()
        {
            foreach (NativeMenu menu in menus.Where(m => m.Visible).ToList())
            {
                menu.Process();
            }
        }
    }
}
