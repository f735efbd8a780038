/*
 * Wraps one int and works out its parity and primality from it on every read, so both follow any
 * later change to Value.
 */
using System;

namespace LotteryManager.Interfaces
{
    /// <summary>
    /// One numbered ball of a machine; balls order by their value.
    /// </summary>
    public class Ball : IBall, IComparable
    {
        private int _value;

        public Ball(int value)
        {
            _value = value;
        }

        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public ParityType Parity
        {
            get { return OddEven(_value); }
        }

        public bool IsPrime
        {
            get
            {
                // Zero, one and negative values are never prime.
                if (_value < 2)
                    return false;

                // Trial division stops at the square root. For 49, i reaches 7, which divides it,
                // so it is not prime. For 13, the loop ends after 3, since 4*4 > 13, so it is
                // prime.
                for (int i = 2; i * i <= _value; i++)
                {
                    if (_value % i == 0)
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns the parity of any number.
        /// </summary>
        public static ParityType OddEven(int value)
        {
            // In C#, % keeps the sign, so -3 % 2 is -1. Negative odd numbers still come out Odd.
            return (value % 2 == 0) ? ParityType.Even : ParityType.Odd;
        }

        public int CompareTo(object obj)
        {
            // The argument is cast to Ball, so comparing with any other type throws.
            return _value.CompareTo(((Ball)obj).Value);
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }
}
