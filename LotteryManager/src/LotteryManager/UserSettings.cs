/*
 * Keeps the user's settings in one shared, lock-guarded ApplicationSettingsBase instance reached
 * through Default. Each property reads and writes its value through the base indexer under a key
 * equal to the property name. The attributes mark every setting as per-user and give the text that
 * is converted to the declared type when nothing has been stored yet. Values written through the
 * setters stay in memory until Save, which first writes every string setting back to itself and
 * then lets the base class persist everything. Besides the general settings (theme, workspace,
 * drawing counts, chat, two result addresses and the blog), the class holds one block of four
 * settings per filter.
 */
using System.Configuration;
using ComponentFactory.Krypton.Toolkit;

namespace LotteryManager
{
    /// <summary>
    /// The user's settings, saved per user. Every filter of the filter plugin keeps four settings
    /// under its PropertyKey: _enabled, _invert, _from and _to.
    /// </summary>
    public sealed class UserSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once, when the type is first used. Synchronized marks this same instance as
        /// synchronized and returns it, which is why the cast back to UserSettings holds. From then
        /// on each single get or set through the base indexer runs under a lock, but a sequence of
        /// several calls is not one atomic step.
        /// </summary>
        private static UserSettings defaultInstance = (UserSettings)Synchronized(new UserSettings());

        /// <summary>
        /// Every caller shares this one instance, so a value set through Default is seen by all
        /// later readers in the process, and a single Save persists the changes made from anywhere.
        /// </summary>
        public static UserSettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a text setting that still holds its default as empty, so each is set to
        /// its own value before saving.
        /// </summary>
        public override void Save()
        {
            // Properties holds one SettingsProperty for each attributed setting property of this
            // class, found by reflection. The loop therefore covers every setting, including any
            // added later.
            foreach (SettingsProperty property in Properties)
            {
                // Only string settings are touched. Reading a value loads it if needed, and
                // writing the same value back through the indexer marks it as changed, so the
                // provider writes it out instead of treating it as a default. Bool, int and the
                // theme value pass through unchanged. Each write-back also raises the change
                // events, so listeners see one event per string setting on every Save.
                if (property.PropertyType == typeof(string))
                    this[property.Name] = this[property.Name];
            }
            // This must come after the loop. Saving first would write the string settings before
            // they were marked, and the write-backs would only reach the store at the next Save.
            base.Save();
        }

        /// <summary>
        /// The palette of every window.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("Office2007Black")]
        public PaletteModeManager theme
        {
            // The stored text, or the attribute text when nothing is stored, is converted to the
            // enum by its type converter, so the default must name an existing member. The cast
            // then unboxes that value.
            get { return (PaletteModeManager)this["theme"]; }
            // This only changes the value in memory and raises the change events; this class
            // applies the palette to no window itself.
            set { this["theme"] = value; }
        }

        /// <summary>
        /// The workspace file saved last.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string workspace
        {
            // This is a text setting, so Save writes it back before persisting. The getter returns
            // the stored path as saved, with no check that the file still exists.
            get { return (string)this["workspace"]; }
            set { this["workspace"] = value; }
        }

        /// <summary>
        /// Reopen the last workspace at start.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool workspace_startup
        {
            // This flag is read independently of workspace; this class does not check that
            // workspace holds a path when the flag is true.
            get { return (bool)this["workspace_startup"]; }
            set { this["workspace_startup"] = value; }
        }

        /// <summary>
        /// How many of the last drawings the statistics and filters look at.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int drawingcutoff
        {
            // Before any save this returns 10, converted from the attribute text. After the user
            // sets 25 and Save runs, later starts read 25. No range is enforced here, so 0 or a
            // negative count is stored as given.
            get { return (int)this["drawingcutoff"]; }
            set { this["drawingcutoff"] = value; }
        }

        /// <summary>
        /// How many of the last drawings decide hot and cold numbers.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int hotcutoff
        {
            // This count has its own key, apart from drawingcutoff, so the two can differ, for
            // example 10 here and 25 there. Both default to 10.
            get { return (int)this["hotcutoff"]; }
            set { this["hotcutoff"] = value; }
        }

        /// <summary>
        /// The real name given to the chat server; empty gives "lottery player".
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string chatname
        {
            // The empty default is stored as text like any other string setting, and Save writes
            // it back each time. The fallback name is chosen by the code that reads this value,
            // not here.
            get { return (string)this["chatname"]; }
            set { this["chatname"] = value; }
        }

