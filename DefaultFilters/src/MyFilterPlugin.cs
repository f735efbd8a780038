/*
 * Registers a set of lottery filters and supplies a check for each. Every check computes one
 * number from a candidate Pick, usually from its first machine, and passes the pick only when that
 * number lies within its filter's From..To range. Initialize first builds and hooks every Filter,
 * then copies each one's enabled, inverted, From and To values out of UserSettings under names
 * formed from its property key. SaveSettings writes them back. Many checks compare the pick with
 * earlier drawings fetched through the GameWorkspace given to SetWorkspace: the previous drawing,
 * or windows sized by DrawingCutoff or HotCutoff.
 */
using System;
using System.Configuration;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;
using LotteryManager;
using LotteryManager.Interfaces;
using Interfaces;

namespace DefaultFilters
{
    #region Plugin
    
    /// <summary>
    /// Handlers follow one pattern: compute a score, then return false when it is below From or
    /// above To of the Filter field they were registered on, both ends inclusive. Most read only
    /// Machines[0]. The even, odd, prime, sum, min/max, consecutive, multiple, first digit, last
    /// digit, hot number and prior number checks walk every machine of the pick.
    /// </summary>
    [PluginAttribute(Interfaces.PluginType.Filter)]
    public class MyFilterPlugin : IFilterPlugin
    {
        #region Variables
        // Local variables
        private GameWorkspace Workspace;
        /// <summary>
        /// Backing store for Filters. It is created empty in the constructor and filled by Load.
        /// Show passes it by ref, so the dialog may replace it.
        /// </summary>
        private FilterCollection m_Filters;
        /// <summary>
        /// Odd numbers chosen by LuckyNumberFilter's counting pass. It stays null until that
        /// handler first runs and is then reused on every later call.
        /// </summary>
        private BallCollection LuckyBalls;

        // Filter handlers
        private Filter LastDigitCheck;
        /// <summary>
        /// Each Filter field keeps the instance Load registers, so its handler can read that
        /// filter's From and To directly instead of searching the collection.
        /// </summary>
        private Filter LastDigitSum;
        private Filter PrimeNumberCheck;
        private Filter OddCheck;
        private Filter EvenCheck;
        private Filter SumCheck;
        private Filter FirstDigitCheck;
        private Filter SameDigitCheck;
        private Filter MultipleCheck;
        private Filter ConsecutiveCheck;
        private Filter EvenSuccessive;
        private Filter OddSuccessive;
        private Filter MinMaxFilter;
        private Filter HighFilter;
        private Filter LowFilter;
        private Filter HotNumberCheck;
        private Filter DrawnCheck;
        private Filter ColdNumberCheck;        
        private Filter PriorNumberCheck;
        private Filter DivisorCheck;
        private Filter SameDivisorFilter;
        private Filter PriorDivisorFilter;
        private Filter PastDivisorsFilter;
        private Filter RangeFilter;
        private Filter DistanceFilter;
        private Filter SameDistanceFilter;
        private Filter PriorDistanceFilter;
        private Filter PositionalFilter;
        private Filter PositionSumFilter;
        private Filter SamePositionFilter;
        private Filter RootFilter;
        private Filter RootSumFilter;
        private Filter RootSameFilter;
        private Filter RootPriorFilter;
        private Filter LuckyNumberFilter;
        private Filter SmallThirdFilter;
        private Filter MiddleThirdFilter;
        private Filter LargeThirdFilter;
        private Filter PastDistanceFilter;
        private Filter PastSumFilter;
        private Filter ACValueFilter;
        private Filter DivideThreeCheck;
        private Filter BeforeAfterCheck;
        private Filter InBetweenCheck;
        private Filter AdditionCheck;
        private Filter DoubleDigitCheck;
        private Filter ReverseDigitCheck;
        #endregion

        #region Constructor
        // Constructor
        public MyFilterPlugin()
        {
            // Created before Load runs so Filters is never null. A settings reload that happens
            // before Load walks an empty collection and changes nothing.
            m_Filters = new FilterCollection();
            // Both settings events end in LoadSettings, which copies stored values into whatever
            // filters exist at that moment.
            UserSettings.Default.SettingsSaving += new SettingsSavingEventHandler(Default_SettingsSaving);
            UserSettings.Default.SettingsLoaded += new SettingsLoadedEventHandler(Default_SettingsLoaded);
        }
        #endregion
        
        #region Settings methods

        // Save application settings
        private void settingsupdate()
        {
            // Each filter stores four values under its PropertyKey plus a suffix; key sum gives
            // sum_enabled, sum_invert, sum_from and sum_to. Every such name must exist as a
            // setting for the indexer to accept it.
            foreach (Filter c in Filters)
            {
                UserSettings.Default[c.PropertyKey + "_enabled"] = c.Enabled;
                UserSettings.Default[c.PropertyKey + "_invert"] = c.Inverted;
                UserSettings.Default[c.PropertyKey + "_from"] = c.From;
                UserSettings.Default[c.PropertyKey + "_to"] = c.To;
            }

            // Save raises SettingsSaving before it writes, so Default_SettingsSaving runs as part
            // of this call.
            UserSettings.Default.Save();
        }

        // Load application settings
        private void settingsload()
        {
            // Mirrors settingsupdate. The casts unbox directly, so each stored value must already
            // be a bool or an int under the matching name.
            foreach (Filter c in Filters)
            {
                c.Enabled = (bool)UserSettings.Default[c.PropertyKey + "_enabled"];
                c.Inverted = (bool)UserSettings.Default[c.PropertyKey + "_invert"];
                c.From = (int)UserSettings.Default[c.PropertyKey + "_from"];
                c.To = (int)UserSettings.Default[c.PropertyKey + "_to"];                
            }
        }

        /// <summary>
        /// Fires after the settings store has been read and refreshes every registered filter from
        /// it.
        /// </summary>
        private void Default_SettingsLoaded(object sender, SettingsLoadedEventArgs e)
        {

            this.LoadSettings();
        }

        /// <summary>
        /// Runs inside Save after settingsupdate has assigned the in-memory values, so the reload
        /// reads back what was just written and the filters keep their state. The Cancel flag is
        /// left alone, so the save goes ahead.
        /// </summary>
        private void Default_SettingsSaving(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.LoadSettings();
        }
        #endregion

        #region Filter handlers

