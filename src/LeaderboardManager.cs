/*
 * Holds game-services identifiers as string constants: nine achievement IDs keyed by rank name and
 * one leaderboard ID for each level from 1 to 45. The timer reads the leaderboard constants by
 * name when it reports a new best time, so their declaration order does not matter.
 */
using UnityEngine;

/// <summary>
/// Static holder with no state beyond constants. Each value is a C# const, so it is copied into the
/// calling code at compile time, and a changed ID takes effect in callers only once they are
/// recompiled.
/// </summary>
public static class LeaderboardManager
{

	// ACHIEVEMENTS
	public const string achievement_rookie_rank = "<ACHIEVEMENT_ID_ROOKIE_RANK>";
	/// <summary>
	/// Achievement IDs keyed by rank name. Their declaration order follows no rank progression and
	/// carries no meaning in code.
	/// </summary>
	public const string achievement_expert_rank = "<ACHIEVEMENT_ID_EXPERT_RANK>";
	public const string achievement_senior_rank = "<ACHIEVEMENT_ID_SENIOR_RANK>";
	public const string achievement_pro_rank = "<ACHIEVEMENT_ID_PRO_RANK>";
	public const string achievement_phenom_rank = "<ACHIEVEMENT_ID_PHENOM_RANK>";
	public const string achievement_master_rank = "<ACHIEVEMENT_ID_MASTER_RANK>";
	public const string achievement_junior_rank = "<ACHIEVEMENT_ID_JUNIOR_RANK>";
	public const string achievement_grand_master_rank = "<ACHIEVEMENT_ID_GRAND_MASTER_RANK>";
	public const string achievement_amateur_rank = "<ACHIEVEMENT_ID_AMATEUR_RANK>";

	// LEADERBOARDS
	public const string leaderboard_level_23_best_time = "<LEADERBOARD_ID_LEVEL_23>";
	/// <summary>
	/// Leaderboard IDs, one per level, listed out of numeric order. timer.Update picks one by level
	/// number and passes it to Social.ReportScore, so each value is what identifies that level's
	/// board to the reporting call.
	/// </summary>
	public const string leaderboard_level_34_best_time = "<LEADERBOARD_ID_LEVEL_34>";
	public const string leaderboard_level_7_best_time = "<LEADERBOARD_ID_LEVEL_7>";
	public const string leaderboard_level_21_best_time = "<LEADERBOARD_ID_LEVEL_21>";
	public const string leaderboard_level_2_best_time = "<LEADERBOARD_ID_LEVEL_2>";
	public const string leaderboard_level_28_best_time = "<LEADERBOARD_ID_LEVEL_28>";
	public const string leaderboard_level_36_best_time = "<LEADERBOARD_ID_LEVEL_36>";
	public const string leaderboard_level_44_best_time = "<LEADERBOARD_ID_LEVEL_44>";
	public const string leaderboard_level_45_best_time = "<LEADERBOARD_ID_LEVEL_45>";
	public const string leaderboard_level_9_best_time = "<LEADERBOARD_ID_LEVEL_9>";
	public const string leaderboard_level_8_best_time = "<LEADERBOARD_ID_LEVEL_8>";
	public const string leaderboard_level_31_best_time = "<LEADERBOARD_ID_LEVEL_31>";
	public const string leaderboard_level_4_best_time = "<LEADERBOARD_ID_LEVEL_4>";
	public const string leaderboard_level_41_best_time = "<LEADERBOARD_ID_LEVEL_41>";
	public const string leaderboard_level_15_best_time = "<LEADERBOARD_ID_LEVEL_15>";
	public const string leaderboard_level_10_best_time = "<LEADERBOARD_ID_LEVEL_10>";
	public const string leaderboard_level_43_best_time = "<LEADERBOARD_ID_LEVEL_43>";
	public const string leaderboard_level_17_best_time = "<LEADERBOARD_ID_LEVEL_17>";
	public const string leaderboard_level_25_best_time = "<LEADERBOARD_ID_LEVEL_25>";
	public const string leaderboard_level_33_best_time = "<LEADERBOARD_ID_LEVEL_33>";
	public const string leaderboard_level_6_best_time = "<LEADERBOARD_ID_LEVEL_6>";
	public const string leaderboard_level_38_best_time = "<LEADERBOARD_ID_LEVEL_38>";
	public const string leaderboard_level_20_best_time = "<LEADERBOARD_ID_LEVEL_20>";
	public const string leaderboard_level_1_best_time = "<LEADERBOARD_ID_LEVEL_1>";
	public const string leaderboard_level_13_best_time = "<LEADERBOARD_ID_LEVEL_13>";
	public const string leaderboard_level_27_best_time = "<LEADERBOARD_ID_LEVEL_27>";
	public const string leaderboard_level_35_best_time = "<LEADERBOARD_ID_LEVEL_35>";
	public const string leaderboard_level_14_best_time = "<LEADERBOARD_ID_LEVEL_14>";
	public const string leaderboard_level_22_best_time = "<LEADERBOARD_ID_LEVEL_22>";
	public const string leaderboard_level_30_best_time = "<LEADERBOARD_ID_LEVEL_30>";
	public const string leaderboard_level_3_best_time = "<LEADERBOARD_ID_LEVEL_3>";
	public const string leaderboard_level_29_best_time = "<LEADERBOARD_ID_LEVEL_29>";
	public const string leaderboard_level_37_best_time = "<LEADERBOARD_ID_LEVEL_37>";
	public const string leaderboard_level_19_best_time = "<LEADERBOARD_ID_LEVEL_19>";
	public const string leaderboard_level_32_best_time = "<LEADERBOARD_ID_LEVEL_32>";
	public const string leaderboard_level_40_best_time = "<LEADERBOARD_ID_LEVEL_40>";
	public const string leaderboard_level_5_best_time = "<LEADERBOARD_ID_LEVEL_5>";
	public const string leaderboard_level_39_best_time = "<LEADERBOARD_ID_LEVEL_39>";
	public const string leaderboard_level_12_best_time = "<LEADERBOARD_ID_LEVEL_12>";
	public const string leaderboard_level_42_best_time = "<LEADERBOARD_ID_LEVEL_42>";
	public const string leaderboard_level_16_best_time = "<LEADERBOARD_ID_LEVEL_16>";
	public const string leaderboard_level_24_best_time = "<LEADERBOARD_ID_LEVEL_24>";
	public const string leaderboard_level_11_best_time = "<LEADERBOARD_ID_LEVEL_11>";
	public const string leaderboard_level_26_best_time = "<LEADERBOARD_ID_LEVEL_26>";
	/// <summary>
	/// Last of the 45 leaderboard entries. A level number with no matching constant cannot get its
	/// own board, because timer sends unmatched level numbers to level 1's field and leaderboard.
	/// </summary>
	public const string leaderboard_level_18_best_time = "<LEADERBOARD_ID_LEVEL_18>";
}