        /// <summary>
        /// The chat nickname; empty gives a random one.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string chatnick
        {
            // Only the stored text is returned. Any random nickname comes from the reader of this
            // value, and this getter never changes the setting.
            get { return (string)this["chatnick"]; }
            set { this["chatnick"] = value; }
        }

        /// <summary>
        /// The chat server of the default chat channel.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("localhost")]
        public string chatserver
        {
            // The host name is held as plain text. The getter does no resolution or validation, so
            // whatever the user typed is returned as it stands.
            get { return (string)this["chatserver"]; }
            set { this["chatserver"] = value; }
        }

        /// <summary>
        /// Where the Powerball results are read.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://powerball.com/powerball/winnums-text.txt")]
        public string powerballurl
        {
            // The default address comes from the attribute text, and a user-set address replaces
            // it after Save. Nothing here checks that the text is a well-formed address.
            get { return (string)this["powerballurl"]; }
            set { this["powerballurl"] = value; }
        }

        /// <summary>
        /// Where the Mega Millions results are read.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://megamillions.com/winningpicks/download_numbers_execute.asp?game=15")]
        public string megamillionsurl
        {
            // This key is separate from powerballurl, so each source can be changed on its own.
            // Both are string settings and so are written back by Save.
            get { return (string)this["megamillionsurl"]; }
            set { this["megamillionsurl"] = value; }
        }

        /// <summary>
        /// The MetaWeblog address statistics are published to.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://localhost:8089/RPC2")]
        public string blogurl
        {
            // No connection is made here; a wrong address only shows up when something uses it to
            // publish.
            get { return (string)this["blogurl"]; }
            set { this["blogurl"] = value; }
        }

        /// <summary>
        /// The blog id statistics are published to.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public string blogid
        {
            // The type is string even though the default text is a number, so the getter returns
            // the text "1", not an int, and Save's string write-back covers it.
            get { return (string)this["blogid"]; }
            set { this["blogid"] = value; }
        }

        /// <summary>
        /// The blog user name.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("lottery")]
        public string bloguser
        {
            // This is read by the same indexer lookup as the other blog settings and is stored
            // independently of them.
            get { return (string)this["bloguser"]; }
            set { this["bloguser"] = value; }
        }

        /// <summary>
        /// The blog password.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string blogpassword
        {
            // This is a string setting in the per-user store like the others, so Save's loop
            // writes it back too. This class stores and returns it exactly as given.
            get { return (string)this["blogpassword"]; }
            set { this["blogpassword"] = value; }
        }

