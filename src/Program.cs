/*
 * Entry point: creates the game, runs its loop until it exits, then disposes it.
 */
using System;

namespace GameDemo
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            using (Game1 game = new Game1())
            {
                game.Run();
            }
        }
    }
}
