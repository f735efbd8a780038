using System;
using Interfaces;
using LotteryManager.Interfaces;
using System.Collections;

namespace Interfaces
{
    // Update Service.
    public class UpdateService : IUpdateService
    {
        /// <summary>
        /// Runs our update server for plugins.
        /// It checks if updates are available to the file.
        /// </summary>
        public event UpdateCheck OnUpdateCheck;

        // Delegate Arguments.
        public delegate bool UpdateCheck(GameInfo game);

        private string m_Name = string.Empty;
        private string m_Desc = string.Empty;
        private bool m_Enabled;

        private GameInfo m_Game;
        private ArrayList m_Picks;

        /// <summary>
        /// Invokes OnUpdateCheck with the current Game and returns its result; it throws when no
        /// handler is attached. With several handlers, only the last one's result is returned.
        /// </summary>
        public bool UpdatesCheck
        {
            // Invoke the UpdateCheck Delegate.
            get { return OnUpdateCheck(this.Game); }
        }

        /// <summary>
        /// A new service starts enabled with an empty picks list; Game stays null until set.
        /// </summary>
        public UpdateService()
        {
            m_Enabled = true;
            m_Picks = new ArrayList();
        }

        public UpdateService(string name, string desc)
        {
            m_Enabled = true;
            m_Picks = new ArrayList();

            this.Name = name;
            this.Description = desc;
        }

        #region Properties

        public GameInfo Game
        {
            get { return m_Game; }
            set { m_Game = value; }
        }


        public ArrayList Picks
        {
            get { return m_Picks; }
            set { m_Picks = value; }
        }
        /// <summary>
        /// If the update service is enabled.
        /// </summary>
        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        /// <summary>
        /// The name of the update service.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// The description of the update service.
        /// </summary>
        public string Description
        {
            get { return m_Desc; }
            set { m_Desc = value; }
        }
        #endregion
    }
}
