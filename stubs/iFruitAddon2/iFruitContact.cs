// Replacement for iFruitAddon2's contacts, wallpapers and icons (written from the scripts' calls).
namespace iFruitAddon2
{
    public delegate void ContactAnsweredEvent(iFruitContact contact);

    public enum SoftKeyIcon
    {
        Fire,
        Police,
        Website
    }

    public enum ContactIcon
    {
        Ammunation
    }

    public class iFruitContact
    {
        public iFruitContact(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public int DialTimeout { get; set; }
        public bool Active { get; set; }
        public ContactIcon Icon { get; set; }

        public event ContactAnsweredEvent Answered;

        internal void Answer()
        {
            Answered?.Invoke(this);
        }
    }

    public class Wallpaper
    {
        public static readonly Wallpaper BadgerDefault = new Wallpaper("Phone_Wallpaper_badgerdefault");

        public Wallpaper(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
