// Stand-in for Nuclex's Character: one typed character and whether it has been handled.
namespace Nuclex
{
    public enum characterType { Normal, Enter, Tab, BackSpace }

    public class Character
    {
        public char Chars;
        public characterType CharaterType;
        public bool IsUsed;

        public Character(char c)
        {
            this.Chars = c;
            switch (c)
            {
                case '\r': this.CharaterType = characterType.Enter; break;
                case '\t': this.CharaterType = characterType.Tab; break;
                case '\b': this.CharaterType = characterType.BackSpace; break;
                default: this.CharaterType = characterType.Normal; break;
            }
        }
    }
}
