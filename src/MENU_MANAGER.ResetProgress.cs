/*
 * Resets a fixed set of saved values in Unity's PlayerPrefs to starting values, writing each key
 * in turn with SetInt, plus one SetFloat. It covers six pairs of speed-test entries, several
 * flags, and five groups of 36 numbered entries that share one repeating 0-then-1 layout. It also
 * covers matching groups of numbered entries cleared to 0, a group of 25 entries, some counters,
 * and the XP and level values. Each key is written once and nothing is read back, so the order of
 * the sections does not change the result. Keys this method does not name keep whatever they held
 * before.
 */
using UnityEngine;

public partial class MENU_MANAGER : MonoBehaviour
{
	/// <summary>
	/// Takes no input, and each call overwrites one key with a literal, so no input can make it
	/// fail. Because keys are written rather than deleted, a later GetInt or GetFloat with a
	/// default argument sees these literals instead of that default: GetInt("PLAYER_LEVEL", 5)
	/// returns 1 after this runs. PlayerPrefs.Save is not called here, so the values stay in
	/// Unity's in-memory preferences until Unity writes them to storage, as it does on a normal
	/// quit. Like other PlayerPrefs calls, this must run on the main thread.
	/// </summary>
	public void CHECK_ALL_ID()
	{
		// Both keys of each speed-test pair, the PREVIOUS one and the current one, go to 0, so
		// neither copy keeps an old value. Both keys in a pair end with the same suffix, 1 to 6.
		PlayerPrefs.SetInt("MAX_SPEED_TEST_PREVIOUS1",0);
		PlayerPrefs.SetInt("MAX_SPEED_TEST1",0);

		PlayerPrefs.SetInt("MAX_SPEED_TEST_PREVIOUS2",0);
		PlayerPrefs.SetInt("MAX_SPEED_TEST2",0);

		PlayerPrefs.SetInt("MAX_SPEED_TEST_PREVIOUS3",0);
		PlayerPrefs.SetInt("MAX_SPEED_TEST3",0);

		PlayerPrefs.SetInt("MAX_SPEED_TEST_PREVIOUS4",0);
		PlayerPrefs.SetInt("MAX_SPEED_TEST4",0);

		PlayerPrefs.SetInt("MAX_SPEED_TEST_PREVIOUS5",0);
		PlayerPrefs.SetInt("MAX_SPEED_TEST5",0);

		PlayerPrefs.SetInt("MAX_SPEED_TEST_PREVIOUS6",0);
		PlayerPrefs.SetInt("MAX_SPEED_TEST6",0);

		// AFTER_LOADING and MAP both return to 0.
		PlayerPrefs.SetInt("AFTER_LOADING",0);
		PlayerPrefs.SetInt("MAP",0);

		// These two flags get 0, while _FIRST_111, _FIRST_2 and _FIRST_1 later in this method get
		// 1. The keys differ only in their digits, so a wrong digit writes a separate key and
		// leaves the intended one unchanged.
		PlayerPrefs.SetInt("_FIRST_112",0);
		PlayerPrefs.SetInt("_FIRST_1112",0);

		// The 36 RALLY_RACE entries form three blocks of twelve. The first entry of each block
		// gets 0 and the other eleven get 1, so 0 lands on indices 1, 13 and 25 (1 + 12 × k for k
		// = 0, 1, 2) and 1 on the other 33. DRAG, DRIFT, RACE and LEVEL below use the same layout,
		// so changing one group's layout means repeating the change by hand in each group that
		// should match.
		PlayerPrefs.SetInt("RALLY_RACE1",0);
		PlayerPrefs.SetInt("RALLY_RACE2",1);
		PlayerPrefs.SetInt("RALLY_RACE3",1);
		PlayerPrefs.SetInt("RALLY_RACE4",1);
		PlayerPrefs.SetInt("RALLY_RACE5",1);
		PlayerPrefs.SetInt("RALLY_RACE6",1);
		PlayerPrefs.SetInt("RALLY_RACE7",1);
		PlayerPrefs.SetInt("RALLY_RACE8",1);
		PlayerPrefs.SetInt("RALLY_RACE9",1);
		PlayerPrefs.SetInt("RALLY_RACE10",1);
		PlayerPrefs.SetInt("RALLY_RACE11",1);
		PlayerPrefs.SetInt("RALLY_RACE12",1);
		// Index 13 opens the second block of twelve, hence 0.
		PlayerPrefs.SetInt("RALLY_RACE13",0);
		PlayerPrefs.SetInt("RALLY_RACE14",1);
		PlayerPrefs.SetInt("RALLY_RACE15",1);
		PlayerPrefs.SetInt("RALLY_RACE16",1);
		PlayerPrefs.SetInt("RALLY_RACE17",1);
		PlayerPrefs.SetInt("RALLY_RACE18",1);
		PlayerPrefs.SetInt("RALLY_RACE19",1);
		PlayerPrefs.SetInt("RALLY_RACE20",1);
		PlayerPrefs.SetInt("RALLY_RACE21",1);
		PlayerPrefs.SetInt("RALLY_RACE22",1);
		PlayerPrefs.SetInt("RALLY_RACE23",1);
		PlayerPrefs.SetInt("RALLY_RACE24",1);
		// Index 25 opens the third block of twelve, hence 0; indices 26 to 36 close it with 1.
		PlayerPrefs.SetInt("RALLY_RACE25",0);
		PlayerPrefs.SetInt("RALLY_RACE26",1);
		PlayerPrefs.SetInt("RALLY_RACE27",1);
		PlayerPrefs.SetInt("RALLY_RACE28",1);
		PlayerPrefs.SetInt("RALLY_RACE29",1);
		PlayerPrefs.SetInt("RALLY_RACE30",1);
		PlayerPrefs.SetInt("RALLY_RACE31",1);
		PlayerPrefs.SetInt("RALLY_RACE32",1);
		PlayerPrefs.SetInt("RALLY_RACE33",1);
		PlayerPrefs.SetInt("RALLY_RACE34",1);
		PlayerPrefs.SetInt("RALLY_RACE35",1);
		PlayerPrefs.SetInt("RALLY_RACE36",1);

		// All 36 RALLY_PLACE_RACE entries are cleared to 0, one for each RALLY_RACE index above.
		PlayerPrefs.SetInt("RALLY_PLACE_RACE1",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE2",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE3",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE4",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE5",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE6",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE7",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE8",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE9",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE10",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE11",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE12",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE13",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE14",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE15",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE16",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE17",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE18",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE19",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE20",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE21",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE22",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE23",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE24",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE25",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE26",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE27",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE28",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE29",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE30",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE31",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE32",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE33",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE34",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE35",0);
		PlayerPrefs.SetInt("RALLY_PLACE_RACE36",0);

		// Only 25 BOOK entries are written, numbered 1 to 25, all set to 0. Unlike the 36-entry
		// groups, they do not follow the twelve-block layout.
		PlayerPrefs.SetInt("BOOK1",0);
		PlayerPrefs.SetInt("BOOK2",0);
		PlayerPrefs.SetInt("BOOK3",0);
		PlayerPrefs.SetInt("BOOK4",0);
		PlayerPrefs.SetInt("BOOK5",0);
		PlayerPrefs.SetInt("BOOK6",0);
		PlayerPrefs.SetInt("BOOK7",0);
		PlayerPrefs.SetInt("BOOK8",0);
		PlayerPrefs.SetInt("BOOK9",0);
		PlayerPrefs.SetInt("BOOK10",0);
		PlayerPrefs.SetInt("BOOK11",0);
		PlayerPrefs.SetInt("BOOK12",0);
		PlayerPrefs.SetInt("BOOK13",0);
		PlayerPrefs.SetInt("BOOK14",0);
		PlayerPrefs.SetInt("BOOK15",0);
		PlayerPrefs.SetInt("BOOK16",0);
		PlayerPrefs.SetInt("BOOK17",0);
		PlayerPrefs.SetInt("BOOK18",0);
		PlayerPrefs.SetInt("BOOK19",0);
		PlayerPrefs.SetInt("BOOK20",0);
		PlayerPrefs.SetInt("BOOK21",0);
		PlayerPrefs.SetInt("BOOK22",0);
		PlayerPrefs.SetInt("BOOK23",0);
		PlayerPrefs.SetInt("BOOK24",0);
		PlayerPrefs.SetInt("BOOK25",0);

		// Same twelve-block layout as RALLY_RACE: 0 at indices 1, 13 and 25, and 1 everywhere else
		// up to 36.
		PlayerPrefs.SetInt("DRAG1",0);
		PlayerPrefs.SetInt("DRAG2",1);
		PlayerPrefs.SetInt("DRAG3",1);
		PlayerPrefs.SetInt("DRAG4",1);
		PlayerPrefs.SetInt("DRAG5",1);
		PlayerPrefs.SetInt("DRAG6",1);
		PlayerPrefs.SetInt("DRAG7",1);
		PlayerPrefs.SetInt("DRAG8",1);
		PlayerPrefs.SetInt("DRAG9",1);
		PlayerPrefs.SetInt("DRAG10",1);
		PlayerPrefs.SetInt("DRAG11",1);
		PlayerPrefs.SetInt("DRAG12",1);
		PlayerPrefs.SetInt("DRAG13",0);
		PlayerPrefs.SetInt("DRAG14",1);
		PlayerPrefs.SetInt("DRAG15",1);
		PlayerPrefs.SetInt("DRAG16",1);
		PlayerPrefs.SetInt("DRAG17",1);
		PlayerPrefs.SetInt("DRAG18",1);
		PlayerPrefs.SetInt("DRAG19",1);
		PlayerPrefs.SetInt("DRAG20",1);
		PlayerPrefs.SetInt("DRAG21",1);
		PlayerPrefs.SetInt("DRAG22",1);
		PlayerPrefs.SetInt("DRAG23",1);
		PlayerPrefs.SetInt("DRAG24",1);
		PlayerPrefs.SetInt("DRAG25",0);
		PlayerPrefs.SetInt("DRAG26",1);
		PlayerPrefs.SetInt("DRAG27",1);
		PlayerPrefs.SetInt("DRAG28",1);
		PlayerPrefs.SetInt("DRAG29",1);
		PlayerPrefs.SetInt("DRAG30",1);
		PlayerPrefs.SetInt("DRAG31",1);
		PlayerPrefs.SetInt("DRAG32",1);
		PlayerPrefs.SetInt("DRAG33",1);
		PlayerPrefs.SetInt("DRAG34",1);
		PlayerPrefs.SetInt("DRAG35",1);
		PlayerPrefs.SetInt("DRAG36",1);

		// DRAG_PLACE is written in two parts: indices 1 to 24 here and 25 to 36 after the OPEN_
		// flags. Every key is distinct, so this gives the same result as one continuous run.
		PlayerPrefs.SetInt("DRAG_PLACE1",0);
		PlayerPrefs.SetInt("DRAG_PLACE2",0);
		PlayerPrefs.SetInt("DRAG_PLACE3",0);
		PlayerPrefs.SetInt("DRAG_PLACE4",0);
		PlayerPrefs.SetInt("DRAG_PLACE5",0);
		PlayerPrefs.SetInt("DRAG_PLACE6",0);
		PlayerPrefs.SetInt("DRAG_PLACE7",0);
		PlayerPrefs.SetInt("DRAG_PLACE8",0);
		PlayerPrefs.SetInt("DRAG_PLACE9",0);
		PlayerPrefs.SetInt("DRAG_PLACE10",0);
		PlayerPrefs.SetInt("DRAG_PLACE11",0);
		PlayerPrefs.SetInt("DRAG_PLACE12",0);
		PlayerPrefs.SetInt("DRAG_PLACE13",0);
		PlayerPrefs.SetInt("DRAG_PLACE14",0);
		PlayerPrefs.SetInt("DRAG_PLACE15",0);
		PlayerPrefs.SetInt("DRAG_PLACE16",0);
		PlayerPrefs.SetInt("DRAG_PLACE17",0);
		PlayerPrefs.SetInt("DRAG_PLACE18",0);
		PlayerPrefs.SetInt("DRAG_PLACE19",0);
		PlayerPrefs.SetInt("DRAG_PLACE20",0);
		PlayerPrefs.SetInt("DRAG_PLACE21",0);
		PlayerPrefs.SetInt("DRAG_PLACE22",0);
		PlayerPrefs.SetInt("DRAG_PLACE23",0);
		PlayerPrefs.SetInt("DRAG_PLACE24",0);

		// All three OPEN_ flags are set to 0.
		PlayerPrefs.SetInt("OPEN_PARK",0);
		PlayerPrefs.SetInt("OPEN_DRIFT",0);
		PlayerPrefs.SetInt("OPEN_DRAG",0);

		// Finishes DRAG_PLACE with indices 25 to 36, so all 36 entries end at 0.
		PlayerPrefs.SetInt("DRAG_PLACE25",0);
		PlayerPrefs.SetInt("DRAG_PLACE26",0);
		PlayerPrefs.SetInt("DRAG_PLACE27",0);
		PlayerPrefs.SetInt("DRAG_PLACE28",0);
		PlayerPrefs.SetInt("DRAG_PLACE29",0);
		PlayerPrefs.SetInt("DRAG_PLACE30",0);
		PlayerPrefs.SetInt("DRAG_PLACE31",0);
		PlayerPrefs.SetInt("DRAG_PLACE32",0);
		PlayerPrefs.SetInt("DRAG_PLACE33",0);
		PlayerPrefs.SetInt("DRAG_PLACE34",0);
		PlayerPrefs.SetInt("DRAG_PLACE35",0);
		PlayerPrefs.SetInt("DRAG_PLACE36",0);
		// Set to 1, unlike _FIRST_112 and _FIRST_1112 near the top, which get 0.
		PlayerPrefs.SetInt("_FIRST_111",1);

		// Third group with the twelve-block layout: 0 at 1, 13 and 25, and 1 elsewhere.
		PlayerPrefs.SetInt("DRIFT1",0);
		PlayerPrefs.SetInt("DRIFT2",1);
		PlayerPrefs.SetInt("DRIFT3",1);
		PlayerPrefs.SetInt("DRIFT4",1);
		PlayerPrefs.SetInt("DRIFT5",1);
		PlayerPrefs.SetInt("DRIFT6",1);
		PlayerPrefs.SetInt("DRIFT7",1);
		PlayerPrefs.SetInt("DRIFT8",1);
		PlayerPrefs.SetInt("DRIFT9",1);
		PlayerPrefs.SetInt("DRIFT10",1);
		PlayerPrefs.SetInt("DRIFT11",1);
		PlayerPrefs.SetInt("DRIFT12",1);
		PlayerPrefs.SetInt("DRIFT13",0);
		PlayerPrefs.SetInt("DRIFT14",1);
		PlayerPrefs.SetInt("DRIFT15",1);
		PlayerPrefs.SetInt("DRIFT16",1);
		PlayerPrefs.SetInt("DRIFT17",1);
		PlayerPrefs.SetInt("DRIFT18",1);
		PlayerPrefs.SetInt("DRIFT19",1);
		PlayerPrefs.SetInt("DRIFT20",1);
		PlayerPrefs.SetInt("DRIFT21",1);
		PlayerPrefs.SetInt("DRIFT22",1);
		PlayerPrefs.SetInt("DRIFT23",1);
		PlayerPrefs.SetInt("DRIFT24",1);
		PlayerPrefs.SetInt("DRIFT25",0);
		PlayerPrefs.SetInt("DRIFT26",1);
		PlayerPrefs.SetInt("DRIFT27",1);
		PlayerPrefs.SetInt("DRIFT28",1);
		PlayerPrefs.SetInt("DRIFT29",1);
		PlayerPrefs.SetInt("DRIFT30",1);
		PlayerPrefs.SetInt("DRIFT31",1);
		PlayerPrefs.SetInt("DRIFT32",1);
		PlayerPrefs.SetInt("DRIFT33",1);
		PlayerPrefs.SetInt("DRIFT34",1);
		PlayerPrefs.SetInt("DRIFT35",1);
		PlayerPrefs.SetInt("DRIFT36",1);

		// All 36 DRIFT_PLACE entries go to 0, covering the same index range as DRIFT.
		PlayerPrefs.SetInt("DRIFT_PLACE1",0);
		PlayerPrefs.SetInt("DRIFT_PLACE2",0);
		PlayerPrefs.SetInt("DRIFT_PLACE3",0);
		PlayerPrefs.SetInt("DRIFT_PLACE4",0);
		PlayerPrefs.SetInt("DRIFT_PLACE5",0);
		PlayerPrefs.SetInt("DRIFT_PLACE6",0);
		PlayerPrefs.SetInt("DRIFT_PLACE7",0);
		PlayerPrefs.SetInt("DRIFT_PLACE8",0);
		PlayerPrefs.SetInt("DRIFT_PLACE9",0);
		PlayerPrefs.SetInt("DRIFT_PLACE10",0);
		PlayerPrefs.SetInt("DRIFT_PLACE11",0);
		PlayerPrefs.SetInt("DRIFT_PLACE12",0);
		PlayerPrefs.SetInt("DRIFT_PLACE13",0);
		PlayerPrefs.SetInt("DRIFT_PLACE14",0);
		PlayerPrefs.SetInt("DRIFT_PLACE15",0);
		PlayerPrefs.SetInt("DRIFT_PLACE16",0);
		PlayerPrefs.SetInt("DRIFT_PLACE17",0);
		PlayerPrefs.SetInt("DRIFT_PLACE18",0);
		PlayerPrefs.SetInt("DRIFT_PLACE19",0);
		PlayerPrefs.SetInt("DRIFT_PLACE20",0);
		PlayerPrefs.SetInt("DRIFT_PLACE21",0);
		PlayerPrefs.SetInt("DRIFT_PLACE22",0);
		PlayerPrefs.SetInt("DRIFT_PLACE23",0);
		PlayerPrefs.SetInt("DRIFT_PLACE24",0);
		PlayerPrefs.SetInt("DRIFT_PLACE25",0);
		PlayerPrefs.SetInt("DRIFT_PLACE26",0);
		PlayerPrefs.SetInt("DRIFT_PLACE27",0);
		PlayerPrefs.SetInt("DRIFT_PLACE28",0);
		PlayerPrefs.SetInt("DRIFT_PLACE29",0);
		PlayerPrefs.SetInt("DRIFT_PLACE30",0);
		PlayerPrefs.SetInt("DRIFT_PLACE31",0);
		PlayerPrefs.SetInt("DRIFT_PLACE32",0);
		PlayerPrefs.SetInt("DRIFT_PLACE33",0);
		PlayerPrefs.SetInt("DRIFT_PLACE34",0);
		PlayerPrefs.SetInt("DRIFT_PLACE35",0);
		PlayerPrefs.SetInt("DRIFT_PLACE36",0);
		
		// Set to 1, like _FIRST_111.
		PlayerPrefs.SetInt("_FIRST_2",1);


		// Fourth group with the twelve-block layout. The plain RACE prefix is a different key name
		// from RALLY_RACE, so the two groups do not overlap.
		PlayerPrefs.SetInt("RACE1",0);
		PlayerPrefs.SetInt("RACE2",1);
		PlayerPrefs.SetInt("RACE3",1);
		PlayerPrefs.SetInt("RACE4",1);
		PlayerPrefs.SetInt("RACE5",1);
		PlayerPrefs.SetInt("RACE6",1);
		PlayerPrefs.SetInt("RACE7",1);
		PlayerPrefs.SetInt("RACE8",1);
		PlayerPrefs.SetInt("RACE9",1);
		PlayerPrefs.SetInt("RACE10",1);
		PlayerPrefs.SetInt("RACE11",1);
		PlayerPrefs.SetInt("RACE12",1);
		PlayerPrefs.SetInt("RACE13",0);
		PlayerPrefs.SetInt("RACE14",1);
		PlayerPrefs.SetInt("RACE15",1);
		PlayerPrefs.SetInt("RACE16",1);
		PlayerPrefs.SetInt("RACE17",1);
		PlayerPrefs.SetInt("RACE18",1);
		PlayerPrefs.SetInt("RACE19",1);
		PlayerPrefs.SetInt("RACE20",1);
		PlayerPrefs.SetInt("RACE21",1);
		PlayerPrefs.SetInt("RACE22",1);
		PlayerPrefs.SetInt("RACE23",1);
		PlayerPrefs.SetInt("RACE24",1);
		PlayerPrefs.SetInt("RACE25",0);
		PlayerPrefs.SetInt("RACE26",1);
		PlayerPrefs.SetInt("RACE27",1);
		PlayerPrefs.SetInt("RACE28",1);
		PlayerPrefs.SetInt("RACE29",1);
		PlayerPrefs.SetInt("RACE30",1);
		PlayerPrefs.SetInt("RACE31",1);
		PlayerPrefs.SetInt("RACE32",1);
		PlayerPrefs.SetInt("RACE33",1);
		PlayerPrefs.SetInt("RACE34",1);
		PlayerPrefs.SetInt("RACE35",1);
		PlayerPrefs.SetInt("RACE36",1);

		// PROGRESS and the counters MAX_SPEED, BRAKE, STEER and ENGINE all return to 0. MAX_SPEED
		// is a different key from the MAX_SPEED_TEST entries at the top.
		PlayerPrefs.SetInt("PROGRESS",0);
		PlayerPrefs.SetInt("MAX_SPEED",0);
		PlayerPrefs.SetInt("BRAKE",0);
		PlayerPrefs.SetInt("STEER",0);
		PlayerPrefs.SetInt("ENGINE",0);


		// XP is the only value stored with SetFloat, so code that reads it back as written must
		// use GetFloat with this key.
		PlayerPrefs.SetFloat("XP",0);
		// PLAYER_LEVEL restarts at 1 rather than 0, unlike the counters just above.
		PlayerPrefs.SetInt("PLAYER_LEVEL",1);

		// PLACE_RACE entries 1 to 36 are cleared to 0. This prefix is separate from
		// RALLY_PLACE_RACE, so neither group touches the other.
		PlayerPrefs.SetInt("PLACE_RACE1",0);
		PlayerPrefs.SetInt("PLACE_RACE2",0);
		PlayerPrefs.SetInt("PLACE_RACE3",0);
		PlayerPrefs.SetInt("PLACE_RACE4",0);
		PlayerPrefs.SetInt("PLACE_RACE5",0);
		PlayerPrefs.SetInt("PLACE_RACE6",0);
		PlayerPrefs.SetInt("PLACE_RACE7",0);
		PlayerPrefs.SetInt("PLACE_RACE8",0);
		PlayerPrefs.SetInt("PLACE_RACE9",0);
		PlayerPrefs.SetInt("PLACE_RACE10",0);
		PlayerPrefs.SetInt("PLACE_RACE11",0);
		PlayerPrefs.SetInt("PLACE_RACE12",0);
		PlayerPrefs.SetInt("PLACE_RACE13",0);
		PlayerPrefs.SetInt("PLACE_RACE14",0);
		PlayerPrefs.SetInt("PLACE_RACE15",0);
		PlayerPrefs.SetInt("PLACE_RACE16",0);
		PlayerPrefs.SetInt("PLACE_RACE17",0);
		PlayerPrefs.SetInt("PLACE_RACE18",0);
		PlayerPrefs.SetInt("PLACE_RACE19",0);
		PlayerPrefs.SetInt("PLACE_RACE20",0);
		PlayerPrefs.SetInt("PLACE_RACE21",0);
		PlayerPrefs.SetInt("PLACE_RACE22",0);
		PlayerPrefs.SetInt("PLACE_RACE23",0);
		PlayerPrefs.SetInt("PLACE_RACE24",0);
		PlayerPrefs.SetInt("PLACE_RACE25",0);
		PlayerPrefs.SetInt("PLACE_RACE26",0);
		PlayerPrefs.SetInt("PLACE_RACE27",0);
		PlayerPrefs.SetInt("PLACE_RACE28",0);
		PlayerPrefs.SetInt("PLACE_RACE29",0);
		PlayerPrefs.SetInt("PLACE_RACE30",0);
		PlayerPrefs.SetInt("PLACE_RACE31",0);
		PlayerPrefs.SetInt("PLACE_RACE32",0);
		PlayerPrefs.SetInt("PLACE_RACE33",0);
		PlayerPrefs.SetInt("PLACE_RACE34",0);
		PlayerPrefs.SetInt("PLACE_RACE35",0);
		PlayerPrefs.SetInt("PLACE_RACE36",0);
		// Set to 1, matching _FIRST_111 and _FIRST_2.
		PlayerPrefs.SetInt("_FIRST_1",1);



		// STYLE returns to 0.
		PlayerPrefs.SetInt("STYLE",0);
		// LEVEL is the fifth group with the layout: 0 at 1, 13 and 25, and 1 elsewhere. These keys
		// are separate from PLAYER_LEVEL, which holds a single value.
		PlayerPrefs.SetInt("LEVEL1",0);
		PlayerPrefs.SetInt("LEVEL2",1);
		PlayerPrefs.SetInt("LEVEL3",1);
		PlayerPrefs.SetInt("LEVEL4",1);
		PlayerPrefs.SetInt("LEVEL5",1);
		PlayerPrefs.SetInt("LEVEL6",1);
		PlayerPrefs.SetInt("LEVEL7",1);
		PlayerPrefs.SetInt("LEVEL8",1);
		PlayerPrefs.SetInt("LEVEL9",1);
		PlayerPrefs.SetInt("LEVEL10",1);
		PlayerPrefs.SetInt("LEVEL11",1);
		PlayerPrefs.SetInt("LEVEL12",1);
		PlayerPrefs.SetInt("LEVEL13",0);
		PlayerPrefs.SetInt("LEVEL14",1);
		PlayerPrefs.SetInt("LEVEL15",1);
		PlayerPrefs.SetInt("LEVEL16",1);
		PlayerPrefs.SetInt("LEVEL17",1);
		PlayerPrefs.SetInt("LEVEL18",1);
		PlayerPrefs.SetInt("LEVEL19",1);
		PlayerPrefs.SetInt("LEVEL20",1);
		PlayerPrefs.SetInt("LEVEL21",1);
		PlayerPrefs.SetInt("LEVEL22",1);
		PlayerPrefs.SetInt("LEVEL23",1);
		PlayerPrefs.SetInt("LEVEL24",1);
		PlayerPrefs.SetInt("LEVEL25",0);
		PlayerPrefs.SetInt("LEVEL26",1);
		PlayerPrefs.SetInt("LEVEL27",1);
		PlayerPrefs.SetInt("LEVEL28",1);
		PlayerPrefs.SetInt("LEVEL29",1);
		PlayerPrefs.SetInt("LEVEL30",1);
		PlayerPrefs.SetInt("LEVEL31",1);
		PlayerPrefs.SetInt("LEVEL32",1);
		PlayerPrefs.SetInt("LEVEL33",1);
		PlayerPrefs.SetInt("LEVEL34",1);
		PlayerPrefs.SetInt("LEVEL35",1);
		PlayerPrefs.SetInt("LEVEL36",1);



		// PLACE1 to PLACE36 all go to 0 as the final writes. No step depends on an earlier one, so
		// a new key could be added anywhere in the method with the same effect.
		PlayerPrefs.SetInt("PLACE1",0);
		PlayerPrefs.SetInt("PLACE2",0);
		PlayerPrefs.SetInt("PLACE3",0);
		PlayerPrefs.SetInt("PLACE4",0);
		PlayerPrefs.SetInt("PLACE5",0);
		PlayerPrefs.SetInt("PLACE6",0);
		PlayerPrefs.SetInt("PLACE7",0);
		PlayerPrefs.SetInt("PLACE8",0);
		PlayerPrefs.SetInt("PLACE9",0);
		PlayerPrefs.SetInt("PLACE10",0);
		PlayerPrefs.SetInt("PLACE11",0);
		PlayerPrefs.SetInt("PLACE12",0);
		PlayerPrefs.SetInt("PLACE13",0);
		PlayerPrefs.SetInt("PLACE14",0);
		PlayerPrefs.SetInt("PLACE15",0);
		PlayerPrefs.SetInt("PLACE16",0);
		PlayerPrefs.SetInt("PLACE17",0);
		PlayerPrefs.SetInt("PLACE18",0);
		PlayerPrefs.SetInt("PLACE19",0);
		PlayerPrefs.SetInt("PLACE20",0);
		PlayerPrefs.SetInt("PLACE21",0);
		PlayerPrefs.SetInt("PLACE22",0);
		PlayerPrefs.SetInt("PLACE23",0);
		PlayerPrefs.SetInt("PLACE24",0);
		PlayerPrefs.SetInt("PLACE25",0);
		PlayerPrefs.SetInt("PLACE26",0);
		PlayerPrefs.SetInt("PLACE27",0);
		PlayerPrefs.SetInt("PLACE28",0);
		PlayerPrefs.SetInt("PLACE29",0);
		PlayerPrefs.SetInt("PLACE30",0);
		PlayerPrefs.SetInt("PLACE31",0);
		PlayerPrefs.SetInt("PLACE32",0);
		PlayerPrefs.SetInt("PLACE33",0);
		PlayerPrefs.SetInt("PLACE34",0);
		PlayerPrefs.SetInt("PLACE35",0);
		PlayerPrefs.SetInt("PLACE36",0);
	}

}
