/*
 * Holds game-wide state in static fields: the content manager rooted at "Content", the mouse
 * wrapper, the card and player lists, and the current player with its creation flag. Every field
 * is null or false until init runs, so init must be called before any of them is read.
 */
using System;
using System.Collections;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameDemo
{
    class GlobalInfo
    {

        public static ArrayList cardListInMap;
        public static ArrayList cardListInPanel;

        public static ArrayList playerList;

        public static MyMouse mouse;
        public static ContentManager content;

        public static bool bCreatePlayer;
        public static Player player;



        public static void init(IServiceProvider service)
        {
            GlobalInfo.content = new ContentManager(service, "Content");
            GlobalInfo.mouse = new MyMouse(service);
            GlobalInfo.cardListInPanel = new ArrayList();
            GlobalInfo.cardListInMap = new ArrayList();
            GlobalInfo.playerList = new ArrayList();
            bCreatePlayer = false;
            GlobalInfo.player = new Player();
        }
    }
}