        #region Load method
        // Load the plugin
        private void Load()
        {            
            // Creates each filter with a display name, description and property key, hooks its
            // handler and adds it to Filters. The add order is the order settings are saved and
            // loaded. Initialize calls this once before LoadSettings; a second call would register
            // every filter again.
            LastDigitCheck = new Filter("Last Digit Check", "Checks the last digit of each ball", "lastdigit");
            LastDigitCheck.OnBeginCheck += new Filter.BeginCheck(LastDigitCheck_OnBeginCheck); 
            Filters.Add(LastDigitCheck);

            FirstDigitCheck = new Filter("First Digit Check", "Filter combinations based on first digit", "firstdigit");
            FirstDigitCheck.OnBeginCheck += new Filter.BeginCheck(FirstDigitCheck_OnBeginCheck);
            Filters.Add(FirstDigitCheck);            

            SameDigitCheck = new Filter("Same Digit Check", "", "samedigit");
            SameDigitCheck.OnBeginCheck += new Filter.BeginCheck(SameDigitCheck_OnBeginCheck); 
            Filters.Add(SameDigitCheck);

            PriorNumberCheck = new Filter("Prior Number Check", "Filter combinations based on the total of prior numbers", "prior");
            PriorNumberCheck.OnBeginCheck += new Filter.BeginCheck(PriorNumberCheck_OnBeginCheck);
            Filters.Add(PriorNumberCheck);

            PrimeNumberCheck = new Filter("Prime Number Check", "Filter combinations based on the total of prime numbers", "prime"); 
            PrimeNumberCheck.OnBeginCheck += new Filter.BeginCheck(PrimeNumberCheck_OnBeginCheck);
            Filters.Add(PrimeNumberCheck);

            OddCheck = new Filter("Odd Check", "Filter combinations based on odd numbers", "odd");
            OddCheck.OnBeginCheck += new Filter.BeginCheck(OddCheck_OnBeginCheck); 
            Filters.Add(OddCheck);

            EvenCheck = new Filter("Even Check", "Filter combinations based on even numbers", "even");
            EvenCheck.OnBeginCheck += new Filter.BeginCheck(EvenCheck_OnBeginCheck); 
            Filters.Add(EvenCheck);

            SumCheck = new Filter("Sum Check", "Filter combinations based on the sum", "sum");
            SumCheck.OnBeginCheck += new Filter.BeginCheck(SumCheck_OnBeginCheck); 
            Filters.Add(SumCheck);

            MultipleCheck = new Filter("Multiple Check", "Filter combinations based on the total number of multiples", "multiple");
            MultipleCheck.OnBeginCheck += new Filter.BeginCheck(MultipleCheck_OnBeginCheck); 
            Filters.Add(MultipleCheck);
            
            ConsecutiveCheck = new Filter("Consecutive Check", "Filter combinations based on the number of consecutive digits", "consecutive");
            ConsecutiveCheck.OnBeginCheck += new Filter.BeginCheck(ConsecutiveCheck_OnBeginCheck); 
            Filters.Add(ConsecutiveCheck);           

            EvenSuccessive = new Filter("Even Consecutive Check", "", "evensuccessive");
            EvenSuccessive.OnBeginCheck += new Filter.BeginCheck(EvenSuccessive_OnBeginCheck);
            Filters.Add(EvenSuccessive);

            OddSuccessive = new Filter("Odd Consecutive Check", "", "oddsuccessive");
            OddSuccessive.OnBeginCheck += new Filter.BeginCheck(OddSuccessive_OnBeginCheck); 
            Filters.Add(OddSuccessive);
            
            MinMaxFilter = new Filter("Min/Max Number Check", "", "minmax");
            MinMaxFilter.OnBeginCheck += new Filter.BeginCheck(MinMaxFilter_OnBeginCheck); 
            Filters.Add(MinMaxFilter);

            HotNumberCheck = new Filter("Hot Number Check", "Filter combinations based on the total of hot numbers", "hotnumber");
            HotNumberCheck.OnBeginCheck += new Filter.BeginCheck(HotNumberCheck_OnBeginCheck); 
            Filters.Add(HotNumberCheck);

            ColdNumberCheck = new Filter("Cold Number Check", "Filter combinations based on the total of cold numbers", "coldnumber");
            ColdNumberCheck.OnBeginCheck += new Filter.BeginCheck(ColdNumberCheck_OnBeginCheck); 
            Filters.Add(ColdNumberCheck);
            
            DrawnCheck = new Filter("Drawn Check", "", "drawn");
            DrawnCheck.OnBeginCheck += new Filter.BeginCheck(DrawnCheck_OnBeginCheck); 
            Filters.Add(DrawnCheck);

            DivisorCheck = new Filter("Divisors Sum Check", "Filter combinations based on the sum of divisors", "divisor");
            DivisorCheck.OnBeginCheck += new Filter.BeginCheck(DivisorCheck_OnBeginCheck); 
            Filters.Add(DivisorCheck);

            PriorDivisorFilter = new Filter("Prior Divisors Check", "", "priordivisor");
            PriorDivisorFilter.OnBeginCheck += new Filter.BeginCheck(PriorDivisorFilter_OnBeginCheck);
            Filters.Add(PriorDivisorFilter);

            SameDivisorFilter = new Filter("Same Divisors Check", "", "samedivisor");
            SameDivisorFilter.OnBeginCheck += new Filter.BeginCheck(SameDivisorFilter_OnBeginCheck);
            Filters.Add(SameDivisorFilter);

            // Its key pastdivisor matches the pastdivisor_from and pastdivisor_to settings that
            // PastDivisorsFilter reads directly.
            PastDivisorsFilter = new Filter("Past Divisors Check", "", "pastdivisor");
            PastDivisorsFilter.OnBeginCheck += new Filter.BeginCheck(PastDivisorsFilter_OnBeginCheck);
            Filters.Add(PastDivisorsFilter);

            DistanceFilter = new Filter("Distance Check", "", "distance");
            DistanceFilter.OnBeginCheck += new Filter.BeginCheck(DistanceFilter_OnBeginCheck);
            Filters.Add(DistanceFilter);

            PriorDistanceFilter = new Filter("Prior Distance Check", "", "priordistance");
            PriorDistanceFilter.OnBeginCheck += new Filter.BeginCheck(PriorDistanceFilter_OnBeginCheck);
            Filters.Add(PriorDistanceFilter);

            SameDistanceFilter = new Filter("Same Distance Check", "", "samedistance");
            SameDistanceFilter.OnBeginCheck += new Filter.BeginCheck(SameDistanceFilter_OnBeginCheck);
            Filters.Add(SameDistanceFilter);

            ACValueFilter = new Filter("AC Value Check", "", "acvalue");
            ACValueFilter.OnBeginCheck += new Filter.BeginCheck(ACValueFilter_OnBeginCheck);
            Filters.Add(ACValueFilter);

            PastDistanceFilter = new Filter("Past Distance Check", "", "pastdistance");
            PastDistanceFilter.OnBeginCheck += new Filter.BeginCheck(PastDistanceFilter_OnBeginCheck);
            Filters.Add(PastDistanceFilter);
            
            PositionalFilter = new Filter("Positional Check", "", "position");
            PositionalFilter.OnBeginCheck += new Filter.BeginCheck(PositionalFilter_OnBeginCheck);
            Filters.Add(PositionalFilter);

            SamePositionFilter = new Filter("Same Position Check", "", "samepos");
            SamePositionFilter.OnBeginCheck += new Filter.BeginCheck(SamePositionFilter_OnBeginCheck);
            Filters.Add(SamePositionFilter);

            PositionSumFilter = new Filter("Position Sum Check", "", "sumpos");
            PositionSumFilter.OnBeginCheck += new Filter.BeginCheck(PositionSumFilter_OnBeginCheck);
            Filters.Add(PositionSumFilter);

            RangeFilter = new Filter("Ranges Check", "", "range");
            RangeFilter.OnBeginCheck += new Filter.BeginCheck(RangeFilter_OnBeginCheck);
            Filters.Add(RangeFilter);

            RootFilter = new Filter("Digital Root Check", "", "root");
            RootFilter.OnBeginCheck += new Filter.BeginCheck(RootFilter_OnBeginCheck);
            Filters.Add(RootFilter);

            RootSumFilter = new Filter("Digital Root Sum Check", "", "rootsum");
            RootSumFilter.OnBeginCheck += new Filter.BeginCheck(RootSumFilter_OnBeginCheck);
            Filters.Add(RootSumFilter);

            RootPriorFilter = new Filter("Prior Digital Root Check", "", "rootprior");
            RootPriorFilter.OnBeginCheck += new Filter.BeginCheck(RootPriorFilter_OnBeginCheck);
            Filters.Add(RootPriorFilter);

            RootSameFilter = new Filter("Same Digital Root Check", "", "rootsame");
            RootSameFilter.OnBeginCheck += new Filter.BeginCheck(RootSameFilter_OnBeginCheck);
            Filters.Add(RootSameFilter);            

            LuckyNumberFilter = new Filter("Lucky Number Check", "", "luckynumber");
            LuckyNumberFilter.OnBeginCheck += new Filter.BeginCheck(LuckyNumberFilter_OnBeginCheck);
            Filters.Add(LuckyNumberFilter);

            LowFilter = new Filter("Low Number Check", "", "low");
            LowFilter.OnBeginCheck += new Filter.BeginCheck(LowFilter_OnBeginCheck);
            Filters.Add(LowFilter);

            HighFilter = new Filter("High Number Check", "", "high");
            HighFilter.OnBeginCheck += new Filter.BeginCheck(HighFilter_OnBeginCheck);
            Filters.Add(HighFilter);

            SmallThirdFilter = new Filter("Small Number Check", "", "small");
            SmallThirdFilter.OnBeginCheck += new Filter.BeginCheck(SmallThirdFilter_OnBeginCheck);
            Filters.Add(SmallThirdFilter);

            MiddleThirdFilter = new Filter("Middle Number Check", "", "middle");
            MiddleThirdFilter.OnBeginCheck += new Filter.BeginCheck(MiddleThirdFilter_OnBeginCheck);
            Filters.Add(MiddleThirdFilter);

            LargeThirdFilter = new Filter("Large Number Check", "", "large");
            LargeThirdFilter.OnBeginCheck += new Filter.BeginCheck(LargeThirdFilter_OnBeginCheck);
            Filters.Add(LargeThirdFilter);

            PastSumFilter = new Filter("Past Sum Check", "", "pastsum");
            PastSumFilter.OnBeginCheck += new Filter.BeginCheck(PastSumFilter_OnBeginCheck);
            Filters.Add(PastSumFilter);

            LastDigitSum = new Filter("Last Digit Sum Check", "", "lastdigitsum");
            LastDigitSum.OnBeginCheck += new Filter.BeginCheck(LastDigitSum_OnBeginCheck);
            Filters.Add(LastDigitSum);
            
            // Its handler tallies how many balls leave remainder 0, 1 or 2 when divided by 3.
            DivideThreeCheck = new Filter("012 Type Check", "", "dividethree");
            DivideThreeCheck.OnBeginCheck += new Filter.BeginCheck(DivideThreeCheck_OnBeginCheck);            
            Filters.Add(DivideThreeCheck);

            DoubleDigitCheck = new Filter("Double Digit Check", "", "double");
            DoubleDigitCheck.OnBeginCheck += new Filter.BeginCheck(DoubleDigitCheck_OnBeginCheck);
            Filters.Add(DoubleDigitCheck);

            ReverseDigitCheck = new Filter("Reverse Digit Check", "", "reverse");
            ReverseDigitCheck.OnBeginCheck += new Filter.BeginCheck(ReverseDigitCheck_OnBeginCheck);
            Filters.Add(ReverseDigitCheck);

            InBetweenCheck = new Filter("In Between Check", "", "between");
            InBetweenCheck.OnBeginCheck += new Filter.BeginCheck(InBetweenCheck_OnBeginCheck);
            Filters.Add(InBetweenCheck);

            BeforeAfterCheck = new Filter("Before After Check", "", "digit");
            BeforeAfterCheck.OnBeginCheck += new Filter.BeginCheck(BeforeAfterCheck_OnBeginCheck);
            Filters.Add(BeforeAfterCheck);

            AdditionCheck = new Filter("Addition Check", "", "add");
            AdditionCheck.OnBeginCheck += new Filter.BeginCheck(AdditionCheck_OnBeginCheck);
            Filters.Add(AdditionCheck);
        }

