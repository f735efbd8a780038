using System.Collections;

namespace LotteryManager.Interfaces
{
    /// <summary>
    /// The balls of a machine or a pick; numbers given as int or text become Balls.
    /// </summary>
    public class BallCollection : CollectionBase
    {
        public Ball this[int index]
        {
            get { return (Ball)List[index]; }
            set { List[index] = value; }
        }

        public void Add(Ball ball)
        {
            List.Add(ball);
        }

        public void Add(int value)
        {
            List.Add(new Ball(value));
        }

        public void Add(string value)
        {
            List.Add(new Ball(int.Parse(value)));
        }

        public bool Contains(int value)
        {
            return IndexOf(value) != -1;
        }

        public int IndexOf(int value)
        {
            for (int i = 0; i < List.Count; i++)
            {
                if (this[i].Value == value)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Removes the first ball with the value the text holds.
        /// </summary>
        public void Remove(string value)
        {
            int index = IndexOf(int.Parse(value));
            if (index != -1)
                List.RemoveAt(index);
        }

        public int Sum()
        {
            int sum = 0;
            foreach (Ball ball in List)
                sum += ball.Value;
            return sum;
        }

        public void Sort()
        {
            InnerList.Sort();
        }
    }
}
