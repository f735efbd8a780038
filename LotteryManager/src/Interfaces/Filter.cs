using System;
using Interfaces;
using LotteryManager.Interfaces;

namespace Interfaces
{
    // Filter.
    public class Filter : IFilter
    {
        /// <summary>
        /// Runs our filter plugins.
        /// </summary>
        public event BeginCheck OnBeginCheck;

        // Delegate Arguments.
        public delegate bool BeginCheck(Pick pick);

        private string m_Name = string.Empty;
        private string m_Desc = string.Empty;
        private string m_Key = string.Empty;



        private Pick m_Pick;
        private bool m_Enabled;
        private bool m_Inverted;
        private int m_From;
        private int m_To;

        /// <summary>
        /// Runs OnBeginCheck on the current Pick every time it is read. With no handler attached it
        /// throws; with several, only the last result counts. FilterCollection.PassedAllChecks
        /// reverses the meaning when Inverted is set.
        /// </summary>
        public bool PassedCheck
        {
            // Invoke the BeginCheck Delegate.
            get { return OnBeginCheck(Pick); }
        }

        /// <summary>
        /// Filters built from a key start disabled; only the Pick constructor starts enabled.
        /// </summary>
        public Filter(string key)
        {
            m_Enabled = false;
            m_Key = key;
        }

        public Filter(string name, string description, string key)
        {
            m_Enabled = false;
            m_Name = name;
            m_Desc = description;
            m_Key = key;
        }

        public Filter(string name, string description, int from, int to, string key)
        {
            m_Enabled = false;
            m_Name = name;
            m_Desc = description;
            m_From = from;
            m_To = to;
            m_Key = key;
        }

        /// <summary>
        /// This constructor leaves the name, description and key empty, so PropertyKey is an empty
        /// string.
        /// </summary>
        public Filter(Pick pick)
        {
            m_Pick = pick;
            m_Enabled = true;
        }

        public override string ToString()
        {
            return string.Format("{0} Filter", this.Name);
        }

        #region Properties
        /// <summary>
        /// The pick sent to the filter to perform the filter actions on.
        /// </summary>
        public Pick Pick
        {
            get { return m_Pick; }
            set { m_Pick = value; }
        }

        /// <summary>
        /// If the filter is enabled or not.
        /// </summary>
        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        /// <summary>
        /// If we passed or failed the filter.
        /// </summary>
        public bool Inverted
        {
            get { return m_Inverted; }
            // When true, PassedAllChecks requires PassedCheck to be false for this filter.
            set { m_Inverted = value; }
        }

        public int From
        {
            get { return m_From; }
            set { m_From = value; }
        }

        public string PropertyKey
        {
            get { return m_Key; }
        }

        public int To
        {
            get { return m_To; }
            set { m_To = value; }
        }

        /// <summary>
        /// The name of the filter.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// The description of the filter.
        /// </summary>
        public string Description
        {
            get { return m_Desc; }
            set { m_Desc = value; }
        }
        #endregion
    }
}
