/*
 * Builds the spawn pattern for each EWaveTypes_Easy value. GetEasyWaveType creates a new SpawnWave
 * and fills it with SpawnInfo entries. Each entry pairs an enemy type with an offset, which is a
 * direction vector scaled by a distance constant for that type (rings use Vector3.zero), and also
 * carries a lifetime and a delay. The method is static and reads only class-level constants, so it
 * keeps no state between calls. The order of the AppendSpawnInfo calls, not the order the locals
 * are declared, decides the order entries go to the wave. A value with no case is logged and
 * yields null.
 */
using UnityEngine;

public partial class EnemySpawnerWaves : MonoBehaviour
{
	/// <summary>
	/// Because the method is static, every constant it reads must be static or const: the
	/// distances, durations, SpawnSpeed_ delays and uppercase direction vectors such as TOP_RIGHT.
	/// It never touches an EnemySpawnerWaves instance. Each call builds its own SpawnWave, so two
	/// calls with the same type give two separate objects.
	/// </summary>
	public static SpawnWave GetEasyWaveType(EWaveTypes_Easy type)
	{
		// Created before the switch so each case only has to append to it. On the default path
		// this object is discarded and null is returned in its place.
		SpawnWave spawnWave = new SpawnWave();
		// The SpawnInfo arguments are, in order: enemy type, spawn offset, opposite-side flag,
		// lifetime, delay and hit count. Where the delay is left out, the constructor's default is
		// used. An explicit 0f means no delay.
		switch (type)
		{
		// In all four 3Directions cases, the entry appended first is the one built without a delay
		// argument, so it takes the constructor default. The two SpawnSpeed_Fast entries follow
		// it. Here the appends run up, right, down, matching the declaration order.
		case EWaveTypes_Easy.OnlyOneClick_3Directions_1:
		{
			SpawnInfo oneClick_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration);
			SpawnInfo oneClick_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClick_2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(oneClick_0);
			spawnWave.AppendSpawnInfo(oneClick_1);
			spawnWave.AppendSpawnInfo(oneClick_2);
			break;
		}
		// Uses the same three offsets as OnlyOneClick_3Directions_1, but the down click is the
		// entry with the default delay and is appended first.
		case EWaveTypes_Easy.OnlyOneClick_3Directions_2:
		{
			SpawnInfo oneClick_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClick_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClick_2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration);
			// Appended in reverse of declaration order. Because each delay is stored on its own
			// SpawnInfo, reordering these calls changes which direction leads the wave, not which
			// delay each direction carries.
			spawnWave.AppendSpawnInfo(oneClick_2);
			spawnWave.AppendSpawnInfo(oneClick_1);
			spawnWave.AppendSpawnInfo(oneClick_0);
			break;
		}
		// Here the right click has the default delay and leads. Down and then up follow, both at
		// SpawnSpeed_Fast.
		case EWaveTypes_Easy.OnlyOneClick_3Directions_3:
		{
			SpawnInfo oneClick_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClick_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration);
			SpawnInfo oneClick_2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(oneClick_1);
			spawnWave.AppendSpawnInfo(oneClick_2);
			spawnWave.AppendSpawnInfo(oneClick_0);
			break;
		}
		// Builds the same three entries as OnlyOneClick_3Directions_3. The only difference is the
		// order of the last two appends: up now comes before down.
		case EWaveTypes_Easy.OnlyOneClick_3Directions_4:
		{
			SpawnInfo oneClick_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClick_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration);
			SpawnInfo oneClick_2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(oneClick_1);
			spawnWave.AppendSpawnInfo(oneClick_0);
			spawnWave.AppendSpawnInfo(oneClick_2);
			break;
		}
		// Each 4Spawn case opens with a click that has the default delay, then adds one
		// SpawnSpeed_Medium click and two SpawnSpeed_Fast clicks. Here the Medium click is second,
		// and the Fast clicks at BOT_BOT_RIGHT and BOT_RIGHT close the wave.
		case EWaveTypes_Easy.OnlyOneClick_4Spawn_1:
		{
			SpawnInfo oneClick_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration);
			SpawnInfo oneClick_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
			SpawnInfo oneClick_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClick_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(oneClick_0);
			spawnWave.AppendSpawnInfo(oneClick_1);
			spawnWave.AppendSpawnInfo(oneClick_2);
			spawnWave.AppendSpawnInfo(oneClick_3);
			break;
		}
		// Same delays and order as OnlyOneClick_4Spawn_1, with Vector3.down and Vector3.up
		// swapped. TOP_TOP_RIGHT and TOP_RIGHT replace BOT_BOT_RIGHT and BOT_RIGHT.
		case EWaveTypes_Easy.OnlyOneClick_4Spawn_2:
		{
			SpawnInfo oneClick_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration);
			SpawnInfo oneClick_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
			SpawnInfo oneClick_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClick_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(oneClick_0);
			spawnWave.AppendSpawnInfo(oneClick_1);
			spawnWave.AppendSpawnInfo(oneClick_2);
			spawnWave.AppendSpawnInfo(oneClick_3);
			break;
		}
		// The Medium click sits third, between two Fast ones. So after the default-delay opener,
		// the delays run Fast, Medium, Fast rather than Medium, Fast, Fast as in the first two
		// 4Spawn cases.
		case EWaveTypes_Easy.OnlyOneClick_4Spawn_3:
		{
			SpawnInfo oneClick_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration);
			SpawnInfo oneClick_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClick_2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
			SpawnInfo oneClick_3 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(oneClick_0);
			spawnWave.AppendSpawnInfo(oneClick_1);
			spawnWave.AppendSpawnInfo(oneClick_2);
			spawnWave.AppendSpawnInfo(oneClick_3);
			break;
		}
		// Keeps the Fast, Medium, Fast delays of OnlyOneClick_4Spawn_3. It opens at Vector3.down
		// instead of Vector3.up, and BOT_RIGHT and TOP_RIGHT trade places.
		case EWaveTypes_Easy.OnlyOneClick_4Spawn_4:
		{
			SpawnInfo oneClick_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration);
			SpawnInfo oneClick_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClick_2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Medium);
			SpawnInfo oneClick_3 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(oneClick_0);
			spawnWave.AppendSpawnInfo(oneClick_1);
			spawnWave.AppendSpawnInfo(oneClick_2);
			spawnWave.AppendSpawnInfo(oneClick_3);
			break;
		}
		// Rings use Vector3.zero, so they spawn at the origin of the offset and no distance
		// constant applies. Both rings spawn on the player's side. The second waits SpawnSpeed_Medium.
		case EWaveTypes_Easy.OnlyRings_One:
		{
			SpawnInfo ring_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration);
			SpawnInfo ring_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Medium);
			spawnWave.AppendSpawnInfo(ring_0);
			spawnWave.AppendSpawnInfo(ring_1);
			break;
		}
		// The second ring sets the opposite-side flag, so it spawns on the side the player is not
		// on. Its delay is SpawnSpeed_Slow.
		case EWaveTypes_Easy.OnlyRings_OneTwo:
		{
			SpawnInfo ring_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration);
			SpawnInfo ring_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(ring_0);
			spawnWave.AppendSpawnInfo(ring_1);
			break;
		}
		// The pattern is player's side, opposite side, player's side. The third ring clears the
		// opposite-side flag, though it waits SpawnSpeed_Slow like the second.
		case EWaveTypes_Easy.OnlyRings_OneTwoOne:
		{
			SpawnInfo ring_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration);
			SpawnInfo ring_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
			SpawnInfo ring_2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(ring_0);
			spawnWave.AppendSpawnInfo(ring_1);
			spawnWave.AppendSpawnInfo(ring_2);
			break;
		}
		// This matches OnlyRings_OneTwo except that the opposite-side ring uses the default delay
		// instead of SpawnSpeed_Slow.
		case EWaveTypes_Easy.OnlyRings_BothSides:
		{
			SpawnInfo ring_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, false, Ring_Duration);
			// No delay argument is passed, so this ring depends on the constructor default.
			// Changing that default alters this wave's timing, unlike the other ring waves, whose
			// second ring names a SpawnSpeed_ constant.
			SpawnInfo ring_1 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration);
			spawnWave.AppendSpawnInfo(ring_0);
			spawnWave.AppendSpawnInfo(ring_1);
			break;
		}
		// The hit count is the sixth positional argument, so a delay must be written out to reach
		// it. This up entry uses SpawnSpeed_Medium and needs two hits.
		case EWaveTypes_Easy.OnlyMultiClick_2Spawn_1:
		{
			SpawnInfo multiclick_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
			// The delay slot is filled with 0f rather than left to the default, because the hit
			// count of 2 comes after it positionally. Removing the 0f would mean passing the hit
			// count by name instead.
			SpawnInfo multiclick_1 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration, 0f, 2);
			spawnWave.AppendSpawnInfo(multiclick_0);
			spawnWave.AppendSpawnInfo(multiclick_1);
			break;
		}
		case EWaveTypes_Easy.OnlyMultiClick_2Spawn_2:
		{
			// A single multi-click to the right with SpawnSpeed_Fast. Its hit count of 3 is the
			// only one above 2 among the multi-clicks built here.
			SpawnInfo multiclick_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Fast, 3);
			spawnWave.AppendSpawnInfo(multiclick_0);
			break;
		}
		// Every swipe-only wave except OnlySwipe_3 opens with one SpawnSpeed_Slow entry and then
		// uses SpawnSpeed_VeryFast for all the rest. This one runs from Vector3.up through the
		// TOP_TOP_RIGHT constants to the TOP_RIGHT_RIGHT ones.
		case EWaveTypes_Easy.OnlySwipe_1:
		{
			SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			// Seven separate appends. Leaving one out drops that swipe without any error, because
			// the local would simply go unused.
			spawnWave.AppendSpawnInfo(swipe_0);
			spawnWave.AppendSpawnInfo(swipe_1);
			spawnWave.AppendSpawnInfo(swipe_2);
			spawnWave.AppendSpawnInfo(swipe_3);
			spawnWave.AppendSpawnInfo(swipe_4);
			spawnWave.AppendSpawnInfo(swipe_5);
			spawnWave.AppendSpawnInfo(swipe_6);
			break;
		}
		// Takes each offset of OnlySwipe_1, with Vector3.down in place of Vector3.up and the
		// matching BOT_ constant in place of each TOP_ one. The delays are kept exactly as they
		// were.
		case EWaveTypes_Easy.OnlySwipe_2:
		{
			SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(swipe_0);
			spawnWave.AppendSpawnInfo(swipe_1);
			spawnWave.AppendSpawnInfo(swipe_2);
			spawnWave.AppendSpawnInfo(swipe_3);
			spawnWave.AppendSpawnInfo(swipe_4);
			spawnWave.AppendSpawnInfo(swipe_5);
			spawnWave.AppendSpawnInfo(swipe_6);
			break;
		}
		// Alternates a BOT_RIGHT_RIGHT entry at SpawnSpeed_VeryFast with a TOP_RIGHT_RIGHT entry
		// that has no delay argument, stepping from the 2 suffix down to 0_5. These three TOP_
		// entries are the only swipes in the swipe-only waves that take the constructor default
		// delay.
		case EWaveTypes_Easy.OnlySwipe_3:
		{
			// The opening swipe at Vector3.right still uses SpawnSpeed_Slow, in line with the
			// other swipe-only waves.
			SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration);
			SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration);
			SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration);
			spawnWave.AppendSpawnInfo(swipe_0);
			spawnWave.AppendSpawnInfo(swipe_1);
			spawnWave.AppendSpawnInfo(swipe_2);
			spawnWave.AppendSpawnInfo(swipe_3);
			spawnWave.AppendSpawnInfo(swipe_4);
			spawnWave.AppendSpawnInfo(swipe_5);
			spawnWave.AppendSpawnInfo(swipe_6);
			break;
		}
		// Starts at TOP_TOP_RIGHT0_5, passes through the TOP_RIGHT constants to Vector3.right, and
		// ends on BOT_RIGHT_RIGHT2. Only that last entry uses a BOT_ constant.
		case EWaveTypes_Easy.OnlySwipe_4:
		{
			SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(swipe_0);
			spawnWave.AppendSpawnInfo(swipe_1);
			spawnWave.AppendSpawnInfo(swipe_2);
			spawnWave.AppendSpawnInfo(swipe_3);
			spawnWave.AppendSpawnInfo(swipe_4);
			spawnWave.AppendSpawnInfo(swipe_5);
			spawnWave.AppendSpawnInfo(swipe_6);
			break;
		}
		// The first five offsets are the BOT_ counterparts of OnlySwipe_4's first five, and the
		// sixth is again Vector3.right. The last switches to TOP_RIGHT_RIGHT2, which reverses
		// OnlySwipe_4's final BOT_ entry.
		case EWaveTypes_Easy.OnlySwipe_5:
		{
			SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(swipe_0);
			spawnWave.AppendSpawnInfo(swipe_1);
			spawnWave.AppendSpawnInfo(swipe_2);
			spawnWave.AppendSpawnInfo(swipe_3);
			spawnWave.AppendSpawnInfo(swipe_4);
			spawnWave.AppendSpawnInfo(swipe_5);
			spawnWave.AppendSpawnInfo(swipe_6);
			break;
		}
		// Nine entries alternate between Vector3.up and TOP_TOP_RIGHT2, starting and ending on
		// Vector3.up. That gives five swipes at the first offset and four at the second, all after
		// the single Slow opener.
		case EWaveTypes_Easy.OnlySwipe_6:
		{
			SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_7 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(swipe_0);
			spawnWave.AppendSpawnInfo(swipe_1);
			spawnWave.AppendSpawnInfo(swipe_2);
			spawnWave.AppendSpawnInfo(swipe_3);
			spawnWave.AppendSpawnInfo(swipe_4);
			spawnWave.AppendSpawnInfo(swipe_5);
			spawnWave.AppendSpawnInfo(swipe_6);
			spawnWave.AppendSpawnInfo(swipe_7);
			spawnWave.AppendSpawnInfo(swipe_8);
			break;
		}
		// Nine entries, with Vector3.right at positions 0, 2, 4, 6 and 8. The odd positions
		// alternate TOP_RIGHT_RIGHT2 and BOT_RIGHT_RIGHT2, so the sequence runs right, TOP, right,
		// BOT, right, TOP, right, BOT, right.
		case EWaveTypes_Easy.OnlySwipe_7:
		{
			SpawnInfo swipe_0 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo swipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_2 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_4 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_6 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_7 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipe_8 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(swipe_0);
			spawnWave.AppendSpawnInfo(swipe_1);
			spawnWave.AppendSpawnInfo(swipe_2);
			spawnWave.AppendSpawnInfo(swipe_3);
			spawnWave.AppendSpawnInfo(swipe_4);
			spawnWave.AppendSpawnInfo(swipe_5);
			spawnWave.AppendSpawnInfo(swipe_6);
			spawnWave.AppendSpawnInfo(swipe_7);
			spawnWave.AppendSpawnInfo(swipe_8);
			break;
		}
		// Five swipes lead in, the first at SpawnSpeed_Slow and the rest at SpawnSpeed_VeryFast,
		// and the wave ends with a single click at Vector3.up. That click is scaled by
		// OneClick_Distance and lives for OneClick_Duration, so it follows the single-click
		// constants, not the swipe ones.
		case EWaveTypes_Easy.Combo_SwipeOneClick_1:
		{
			SpawnInfo oneClickAndSwipe_0 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo oneClickAndSwipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_5 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_0);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_1);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_2);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_3);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_4);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_5);
			break;
		}
		// The BOT_ counterpart of Combo_SwipeOneClick_1, entry by entry with the same delays,
		// ending with a single click at Vector3.down.
		case EWaveTypes_Easy.Combo_SwipeOneClick_2:
		{
			SpawnInfo oneClickAndSwipe_0 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo oneClickAndSwipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_4 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_5 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_0);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_1);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_2);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_3);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_4);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_5);
			break;
		}
		// The click comes first here and takes the SpawnSpeed_Slow delay. Five swipes then follow
		// at SpawnSpeed_VeryFast, from TOP_TOP_RIGHT2 to TOP_RIGHT_RIGHT0_5.
		case EWaveTypes_Easy.Combo_SwipeOneClick_3:
		{
			SpawnInfo oneClickAndSwipe_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Slow);
			SpawnInfo oneClickAndSwipe_1 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_0);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_1);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_2);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_3);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_4);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_5);
			break;
		}
		// The BOT_ counterpart of Combo_SwipeOneClick_3, with the same delays, opening with a
		// click at Vector3.down.
		case EWaveTypes_Easy.Combo_SwipeOneClick_4:
		{
			SpawnInfo oneClickAndSwipe_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Slow);
			SpawnInfo oneClickAndSwipe_1 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_2 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_3 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_4 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickAndSwipe_5 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_0);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_1);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_2);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_3);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_4);
			spawnWave.AppendSpawnInfo(oneClickAndSwipe_5);
			break;
		}
		// The ring is the first entry and spawns on the side the player is not on.
		case EWaveTypes_Easy.Combo_SwipeAndRing_1:
		{
			// The ring carries the wave's only SpawnSpeed_Slow delay. All five swipes that follow
			// use SpawnSpeed_VeryFast.
			SpawnInfo swipeAndRing_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
			SpawnInfo swipeAndRing_1 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_2 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_5 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(swipeAndRing_0);
			spawnWave.AppendSpawnInfo(swipeAndRing_1);
			spawnWave.AppendSpawnInfo(swipeAndRing_2);
			spawnWave.AppendSpawnInfo(swipeAndRing_3);
			spawnWave.AppendSpawnInfo(swipeAndRing_4);
			spawnWave.AppendSpawnInfo(swipeAndRing_5);
			break;
		}
		// Same ring lead-in as Combo_SwipeAndRing_1. The five swipes then run from TOP_RIGHT
		// through the TOP_RIGHT_RIGHT constants to Vector3.right.
		case EWaveTypes_Easy.Combo_SwipeAndRing_2:
		{
			SpawnInfo swipeAndRing_0 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
			SpawnInfo swipeAndRing_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_3 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_4 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_5 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(swipeAndRing_0);
			spawnWave.AppendSpawnInfo(swipeAndRing_1);
			spawnWave.AppendSpawnInfo(swipeAndRing_2);
			spawnWave.AppendSpawnInfo(swipeAndRing_3);
			spawnWave.AppendSpawnInfo(swipeAndRing_4);
			spawnWave.AppendSpawnInfo(swipeAndRing_5);
			break;
		}
		// The ring comes last, on the side the player is not on, after the final swipe
		// (TOP_TOP_RIGHT) and SpawnSpeed_VeryFast.
		case EWaveTypes_Easy.Combo_SwipeAndRing_3:
		{
			// With the ring placed last, the first swipe is the entry that takes SpawnSpeed_Slow.
			// The swipes then step from TOP_RIGHT_RIGHT toward TOP_TOP_RIGHT.
			SpawnInfo swipeAndRing_0 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo swipeAndRing_1 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_2 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_3 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_4 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo swipeAndRing_5 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(swipeAndRing_0);
			spawnWave.AppendSpawnInfo(swipeAndRing_1);
			spawnWave.AppendSpawnInfo(swipeAndRing_2);
			spawnWave.AppendSpawnInfo(swipeAndRing_3);
			spawnWave.AppendSpawnInfo(swipeAndRing_4);
			spawnWave.AppendSpawnInfo(swipeAndRing_5);
			break;
		}
		// Three single clicks lead toward the upper right, and then a ring on the side the player
		// is not on follows the last click after SpawnSpeed_Slow.
		case EWaveTypes_Easy.Combo_OneClickThenRing_1:
		{
			SpawnInfo oneClickThenRing_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, false, OneClick_Duration);
			SpawnInfo oneClickThenRing_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClickThenRing_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClickThenRing_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(oneClickThenRing_0);
			spawnWave.AppendSpawnInfo(oneClickThenRing_1);
			spawnWave.AppendSpawnInfo(oneClickThenRing_2);
			spawnWave.AppendSpawnInfo(oneClickThenRing_3);
			break;
		}
		// Same delays and ring as Combo_OneClickThenRing_1. Vector3.down, BOT_BOT_RIGHT and
		// BOT_RIGHT take the place of Vector3.up, TOP_TOP_RIGHT and TOP_RIGHT.
		case EWaveTypes_Easy.Combo_OneClickThenRing_2:
		{
			SpawnInfo oneClickThenRing_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, false, OneClick_Duration);
			SpawnInfo oneClickThenRing_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClickThenRing_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClickThenRing_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(oneClickThenRing_0);
			spawnWave.AppendSpawnInfo(oneClickThenRing_1);
			spawnWave.AppendSpawnInfo(oneClickThenRing_2);
			spawnWave.AppendSpawnInfo(oneClickThenRing_3);
			break;
		}
		// The clicks at TOP_RIGHT_RIGHT and BOT_RIGHT_RIGHT use SpawnSpeed_VeryFast instead of the
		// SpawnSpeed_Fast used by the other three OneClickThenRing cases. The ring still waits
		// SpawnSpeed_Slow.
		case EWaveTypes_Easy.Combo_OneClickThenRing_3:
		{
			SpawnInfo oneClickThenRing_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration);
			SpawnInfo oneClickThenRing_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickThenRing_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
			SpawnInfo oneClickThenRing_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(oneClickThenRing_0);
			spawnWave.AppendSpawnInfo(oneClickThenRing_1);
			spawnWave.AppendSpawnInfo(oneClickThenRing_2);
			spawnWave.AppendSpawnInfo(oneClickThenRing_3);
			break;
		}
		// All three clicks share the same Vector3.right offset, so they differ only in timing:
		// default, SpawnSpeed_Fast, then SpawnSpeed_Fast. After them comes the opposite-side ring
		// at SpawnSpeed_Slow.
		case EWaveTypes_Easy.Combo_OneClickThenRing_4:
		{
			SpawnInfo oneClickThenRing_0 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration);
			SpawnInfo oneClickThenRing_1 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClickThenRing_2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo oneClickThenRing_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(oneClickThenRing_0);
			spawnWave.AppendSpawnInfo(oneClickThenRing_1);
			spawnWave.AppendSpawnInfo(oneClickThenRing_2);
			spawnWave.AppendSpawnInfo(oneClickThenRing_3);
			break;
		}
		// A two-hit multi-click opens after SpawnSpeed_Medium, then two single clicks follow at
		// SpawnSpeed_VeryFast. The multi-click is scaled by Multiclick_Distance and the clicks by
		// OneClick_Distance, so the two groups can sit at different distances.
		case EWaveTypes_Easy.Combo_MultiOneClick_1:
		{
			SpawnInfo multiclickAndTap_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
			SpawnInfo multiclickAndTap_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
			SpawnInfo multiclickAndTap_2 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(multiclickAndTap_0);
			spawnWave.AppendSpawnInfo(multiclickAndTap_1);
			spawnWave.AppendSpawnInfo(multiclickAndTap_2);
			break;
		}
		// Counterpart of Combo_MultiOneClick_1 on the down side, with clicks at BOT_BOT_RIGHT and
		// BOT_RIGHT and the same delays and hit count.
		case EWaveTypes_Easy.Combo_MultiOneClick_2:
		{
			SpawnInfo multiclickAndTap_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
			SpawnInfo multiclickAndTap_1 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
			SpawnInfo multiclickAndTap_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(multiclickAndTap_0);
			spawnWave.AppendSpawnInfo(multiclickAndTap_1);
			spawnWave.AppendSpawnInfo(multiclickAndTap_2);
			break;
		}
		// The TOP_RIGHT click uses SpawnSpeed_VeryFast, but the last click, at BOT_RIGHT, passes
		// no delay and so takes the constructor default.
		case EWaveTypes_Easy.Combo_MultiOneClick_3:
		{
			SpawnInfo multiclickAndTap_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
			SpawnInfo multiclickAndTap_1 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, false, OneClick_Duration, SpawnSpeed_VeryFast);
			SpawnInfo multiclickAndTap_2 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, false, OneClick_Duration);
			spawnWave.AppendSpawnInfo(multiclickAndTap_0);
			spawnWave.AppendSpawnInfo(multiclickAndTap_1);
			spawnWave.AppendSpawnInfo(multiclickAndTap_2);
			break;
		}
		// Three two-hit multi-clicks: right after SpawnSpeed_Medium, then up and down with a 0f
		// delay so they appear at once. A ring on the opposite side follows the last of them.
		case EWaveTypes_Easy.Combo_MultiClickRing_1:
		{
			SpawnInfo multiclickAndRing_0 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, false, Multiclick_Duration, SpawnSpeed_Medium, 2);
			SpawnInfo multiclickAndRing_1 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, false, Multiclick_Duration, 0f, 2);
			SpawnInfo multiclickAndRing_2 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, false, Multiclick_Duration, 0f, 2);
			// The ring's delay is Multiclick_Duration - Ring_Duration, so the ring ends when the
			// last multi-click does. For example, with Multiclick_Duration 3 and Ring_Duration
			// 1 the delay is 2, and the ring lives from 2 to 3. If Ring_Duration ever exceeds
			// Multiclick_Duration, this delay goes negative.
			SpawnInfo multiclickAndRing_3 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, true, Ring_Duration, Multiclick_Duration - Ring_Duration);
			// The ring is appended after the three multi-clicks that its computed delay is
			// measured against. Keeping it last preserves that relationship.
			spawnWave.AppendSpawnInfo(multiclickAndRing_0);
			spawnWave.AppendSpawnInfo(multiclickAndRing_1);
			spawnWave.AppendSpawnInfo(multiclickAndRing_2);
			spawnWave.AppendSpawnInfo(multiclickAndRing_3);
			break;
		}
		// Any EWaveTypes_Easy value without a case above lands here, including an integer cast to
		// the enum outside its named values.
		default:
			// The message does not include the value of type, so telling which wave type failed
			// depends on the caller.
			CustomLogger.Log("Unimplemented Wave Type !");
			// Returns null instead of the empty spawnWave built above, so an unknown type can be
			// told apart from a real wave. Callers need to test for null before using the result.
			return null;
		}
		// Reached only through a case's break, so the wave returned holds exactly the entries that
		// case appended. Every case appends at least one entry.
		return spawnWave;
	}
}
