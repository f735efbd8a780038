using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Interfaces;

// Windows and their drawing are not safe across threads: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LotteryManager.Tests
{
    /// <summary>
    /// The main window shown with a new workspace, as the program starts it, and its private parts.
    /// </summary>
    internal class MainWindow
    {
        public readonly Form1 Form = new Form1();

        public MainWindow()
        {
            // Form1_Load makes the new workspace; shown, the lists keep their selections.
            Form.Show();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public GameWorkspace Workspace { get { return Get<GameWorkspace>("Workspace"); } }

        public ListView List(string name) { return Get<ListView>(name); }

        /// <summary>
        /// Plays the game of that name, as Play Game does with it chosen in the games list.
        /// </summary>
        public void Play(string game)
        {
            foreach (DataRow row in Workspace.Games.Rows)
            {
                if ((string)row["Name"] == game)
                {
                    Form.Play((int)row["ID"]);
                    return;
                }
            }
            throw new System.ArgumentException(game);
        }
    }
}