        #endregion

        #region Addition Check

        /// <summary>
        /// Counts pairs of balls whose sum is itself a ball of the same pick. For 2, 3, 5 and 8,
        /// only 2+3 and 3+5 match, giving 2. Any exception is logged and rejects the pick.
        /// </summary>
        private bool AdditionCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            try
            {
                int validcount = 0;
                // The outer index stops one short and the inner one starts at i + 1, so each
                // unordered pair is visited exactly once.
                for (int i = 0; i < pick.Machines[0].Balls.Count - 1; i++)
                {
                    for (int j = i + 1; j < pick.Machines[0].Balls.Count; j++)
                    {
                        int sum = pick.Machines[0].Balls[i].Value + pick.Machines[0].Balls[j].Value;
                        if (pick.Machines[0].Balls.Contains(sum))
                            validcount++;
                    }
                }

                if (validcount < this.AdditionCheck.From || validcount > this.AdditionCheck.To)
                    return false;
                
                return true;
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
                return false;
            }
        }

        #endregion

        #region Before After Digit

        /// <summary>
        /// Counts pick balls that sit directly next to a ball of the previous drawing. A previous
        /// drawing of 10 and 20 marks 9, 11, 19 and 21, so a pick of 11, 19 and 30 scores 2.
        /// </summary>
        private bool BeforeAfterCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            Pick prev = Workspace.FetchPreviousPick(pick);
            ListDictionary dictionary = new ListDictionary();
            // Two previous balls can mark the same neighbour, as 10 and 12 both mark 11, so the
            // Contains checks keep the keys unique. ListDictionary.Add throws on a duplicate key.
            // The first drawing has no previous one, so it marks nothing.
            if (prev != null)
            foreach (Ball ball in prev.Machines[0].Balls)
            {
                int below = ball.Value - 1;
                int above = ball.Value + 1;
                if (!dictionary.Contains(below))
                    dictionary.Add(below, 0);
                if (!dictionary.Contains(above))
                    dictionary.Add(above, 0);
            }

