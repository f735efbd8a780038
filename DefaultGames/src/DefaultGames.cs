/*
 * Supplies a game plug-in whose catalog of lottery games is written directly into the code rather
 * than read from any file or service. The constructor creates an empty games collection, and
 * Initialize then calls Load. Load builds one GameInfo at a time, adds its ball machines, parses
 * its prize tiers from a delimited string, adds its draw weekdays and appends it through the Games
 * property. The host hands over a workspace through SetWorkspace, and the other members return
 * fixed text or open an about box. Games is the only state the catalog shares with callers, and
 * its setter can replace the collection before or after loading.
 */
using System;
using Interfaces;
using LotteryManager.Interfaces;

namespace DefaultGames
{
    /// <summary>
    /// Plug-in for US state games.
    /// </summary>
    [Plugin(Interfaces.PluginType.Game)]
    public class DefaultGames : IGamePlugin
    {
        /// <summary>
        /// Holds whatever workspace the host last passed to SetWorkspace; it starts null and no
        /// other member of this class assigns it.
        /// </summary>
        private Interfaces.GameWorkspace Workspace;
        /// <summary>
        /// Backing store for Games. The constructor creates it empty, Load fills it through the
        /// Games property, and the Games setter can replace it, so Load writes into whichever
        /// collection is current when it runs.
        /// </summary>
        private GamesCollection m_Games;

        /// <summary>
        /// Creating the collection here means Games is non-null before Initialize or Load runs, so
        /// a host that reads Games right after construction gets an empty collection rather than
        /// null.
        /// </summary>
        public DefaultGames()
        {
            m_Games = new GamesCollection();
        }

        #region IPlugin Members

        /// <summary>
        /// Name of plugin.
        /// </summary>
        public string Name
        {
            // Fixed display name that does not depend on how many games Load has added.
            get { return "Lottery Games 2009"; }
        }

        /// <summary>
        /// Stores the reference, replacing any earlier one; nothing checks the argument, so null is
        /// stored as it is.
        /// </summary>
        public void SetWorkspace(GameWorkspace workspace)
        {
            this.Workspace = workspace;
        }

        /// <summary>
        /// Builds every entry in a fixed order and appends each one to Games. Nothing here clears
        /// the collection first, so what a second call leaves behind depends on
        /// GamesCollection.Add. The collection must be non-null: if the Games setter was given
        /// null, the first Games.Add throws NullReferenceException. Each block follows the same
        /// steps: construct a GameInfo, add its machines, parse its prizes, add its weekdays, then
        /// add it to Games.
        /// </summary>
        public void Load()
        {
            
            // One variable is reused for every entry. Rebinding it with new GameInfo only changes
            // the local reference, so entries already passed to Games.Add are left untouched. Any
            // setup call placed after an Add but before the next new would instead change the
            // entry that was just added.
            GameInfo info;

            // The first argument is the display name, and the other two are codes in ISO 3166-2
            // form: a country code that is the same in every entry and a subdivision code that
            // varies. Names repeat across entries; for example, this name also appears with US-CA
            // and US-MI, so a name alone does not pick out one entry.
            info = new GameInfo("Fantasy 5", "ISO 3166-2:US", "ISO 3166-2:US-GA");
            // The first two arguments bound the ball numbers, 1 to 39 here. The third, 5, matches
            // the highest count this machine reaches in the prize string below. The last two are a
            // short code and a display label.
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 5, "WB", "White Balls"));
            // Tiers are separated by '|', and each tier has a label, then ';', then
            // comma-separated pairs. In each pair, the first number is a machine position in the
            // order the machines were added, with 0 for the first. The second number never exceeds
            // that machine's third constructor argument. Here the label $100 comes with the pair
            // 0-4, and the tiers run from 0-5 down to 0-0.
            info.Prizes.Parse(
                "Jackpot;0-5|$100;0-4|$10;0-3|Free Quik Pik;0-2|$0;0-1|$0;0-0");
            // Most entries add only Friday; entries with two or three weekdays add each day with
            // its own call.
            info.WeekDays.Add(DayOfWeek.Friday);
            // Adds through the property rather than the field, so a collection assigned with the
            // Games setter before Load receives the entries.
            Games.Add(info);
            
