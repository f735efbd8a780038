using System;

namespace LotteryManager.Interfaces
{
    #region Enums
    
    public enum PickType
    {
        Favorite,
        Wheel,
        Random,
        All,
        Drawing
    }
    /// <summary>
    /// Odd is 0, so an unset ParityType reads as Odd.
    /// </summary>
    public enum ParityType { Odd, Even }
    
    public enum WheelType
    {
        Full,
        Abbreviated,
        Key
    }
    #endregion

    #region IBall
    public interface IBall
    {
        /// <summary>
        /// property for Ball/Powerball value
        /// </summary>
        int Value { get; set; }
        
        /// <summary>
        /// returns parity type of ball
        /// </summary>
        ParityType Parity { get;}

        /// <summary>
        /// returns true, if the ball value is prime
        /// </summary>
        bool IsPrime { get; }

    }

    #endregion

    #region IPick

    public interface IPick
    {
        /// <summary>
        /// property for the machine area, where this pick can be drawn with 
        /// </summary>
        BallMachines Machines { get; set; }
        /// <summary>
        /// DateTime is a value type; an unset Date is DateTime.MinValue, not null.
        /// </summary>
        DateTime Date { get; set; }
        /// <summary>
        /// Every class already satisfies this through object.ToString, so it forces no override.
        /// </summary>
        string ToString();
    }

    #endregion
}
