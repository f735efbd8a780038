/*
 * Supplies a fixed catalogue of lottery wheels as a wheel plugin, exposed through its IWheelPlugin
 * and IPlugin members. The constructor creates an empty LotteryWheels collection, and Initialize
 * fills it by calling Load. Load builds each LotteryWheel from a display name, a pick count equal
 * to the length of each combination string, a pool size, a combination count and a wheel type,
 * then assigns the combinations as letter strings. The letters run from A up to the letter at the
 * pool size, so a 10-number pool uses A through J. SetWorkspace only stores the host workspace,
 * and Show opens an about dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Interfaces;
using LotteryManager.Interfaces;

namespace DefaultWheels
{
	[PluginAttribute(PluginType.Wheel)]
	public class DefaultWheels : IWheelPlugin
	{
		/// <summary>
		/// Host workspace handed over by SetWorkspace; it stays null until that call.
		/// </summary>
		private GameWorkspace Workspace;
		/// <summary>
		/// Collection that Load appends to; it is created empty in the constructor and can be
		/// swapped through the Wheels setter.
		/// </summary>
		private LotteryManager.Interfaces.LotteryWheels m_Wheels;

		public DefaultWheels()
		{
			// The collection starts empty, and no wheels appear in it until Initialize runs Load.
			m_Wheels = new LotteryWheels();
		}

		#region IWheelPlugin Members
		// Implements the Wheels property of the IWheelPlugin interface
		public LotteryManager.Interfaces.LotteryWheels Wheels
		{
			get { return m_Wheels; }
			// A collection assigned here before Initialize receives the wheels, because Load adds
			// through this property rather than the field; one assigned afterwards does not get
			// the wheels that were already loaded.
			set { m_Wheels = value; }
		}

		#endregion

		#region IPlugin Members

		public string Name
		{
			// Constant display name for the plugin, independent of the wheels that are loaded.
			get { return "Lottery Wheels 2009"; }
		}

		public void SetWorkspace(GameWorkspace workspace)
		{
			Workspace = workspace;
		}

		public string Version
		{
			get { return "1.0.0"; }
		}

		public string Author
		{
			get { return "MilaVik Corp."; }
		}

		/// <summary>
		/// Appends wheels in three AddRange calls, in a fixed order: twelve abbreviated pick-5
		/// wheels, six key pick-5 wheels, then one abbreviated pick-6 wheel. The fourth constructor
		/// argument matches the length of the Combinations array in every wheel here, for example 6
		/// and new string[6] just below, so when editing a wheel check that the two still agree.
		/// </summary>
		private void Load()
		{
			LotteryWheel Wheel5x10_6x5_2of2 = new LotteryWheel("Pick 5 Abbreviated 2 if 2 of 10", 5, 10, 6,
					WheelType.Abbreviated);
			Wheel5x10_6x5_2of2.Combinations = new string[6] {
					"ACDFI",
					"BEFGI",
					"BCEHI",
					"ADFGJ",
					"BCEHJ",
					"ADGHJ" };

			// Two disjoint halves, A to E and F to J, cover all ten letters, so any five drawn
			// from the ten put at least three in one half, and that half is a whole line.
			LotteryWheel Wheel5x10_2x5_3of5 = new LotteryWheel("Pick 5 Abbreviated 3 if 5 of 10", 5, 10, 2,
					WheelType.Abbreviated);
			Wheel5x10_2x5_3of5.Combinations = new string[2] {
					"ABCDE",
					"FGHIJ"};

			LotteryWheel Wheel5x8_8x5_3of3 = new LotteryWheel("Pick 5 Abbreviated 3 if 3 of 8", 5, 8, 8,
					WheelType.Abbreviated);
			Wheel5x8_8x5_3of3.Combinations = new string[8] {
					"ABDEG",
					"ABDFG",
					"ACDFG",
					"ACDFH",
					"ACEFH",
					"BCEFH",
					"BCEGH",
					"BDEGH" };

			LotteryWheel Wheel5x12_12x5_3of4 = new LotteryWheel("Pick 5 Abbreviated 3 if 4 of 12", 5, 12, 12,
					WheelType.Abbreviated);
			Wheel5x12_12x5_3of4.Combinations = new string[12] {
					"ACEHJ",
					"ACFHJ",
					"ACFHK",
					"ADFHK",
					"ADFIK",
					"BDFIK",
					"BDGIK",
					"BDGIL",
					"BEGIL",
					"BEGJL",
					"CEGJL",
					"CEHJL"};

			LotteryWheel Wheel5x9_9x5_4of5 = new LotteryWheel("Pick 5 Abbreviated 4 if 5 of 9", 5, 9, 9,
					WheelType.Abbreviated);
			Wheel5x9_9x5_4of5.Combinations = new string[9] {
					"ABDFG",
					"BCEGH",
					"CDFHI",
					"ACEGI",
					"BDFHI",
					"ACEGH",
					"CBFHA",
					"ADEGI",
					"BDEFI"};

			LotteryWheel Wheel5x7_9x5_4of4 = new LotteryWheel("Pick 5 Abbreviated 4 if 4 of 7", 5, 7, 9,
					WheelType.Abbreviated);
			Wheel5x7_9x5_4of4.Combinations = new string[9] {
					"ABCDE",
					"ABCDF",
					"ABCDG",
					"ABCEF",
					"ABCEG",
					"ABCFG",
					"ADEFG",
					"BDEFG",
					"CDEFG"};

			LotteryWheel Wheel5x9_30x5_4of4 = new LotteryWheel("Pick 5 Abbreviated 4 if 4 of 9", 5, 9, 30,
					WheelType.Abbreviated);
			Wheel5x9_30x5_4of4.Combinations = new string[30] {
					"ABCDE",
					"ABCFG",
					"ABCHI",
					"ABDFH",
					"ABDGI",
					"ABEFI",
					"ABEGH",
					"ACDFI",
					"ACDGH",
					"ACEFH",
					"ACEGI",
					"ADEFG",
					"ADEHI",
					"BCDFI",
					"BCDGH",
					"BCEFH",
					"BCEGI",
					"BDEFG",
					"BDEHI",
					"CDEFG",
					"CDEFH",
					"CDEFI",
					"CDEGH",
					"CDEGI",
					"CDEHI",
					"AFGHI",
					"BFGHI",
					"CFGHI",
					"DFGHI",
					"EFGHI"};

			LotteryWheel Wheel5x8_5x5_4of5 = new LotteryWheel("Pick 5 Abbreviated 4 if 5 of 8", 5, 8, 5,
					WheelType.Abbreviated);
			Wheel5x8_5x5_4of5.Combinations = new string[5] {
					"ABCDE",
					"ABCFG",
					"ABCFH",
					"ABCGH",
					"DEFGH"};

			LotteryWheel Wheel5x7_5x5_3of3 = new LotteryWheel("Pick 5 Abbreviated 3 if 3 of 7", 5, 7, 5,
					WheelType.Abbreviated);
			Wheel5x7_5x5_3of3.Combinations = new string[5] {
					"ABCDG",
					"ABEFG",
					"ACEFG",
					"ADEFG",
					"BCDEF"};

			LotteryWheel Wheel5x9_12x5_3of3 = new LotteryWheel("Pick 5 Abbreviated 3 if 3 of 9", 5, 9, 12,
					WheelType.Abbreviated);
			Wheel5x9_12x5_3of3.Combinations = new string[12] {
					"ABCDE",
					"ABCFG",
					"ABCHI",
					"ABDFH",
					"ACEGH",
					"ADGHI",
					"AEFHI",
					"BCDGI",
					"BDEFI",
					"BDEGH",
					"CDFGH",
					"CEFGI"};

			LotteryWheel Wheel5x10_17x5_3of3 = new LotteryWheel("Pick 5 Abbreviated 3 if 3 of 10", 5, 10, 17,
					WheelType.Abbreviated);
			Wheel5x10_17x5_3of3.Combinations = new string[17] {
					"ABCFI",
					"ABDGI",
					"ABEHJ",
					"ABFGH",
					"ACDHI",
					"ACEGJ",
					"ACEIJ",
					"ADEFJ",
					"BCDEH",
					"BCEGJ",
					"BDFIJ",
					"BEFHI",
					"CDEGI",
					"CDFHJ",
					"CEFGH",
					"DFGHJ",
					"FGHIJ"};

			LotteryWheel Wheel5x15_24x5_3of4 = new LotteryWheel("Pick 5 Abbreviated 3 if 4 of 15", 5, 15, 24,
					WheelType.Abbreviated);
			Wheel5x15_24x5_3of4.Combinations = new string[24] {
					"ADGJM",
					"BDGJM",
					"ADGJB",
					"CDGJM",
					"ADGJN",
					"ADGKN",
					"ADJKN",
					"AEJKN",
					"BEJKN",
					"BEIKN",
					"CEIKN",
					"MEIKH",
					"BEIKO",
					"BEILO",
					"AEILO",
					"MFILO",
					"CFILO",
					"CFHLO",
					"CFHLM",
					"CFHLO",
					"BFHLD",
					"CFHBG",
					"CFHMN",
					"AGHMO"};

			// The first batch holds the twelve abbreviated pick-5 wheels, added in the order they
			// were built above.
			Wheels.AddRange(
					Wheel5x10_6x5_2of2,
					Wheel5x10_2x5_3of5,
					Wheel5x8_8x5_3of3,
					Wheel5x12_12x5_3of4,
					Wheel5x9_9x5_4of5,
					Wheel5x7_9x5_4of4,
					Wheel5x9_30x5_4of4,
					Wheel5x8_5x5_4of5,
					Wheel5x7_5x5_3of3,
					Wheel5x9_12x5_3of3,
					Wheel5x10_17x5_3of3,
					Wheel5x15_24x5_3of4);

			// Every line ends in K, the last letter of the eleven, so that letter is always
			// played; the other four letters of each line come from A to J.
			LotteryWheel Wheel5x11_18x5_4of5 = new LotteryWheel("Pick 5 Key 4 if 5 of 11", 5, 11, 18,
					WheelType.Key);
			Wheel5x11_18x5_4of5.Combinations = new string[18] {
					"ABCDK",
					"ABEFK",
					"ABGHK",
					"ABIJK",
					"ACEGK",
					"ACFHK",
					"ADEHK",
					"ADFGK",
					"BCEHK",
					"BCFGK",
					"BDEGK",
					"BDFHK",
					"CDEFK",
					"CDGHK",
					"CDIJK",
					"EFGHK",
					"EFIJK",
					"GHIJK"};

			// Same layout over twelve letters: L closes every one of the 26 lines, and the other
			// four letters come from A to K.
			LotteryWheel Wheel5x12_26x5_4of5 = new LotteryWheel("Pick 5 Key 4 if 5 of 12", 5, 12, 26,
					WheelType.Key);
			Wheel5x12_26x5_4of5.Combinations = new string[26] {
					"ABCDL",
					"ABEFL",
					"ABGHL",
					"ABIJL",
					"ACEGL",
					"ACFHL",
					"ACIKL",
					"ADEHL",
					"ADFGL",
					"ADJKL",
					"BCEHL",
					"BCFGL",
					"BCJKL",
					"BDEGL",
					"BDFHL",
					"BDIKL",
					"CDEFL",
					"CDGHL",
					"CDIJL",
					"EFGHL",
					"EFIJL",
					"EGIKL",
					"EHJKL",
					"FGJKL",
					"FHIKL",
					"GHIJL"};

			// Same layout over thirteen letters: M closes every one of the 39 lines, and the other
			// four letters come from A to L.
			LotteryWheel Wheel5x13_39x5_4of5 = new LotteryWheel("Pick 5 Key 4 if 5 of 13", 5, 13, 39,
					WheelType.Key);
			Wheel5x13_39x5_4of5.Combinations = new string[39] {
					"ABCDM",
					"ABEFM",
					"ABGHM",
					"ABIJM",
					"ABKLM",
					"ACEGM",
					"ACFHM",
					"ACIKM",
					"ACJLM",
					"ADEHM",
					"ADFGM",
					"ADILM",
					"ADJKM",
					"BCEHM",
					"BCFGM",
					"BCILM",
					"BCJKM",
					"BDEGM",
					"BDFHM",
					"BDIKM",
					"BDJLM",
					"CDEFM",
					"CDGHM",
					"CDIJM",
					"CDKLM",
					"EFGHM",
					"EFIJM",
					"EFKLM",
					"EGIKM",
					"EGJLM",
					"EHILM",
					"EHJKM",
					"FGILM",
					"FGJKM",
					"FHIKM",
					"FHJLM",
					"GHIJM",
					"GHKLM",
					"IJKLM"};

			// I, J and K appear in every line, and the other two letters range over every pair
			// from A to H, giving 8 choose 2 = 28 lines.
			LotteryWheel Wheel5x11_28x5_5of5 = new LotteryWheel("Pick 5 Key 5 if 5 of 11", 5, 11, 28,
					WheelType.Key);
			Wheel5x11_28x5_5of5.Combinations = new string[28] {
					"ABIJK",
					"ACIJK",
					"ADIJK",
					"AEIJK",
					"AFIJK",
					"AGIJK",
					"AHIJK",
					"BCIJK",
					"BDIJK",
					"BEIJK",
					"BFIJK",
					"BGIJK",
					"BHIJK",
					"CDIJK",
					"CEIJK",
					"CFIJK",
					"CGIJK",
					"CHIJK",
					"DEIJK",
					"DFIJK",
					"DGIJK",
					"DHIJK",
					"EFIJK",
					"EGIJK",
					"EHIJK",
					"FGIJK",
					"FHIJK",
					"GHIJK"};

			// J, K and L are fixed in every line, and the pairs are drawn from A to I, giving 9
			// choose 2 = 36 lines.
			LotteryWheel Wheel5x12_36x5_5of5 = new LotteryWheel("Pick 5 Key 5 if 5 of 12", 5, 12, 36,
					WheelType.Key);
			Wheel5x12_36x5_5of5.Combinations = new string[36] {
					"ABJKL",
					"ACJKL",
					"ADJKL",
					"AEJKL",
					"AFJKL",
					"AGJKL",
					"AHJKL",
					"AIJKL",
					"BCJKL",
					"BDJKL",
					"BEJKL",
					"BFJKL",
					"BGJKL",
					"BHJKL",
					"BIJKL",
					"CDJKL",
					"CEJKL",
					"CFJKL",
					"CGJKL",
					"CHJKL",
					"CIJKL",
					"DEJKL",
					"DFJKL",
					"DGJKL",
					"DHJKL",
					"DIJKL",
					"EFJKL",
					"EGJKL",
					"EHJKL",
					"EIJKL",
					"FGJKL",
					"FHJKL",
					"FIJKL",
					"GHJKL",
					"GIJKL",
					"HIJKL"};

			// K, L and M are fixed in every line, and the pairs are drawn from A to J, giving 10
			// choose 2 = 45 lines.
			LotteryWheel Wheel5x13_45x5_5of5 = new LotteryWheel("Pick 5 Key 5 if 5 of 13", 5, 13, 45,
					WheelType.Key);
			Wheel5x13_45x5_5of5.Combinations = new string[45] {
					"ABKLM",
					"ACKLM",
					"ADKLM",
					"AEKLM",
					"AFKLM",
					"AGKLM",
					"AHKLM",
					"AIKLM",
					"AJKLM",
					"BCKLM",
					"BDKLM",
					"BEKLM",
					"BFKLM",
					"BGKLM",
					"BHKLM",
					"BIKLM",
					"BJKLM",
					"CDKLM",
					"CEKLM",
					"CFKLM",
					"CGKLM",
					"CHKLM",
					"CIKLM",
					"CJKLM",
					"DEKLM",
					"DFKLM",
					"DGKLM",
					"DHKLM",
					"DIKLM",
					"DJKLM",
					"EFKLM",
					"EGKLM",
					"EHKLM",
					"EIKLM",
					"EJKLM",
					"FGKLM",
					"FHKLM",
					"FIKLM",
					"FJKLM",
					"GHKLM",
					"GIKLM",
					"GJKLM",
					"HIKLM",
					"HJKLM",
					"IJKLM"};

			// The second batch holds the six key pick-5 wheels, with the 4-of-5 wheels placed
			// before the 5-of-5 wheels.
			Wheels.AddRange(
					Wheel5x11_18x5_4of5,
					Wheel5x12_26x5_4of5,
					Wheel5x13_39x5_4of5,
					Wheel5x11_28x5_5of5,
					Wheel5x12_36x5_5of5,
					Wheel5x13_45x5_5of5);

			// The only pick-6 wheel here: six-letter lines over the eight letters A to H.
			LotteryWheel Wheel6x8_4x6_5of6 = new LotteryWheel("Pick 6 Abbreviated 5 if 6 of 8", 6, 8, 4,
					WheelType.Abbreviated);
			Wheel6x8_4x6_5of6.Combinations = new string[4] {
					"ABCEGH",
					"ABDFGH",
					"ACDEFH",
					"BCDEGH"};

			// Added on its own, so it ends up last in the collection.
			Wheels.AddRange(
					Wheel6x8_4x6_5of6);

		}

		public string Description
		{
			get { return "Contains standard lottery wheels"; }
		}

		/// <summary>
		/// Load runs only from here, so the host has to call Initialize before the Wheels
		/// collection holds anything.
		/// </summary>
		public void Initialize()
		{
			Load();
		}

		public void Show()
		{
			// ShowDialog opens the about box modally and blocks until the user closes it.
			AboutBox aboutBox = new AboutBox();
			aboutBox.ShowDialog();
		}

		#endregion
	}
}
