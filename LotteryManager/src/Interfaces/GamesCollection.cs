using System.Collections.Generic;
using LotteryManager.Interfaces;
using System.Collections;

namespace Interfaces
{
    // Collection of the Games Information.
    public class GamesCollection : CollectionBase
    {
        public GameInfo this[int index]
        {
            get { return (GameInfo)List[index]; }
            set { List[index] = value; }
        }

        public void Add(GameInfo game)
        {
            // add a game to the list.
            List.Add(game);
        }

        /// <summary>
        /// Adds the games in array order. A null array throws before anything is added.
        /// </summary>
        public void AddRange(GameInfo[] games)
        {
            // add a whole bunch of games.
            foreach (GameInfo g in games)
            {
                List.Add(g);
            }
        }
    }
}