            int validcount = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if (dictionary.Contains(ball.Value))
                    validcount++;
            }

            if (validcount < this.BeforeAfterCheck.From || validcount > this.BeforeAfterCheck.To)
                return false;

            return true;
        }

        #endregion

        #region In Between Check

        /// <summary>
        /// Finds gaps of exactly 2 between neighbouring balls of the previous drawing and records
        /// the value between them. The pick scores one for each ball equal to such a value. A
        /// previous drawing of 4, 6, 9 and 11 marks 5 and 10.
        /// </summary>
        private bool InBetweenCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            try
            {
                // When no previous drawing is returned, the member access below throws, and the
                // catch block logs it and rejects the pick.
                Pick previouspick = Workspace.FetchPreviousPick(pick);
                ListDictionary dictionary = new ListDictionary();
                // Neighbours are taken in stored order. GetDistance returns 0 whenever the second
                // value is not larger, so only a rising step of 2 marks a value.
                for (int i = 0; i < previouspick.Machines[0].Balls.Count - 1; i++)
                {
                    int distance = GetDistance(previouspick.Machines[0].Balls[i].Value, previouspick.Machines[0].Balls[i + 1].Value);
                    if (distance == 2)
                    {
                        dictionary.Add(previouspick.Machines[0].Balls[i].Value + 1, 0);
                    }
                }
                int count = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    if (dictionary.Contains(ball.Value))
                        count++;
                }

                if (count < this.InBetweenCheck.From || count > this.InBetweenCheck.To)
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
                return false;
            }
        }

        #endregion

        #region Reverse Digit Check

        /// <summary>
        /// Counts pairs of balls whose two-digit forms are reverses of each other, such as 12 and
        /// 21, or 5 and 50 through the padded form 05. Values whose reversal equals themselves,
        /// such as 11 or 22, are skipped. Any exception is logged and rejects the pick.
        /// </summary>
        private bool ReverseDigitCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            try
            {
                int count = 0;

                for (int i = 0; i < pick.Machines[0].Balls.Count - 1; i++)
                {
                    // D2 pads to at least two digits, so 7 becomes 07 and reverses to 70. Only the
                    // first two characters are swapped.
                    string reversenum = string.Format("{0:D2}", pick.Machines[0].Balls[i].Value);
                    reversenum = reversenum[1] +  reversenum[0].ToString();
                    if (int.Parse(reversenum) != pick.Machines[0].Balls[i].Value)
                    {
                        // Only later balls are compared, so each pair counts once whichever of the
                        // two comes first.
                        for (int j = i + 1; j < pick.Machines[0].Balls.Count; j++)
                        {
                            string revnum2 = string.Format("{0:D2}", pick.Machines[0].Balls[j].Value);
                            if (reversenum == revnum2)
                                count++;
                        }
                    }
                }

                if (count < this.ReverseDigitCheck.From || count > this.ReverseDigitCheck.To)
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
                return false;
            }
        }

        #endregion

        #region Double Digit check

        /// <summary>
        /// Counts balls whose padded form repeats one digit, such as 11, 22 or 33. 5 pads to 05 and
        /// does not count; 0 pads to 00 and would.
        /// </summary>
        private bool DoubleDigitCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            try
            {
                int count = 0;

                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    string numtocheck = string.Format("{0:D2}", ball.Value);
                    if(numtocheck[0] == numtocheck[1])
                        count++;
                }

                if (count < this.DoubleDigitCheck.From || count > this.DoubleDigitCheck.To)
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
                return false;
            }
        }

        #endregion

        #region Position Sum and Same Position

        /// <summary>
        /// For each pick ball, counts the drawings in the DrawingCutoff window whose sorted ball at
        /// the same position equals it, then sums those counts. If the pick holds 5 at position 0
        /// and two past drawings have 5 as their lowest ball, that ball adds 2.
        /// </summary>
        private bool PositionSumFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            Pick[] pickArray;
            // A pick with Index -1 uses the overload without an index. Any other pick passes its
            // own Index along. The same choice recurs in the other window-based checks.
            if (pick.Index != -1)
                pickArray = Workspace.PickCutoff(Workspace.DrawingCutoff, pick.Index);
            else
                pickArray = Workspace.PickCutoff(Workspace.DrawingCutoff);

            ListDictionary dictionary = new ListDictionary();
            foreach (Pick pick2 in pickArray)
            {
                // Past drawings are sorted so position k means their k-th lowest ball. The pick
                // itself is read in its current order.
                pick2.Machines[0].Balls.Sort();
                int index = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    // Keys are added on the first past drawing, so a value that never matches
                    // still reads as 0.
                    if (!dictionary.Contains(ball.Value))
                        dictionary.Add(ball.Value, 0);
                    if (ball.Value == pick2.Machines[0].Balls[index].Value)
                        dictionary[ball.Value] = (int)dictionary[ball.Value] + 1;
                    index++;
                }
            }

            int sum = 0;
            // Loops over the game's Drawn count, so the pick's first machine must hold at least
            // that many balls.
            for (int i = 0; i < Workspace.SelectedGame.Machines[0].Drawn; i++)
            {
                // With no earlier drawings the dictionary is empty and the count is 0.
                int count = Convert.ToInt32(dictionary[pick.Machines[0].Balls[i].Value]);
                sum += count;
            }

            if (sum < this.PositionSumFilter.From || sum > this.PositionSumFilter.To)
                return false;

            return true;
        }

        /// <summary>
        /// Builds the same per-position tallies as PositionSumFilter but scores how many distinct
        /// tally values occur. Tallies 0, 0, 2, 1, 0, 2 give the distinct values 0, 1 and 2, so the
        /// score is 3.
        /// </summary>
        private bool SamePositionFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            Pick[] pickArray;
            if (pick.Index != -1)
                pickArray = Workspace.PickCutoff(Workspace.DrawingCutoff, pick.Index);
            else
                pickArray = Workspace.PickCutoff(Workspace.DrawingCutoff);

            ListDictionary dictionary = new ListDictionary();
            foreach (Pick pick2 in pickArray)
            {
                pick2.Machines[0].Balls.Sort();
                int index = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    if (!dictionary.Contains(ball.Value))
                        dictionary.Add(ball.Value, 0);
                    if (ball.Value == pick2.Machines[0].Balls[index].Value)
                        dictionary[ball.Value] = (int)dictionary[ball.Value] + 1;
                    index++;
                }
            }

            // Keys are the tallies themselves; the stored 0 is only a placeholder so Count gives
            // the number of distinct tallies.
            ListDictionary samenum = new ListDictionary();
            for (int i = 0; i < Workspace.SelectedGame.Machines[0].Drawn; i++)
            {
                // With no earlier drawings the dictionary is empty and the count is 0.
                int count = Convert.ToInt32(dictionary[pick.Machines[0].Balls[i].Value]);
                if (!samenum.Contains(count))
                    samenum.Add(count, 0);
            }

            if (samenum.Count < this.SamePositionFilter.From || samenum.Count > this.SamePositionFilter.To)
                return false;

            return true;
        }

        #endregion

        #region Prior Divisors

        /// <summary>
        /// Takes the divisor sum of each ball in the previous drawing, keeping each sum once, then
        /// counts pick balls whose divisor sum is among them. With no previous drawing, or after a
        /// logged exception, the pick passes.
        /// </summary>
        private bool PriorDivisorFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            try
            {
                Pick prev = Workspace.FetchPreviousPick(pick);
                if (prev != null)
                {
                    BallCollection collection = new BallCollection();
                    foreach (Ball ball in prev.Machines[0].Balls)
                    {
                        // SumofDivisors leaves out the number itself, so every prime maps to 1 and
                        // several balls can share one key.
                        int item = this.SumofDivisors(ball.Value);
                        if (!collection.Contains(item))
                        {
                            collection.Add(item);
                        }
                    }

                    int matchedcount = 0;

                    foreach (Ball ball in pick.Machines[0].Balls)
                    {
                        int copyitem = SumofDivisors(ball.Value);
                        if (collection.Contains(copyitem))
                        {
                            collection.Remove(copyitem.ToString());
                            matchedcount++;
                        }
                    }

                    if (matchedcount < this.PriorDivisorFilter.From || matchedcount > this.PriorDivisorFilter.To)
                        return false;

                    return true;
                }
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
            }
            return true;
        }

        #endregion

        #region Same Divisors

        /// <summary>
        /// Counts distinct divisor sums among the pick's balls. Primes all give 1 and 12 gives 16,
        /// so 2, 3 and 12 score 2.
        /// </summary>
        private bool SameDivisorFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            ListDictionary samedig = new ListDictionary();
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                int key = SumofDivisors(ball.Value);
                if (!samedig.Contains(key))
                {
                    samedig.Add(key, 1);
                }
            }

            if (samedig.Count < this.SameDivisorFilter.From || samedig.Count > this.SameDivisorFilter.To)
                return false;

            return true;
        }

        #endregion

        #region Same Root

        /// <summary>
        /// Counts distinct digital roots among the balls. 19, 28 and 5 have roots 1, 1 and 5, so
        /// the score is 2.
        /// </summary>
        private bool RootSameFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            ListDictionary samedig = new ListDictionary();
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                int key = SumofDigits(ball.Value);
                if (!samedig.Contains(key))
                {
                    samedig.Add(key, 1);
                }
            }

            if (samedig.Count < this.RootSameFilter.From || samedig.Count > this.RootSameFilter.To)
                return false;

            return true;
        }

        #endregion

        #region Previous Distance

        /// <summary>
        /// Collects the distinct gaps between neighbouring balls of the previous drawing, then
        /// counts the pick's neighbouring gaps found among them. With no previous drawing the pick
        /// passes.
        /// </summary>
        private bool PriorDistanceFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            Pick prev = Workspace.FetchPreviousPick(pick);
            if (prev != null)
            {
                BallCollection collection = new BallCollection();
                for (int i = 0; i < prev.Machines[0].Balls.Count - 1; i++)
                {
                    int first = prev.Machines[0].Balls[i].Value;
                    int last = prev.Machines[0].Balls[i + 1].Value;
                    // Neighbours are taken in stored order. The gap is last minus first, or 0 when
                    // last is not larger.
                    int distance = GetDistance(first, last);
                    if (!collection.Contains(distance))
                    {
                        collection.Add(distance);
                    }
                }

                int matchedcount = 0;

                for (int i1 = 0; i1 < pick.Machines[0].Balls.Count - 1; i1++)
                {
                    int first = pick.Machines[0].Balls[i1].Value;
                    int last = pick.Machines[0].Balls[i1 + 1].Value;
                    int distance = GetDistance(first, last);
                    if (collection.Contains(distance))
                    {
                        collection.Remove(distance.ToString());
                        matchedcount++;
                    }
                }

                if (matchedcount < this.PriorDistanceFilter.From || matchedcount > this.PriorDistanceFilter.To)
                    return false;

                return true;
            }

            return true;
        }

        #endregion

        #region Same Distance

        /// <summary>
        /// Counts distinct gaps between neighbouring balls. For 1, 3, 5 and 10 the gaps are 2, 2
        /// and 5, so the score is 2.
        /// </summary>
        private bool SameDistanceFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            ListDictionary samedist = new ListDictionary();
            for (int i = 0; i < pick.Machines[0].Balls.Count - 1; i++)
            {
                int first = pick.Machines[0].Balls[i].Value;
                int last = pick.Machines[0].Balls[i + 1].Value;
                int distance = 0;
                // Counting steps from first to last gives last minus first, or 0 when last is not
                // larger; this is the same result as GetDistance.
                for (int j = first; j < last; j++)
                {
                    distance++;
                }
                if (!samedist.Contains(distance))
                {
                    samedist.Add(distance, 1);
                }
            }

            if (samedist.Count < this.SameDistanceFilter.From || samedist.Count > this.SameDistanceFilter.To)
                return false;

            return true;
        }

        #endregion

        #region 012 Type Check

        /// <summary>
        /// Tallies how many balls leave remainder 0, 1 and 2 when divided by 3 and scores the
        /// largest tally. For 3, 6, 7, 10 and 11 the tallies are 2, 2 and 1, so the score is 2.
        /// </summary>
        private bool DivideThreeCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int most = 0;
            for (int i = 0; i < 3; i++)
            {
                int count = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    if (i == ball.Value % 3)
                    {
                        count++;
                    }
                }

                if (count > most)
                {
                    most = count;
                }
            }

            if (most < this.DivideThreeCheck.From || most > this.DivideThreeCheck.To)
                return false;

            return true;
        }

        #endregion

        #region Last Digit Sum

        /// <summary>
        /// Sums the second character of each padded value, which is the last digit of one- and
        /// two-digit balls. For 7, 15 and 23 the sum is 7 + 5 + 3 = 15.
        /// </summary>
        private bool LastDigitSum_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int sum = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                string checknum = string.Format("{0:D2}", ball.Value);
                string digit = checknum.Substring(1, 1);
                sum += int.Parse(digit);
            }
            if (sum < this.LastDigitSum.From || sum > this.LastDigitSum.To)
                return false;

            return true;
        }

        #endregion

        #region Successive Count

        /// <summary>
        /// Returns the length of the longest run of adjacent balls, in stored order, that all have
        /// the given parity. A lone ball of that parity yields 0 rather than 1, since counting only
        /// starts when a second one follows. For odd, odd, even, odd, odd, odd the result is 3.
        /// </summary>
        private int SuccessiveStat_Value(LotteryManager.Interfaces.Pick pick, ParityType parity)
        {
            int srnum = 0;
            int max = 0;
            bool inrun = false;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if (Ball.OddEven(ball.Value) == parity)
                {
                    if (inrun)
                    {
                        // The first ball of a run is only flagged through inrun. The jump from 0
                        // to 2 here counts it together with the second ball.
                        if (srnum == 0)
                        {
                            srnum++;
                        }
                        srnum++;
                        if (max < srnum)
                        {
                            max = srnum;
                        }
                    }
                    inrun = true;
                }
                else
                {
                    // A ball of the other parity ends the run, and the next matching ball starts a
                    // new one.
                    srnum = 0;
                    inrun = false;
                }
            }

            return max;
        }

        #endregion

        #region Odd Successive

        /// <summary>
        /// Passes when the longest run of adjacent odd balls lies in range. A pick with no two odd
        /// balls side by side scores 0.
        /// </summary>
        private bool OddSuccessive_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            
            int max = this.SuccessiveStat_Value(pick, ParityType.Odd);
            if (max < this.OddSuccessive.From || max > this.OddSuccessive.To)
                return false;

            return true;
        }

        #endregion

        #region Even Successive

        /// <summary>
        /// Same as the odd version with even parity. For 2, 4, 7, 8 the longest even run is 2.
        /// </summary>
        private bool EvenSuccessive_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int max = this.SuccessiveStat_Value(pick, ParityType.Even);
            if (max < this.EvenSuccessive.From || max > this.EvenSuccessive.To)
                return false;

            return true;
        }

        #endregion

        #region Distance between two numbers

        /// <summary>
        /// Counts upward from first to last, giving last minus first when last is larger and 0
        /// otherwise. For 5 and 12 the result is 7.
        /// </summary>
        private int GetDistance(int first, int last)
        {
            int distance = 0;
            for (int i = first; i < last; i++)
            {
                distance++;
            }
            return distance;
        }

        // Distance between the lowest and the highest ball of a pick
        private int GetDistance(LotteryManager.Interfaces.Pick pick)
        {
            int result = 0;
            // The last index comes from the game's Drawn count, not from the pick's own ball
            // count.
            int lastindex = Workspace.SelectedGame.Machines[0].Drawn - 1;
            // Sorting puts the lowest ball at index 0 and, when the machine holds exactly Drawn
            // balls, the highest at Drawn - 1.
            pick.Machines[0].Balls.Sort();
            int first = pick.Machines[0].Balls[0].Value;
            int last = pick.Machines[0].Balls[lastindex].Value;
            for (int number = first; number < last; number++)
            {
                result++;
            }
            return result;
        }
        
        #endregion

        #region AC Value
        /// <summary>
        /// Scores the number of distinct differences among all pairs of balls, minus Drawn - 1. For
        /// 1 through 6 the differences are only 1 to 5, giving 5 - 5 = 0. For 1, 2, 4 and 8 all six
        /// differences are distinct, giving 6 - 3 = 3.
        /// </summary>
        private bool ACValueFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {

            int size = pick.Machines[0].Drawn;
            // The array is sized by Drawn, and the loop below writes one slot per ball, so the
            // first machine must not hold more than Drawn balls.
            Array numberArray = Array.CreateInstance(typeof(int), size);
            ListDictionary processed = new ListDictionary();

            int number = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                numberArray.SetValue(ball.Value, number);
                number++;
            }

            Combinatorial.Combinations numbers = new Combinatorial.Combinations(numberArray, 2);
            foreach (Array currentArray in numbers)
            {
                BallCollection balls = new BallCollection();
                for (int i = 0; i < currentArray.Length; i++)
                {
                    int currentValue = (int)currentArray.GetValue(i);
                    balls.Add(currentValue);
                }

                // Each enumerated array holds two values from the pick. Sorting them lets the gap
                // be measured from the lower value up to the higher.
                balls.Sort();

                int distance = GetDistance(balls[0].Value, balls[1].Value);
                if (processed.Contains(distance))
                {
                    processed[distance] = (int)processed[distance] + 1;
                }
                else
                {
                    processed.Add(distance, 1);
                }
            }

            int count = processed.Count - (pick.Machines[0].Drawn - 1);

            if (count < this.ACValueFilter.From || count > this.ACValueFilter.To)
                return false;

            return true;
        }
        #endregion

        #region Same Number of Digit

        /// <summary>
        /// Largest number of times one digit appears across all padded balls. Digits 0 through 9
        /// are tallied. For 11, 12 and 31 the digit 1 appears 4 times.
        /// </summary>
        private bool SameDigitCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int most = 0;
            for (int i = 0; i < 10; i++)
            {
                int count = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    // Padding makes 5 contribute the digits 0 and 5, so 0 can be the most frequent
                    // digit.
                    string checknum = string.Format("{0:D2}", ball.Value);
                    for (int j = 0; j < checknum.Length; j++)
                    {
                        if (i == int.Parse(checknum[j].ToString()))
                        {
                            count++;
                        }
                    }
                }

                if (most < count)
                {
                    most = count;
                }
            }

            if (most < this.SameDigitCheck.From || most > this.SameDigitCheck.To)
                return false;

            return true;
        }

        #endregion

        #region Past Divisors
        
        /// <summary>
        /// Rejects the pick when the total of its balls' divisor sums equals the total of any
        /// earlier drawing at offsets from From up to but not including To; a From of 0 is raised
        /// to 1. With From 0 and To 4 it compares offsets 1, 2 and 3. The bounds come from the
        /// saved pastdivisor settings, so they reflect the last save or load. From above To passes
        /// every pick, and an exception rejects it.
        /// </summary>
        private bool PastDivisorsFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int from = UserSettings.Default.pastdivisor_from;
            int to = UserSettings.Default.pastdivisor_to;
            ListDictionary dictionary = new ListDictionary();
            try
            {
                if (from <= to)
                {
                    int start = from;                    
                    if (start == 0)
                        start++;

                    int cutoff;
                    for (cutoff = start; cutoff < to; cutoff++)
                    {
                        int index = 0;
                        // Offsets count back from the pick's own Index, or from the number of
                        // drawing rows when the pick has no Index.
                        if (pick.Index != -1)
                            index = pick.Index - cutoff;
                        else
                            index = Workspace.Drawings.Rows.Count - cutoff;

                        // The drawing is looked up by its index written as a string.
                        Pick currentpick = Workspace.FetchPick(index.ToString());
                        int total = 0;
                        foreach (Ball ball2 in currentpick.Machines[0].Balls)
                        {
                            total += this.SumofDivisors(ball2.Value);
                        }

                        // The test below only asks whether a total is present, so repeated totals
                        // just raise a counter.
                        if (!dictionary.Contains(total))
                        {
                            dictionary.Add(total, 0);
                        }
                        else
                        {
                            dictionary[total] = (int)dictionary[total] + 1;
                        }
                    }

                    int checkcount = 0;
                    foreach (Ball ball in pick.Machines[0].Balls)
                    {
                        checkcount += SumofDivisors(ball.Value);
                    }

                    if (dictionary.Contains(checkcount))
                        return false;

                    return true;
                }

                return true;
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
            }
            return false;
        }

        #endregion

        #region Past Distance

        /// <summary>
        /// Same scheme as PastDivisorsFilter, comparing the spread from lowest to highest ball, but
        /// it reads this filter's own From and To as the offset bounds. With From 2 and To 5 the
        /// drawings 2, 3 and 4 back are compared. A match rejects the pick, From above To passes
        /// it, and an exception rejects it.
        /// </summary>
        private bool PastDistanceFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int from = PastDistanceFilter.From;
            int to = PastDistanceFilter.To; 
            try
            {
                if (from <= to)
                {
                    int start = from;
                    if (start == 0)
                        start++;

                    ListDictionary dictionary = new ListDictionary();
                    int cutoff;
                    for (cutoff = start; cutoff < to; cutoff++)
                    {
                        int index = 0;
                        if (pick.Index != -1)
                            index = pick.Index - cutoff;
                        else
                            index = Workspace.Drawings.Rows.Count - cutoff;

                        Pick currentpick = Workspace.FetchPick(index.ToString());
                        // GetDistance sorts the fetched drawing's balls before reading its two
                        // ends.
                        int distance = GetDistance(currentpick);
                        if (!dictionary.Contains(distance))
                        {
                            dictionary.Add(distance, 0);
                        }
                        else
                        {
                            dictionary[distance] = (int)dictionary[distance] + 1;
                        }
                    }

                    // This sorts the candidate pick's first machine as well before measuring its
                    // spread.
                    int checkdistance = GetDistance(pick);

                    if (dictionary.Contains(checkdistance))
                        return false;

                    return true;
                }

                return true;
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
            }
            return false;
        }

        #endregion

        #region Past Sum

        /// <summary>
        /// Same scheme again for the plain ball sum. Here FetchPick receives the pick and the
        /// offset directly instead of a computed row index.
        /// </summary>
        private bool PastSumFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            try
            {
                int from = PastSumFilter.From;
                int to = PastSumFilter.To;
                if (from <= to)
                {
                    int start = from;
                    if (start == 0)
                        start++;

                    ListDictionary dictionary = new ListDictionary();
                    int cutoff;
                    for (cutoff = start; cutoff < to; cutoff++)
                    {
                        Pick currentpick = Workspace.FetchPick(pick, cutoff);
                        int sum = currentpick.Machines[0].Balls.Sum();
                        if (!dictionary.Contains(sum))
                        {
                            dictionary.Add(sum, 0);
                        }
                        else
                        {
                            dictionary[sum] = (int)dictionary[sum] + 1;
                        }
                    }

                    int checksum = pick.Machines[0].Balls.Sum();

                    if (dictionary.Contains(checksum))
                        return false;

                    return true;
                }

                return true;
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
            }
            return false;
        }

        #endregion

        #region Even Check

        /// <summary>
        /// Counts even balls across every machine of the pick, using each Ball's own Parity.
        /// </summary>
        private bool EvenCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int count = 0;
            foreach (BallMachine machine in pick.Machines)
            {
                foreach (Ball ball in machine.Balls)
                {
                    if (ball.Parity == ParityType.Even)
                    {
                        count++;
                    }
                }
            }

            if (count < this.EvenCheck.From || count > this.EvenCheck.To)
                return false;

            return true;
        }

        #endregion
                
        #region Small 3rd Check

        /// <summary>
        /// With MaxBallValue 49 the third is 16, and balls up to 16 count.
        /// </summary>
        private bool SmallThirdFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            // Integer division drops the remainder, so the three bands need not be equal in size.
            // The middle and large checks use the same boundary.
            int third = Workspace.SelectedGame.Machines[0].MaxBallValue / 3;
            int count = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if (ball.Value <= third)
                    count++;
            }           

            if (count < this.SmallThirdFilter.From || count > this.SmallThirdFilter.To)
                return false;

            return true;
        }

        #endregion

        #region Middle 3rd Check

        /// <summary>
        /// Counts balls above the first third and no more than twice it; with MaxBallValue 49 that
        /// is 17 to 32.
        /// </summary>
        private bool MiddleThirdFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int third = Workspace.SelectedGame.Machines[0].MaxBallValue / 3;
            int count = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if (ball.Value > third && third * 2 >= ball.Value)
                    count++;
            }

            if (count < this.MiddleThirdFilter.From || count > this.MiddleThirdFilter.To)
                return false;

            return true;
        }

        #endregion

        #region Large 3rd Check

        /// <summary>
        /// With MaxBallValue 49 this counts balls of 33 or more.
        /// </summary>
        private bool LargeThirdFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int third = Workspace.SelectedGame.Machines[0].MaxBallValue / 3;
            int count = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                // Above twice the third. Together with the small and middle checks, every ball
                // from 1 upward falls into exactly one band.
                if (third * 2 < ball.Value)
                    count++;
            }

            if (count < this.LargeThirdFilter.From || count > this.LargeThirdFilter.To)
                return false;

            return true;
        }

        #endregion

        #region High Check
        /// <summary>
        /// Counts balls above half the maximum. With MaxBallValue 49 half is 24, so high balls are
        /// 25 and up, the complement of LowFilter's 24 and under.
        /// </summary>
        private bool HighFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int half = Workspace.SelectedGame.Machines[0].MaxBallValue / 2;

            int count = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if (ball.Value > half)
                    count++;
            }

            if (count < this.HighFilter.From || count > this.HighFilter.To)
                return false;

            return true;
        }
        #endregion

        #region Low Check

        /// <summary>
        /// Counts balls at or below half the maximum; with MaxBallValue 50 that is 1 to 25.
        /// </summary>
        private bool LowFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int half = Workspace.SelectedGame.Machines[0].MaxBallValue / 2;

            int count = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if (ball.Value <= half)
                    count++;
            }

            if (count < this.LowFilter.From || count > this.LowFilter.To)
                return false;

            return true;
        }
        #endregion

        #region Lucky Number Check

        /// <summary>
        /// On its first call, builds a set of odd numbers from 1 to MaxBallValue by stepping three
        /// counters over the odd values. It then counts pick balls in that set. The set is kept in
        /// LuckyBalls for every later call.
        /// </summary>
        private bool LuckyNumberFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            if (LuckyBalls == null)
            {
                LuckyBalls = new BallCollection();
                int everythird = 1;
                int everyseventh = 1;
                int everyninth = 1;
                // Only odd numbers reach the counters. Every third odd value is dropped; of the
                // rest every seventh is dropped; of those left every ninth is dropped, and the
                // others are added. The first kept values are 1, 3, 7, 9, 13, 15 and 21.
                for (int number = 1; number <= Workspace.SelectedGame.Machines[0].MaxBallValue; number++)
                {
                    if (Ball.OddEven(number) == ParityType.Odd)
                    {
                        if (everythird == 3)
                        {
                            everythird = 1;
                        }
                        else
                        {
                            if (everyseventh == 7)
                            {
                                everyseventh = 1;
                            }
                            else
                            {
                                if (everyninth == 9)
                                {
                                    everyninth = 1;
                                }
                                else
                                {
                                    LuckyBalls.Add(number);
                                    everyninth++;
                                }
                                everyseventh++;
                            }
                            everythird++;
                        }
                    }
                }
            }

            int count = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if (LuckyBalls.Contains(ball.Value))
                    count++;
            }

            if (count < this.LuckyNumberFilter.From || count > this.LuckyNumberFilter.To)
                return false;

            return true;

        }

        #endregion

        #region Prior Digital Root
        /// <summary>
        /// Counts pick balls whose digital root is among the distinct roots of the previous
        /// drawing. When drawings are not loaded or there is no previous drawing, the pick passes.
        /// </summary>
        private bool RootPriorFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            if (Workspace.DrawingsLoaded())
            {
                Pick prev = Workspace.FetchPreviousPick(pick);
                if (prev != null)
                {
                    BallCollection collection = new BallCollection();
                    foreach (Ball ball in prev.Machines[0].Balls)
                    {
                        int item = SumofDigits(ball.Value);
                        if (!collection.Contains(item))
                        {
                            collection.Add(item);
                        }
                    }

                    int matchedcount = 0;

                    foreach (Ball ball in pick.Machines[0].Balls)
                    {
                        int copyitem = SumofDigits(ball.Value);
                        if (collection.Contains(copyitem))
                        {
                            collection.Remove(copyitem.ToString());
                            matchedcount++;
                        }
                    }

                    if (matchedcount < this.RootPriorFilter.From || matchedcount > this.RootPriorFilter.To)
                        return false;
                }
            }

            return true;
        }

        #endregion

        #region Digital Root Sum Check

        /// <summary>
        /// Adds the digital roots of all balls; for 19, 28 and 5 the total is 1 + 1 + 5 = 7.
        /// </summary>
        private bool RootSumFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int count = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                count += SumofDigits(ball.Value);
            }

            if (count < this.RootSumFilter.From || count > this.RootSumFilter.To)
                return false;

            return true;
        }
        #endregion

        #region Sum of digits
        /// <summary>
        /// Repeatedly adds the tens part and the last digit until one digit remains. 49 becomes 13
        /// and then 4; values below 10, including 0, return unchanged.
        /// </summary>
        private int SumofDigits(int val)
        {
            if (val < 10)
                return val;
            return SumofDigits(val / 10 + val % 10);
        }
        #endregion       

        #region Digital Root Check

        /// <summary>
        /// Unlike the count-based checks, each ball's digital root must lie in From..To on its own,
        /// and the first ball outside rejects the pick.
        /// </summary>
        private bool RootFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                int value = SumofDigits(ball.Value);
                if (value < this.RootFilter.From || value > this.RootFilter.To)
                    return false;
            }

            return true;
        }

        #endregion

        #region Range Check

        /// <summary>
        /// Splits 1..MaxBallValue into blocks of ten, 1-10, 11-20 and so on. The number of pick
        /// balls in every block must lie within From..To. The last block can reach past
        /// MaxBallValue, so with 49 it is 41-50.
        /// </summary>
        private bool RangeFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            // Starting at 9 opens the first block at 1. The counter then climbs once per value, so
            // the next block opens ten values later.
            int count = 9;
            for (int i = 1; i <= Workspace.SelectedGame.Machines[0].MaxBallValue; i++)
            {
                if (count >= 9)
                {
                    int to = i + count;
                    int foundcount = 0;
                    foreach (Ball ball in pick.Machines[0].Balls)
                    {
                        if (ball.Value >= i && ball.Value <= to)
                            foundcount++;
                    }
                    if (foundcount < this.RangeFilter.From || foundcount > this.RangeFilter.To)
                        return false;
                    count = 0;

                }
                else
                {
                    count++;
                }
            }

            return true;
        }

        #endregion

        #region Positional Check

        /// <summary>
        /// For each pick ball, tallies at which sorted position it appeared in each drawing of the
        /// DrawingCutoff window. Every position's tally, including positions where the ball never
        /// appeared, must lie within From..To. With From above 0, a ball must have appeared at
        /// every position.
        /// </summary>
        private bool PositionalFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            Pick[] pickArray;
            if (pick.Index != -1)
                pickArray = Workspace.PickCutoff(Workspace.DrawingCutoff, pick.Index);
            else
                pickArray = Workspace.PickCutoff(Workspace.DrawingCutoff);

            foreach (Ball ball in pick.Machines[0].Balls)
            {
                ListDictionary samepos = new ListDictionary();
                // Positions are numbered 1 to Drawn, and each starts at 0 for every pick ball.
                for (int i = 1; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                {
                    samepos.Add(i, 0);
                }

                foreach (Pick pick2 in pickArray)
                {
                    pick2.Machines[0].Balls.Sort();
                    int index = 1;
                    foreach (Ball ball2 in pick2.Machines[0].Balls)
                    {
                        if (ball2.Value == ball.Value)
                        {
                            samepos[index] = (int)samepos[index] + 1;
                            // The scan stops at the first match, so each past drawing adds to at
                            // most one position.
                            break;
                        }
                        index++;
                    }
                }

                foreach (DictionaryEntry entry in samepos)
                {
                    int count = (int)entry.Value;
                    if (count < this.PositionalFilter.From || count > this.PositionalFilter.To)
                    {
                        return false;
                    }
                }
            }

            return true;
        }        

        #endregion

        #region Distance Check

        /// <summary>
        /// Scores the spread between the lowest and highest ball after sorting; with 3 and 45 at
        /// the ends it is 42.
        /// </summary>
        private bool DistanceFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int result = 0;
            int lastindex = Workspace.SelectedGame.Machines[0].Drawn - 1;
            pick.Machines[0].Balls.Sort();
            int first = pick.Machines[0].Balls[0].Value;
            int last = pick.Machines[0].Balls[lastindex].Value;
            for (int number = first; number < last; number++)
            {
                result++;
            }

            if (result < this.DistanceFilter.From || result > this.DistanceFilter.To)
                return false;

            return true;
        }

        #endregion

        #region Divisor Check

        /// <summary>
        /// Adds the divisor sums of all balls: 12 contributes 16 and any prime contributes 1.
        /// </summary>
        private bool DivisorCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int result = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                result += SumofDivisors(ball.Value);
            }

            if (result < this.DivisorCheck.From || result > this.DivisorCheck.To)
                return false;

            return true;
        }

        /// <summary>
        /// Starts at 1 so 1 is always included. Each divisor i found adds itself and its partner
        /// number / i, a square root once.
        /// </summary>
        private int SumofDivisors(int number)
        {
            int result = 1;
            //Add divisors up to the number's square root.
            int howmanyDivisorsAreSmaller =(int)Math.Sqrt(number);
            // For 12 the loop runs i = 2 and 3, adding 2 + 6 and 3 + 4 for a total of 16. For 16
            // it adds 2 + 8 and then 4 once, for 15. The number itself is never added, and 1
            // returns 1.
            for (int i = 2; i <= howmanyDivisorsAreSmaller; i++)
            {
                if (number % i == 0)
                {
                    result = result + i + (i == number / i ? 0 : number / i);
                }
            }
            return result;
        }

        #endregion

        #region Prior Number Check

        /// <summary>
        /// Counts, per machine, the pick's balls that are also present in the same machine of the
        /// previous drawing, and every machine's count must lie in range. Without loaded drawings
        /// or a previous drawing the pick passes.
        /// </summary>
        private bool PriorNumberCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            if (Workspace.DrawingsLoaded())
            {
                Pick prev = Workspace.FetchPreviousPick(pick);
                if (prev != null)
                {
                    for (int i = 0; i < pick.Machines.Count; i++)
                    {
                        int matchedcount = 0;
                        foreach (Ball ball in pick.Machines[i].Balls)
                        {
                            // Machines are matched by index, so the previous drawing must have at
                            // least as many machines as the pick.
                            if (prev.Machines[i].Balls.Contains(ball.Value))
                                matchedcount++;
                        }

                        if (matchedcount < this.PriorNumberCheck.From || matchedcount > this.PriorNumberCheck.To)
                            return false;
                    }
                }
            }

            return true;
        }

        #endregion

        #region Drawn Check

        /// <summary>
        /// For every pair of balls in the pick, counts the drawings in the DrawingCutoff window
        /// that contain both, and scores the total over all pairs. If 4 and 9 were drawn together
        /// twice and no other pair ever was, the score is 2.
        /// </summary>
        private bool DrawnCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int size = pick.Machines[0].Drawn;
            int result = 0;

            Array numberArray = Array.CreateInstance(typeof(int), size);
            int number = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                numberArray.SetValue(ball.Value, number);
                number++;
            }
            Combinatorial.Combinations numbers = new Combinatorial.Combinations(numberArray, 2);
            foreach (Array currentArray in numbers)
            {
                BallCollection balls = new BallCollection();
                for (int i = 0; i < currentArray.Length; i++)
                {
                    int currentValue = (int)currentArray.GetValue(i);
                    balls.Add(currentValue);
                }

                int sum = 0;
                
                // The window is fetched again for each pair with the same arguments, since it
                // depends only on the pick.
                Pick[] cutoffArray;
                if (pick.Index != -1)
                    cutoffArray = Workspace.PickCutoff(Workspace.DrawingCutoff, pick.Index);
                else
                    cutoffArray = Workspace.PickCutoff(Workspace.DrawingCutoff);
                foreach (Pick pick2 in cutoffArray)
                {
                    int matchcount = 0;
                    foreach (Ball ball2 in balls)
                    {
                        if (pick2.Machines[0].Balls.Contains(ball2.Value))
                            matchcount++;
                        // Checked after each ball, so a drawing adds at most 1 for each pair.
                        if (matchcount >= 2)
                        {
                            sum++;
                            break;
                        }
                    }
                }

                result += sum;
            }

            if (result < this.DrawnCheck.From || result > this.DrawnCheck.To)
                return false;

            return true;
        }

        #endregion

        #region Cold Number Check

        /// <summary>
        /// For each value 1 to MaxBallValue, walks the DrawingCutoff window in array order: a
        /// drawing containing the value resets a counter to 0, any other drawing adds 1. The final
        /// counter is the number of drawings after its last occurrence. A pick ball counts as cold
        /// when that number exceeds HotCutoff. A value seen only in the 2nd of 5 drawings ends at
        /// 3.
        /// </summary>
        private bool ColdNumberCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int result = 0;
            ListDictionary dictionary = new ListDictionary();
            Pick[] pickArray;

            if (pick.Index != -1)
                pickArray = Workspace.PickCutoff(Workspace.DrawingCutoff, pick.Index);
            else
                pickArray = Workspace.PickCutoff(Workspace.DrawingCutoff);

            for (int i = 1; i <= pick.Machines[0].MaxBallValue; i++)
            {
                dictionary.Add(i, 0);
                foreach (Pick pick2 in pickArray)
                {
                    if (pick2.Machines[0].Balls.Contains(i))
                    {
                        dictionary[i] = 0;
                    }
                    else
                    {
                        dictionary[i] = (int)dictionary[i] + 1;
                    }
                }
            }

            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if ((int)dictionary[ball.Value] > Workspace.HotCutoff)
                    result++;
            }

            if (result < this.ColdNumberCheck.From || result > this.ColdNumberCheck.To)
                return false;

            return true;
        }

        #endregion

        #region Hot Number Check

        /// <summary>
        /// Counts pick balls, across all machines, that occur anywhere in the HotCutoff window of
        /// earlier drawings. It returns false as soon as the count passes To, so From is only
        /// checked after every ball is seen.
        /// </summary>
        private bool HotNumberCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int count = 0;
            Pick[] pickArray;

            if (pick.Index != -1)
                pickArray = Workspace.PickCutoff(Workspace.HotCutoff, pick.Index);
            else
                pickArray = Workspace.PickCutoff(Workspace.HotCutoff);

            // The stored value is how often each number appeared, but the test below only checks
            // whether a key is present.
            ListDictionary dictionary = new ListDictionary();
            foreach (Pick pick2 in pickArray)
            {
                foreach (BallMachine machine in pick2.Machines)
                {
                    foreach (Ball ball in machine.Balls)
                    {
                        if (dictionary.Contains(ball.Value))
                        {
                            dictionary[ball.Value] = (int)dictionary[ball.Value] + 1;
                        }
                        else
                        {
                            dictionary.Add(ball.Value, 1);
                        }
                    }
                }
            }

            foreach (BallMachine machine2 in pick.Machines)
            {
                foreach (Ball ball2 in machine2.Balls)
                {
                    if (dictionary.Contains(ball2.Value))
                    {
                        count++;
                        if (count > this.HotNumberCheck.To)
                            return false;
                    }
                }
            }

            if (count < this.HotNumberCheck.From)
                return false;

            return true;
        }

        #endregion

        #region Min Max Check

        /// <summary>
        /// From and To act twice here. As value limits they count balls below From and above To. As
        /// limits on those counts they require at least From balls below From and at most To balls
        /// above To. With From 0 the first test never fails.
        /// </summary>
        private bool MinMaxFilter_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int min = 0;
            int max = 0;
            foreach (BallMachine machine in pick.Machines)
            {
                foreach (Ball ball in machine.Balls)
                {
                    if (ball.Value < this.MinMaxFilter.From)
                    {
                        min++;
                    }
                    else if (ball.Value > this.MinMaxFilter.To)
                    {
                        max++;
                    }
                }
            }
            
            if (min < this.MinMaxFilter.From || max > this.MinMaxFilter.To)
                return false;

            return true;
        }

        #endregion

        #region Consecutive Check

        /// <summary>
        /// Counts adjacent pairs that differ by exactly 1.
        /// </summary>
        private bool ConsecutiveCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int result = 0;
            foreach (BallMachine machine in pick.Machines)
            {
                // Pairs are taken in stored order and within one machine only, so 5 followed by 4
                // does not count.
                for (int i = 0; i < machine.Balls.Count - 1; i++)
                {
                    int next = machine.Balls[i].Value + 1;
                    int following = machine.Balls[i + 1].Value;
                    if (next == following)
                    {
                        result++;
                    }
                }
            }

            if (result < this.ConsecutiveCheck.From || result > this.ConsecutiveCheck.To)
                return false;

            return true;
        }

        #endregion

        #region Multiple Check

        /// <summary>
        /// Lists multiples of number from twice it upward, stopping after the first one that
        /// reaches max, so that last one is kept even when above max. For number 10 and max 49 the
        /// keys are 20, 30, 40 and 50.
        /// </summary>
        private ListDictionary GetMultiples(int number, int max)
        {
            ListDictionary dictionary = new ListDictionary();
            int multiple = 0;
            for (int i = 2; multiple < max; i++)
            {
                multiple = i * number;
                dictionary.Add(multiple, multiple);
            }
            return dictionary;
        }

        /// <summary>
        /// For each machine, counts every ball that is a larger multiple of another ball in that
        /// machine, and checks each machine's count separately. For 3, 6 and 12, ball 3 hits 6 and
        /// 12 and ball 6 hits 12, giving 3.
        /// </summary>
        private bool MultipleCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            foreach (BallMachine machine in pick.Machines)
            {
                int result = 0;
                foreach (Ball ball in machine.Balls)
                {
                    // A ball never matches itself, because its list starts at twice its value.
                    ListDictionary dictionary = this.GetMultiples(ball.Value, machine.MaxBallValue);
                    for (int i = 0; i < machine.Balls.Count; i++)
                    {
                        if (dictionary.Contains(machine.Balls[i].Value))
                        {
                            result++;
                        }
                    }
                }
                if (result < this.MultipleCheck.From || result > this.MultipleCheck.To)
                    return false;
            }

            return true;
        }

        #endregion

        #region First Digit Check

        /// <summary>
        /// Largest number of balls that share a first digit, with values below 10 having first
        /// digit 0. For 5, 8 and 14 the digit 0 appears twice. Digits 0 to 9 are tallied.
        /// </summary>
        private bool FirstDigitCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int most = 0;
            // The highest tally over all machines is scored, not a separate result per machine.
            foreach (BallMachine machine in pick.Machines)
            {
                for (int i = 0; i < 10; i++)
                {
                    int count = 0;
                    foreach (Ball ball in machine.Balls)
                    {
                        string checknum = string.Format("{0:D2}", ball.Value);
                        string digit = checknum.Substring(0, 1);
                        if (i == int.Parse(digit))
                        {
                            count++;
                        }
                    }
                    if (count > most)
                    {
                        most = count;
                    }
                }
            }
            if (most < this.FirstDigitCheck.From || most > this.FirstDigitCheck.To)
                return false;

            return true;
        }

        #endregion

        #region Sum Check

        /// <summary>
        /// Each machine's ball sum must lie in range on its own; the first machine outside rejects
        /// the pick.
        /// </summary>
        private bool SumCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            foreach (BallMachine machine in pick.Machines)
            {
                int sum = machine.Balls.Sum();
                if (sum < this.SumCheck.From || sum > this.SumCheck.To)
                    return false;
            }

            return true;
        }

        #endregion

        #region Odd Check

        /// <summary>
        /// Counts odd balls across every machine of the pick, using each Ball's own Parity.
        /// </summary>
        private bool OddCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int count = 0;
            foreach (BallMachine machine in pick.Machines)
            {
                foreach (Ball ball in machine.Balls)
                {
                    if (ball.Parity == ParityType.Odd)
                    {
                        count++;
                    }
                }
            }

            if (count < this.OddCheck.From || count > this.OddCheck.To)
                return false;

            return true;
        }

        #endregion

        #region Prime Number Check

        /// <summary>
        /// Counts balls flagged IsPrime across all machines, so the prime test itself belongs to
        /// Ball.
        /// </summary>
        private bool PrimeNumberCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int count = 0;
           
            foreach (BallMachine machine in pick.Machines)
            {
                foreach (Ball ball in machine.Balls)
                {
                    if (ball.IsPrime)
                    {
                        count++;
                    }
                }
            }

            if (count < this.PrimeNumberCheck.From || count > this.PrimeNumberCheck.To)
                return false;

            return true;
        }

        #endregion

        #region Last Digit Check

        /// <summary>
        /// Largest number of balls that share a last digit. For 3, 13, 23 and 40 the result is 3.
        /// Digits 0 to 9 are tallied.
        /// </summary>
        private bool LastDigitCheck_OnBeginCheck(LotteryManager.Interfaces.Pick pick)
        {
            int most = 0;
            // As in FirstDigitCheck, the largest tally over every machine is scored, and padding
            // gives 40 the last digit 0.
            foreach (BallMachine machine in pick.Machines)
            {
                for (int i = 0; i < 10; i++)
                {
                    int count = 0;
                    foreach (Ball ball in machine.Balls)
                    {
                        string checknum = string.Format("{0:D2}", ball.Value);
                        string digit = checknum.Substring(1, 1);
                        if (i == int.Parse(digit))
                        {
                            count++;
                        }
                    }
                    if (count > most)
                    {
                        most = count;
                    }
                }
            }

            if (most < this.LastDigitCheck.From || most > this.LastDigitCheck.To)
                return false;

            return true;
        }

        #endregion
        #endregion

        #region IPlugin Members

        #region Properties

        // Filter Interface
        public FilterCollection Filters
        {
            // Replacing the collection leaves the Filter fields pointing at the instances Load
            // created, and the handlers read their ranges from those fields.
            set
            {
                m_Filters = value;
            }
            get
            {
                return m_Filters;
            }
        }

        #endregion

        #region Class Methods

        // Initialize the plugin and load settings
        public void Initialize()
        {
            // Load must come first so LoadSettings has filters to fill.
            this.Load();
            this.LoadSettings();
        }

        // Load settings
        public void LoadSettings()
        {
            this.settingsload();
        }

        // Save settings
        public void SaveSettings()
        {
            this.settingsupdate();
        }

        // Show user interface
        public void Show()
        {
            // Both fields are passed by ref, so the dialog can replace the workspace or the filter
            // collection. ShowDialog blocks until the dialog closes.
            FilterBox fBox = new FilterBox(ref Workspace, ref m_Filters);
            fBox.ShowDialog();
        }

        #endregion

        public string Name
        {
            get { return "Lottery Filters 2009"; }
        }

        /// <summary>
        /// Handlers read Workspace for previous drawings, cutoffs and game limits, so this must be
        /// called before any check runs.
        /// </summary>
        public void SetWorkspace(Interfaces.GameWorkspace workspace)
        {
            Workspace = workspace;
        }

        public string Description
        {
            get { return "Contains standard lottery filters"; }
        }

        public string Version
        {
            get { return "1.0.0"; }
        }

        public string Author
        {
            get { return "MilaVik Corp."; }
        }

        #endregion
    }
    #endregion
}
