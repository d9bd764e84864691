// Stand-in for Nuclex's WindowInputCapturer, a Windows text-input hook that no registry serves.
// Here MonoGame's Window.TextInput feeds the shared list of typed characters.
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Nuclex
{
    public class WindowInputCapturer
    {
        public static List<Character> myCharacters = new List<Character>();

        public WindowInputCapturer(IntPtr handle, Game game)
        {
            game.Window.TextInput += (sender, e) => myCharacters.Add(new Character(e.Character));
        }
    }
}