        /// <summary>
        /// First filter block. The prefix lastdigit is joined to the four suffixes. The base class
        /// finds a setting by its property name, so each key literal must equal its property name
        /// exactly, or the lookup throws SettingsPropertyNotFoundException.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool lastdigit_enabled
        {
            get { return (bool)this["lastdigit_enabled"]; }
            set { this["lastdigit_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool lastdigit_invert
        {
            get { return (bool)this["lastdigit_invert"]; }
            set { this["lastdigit_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int lastdigit_from
        {
            get { return (int)this["lastdigit_from"]; }
            set { this["lastdigit_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int lastdigit_to
        {
            get { return (int)this["lastdigit_to"]; }
            set { this["lastdigit_to"] = value; }
        }

        /// <summary>
        /// A block's defaults come from the attribute text. "False" converts to false for the two
        /// flags and "0" to zero for the bounds, so a filter that was never saved reads false,
        /// false, 0 and 0.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool firstdigit_enabled
        {
            get { return (bool)this["firstdigit_enabled"]; }
            set { this["firstdigit_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool firstdigit_invert
        {
            get { return (bool)this["firstdigit_invert"]; }
            set { this["firstdigit_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int firstdigit_from
        {
            get { return (int)this["firstdigit_from"]; }
            set { this["firstdigit_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int firstdigit_to
        {
            get { return (int)this["firstdigit_to"]; }
            set { this["firstdigit_to"] = value; }
        }

        /// <summary>
        /// Renaming any property in this block also renames its stored key. A value saved under the
        /// old name is then no longer read, and the attribute default comes back.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool samedigit_enabled
        {
            get { return (bool)this["samedigit_enabled"]; }
            set { this["samedigit_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool samedigit_invert
        {
            get { return (bool)this["samedigit_invert"]; }
            set { this["samedigit_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int samedigit_from
        {
            get { return (int)this["samedigit_from"]; }
            set { this["samedigit_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int samedigit_to
        {
            get { return (int)this["samedigit_to"]; }
            set { this["samedigit_to"] = value; }
        }

        /// <summary>
        /// The setters change only the value in memory. Nothing reaches the per-user store until
        /// Save runs, so changes made after the last Save are gone if the process ends first.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool prior_enabled
        {
            get { return (bool)this["prior_enabled"]; }
            set { this["prior_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool prior_invert
        {
            get { return (bool)this["prior_invert"]; }
            set { this["prior_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int prior_from
        {
            get { return (int)this["prior_from"]; }
            set { this["prior_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int prior_to
        {
            get { return (int)this["prior_to"]; }
            set { this["prior_to"] = value; }
        }

        /// <summary>
        /// The (bool) and (int) casts unbox the stored object, which the base class has already
        /// converted to the declared type. Changing a declared type without changing its cast makes
        /// every read of that property throw InvalidCastException.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool prime_enabled
        {
            get { return (bool)this["prime_enabled"]; }
            set { this["prime_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool prime_invert
        {
            get { return (bool)this["prime_invert"]; }
            set { this["prime_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int prime_from
        {
            get { return (int)this["prime_from"]; }
            set { this["prime_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int prime_to
        {
            get { return (int)this["prime_to"]; }
            set { this["prime_to"] = value; }
        }

        /// <summary>
        /// Each set goes through the base indexer, which raises SettingChanging before the write
        /// and PropertyChanged after it, so bound controls see filter edits at once. A handler that
        /// cancels SettingChanging leaves the old value in place.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool odd_enabled
        {
            get { return (bool)this["odd_enabled"]; }
            set { this["odd_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool odd_invert
        {
            get { return (bool)this["odd_invert"]; }
            set { this["odd_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int odd_from
        {
            get { return (int)this["odd_from"]; }
            set { this["odd_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int odd_to
        {
            get { return (int)this["odd_to"]; }
            set { this["odd_to"] = value; }
        }

        /// <summary>
        /// Because Default is marked synchronized, each single get or set here takes a lock.
        /// Reading even_from and even_to as a pair is still two separate locked calls, so another
        /// thread may change one of them in between.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool even_enabled
        {
            get { return (bool)this["even_enabled"]; }
            set { this["even_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool even_invert
        {
            get { return (bool)this["even_invert"]; }
            set { this["even_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int even_from
        {
            get { return (int)this["even_from"]; }
            set { this["even_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int even_to
        {
            get { return (int)this["even_to"]; }
            set { this["even_to"] = value; }
        }

        /// <summary>
        /// Example: setting sum_from to 100 and sum_to to 150 and then calling Save stores both
        /// values. The next start reads 100 and 150 instead of the 0 defaults.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool sum_enabled
        {
            get { return (bool)this["sum_enabled"]; }
            set { this["sum_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool sum_invert
        {
            get { return (bool)this["sum_invert"]; }
            set { this["sum_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int sum_from
        {
            get { return (int)this["sum_from"]; }
            set { this["sum_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int sum_to
        {
            get { return (int)this["sum_to"]; }
            set { this["sum_to"] = value; }
        }

        /// <summary>
        /// None of these four is a string, so the write-back loop in Save passes over them. The
        /// base class persists bool and int values as they stand.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool multiple_enabled
        {
            get { return (bool)this["multiple_enabled"]; }
            set { this["multiple_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool multiple_invert
        {
            get { return (bool)this["multiple_invert"]; }
            set { this["multiple_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int multiple_from
        {
            get { return (int)this["multiple_from"]; }
            set { this["multiple_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int multiple_to
        {
            get { return (int)this["multiple_to"]; }
            set { this["multiple_to"] = value; }
        }

        /// <summary>
        /// Nothing is read from disk per property. The base class loads stored values in bulk on
        /// first access and serves later reads from memory.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool consecutive_enabled
        {
            get { return (bool)this["consecutive_enabled"]; }
            set { this["consecutive_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool consecutive_invert
        {
            get { return (bool)this["consecutive_invert"]; }
            set { this["consecutive_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int consecutive_from
        {
            get { return (int)this["consecutive_from"]; }
            set { this["consecutive_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int consecutive_to
        {
            get { return (int)this["consecutive_to"]; }
            set { this["consecutive_to"] = value; }
        }

        /// <summary>
        /// UserScopedSetting on all four means their values go to the per-user store, so each user
        /// of the machine has a separate copy. An application-scoped setting could not be saved
        /// from here.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool evensuccessive_enabled
        {
            get { return (bool)this["evensuccessive_enabled"]; }
            set { this["evensuccessive_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool evensuccessive_invert
        {
            get { return (bool)this["evensuccessive_invert"]; }
            set { this["evensuccessive_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int evensuccessive_from
        {
            get { return (int)this["evensuccessive_from"]; }
            set { this["evensuccessive_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int evensuccessive_to
        {
            get { return (int)this["evensuccessive_to"]; }
            set { this["evensuccessive_to"] = value; }
        }

        /// <summary>
        /// Nothing here checks that from does not exceed to, or that either bound is non-negative.
        /// Any int is stored as given and read back unchanged.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool oddsuccessive_enabled
        {
            get { return (bool)this["oddsuccessive_enabled"]; }
            set { this["oddsuccessive_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool oddsuccessive_invert
        {
            get { return (bool)this["oddsuccessive_invert"]; }
            set { this["oddsuccessive_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int oddsuccessive_from
        {
            get { return (int)this["oddsuccessive_from"]; }
            set { this["oddsuccessive_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int oddsuccessive_to
        {
            get { return (int)this["oddsuccessive_to"]; }
            set { this["oddsuccessive_to"] = value; }
        }

        /// <summary>
        /// Every block follows the same shape: a bool with the suffix _enabled, a bool with
        /// _invert, and ints with _from and _to, all under one prefix. A new filter needs all four,
        /// with these suffixes, to fit the scheme in the class summary.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool minmax_enabled
        {
            get { return (bool)this["minmax_enabled"]; }
            set { this["minmax_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool minmax_invert
        {
            get { return (bool)this["minmax_invert"]; }
            set { this["minmax_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int minmax_from
        {
            get { return (int)this["minmax_from"]; }
            set { this["minmax_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int minmax_to
        {
            get { return (int)this["minmax_to"]; }
            set { this["minmax_to"] = value; }
        }

        /// <summary>
        /// This block is separate from hotcutoff above. It stores only the flag pair and the range,
        /// and nothing in this class links the two.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool hotnumber_enabled
        {
            get { return (bool)this["hotnumber_enabled"]; }
            set { this["hotnumber_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool hotnumber_invert
        {
            get { return (bool)this["hotnumber_invert"]; }
            set { this["hotnumber_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int hotnumber_from
        {
            get { return (int)this["hotnumber_from"]; }
            set { this["hotnumber_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int hotnumber_to
        {
            get { return (int)this["hotnumber_to"]; }
            set { this["hotnumber_to"] = value; }
        }

        /// <summary>
        /// These are four independent values, like the hotnumber block. The prefix coldnumber is
        /// used as it stands in each key string.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool coldnumber_enabled
        {
            get { return (bool)this["coldnumber_enabled"]; }
            set { this["coldnumber_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool coldnumber_invert
        {
            get { return (bool)this["coldnumber_invert"]; }
            set { this["coldnumber_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int coldnumber_from
        {
            get { return (int)this["coldnumber_from"]; }
            set { this["coldnumber_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int coldnumber_to
        {
            get { return (int)this["coldnumber_to"]; }
            set { this["coldnumber_to"] = value; }
        }

        /// <summary>
        /// Reading drawn_enabled before any save returns false from the attribute text. After the
        /// user sets it to true and Save runs, the stored true takes precedence over the attribute.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool drawn_enabled
        {
            get { return (bool)this["drawn_enabled"]; }
            set { this["drawn_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool drawn_invert
        {
            get { return (bool)this["drawn_invert"]; }
            set { this["drawn_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int drawn_from
        {
            get { return (int)this["drawn_from"]; }
            set { this["drawn_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int drawn_to
        {
            get { return (int)this["drawn_to"]; }
            set { this["drawn_to"] = value; }
        }

        /// <summary>
        /// The four attribute strings are parsed by the type converter of the declared type, so a
        /// default such as "0" must stay valid int text and "False" valid bool text.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool divisor_enabled
        {
            get { return (bool)this["divisor_enabled"]; }
            set { this["divisor_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool divisor_invert
        {
            get { return (bool)this["divisor_invert"]; }
            set { this["divisor_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int divisor_from
        {
            get { return (int)this["divisor_from"]; }
            set { this["divisor_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int divisor_to
        {
            get { return (int)this["divisor_to"]; }
            set { this["divisor_to"] = value; }
        }

        /// <summary>
        /// Each property repeats its name in the key literal. A typo in only the literal still
        /// compiles, but fails at run time the first time that property is used.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool priordivisor_enabled
        {
            get { return (bool)this["priordivisor_enabled"]; }
            set { this["priordivisor_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool priordivisor_invert
        {
            get { return (bool)this["priordivisor_invert"]; }
            set { this["priordivisor_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int priordivisor_from
        {
            get { return (int)this["priordivisor_from"]; }
            set { this["priordivisor_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int priordivisor_to
        {
            get { return (int)this["priordivisor_to"]; }
            set { this["priordivisor_to"] = value; }
        }

        /// <summary>
        /// Each of the four properties is independent. Setting samedivisor_enabled leaves the range
        /// untouched, and Save writes all changed values together.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool samedivisor_enabled
        {
            get { return (bool)this["samedivisor_enabled"]; }
            set { this["samedivisor_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool samedivisor_invert
        {
            get { return (bool)this["samedivisor_invert"]; }
            set { this["samedivisor_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int samedivisor_from
        {
            get { return (int)this["samedivisor_from"]; }
            set { this["samedivisor_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int samedivisor_to
        {
            get { return (int)this["samedivisor_to"]; }
            set { this["samedivisor_to"] = value; }
        }

        /// <summary>
        /// The getters return values already held in memory. A value changed by another process in
        /// the per-user file is not seen until the settings are reloaded.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool pastdivisor_enabled
        {
            get { return (bool)this["pastdivisor_enabled"]; }
            set { this["pastdivisor_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool pastdivisor_invert
        {
            get { return (bool)this["pastdivisor_invert"]; }
            set { this["pastdivisor_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int pastdivisor_from
        {
            get { return (int)this["pastdivisor_from"]; }
            set { this["pastdivisor_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int pastdivisor_to
        {
            get { return (int)this["pastdivisor_to"]; }
            set { this["pastdivisor_to"] = value; }
        }

        /// <summary>
        /// Worked default: before any save, distance_enabled reads false, distance_invert false,
        /// distance_from 0 and distance_to 0, each converted from its attribute text.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool distance_enabled
        {
            get { return (bool)this["distance_enabled"]; }
            set { this["distance_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool distance_invert
        {
            get { return (bool)this["distance_invert"]; }
            set { this["distance_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int distance_from
        {
            get { return (int)this["distance_from"]; }
            set { this["distance_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int distance_to
        {
            get { return (int)this["distance_to"]; }
            set { this["distance_to"] = value; }
        }

        /// <summary>
        /// Like every block, these live on the shared Default instance, so a value set from one
        /// window is what every other reader of Default sees afterwards.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool priordistance_enabled
        {
            get { return (bool)this["priordistance_enabled"]; }
            set { this["priordistance_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool priordistance_invert
        {
            get { return (bool)this["priordistance_invert"]; }
            set { this["priordistance_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int priordistance_from
        {
            get { return (int)this["priordistance_from"]; }
            set { this["priordistance_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int priordistance_to
        {
            get { return (int)this["priordistance_to"]; }
            set { this["priordistance_to"] = value; }
        }

        /// <summary>
        /// The invert flag is a separate bool with its own key, so it keeps its stored value even
        /// while samedistance_enabled is false.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool samedistance_enabled
        {
            get { return (bool)this["samedistance_enabled"]; }
            set { this["samedistance_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool samedistance_invert
        {
            get { return (bool)this["samedistance_invert"]; }
            set { this["samedistance_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int samedistance_from
        {
            get { return (int)this["samedistance_from"]; }
            set { this["samedistance_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int samedistance_to
        {
            get { return (int)this["samedistance_to"]; }
            set { this["samedistance_to"] = value; }
        }

        /// <summary>
        /// The prefix acvalue is used as it stands in both the property names and the key strings,
        /// and all four keys must share it for the block to hold together.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool acvalue_enabled
        {
            get { return (bool)this["acvalue_enabled"]; }
            set { this["acvalue_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool acvalue_invert
        {
            get { return (bool)this["acvalue_invert"]; }
            set { this["acvalue_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int acvalue_from
        {
            get { return (int)this["acvalue_from"]; }
            set { this["acvalue_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int acvalue_to
        {
            get { return (int)this["acvalue_to"]; }
            set { this["acvalue_to"] = value; }
        }

        /// <summary>
        /// This block sits after acvalue rather than beside priordistance and samedistance.
        /// Declaration order has no effect on lookup, which goes by name.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool pastdistance_enabled
        {
            get { return (bool)this["pastdistance_enabled"]; }
            set { this["pastdistance_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool pastdistance_invert
        {
            get { return (bool)this["pastdistance_invert"]; }
            set { this["pastdistance_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int pastdistance_from
        {
            get { return (int)this["pastdistance_from"]; }
            set { this["pastdistance_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int pastdistance_to
        {
            get { return (int)this["pastdistance_to"]; }
            set { this["pastdistance_to"] = value; }
        }

        /// <summary>
        /// The bounds are 32-bit ints. The setter accepts only int values, and the stored text is
        /// read back as the same int.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool position_enabled
        {
            get { return (bool)this["position_enabled"]; }
            set { this["position_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool position_invert
        {
            get { return (bool)this["position_invert"]; }
            set { this["position_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int position_from
        {
            get { return (int)this["position_from"]; }
            set { this["position_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int position_to
        {
            get { return (int)this["position_to"]; }
            set { this["position_to"] = value; }
        }

        /// <summary>
        /// The setter boxes the int into the object indexer and the getter unboxes it, so the value
        /// keeps its exact int type through a save and reload.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool samepos_enabled
        {
            get { return (bool)this["samepos_enabled"]; }
            set { this["samepos_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool samepos_invert
        {
            get { return (bool)this["samepos_invert"]; }
            set { this["samepos_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int samepos_from
        {
            get { return (int)this["samepos_from"]; }
            set { this["samepos_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int samepos_to
        {
            get { return (int)this["samepos_to"]; }
            set { this["samepos_to"] = value; }
        }

        /// <summary>
        /// Example: setting sumpos_invert to true while sumpos_from and sumpos_to stay 0 stores one
        /// true and two zeros. Each value is kept regardless of the others.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool sumpos_enabled
        {
            get { return (bool)this["sumpos_enabled"]; }
            set { this["sumpos_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool sumpos_invert
        {
            get { return (bool)this["sumpos_invert"]; }
            set { this["sumpos_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int sumpos_from
        {
            get { return (int)this["sumpos_from"]; }
            set { this["sumpos_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int sumpos_to
        {
            get { return (int)this["sumpos_to"]; }
            set { this["sumpos_to"] = value; }
        }

        /// <summary>
        /// The PropertyChanged event raised by these setters carries the property name, which
        /// equals the key, so a listener can tell which of the four changed.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool range_enabled
        {
            get { return (bool)this["range_enabled"]; }
            set { this["range_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool range_invert
        {
            get { return (bool)this["range_invert"]; }
            set { this["range_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int range_from
        {
            get { return (int)this["range_from"]; }
            set { this["range_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int range_to
        {
            get { return (int)this["range_to"]; }
            set { this["range_to"] = value; }
        }

        /// <summary>
        /// Setting a property to the value it already holds still goes through the base indexer and
        /// raises both change events, because no equality check is made here.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool root_enabled
        {
            get { return (bool)this["root_enabled"]; }
            set { this["root_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool root_invert
        {
            get { return (bool)this["root_invert"]; }
            set { this["root_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int root_from
        {
            get { return (int)this["root_from"]; }
            set { this["root_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int root_to
        {
            get { return (int)this["root_to"]; }
            set { this["root_to"] = value; }
        }

        /// <summary>
        /// These keys begin with root, like the root block, but are distinct names. No lookup here
        /// matches by prefix, so root_enabled and rootsum_enabled never affect each other.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool rootsum_enabled
        {
            get { return (bool)this["rootsum_enabled"]; }
            set { this["rootsum_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool rootsum_invert
        {
            get { return (bool)this["rootsum_invert"]; }
            set { this["rootsum_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int rootsum_from
        {
            get { return (int)this["rootsum_from"]; }
            set { this["rootsum_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int rootsum_to
        {
            get { return (int)this["rootsum_to"]; }
            set { this["rootsum_to"] = value; }
        }

        /// <summary>
        /// The rootprior block is stored and read independently of root, rootsum and rootsame, and
        /// uses the same four suffixes and defaults.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool rootprior_enabled
        {
            get { return (bool)this["rootprior_enabled"]; }
            set { this["rootprior_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool rootprior_invert
        {
            get { return (bool)this["rootprior_invert"]; }
            set { this["rootprior_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int rootprior_from
        {
            get { return (int)this["rootprior_from"]; }
            set { this["rootprior_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int rootprior_to
        {
            get { return (int)this["rootprior_to"]; }
            set { this["rootprior_to"] = value; }
        }

        /// <summary>
        /// All four rootsame values are declared user-scoped, so Save persists them together with
        /// the rest of the per-user settings.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool rootsame_enabled
        {
            get { return (bool)this["rootsame_enabled"]; }
            set { this["rootsame_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool rootsame_invert
        {
            get { return (bool)this["rootsame_invert"]; }
            set { this["rootsame_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int rootsame_from
        {
            get { return (int)this["rootsame_from"]; }
            set { this["rootsame_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int rootsame_to
        {
            get { return (int)this["rootsame_to"]; }
            set { this["rootsame_to"] = value; }
        }

        /// <summary>
        /// The range bounds here default to 0 like every block. Nothing in this class ties
        /// luckynumber_from or luckynumber_to to drawingcutoff or hotcutoff.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool luckynumber_enabled
        {
            get { return (bool)this["luckynumber_enabled"]; }
            set { this["luckynumber_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool luckynumber_invert
        {
            get { return (bool)this["luckynumber_invert"]; }
            set { this["luckynumber_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int luckynumber_from
        {
            get { return (int)this["luckynumber_from"]; }
            set { this["luckynumber_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int luckynumber_to
        {
            get { return (int)this["luckynumber_to"]; }
            set { this["luckynumber_to"] = value; }
        }

        /// <summary>
        /// Each getter returns the value last set in this process, or else the stored value, or
        /// else the attribute default, in that order of precedence.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool low_enabled
        {
            get { return (bool)this["low_enabled"]; }
            set { this["low_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool low_invert
        {
            get { return (bool)this["low_invert"]; }
            set { this["low_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int low_from
        {
            get { return (int)this["low_from"]; }
            set { this["low_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int low_to
        {
            get { return (int)this["low_to"]; }
            set { this["low_to"] = value; }
        }

        /// <summary>
        /// The high and low blocks share no keys, so enabling one never changes the other, even
        /// though both are often read together.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool high_enabled
        {
            get { return (bool)this["high_enabled"]; }
            set { this["high_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool high_invert
        {
            get { return (bool)this["high_invert"]; }
            set { this["high_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int high_from
        {
            get { return (int)this["high_from"]; }
            set { this["high_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int high_to
        {
            get { return (int)this["high_to"]; }
            set { this["high_to"] = value; }
        }

        /// <summary>
        /// The casts here assume the store held a bool or an int of the declared type, which the
        /// base class ensures by converting stored text to that type before returning it.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool small_enabled
        {
            get { return (bool)this["small_enabled"]; }
            set { this["small_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool small_invert
        {
            get { return (bool)this["small_invert"]; }
            set { this["small_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int small_from
        {
            get { return (int)this["small_from"]; }
            set { this["small_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int small_to
        {
            get { return (int)this["small_to"]; }
            set { this["small_to"] = value; }
        }

        /// <summary>
        /// Changing a default here affects only users who never saved this setting, because a
        /// stored value takes precedence over the attribute text.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool middle_enabled
        {
            get { return (bool)this["middle_enabled"]; }
            set { this["middle_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool middle_invert
        {
            get { return (bool)this["middle_invert"]; }
            set { this["middle_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int middle_from
        {
            get { return (int)this["middle_from"]; }
            set { this["middle_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int middle_to
        {
            get { return (int)this["middle_to"]; }
            set { this["middle_to"] = value; }
        }

        /// <summary>
        /// This is the same four-value pattern again. The key literals large_enabled, large_invert,
        /// large_from and large_to must match their property names letter for letter.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool large_enabled
        {
            get { return (bool)this["large_enabled"]; }
            set { this["large_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool large_invert
        {
            get { return (bool)this["large_invert"]; }
            set { this["large_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int large_from
        {
            get { return (int)this["large_from"]; }
            set { this["large_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int large_to
        {
            get { return (int)this["large_to"]; }
            set { this["large_to"] = value; }
        }

        /// <summary>
        /// The pastsum bounds are independent of the sum bounds. Setting one pair leaves the other
        /// at its stored value or 0.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool pastsum_enabled
        {
            get { return (bool)this["pastsum_enabled"]; }
            set { this["pastsum_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool pastsum_invert
        {
            get { return (bool)this["pastsum_invert"]; }
            set { this["pastsum_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int pastsum_from
        {
            get { return (int)this["pastsum_from"]; }
            set { this["pastsum_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int pastsum_to
        {
            get { return (int)this["pastsum_to"]; }
            set { this["pastsum_to"] = value; }
        }

        /// <summary>
        /// The prefix lastdigitsum is a separate name from lastdigit, and lookup goes by the whole
        /// name, so these keys never read the lastdigit values.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool lastdigitsum_enabled
        {
            get { return (bool)this["lastdigitsum_enabled"]; }
            set { this["lastdigitsum_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool lastdigitsum_invert
        {
            get { return (bool)this["lastdigitsum_invert"]; }
            set { this["lastdigitsum_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int lastdigitsum_from
        {
            get { return (int)this["lastdigitsum_from"]; }
            set { this["lastdigitsum_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int lastdigitsum_to
        {
            get { return (int)this["lastdigitsum_to"]; }
            set { this["lastdigitsum_to"] = value; }
        }

        /// <summary>
        /// These flags and bounds are held in memory after the first load. Each read is a lock, a
        /// dictionary lookup by name and an unbox, with no file access.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool dividethree_enabled
        {
            get { return (bool)this["dividethree_enabled"]; }
            set { this["dividethree_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool dividethree_invert
        {
            get { return (bool)this["dividethree_invert"]; }
            set { this["dividethree_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int dividethree_from
        {
            get { return (int)this["dividethree_from"]; }
            set { this["dividethree_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int dividethree_to
        {
            get { return (int)this["dividethree_to"]; }
            set { this["dividethree_to"] = value; }
        }

        /// <summary>
        /// The prefix double is part of each identifier, such as double_enabled, so it does not
        /// clash with the keyword and can be used as the key text unchanged.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool double_enabled
        {
            get { return (bool)this["double_enabled"]; }
            set { this["double_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool double_invert
        {
            get { return (bool)this["double_invert"]; }
            set { this["double_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int double_from
        {
            get { return (int)this["double_from"]; }
            set { this["double_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int double_to
        {
            get { return (int)this["double_to"]; }
            set { this["double_to"] = value; }
        }

        /// <summary>
        /// Writing reverse_from and reverse_to in either order gives the same stored pair, because
        /// each set is independent and nothing is saved until Save.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool reverse_enabled
        {
            get { return (bool)this["reverse_enabled"]; }
            set { this["reverse_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool reverse_invert
        {
            get { return (bool)this["reverse_invert"]; }
            set { this["reverse_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int reverse_from
        {
            get { return (int)this["reverse_from"]; }
            set { this["reverse_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int reverse_to
        {
            get { return (int)this["reverse_to"]; }
            set { this["reverse_to"] = value; }
        }

        /// <summary>
        /// Example: between_enabled set to true, between_from to 5 and between_to to 9 are all kept
        /// after Save. Before that, the getters return the new values from memory.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool between_enabled
        {
            get { return (bool)this["between_enabled"]; }
            set { this["between_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool between_invert
        {
            get { return (bool)this["between_invert"]; }
            set { this["between_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int between_from
        {
            get { return (int)this["between_from"]; }
            set { this["between_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int between_to
        {
            get { return (int)this["between_to"]; }
            set { this["between_to"] = value; }
        }

        /// <summary>
        /// This block is separate from the lastdigit, firstdigit and samedigit blocks; the full key
        /// names differ, so each block keeps its own values.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool digit_enabled
        {
            get { return (bool)this["digit_enabled"]; }
            set { this["digit_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool digit_invert
        {
            get { return (bool)this["digit_invert"]; }
            set { this["digit_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int digit_from
        {
            get { return (int)this["digit_from"]; }
            set { this["digit_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int digit_to
        {
            get { return (int)this["digit_to"]; }
            set { this["digit_to"] = value; }
        }

        /// <summary>
        /// This is the last filter block, and it follows the same four suffixes. Save's loop skips
        /// all four because none of them is a string.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool add_enabled
        {
            get { return (bool)this["add_enabled"]; }
            set { this["add_enabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool add_invert
        {
            get { return (bool)this["add_invert"]; }
            set { this["add_invert"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int add_from
        {
            get { return (int)this["add_from"]; }
            set { this["add_from"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int add_to
        {
            get { return (int)this["add_to"]; }
            set { this["add_to"] = value; }
        }
    }
}