            // Uses the same ball layout as the US-GA entry above but labels the middle tiers with
            // words instead of amounts, so label text is not limited to dollar figures.
            info = new GameInfo("Pick 5", "ISO 3166-2:US", "ISO 3166-2:US-TN");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 5, "WB", "White Balls"));
            // The + joins the two literals into one string before Parse sees it, so the split
            // point needs no delimiter of its own; the ';' at the end of the first part belongs to
            // the tier that spans the join.
            info.Prizes.Parse(
                "Jackpot;0-5|pari-mutuel;0-4|pari-mutuel;0-3|pari-mutuel;" +
                "0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Lotto Plus", "ISO 3166-2:US", "ISO 3166-2:US-TN");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 44, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$1,000;0-5|$50;0-4|$3;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Cash 5", "ISO 3166-2:US", "ISO 3166-2:US-OK");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 36, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$500;0-4|$10;0-3|Free Easy Pick;" +
                "0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // First entry with two machines: 4 balls from 1 to 31, then 1 ball from 1 to 31.
            // Because they are added in that order, they take positions 0 and 1 in the prize
            // pairs.
            info = new GameInfo("Cash Ball", "ISO 3166-2:US", "ISO 3166-2:US-KY");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 31, 4, "WB", "White Balls"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 31, 1, "CB", "Cash Balls"));
            // With two machines, every tier lists one pair per machine. For example,
            // '$300;0-3,1-1' joins the label $300 with 3 at position 0 and 1 at position 1, while
            // the next tier, '0-3,1-0', differs only in the second machine's count.
            info.Prizes.Parse(
                "Jackpot;0-4,1-1|$2,000;0-4,1-0|$300;0-3,1-1|$50;0-3,1-0|$25;" +
                "0-2,1-1|$1;0-2,1-0|$2;0-1,1-1|$2;0-0,1-1|$0;0-1,1-0|$0;0-0,1-0");
            // Two weekdays are added, each with its own call.
            info.WeekDays.Add(DayOfWeek.Monday);
            info.WeekDays.Add(DayOfWeek.Saturday);
            Games.Add(info);
            
            // Has the same name as the US-OH entry further on, but a different number range and
            // different amounts.
            info = new GameInfo("Classic Lotto", "ISO 3166-2:US", "ISO 3166-2:US-CT");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 44, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$2,000*;0-5|$50*;0-4|$2;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("MegaBucks", "ISO 3166-2:US", "ISO 3166-2:US-OR");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 48, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|Pari-mutuel;0-5|Pari-mutuel;" +
                "0-4|Free Quick Pick;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // Single machine with the second-widest range in Load, 1 to 77, drawing 4, so its
            // tiers run from 0-4 down to 0-0.
            info = new GameInfo("Win for Life", "ISO 3166-2:US", "ISO 3166-2:US-OR");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 77, 4, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-4|$25;0-3|$2;0-2|$0;0-1|$0;0-0");
            // Three weekdays are added, and not in calendar order, so nothing in this class relies
            // on WeekDays being filled in weekday order.
            info.WeekDays.Add(DayOfWeek.Saturday);
            info.WeekDays.Add(DayOfWeek.Monday);
            info.WeekDays.Add(DayOfWeek.Wednesday);
            Games.Add(info);
            
            // Two machines with different number ranges, 1 to 59 and 1 to 39. The same layout,
            // prize string and weekdays appear again for the US-LA entry at the end of Load.
            info = new GameInfo("Powerball", "ISO 3166-2:US", "ISO 3166-2:US-OR");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 59, 5, "WB", "White Ball"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 1, "PB", "Red Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5,1-1|$200,000;0-5,1-0|$10,000;0-4,1-1|$100;" +
                "0-4,1-0|$100;0-3,1-1|$7;0-3,1-0|$7;0-2,1-1|$4;0-1,1-1|$3;0-1,1-0");
            info.WeekDays.Add(DayOfWeek.Wednesday);
            info.WeekDays.Add(DayOfWeek.Saturday);
            Games.Add(info);

            info = new GameInfo("LOTTO", "ISO 3166-2:US", "ISO 3166-2:US-NY");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 59, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|Pari-mutuel;0-5|Pari-mutuel;" +
                "0-4|Pari-mutuel;0-3|Pari-mutuel;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Take 5", "ISO 3166-2:US", "ISO 3166-2:US-NY");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|Pari-mutuel;0-4|Pari-mutuel;" +
                "0-3|Free Play;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // Shares its name with the US-CT entry but uses a 1 to 49 range instead of 1 to 44,
            // plus different amounts, so entries with one name can differ in layout.
            info = new GameInfo("Classic Lotto", "ISO 3166-2:US", "ISO 3166-2:US-OH");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 49, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$1,500;0-5|$70;0-4|$2;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Rolling Cash 5", "ISO 3166-2:US", "ISO 3166-2:US-OH");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$300;0-4|$10;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Carolina Cash 5", "ISO 3166-2:US", "ISO 3166-2:US-NC");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|Pari-mutuel;0-4|Pari-mutuel;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // Its name has no space, unlike the entries written as two words, so text matching on
            // names treats them as different.
            info = new GameInfo("Cash5", "ISO 3166-2:US", "ISO 3166-2:US-CT");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 35, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$300*;0-4|$10*;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Montana Cash", "ISO 3166-2:US", "ISO 3166-2:US-MT");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 37, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$200;0-4|$5;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Wednesday);
            info.WeekDays.Add(DayOfWeek.Saturday);
            Games.Add(info);
            
            info = new GameInfo("Lotto", "ISO 3166-2:US", "ISO 3166-2:US-CO");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 42, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|Pari-mutuel;0-5|Pari-mutuel;" +
                "0-4|Pari-mutuel;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Cash 5", "ISO 3166-2:US", "ISO 3166-2:US-CO");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 32, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$200;0-4|$10;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Fantasy 5", "ISO 3166-2:US", "ISO 3166-2:US-CA");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|Pari-mutuel;0-4|Pari-mutuel;" +
                "0-3|Free Replay;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Palmetto Cash 5", "ISO 3166-2:US", "ISO 3166-2:US-SC");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 38, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$300;0-4|$5;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // A 1 to 25 range drawing 6 balls; the US-MA entry just after uses the same layout
            // with other prize labels.
            info = new GameInfo("Cash 25", "ISO 3166-2:US", "ISO 3166-2:US-WV");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 25, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$2,500;0-5|$100;0-4|$5;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Cash WinFall", "ISO 3166-2:US", "ISO 3166-2:US-MA");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 25, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$4,000;0-5|$150;0-4|$5;0-3|Free Bet;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Treasure Hunt", "ISO 3166-2:US", "ISO 3166-2:US-PA");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 30, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$100;0-4|$6;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Match 6 Lotto", "ISO 3166-2:US", "ISO 3166-2:US-PA");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 49, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$1,000;0-5|$20;0-4|$2;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Cash 5", "ISO 3166-2:US", "ISO 3166-2:US-PA");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 43, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|Pari-mutuel;0-4|Pari-mutuel;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Hit 5", "ISO 3166-2:US", "ISO 3166-2:US-WA");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$100;0-4|$10;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Jersey Cash 5", "ISO 3166-2:US", "ISO 3166-2:US-NJ");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 40, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$500;0-4|$11;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("SHOW ME 5 Paydown", "ISO 3166-2:US", "ISO 3166-2:US-MO");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 44, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$250;0-4|$10;0-3|Free Quick Pick;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("The Pick", "ISO 3166-2:US", "ISO 3166-2:US-AZ");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 44, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$2,000;0-5|$50;0-4|$3;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // Its name matches the US-OR entry except for letter case, so only a case-sensitive
            // comparison tells the two names apart.
            info = new GameInfo("Megabucks", "ISO 3166-2:US", "ISO 3166-2:US-WI");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 49, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$500;0-5|$30;0-4|$2;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("SuperCash!", "ISO 3166-2:US", "ISO 3166-2:US-WI");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$500;0-5|$30;0-4|$1;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Badger 5", "ISO 3166-2:US", "ISO 3166-2:US-WI");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 31, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$50;0-4|$2;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // Has the widest number range of any machine in Load, 1 to 80, drawing 5. It also
            // gives a non-zero label to its 0-2 tier.
            info = new GameInfo("Numbers", "ISO 3166-2:US", "ISO 3166-2:US-NV");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 80, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$2,000;0-4|$20;0-3|$2;0-2|$1;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // Tier labels here are ordinal words rather than amounts.
            info = new GameInfo("Pick 6 Lotto", "ISO 3166-2:US", "ISO 3166-2:US-NJ");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 49, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|Second;0-5|Third;0-4|Fourth;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // The second machine has a smaller range, 1 to 25, than the first, 1 to 32, yet it
            // still takes position 1 because it is added second.
            info = new GameInfo("Super Kansas Cash", "ISO 3166-2:US", "ISO 3166-2:US-KS");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 32, 5, "WB", "White Balls"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 25, 1, "SC", "Super Cashballs"));
            info.Prizes.Parse(
                "Jackpot;0-5,1-1|$2,000*;0-5,1-0|$250;0-4,1-1|$25;0-4,1-0|$25;" +
                "0-3,1-1|$2;0-3,1-0|$2;0-2,1-1|$1;0-1,1-1|$0;0-1,1-0|$0;0-0,1-0");
            info.WeekDays.Add(DayOfWeek.Monday);
            info.WeekDays.Add(DayOfWeek.Thursday);
            Games.Add(info);
            
            info = new GameInfo("Gopher 5", "ISO 3166-2:US", "ISO 3166-2:US-MN");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 47, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$500;0-4|$15;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Northstar Cash", "ISO 3166-2:US", "ISO 3166-2:US-MN");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 31, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$50;0-4|$5;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Hot Lotto", "ISO 3166-2:US", "ISO 3166-2:US-DC");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 5, "WB", "White Balls"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 19, 1, "HB", "Hot Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5,1-1|$10,000;0-5,1-0|$500;0-4,1-1|$50;0-4,1-0|$50;" +
                "0-3,1-1|$4;0-3,1-0|$4;0-2,1-1|$3;0-1,1-1|$2;0-0,1-1|$0;0-1,1-0|$0;0-0,1-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // Three single-ball machines, each numbered 0 to 9, are added first, second and third,
            // so the prize pairs use positions 0, 1 and 2.
            info = new GameInfo("Daily 3", "ISO 3166-2:US", "ISO 3166-2:US-MI");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(0, 9, 1, "1st", "First"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(0, 9, 1, "2nd", "Second"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(0, 9, 1, "3rd", "Third"));
            // A single tier that pairs count 1 with each of the three positions; no other
            // combination is listed for this entry.
            info.Prizes.Parse("Jackpot;0-1,1-1,2-1");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // Same pattern as the entry above, with a fourth machine that takes position 3.
            info = new GameInfo("Daily 4", "ISO 3166-2:US", "ISO 3166-2:US-MI");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(0, 9, 1, "1st", "First"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(0, 9, 1, "2nd", "Second"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(0, 9, 1, "3rd", "Third"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(0, 9, 1, "4th", "Fourth"));
            // The single tier lists four pairs, one per machine, each with count 1.
            info.Prizes.Parse("Jackpot;0-1,1-1,2-1,3-1");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Fantasy 5", "ISO 3166-2:US", "ISO 3166-2:US-MI");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$100;0-4|$10;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Classic 47", "ISO 3166-2:US", "ISO 3166-2:US-MI");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 47, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$2,500;0-5|$100;0-4|$5;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            // This name also appears for US-CO and US-LA, and in capitals for US-NY, each with its
            // own range.
            info = new GameInfo("Lotto", "ISO 3166-2:US", "ISO 3166-2:US-IL");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 52, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$1,000*;0-5|$33*;0-4|$3;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Little Lotto", "ISO 3166-2:US", "ISO 3166-2:US-IL");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$100;0-4|$10;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);

            info = new GameInfo("Loto", "ISO 3166-2:US", "ISO 3166-2:US-PR");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 42, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|Pari-mutuel;0-5|Pari-mutuel;0-4|Free Quick Pick;" +
                "0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);

            // Matches the entry above in region code, machine layout, prize string and weekday,
            // and differs only in name.
            info = new GameInfo("Revancha", "ISO 3166-2:US", "ISO 3166-2:US-PR");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 42, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|Pari-mutuel;0-5|Pari-mutuel;0-4|Free Quick Pick;" +
                "0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);

            info = new GameInfo("Hoosier Lotto", "ISO 3166-2:US", "ISO 3166-2:US-IN");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 47, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$1,000*;0-5|$40*;0-4|$3;0-3|Free Quick Pick;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Lucky 5", "ISO 3166-2:US", "ISO 3166-2:US-IN");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 36, 5, "WB", "White Balls"));
            // The first tier's label is an amount marked with '*' rather than Jackpot; the string
            // keeps the same tier shape and ends at 0-0.
            info.Prizes.Parse(
                "$50,000*;0-5|$200;0-4|$3;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Florida Lotto", "ISO 3166-2:US", "ISO 3166-2:US-FL");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 53, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$5,000*;0-5|$70*;0-4|$5*;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Wednesday);
            info.WeekDays.Add(DayOfWeek.Saturday);
            Games.Add(info);
            
            info = new GameInfo("Easy 5", "ISO 3166-2:US", "ISO 3166-2:US-LA");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 37, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$100;0-4|$7;0-3|$1;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);
            
            info = new GameInfo("Two Step", "ISO 3166-2:US", "ISO 3166-2:US-TX");
            // Both machines share the range 1 to 35; the second one draws 1 and takes position 1
            // only because it is added second.
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 35, 4, "WB", "White Balls"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 35, 1, "BB", "Bonus Balls"));
            info.Prizes.Parse(
                "Jackpot;0-4,1-1|$1,501*;0-4,1-0|$50*;0-3,1-1|$20*;0-3,1-0|$20*;" +
                "0-2,1-1|$7;0-1,1-1|$5;0-0,1-1|$0;0-1,1-0|$0;0-0,1-0");
            info.WeekDays.Add(DayOfWeek.Monday);
            info.WeekDays.Add(DayOfWeek.Thursday);
            Games.Add(info);
            
            info = new GameInfo("Cash Five", "ISO 3166-2:US", "ISO 3166-2:US-TX");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 37, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|Pari-mutuel;0-4|Pari-mutuel;0-3|$2;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Monday);
            info.WeekDays.Add(DayOfWeek.Thursday);
            Games.Add(info);
            
            info = new GameInfo("Pick 5", "ISO 3166-2:US", "ISO 3166-2:US-NE");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 38, 5, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5|$450;0-4|$9;0-3|Free Quick Pick;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Monday);
            info.WeekDays.Add(DayOfWeek.Thursday);
            Games.Add(info);
            
            // Two machines that each draw 2 balls from 1 to 26, so the count in each pair runs
            // from 0 to 2 at both positions.
            info = new GameInfo("2by2", "ISO 3166-2:US", "ISO 3166-2:US-NE");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 26, 2, "WB", "White Balls"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 26, 2, "RB", "Red Balls"));
            // Tiers mix counts on both machines; for example, '$3;0-2,1-0' pairs 2 at position 0
            // with 0 at position 1. The same label text also appears on two different tiers.
            info.Prizes.Parse(
                "Jackpot;0-2,1-2|$100;0-2,1-1|$100;0-1,1-2|$3;0-2,1-0|$3;" +
                "0-0,1-2|Free Quick Pick;0-1,1-0|Free Quick Pick;0-0,1-1|$0;0-0,1-0");
            info.WeekDays.Add(DayOfWeek.Monday);
            info.WeekDays.Add(DayOfWeek.Thursday);
            Games.Add(info);
            
            info = new GameInfo("Lotto Texas", "ISO 3166-2:US", "ISO 3166-2:US-TX");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 54, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|$2,000*;0-5|$50*;0-4|$3;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Monday);
            info.WeekDays.Add(DayOfWeek.Thursday);
            Games.Add(info);
            
            info = new GameInfo("Lotto", "ISO 3166-2:US", "ISO 3166-2:US-LA");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 40, 6, "WB", "White Balls"));
            info.Prizes.Parse(
                "Jackpot;0-6|Pari-mutuel;0-5|Pari-mutuel;0-4|$3;0-3|$0;0-2|$0;0-1|$0;0-0");
            info.WeekDays.Add(DayOfWeek.Wednesday);
            info.WeekDays.Add(DayOfWeek.Saturday);
            Games.Add(info);
            
            info = new GameInfo("SuperLOTTO Plus", "ISO 3166-2:US", "ISO 3166-2:US-CA");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 47, 5, "WB", "White Ball"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 27, 1, "MB", "MEGA Balls"));
            // Every tier below the first has the same label, and the string is split over four
            // literals that are joined before Parse runs.
            info.Prizes.Parse(
                "Jackpot;0-5,1-1|Pari-mutuel;0-5,1-0|Pari-mutuel;" +
                "0-4,1-1|Pari-mutuel;0-4,1-0|Pari-mutuel;" +
                "0-3,1-1|Pari-mutuel;0-3,1-0|Pari-mutuel;" +
                "0-2,1-1|Pari-mutuel;0-1,1-1|Pari-mutuel;0-0,1-1");
            info.WeekDays.Add(DayOfWeek.Wednesday);
            info.WeekDays.Add(DayOfWeek.Saturday);
            Games.Add(info);

            // Machines are added in this order, so the second one, 1 to 46, takes position 1 in
            // the pairs below.
            info = new GameInfo("Mega Millions", "ISO 3166-2:US", "ISO 3166-2:US-MI");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 56, 5, "WB", "White Ball"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 46, 1, "MB", "Gold Balls"));
            // Tiers are not listed in strictly falling counts: 0-2,1-1 comes before 0-3,1-0, so
            // code reading these tiers cannot assume the counts only decrease.
            info.Prizes.Parse(
                "Jackpot;0-5,1-1|$250,000;0-5,1-0|$10,000;0-4,1-1|$150;" +
                "0-4,1-0|$150;0-3,1-1|$10;0-2,1-1|$7;0-3,1-0|$3;0-1,1-1|$2;0-0,1-1");
            info.WeekDays.Add(DayOfWeek.Tuesday);
            info.WeekDays.Add(DayOfWeek.Friday);
            Games.Add(info);

            // Repeats the US-OR entry's machines, prize string and weekdays under a different
            // subdivision code.
            info = new GameInfo("Powerball", "ISO 3166-2:US", "ISO 3166-2:US-LA");
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 59, 5, "WB", "White Ball"));
            info.Machines.Add(
                new LotteryManager.Interfaces.BallMachine(1, 39, 1, "PB", "Red Balls"));
            info.Prizes.Parse(
                "Jackpot;0-5,1-1|$200,000;0-5,1-0|$10,000;0-4,1-1|$100;" +
                "0-4,1-0|$100;0-3,1-1|$7;0-3,1-0|$7;0-2,1-1|$4;0-1,1-1|$3;0-1,1-0");
            info.WeekDays.Add(DayOfWeek.Wednesday);
            info.WeekDays.Add(DayOfWeek.Saturday);
            Games.Add(info);
        }

        /// <summary>
        /// Both accessors touch only the field, and the setter accepts any value. If it is set to
        /// null, the next Load throws on its first Add. Assigning a new collection after Load
        /// leaves this class with no reference to the entries already loaded.
        /// </summary>
        public GamesCollection Games
        {
            get { return m_Games; }
            set { m_Games = value; }
        }

        /// <summary>
        /// Constant string that is not derived from the games loaded.
        /// </summary>
        public string Version
        {
            get
            {
                return "1.0.0";
            }
        }
        /// <summary>
        /// Initialization here is just one Load call, so calling Initialize more than once repeats
        /// every Games.Add.
        /// </summary>
        public void Initialize()
        {
            Load();
        }

        #endregion

        /// <summary>
        /// Fixed text, independent of the workspace and of what Load has added.
        /// </summary>
        public string Description
        {
            get
            {
                return "Contains standard lottery games";
            }
        }

        /// <summary>
        /// Returns a constant string; like Name, Version and Description, it does not depend on the
        /// workspace or the loaded games.
        /// </summary>
        public string Author
        {
            get
            {
                return "MilaVik Corp.";
            }
        }

        /// <summary>
        /// Creates a new box on every call and shows it through ShowDialog. The box is not kept in
        /// a field, so no state passes from one call to the next.
        /// </summary>
        public void Show()
        {
            new AboutBox().ShowDialog();
        }
    }
}
