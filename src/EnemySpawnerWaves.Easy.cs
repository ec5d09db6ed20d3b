using UnityEngine;

public partial class EnemySpawnerWaves : MonoBehaviour
{
	/// <summary>
	/// Returns a new SpawnWave with its spawns in the order the AppendSpawnInfo calls run. An
	/// unknown type returns null, not an empty wave, so callers must check for null before reading
	/// spawns. Each call builds a fresh wave, so callers may change the result without touching
	/// later waves.
	/// </summary>
	public static SpawnWave GetEasyWaveType(EWaveTypes_Easy type)
	{
		// Created before the switch and handed back only after a case has filled it. The default
		// branch drops it and returns null instead.
		SpawnWave spawnWave = new SpawnWave();
		// The SpawnInfo arguments are, in order: enemy type, spawn offset, chainFromPrevious,
		// lifetime, delay and hit count. Where the delay is left out, the constructor's default is
		// used. An explicit 0f means no delay.
		switch (type)
		{
		// Spawn order is set by the Append calls, not by the order the locals are declared in.
		// Here up is appended first with the default delay, then right and down each after
		// SpawnSpeed_Fast.
		case EWaveTypes_Easy.OnlyOneClick_3Directions_1:
		{
			SpawnInfo spawnInfo3 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			SpawnInfo spawnInfo4 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo5 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(spawnInfo3);
			spawnWave.AppendSpawnInfo(spawnInfo4);
			spawnWave.AppendSpawnInfo(spawnInfo5);
			break;
		}
		// The locals are declared up, right, down, but they are appended down, right, up. The
		// first spawn, down, uses the default delay. Reordering the Append calls changes which
		// direction leads and which delay each spawn gets.
		case EWaveTypes_Easy.OnlyOneClick_3Directions_2:
		{
			SpawnInfo spawnInfo = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo2 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo6 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			// Down is appended first, so its default delay opens the wave. Right and up follow,
			// each after SpawnSpeed_Fast.
			spawnWave.AppendSpawnInfo(spawnInfo6);
			spawnWave.AppendSpawnInfo(spawnInfo2);
			spawnWave.AppendSpawnInfo(spawnInfo);
			break;
		}
		// Appended right, down, up. Right is the only entry without an explicit delay, and it goes
		// first.
		case EWaveTypes_Easy.OnlyOneClick_3Directions_3:
		{
			SpawnInfo spawnInfo5 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo6 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			SpawnInfo spawnInfo8 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			// The Append order (right, down, up) differs from the declaration order. The delays
			// follow each SpawnInfo, not its position in this list.
			spawnWave.AppendSpawnInfo(spawnInfo6);
			spawnWave.AppendSpawnInfo(spawnInfo8);
			spawnWave.AppendSpawnInfo(spawnInfo5);
			break;
		}
		// Appended right, up, down. Only the first entry, right, keeps the default delay.
		case EWaveTypes_Easy.OnlyOneClick_3Directions_4:
		{
			SpawnInfo spawnInfo9 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo10 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			SpawnInfo spawnInfo11 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(spawnInfo10);
			spawnWave.AppendSpawnInfo(spawnInfo9);
			spawnWave.AppendSpawnInfo(spawnInfo11);
			break;
		}
		// Four single-click spawns: up with the default delay, down after SpawnSpeed_Medium, then
		// two lower-right diagonals after SpawnSpeed_Fast each. This case mirrors
		// OnlyOneClick_4Spawn_2 vertically.
		case EWaveTypes_Easy.OnlyOneClick_4Spawn_1:
		{
			SpawnInfo spawnInfo12 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			SpawnInfo spawnInfo13 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Medium);
			// The named direction constants are scaled by OneClick_Distance just as the Vector3
			// axes are. How far a spawn lands from the centre therefore depends on each constant's
			// own length.
			SpawnInfo spawnInfo14 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo15 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(spawnInfo12);
			spawnWave.AppendSpawnInfo(spawnInfo13);
			spawnWave.AppendSpawnInfo(spawnInfo14);
			spawnWave.AppendSpawnInfo(spawnInfo15);
			break;
		}
		// This is the vertical mirror of OnlyOneClick_4Spawn_1. It swaps up with down and uses the
		// TOP_* diagonals in place of the BOT_* ones, while the delay pattern stays the same.
		case EWaveTypes_Easy.OnlyOneClick_4Spawn_2:
		{
			SpawnInfo spawnInfo16 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			SpawnInfo spawnInfo17 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Medium);
			SpawnInfo spawnInfo18 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo19 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(spawnInfo16);
			spawnWave.AppendSpawnInfo(spawnInfo17);
			spawnWave.AppendSpawnInfo(spawnInfo18);
			spawnWave.AppendSpawnInfo(spawnInfo19);
			break;
		}
		// The axis spawns and the diagonals alternate. The axis spawns wait SpawnSpeed_Medium
		// (after the first, which uses the default) and the diagonals wait SpawnSpeed_Fast.
		case EWaveTypes_Easy.OnlyOneClick_4Spawn_3:
		{
			SpawnInfo spawnInfo20 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			SpawnInfo spawnInfo21 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo22 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Medium);
			SpawnInfo spawnInfo23 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(spawnInfo20);
			spawnWave.AppendSpawnInfo(spawnInfo21);
			spawnWave.AppendSpawnInfo(spawnInfo22);
			spawnWave.AppendSpawnInfo(spawnInfo23);
			break;
		}
		// This is the vertical mirror of OnlyOneClick_4Spawn_3: down, bottom-right, up, top-right.
		case EWaveTypes_Easy.OnlyOneClick_4Spawn_4:
		{
			SpawnInfo spawnInfo24 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			SpawnInfo spawnInfo25 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo26 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Medium);
			SpawnInfo spawnInfo27 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			spawnWave.AppendSpawnInfo(spawnInfo24);
			spawnWave.AppendSpawnInfo(spawnInfo25);
			spawnWave.AppendSpawnInfo(spawnInfo26);
			spawnWave.AppendSpawnInfo(spawnInfo27);
			break;
		}
		// Rings use Vector3.zero, so they spawn at the origin of the offset and no distance
		// constant applies. Both rings here are unchained. The second waits SpawnSpeed_Medium.
		case EWaveTypes_Easy.OnlyRings_One:
		{
			SpawnInfo spawnInfo28 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: false, Ring_Duration);
			SpawnInfo spawnInfo29 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: false, Ring_Duration, SpawnSpeed_Medium);
			spawnWave.AppendSpawnInfo(spawnInfo28);
			spawnWave.AppendSpawnInfo(spawnInfo29);
			break;
		}
		// The second ring sets chainFromPrevious to true, so it is tied to the ring appended just
		// before it. Its delay is SpawnSpeed_Slow.
		case EWaveTypes_Easy.OnlyRings_OneTwo:
		{
			SpawnInfo spawnInfo30 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: false, Ring_Duration);
			SpawnInfo spawnInfo31 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: true, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(spawnInfo30);
			spawnWave.AppendSpawnInfo(spawnInfo31);
			break;
		}
		// The pattern is unchained, chained, unchained. The third ring sets chainFromPrevious to
		// false, so it does not link to the second, even though both wait SpawnSpeed_Slow.
		case EWaveTypes_Easy.OnlyRings_OneTwoOne:
		{
			SpawnInfo spawnInfo32 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: false, Ring_Duration);
			SpawnInfo spawnInfo33 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: true, Ring_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo34 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: false, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(spawnInfo32);
			spawnWave.AppendSpawnInfo(spawnInfo33);
			spawnWave.AppendSpawnInfo(spawnInfo34);
			break;
		}
		// This matches OnlyRings_OneTwo except that the chained ring uses the default delay
		// instead of SpawnSpeed_Slow.
		case EWaveTypes_Easy.OnlyRings_BothSides:
		{
			SpawnInfo item = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: false, Ring_Duration);
			SpawnInfo item2 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: true, Ring_Duration);
			spawnWave.AppendSpawnInfo(item);
			spawnWave.AppendSpawnInfo(item2);
			break;
		}
		// Multi-click enemies pass a hit count as the last argument: two hits each here. The
		// second spawn passes 0f explicitly, which gives no delay, so it starts together with the
		// first rather than after the default delay.
		case EWaveTypes_Easy.OnlyMultiClick_2Spawn_1:
		{
			SpawnInfo spawnInfo7 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, chainFromPrevious: false, Multiclick_Duration, SpawnSpeed_Medium, 2);
			// The explicit 0f is there only because the hit count that follows is positional.
			// Dropping the 0f would shift the 2 into the delay slot.
			SpawnInfo spawnInfo35 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, chainFromPrevious: false, Multiclick_Duration, 0f, 2);
			spawnWave.AppendSpawnInfo(spawnInfo7);
			spawnWave.AppendSpawnInfo(spawnInfo35);
			break;
		}
		// This case holds a single spawn despite the _2Spawn name: one multi-click to the right
		// that takes three hits and waits SpawnSpeed_Fast.
		case EWaveTypes_Easy.OnlyMultiClick_2Spawn_2:
		{
			SpawnInfo item3 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, chainFromPrevious: false, Multiclick_Duration, SpawnSpeed_Fast, 3);
			spawnWave.AppendSpawnInfo(item3);
			break;
		}
		// Seven swipes. The first waits SpawnSpeed_Slow, and each one after it follows at
		// SpawnSpeed_VeryFast. They step through the directions from up toward TOP_RIGHT_RIGHT, so
		// the Append order sets the sweep direction.
		case EWaveTypes_Easy.OnlySwipe_1:
		{
			// Swipe offsets use Swipe_Distance, not OneClick_Distance, so the same direction
			// constant can land at a different radius for a different enemy type.
			SpawnInfo spawnInfo36 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo37 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo38 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo39 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo40 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo41 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo42 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo36);
			spawnWave.AppendSpawnInfo(spawnInfo37);
			spawnWave.AppendSpawnInfo(spawnInfo38);
			spawnWave.AppendSpawnInfo(spawnInfo39);
			spawnWave.AppendSpawnInfo(spawnInfo40);
			spawnWave.AppendSpawnInfo(spawnInfo41);
			spawnWave.AppendSpawnInfo(spawnInfo42);
			break;
		}
		// This is the vertical mirror of OnlySwipe_1. It steps from down toward BOT_RIGHT_RIGHT
		// through the BOT_* constants with the same delays.
		case EWaveTypes_Easy.OnlySwipe_2:
		{
			SpawnInfo spawnInfo43 = new SpawnInfo(EEnemyType.Swipe, Vector3.down * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo44 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo45 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo46 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo47 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo48 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo49 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo43);
			spawnWave.AppendSpawnInfo(spawnInfo44);
			spawnWave.AppendSpawnInfo(spawnInfo45);
			spawnWave.AppendSpawnInfo(spawnInfo46);
			spawnWave.AppendSpawnInfo(spawnInfo47);
			spawnWave.AppendSpawnInfo(spawnInfo48);
			spawnWave.AppendSpawnInfo(spawnInfo49);
			break;
		}
		// The sweep starts at right and then alternates bottom and top, stepping inward: RIGHT2,
		// then RIGHT, then RIGHT0_5 on each side. The bottom spawns wait SpawnSpeed_VeryFast and
		// the top spawns use the default delay, so the pairs are timed differently.
		case EWaveTypes_Easy.OnlySwipe_3:
		{
			// Only the first swipe waits SpawnSpeed_Slow. Later entries in this case use either
			// SpawnSpeed_VeryFast or the default delay.
			SpawnInfo spawnInfo50 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo51 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo52 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration);
			SpawnInfo spawnInfo53 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo54 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration);
			SpawnInfo spawnInfo55 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo56 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration);
			spawnWave.AppendSpawnInfo(spawnInfo50);
			spawnWave.AppendSpawnInfo(spawnInfo51);
			spawnWave.AppendSpawnInfo(spawnInfo52);
			spawnWave.AppendSpawnInfo(spawnInfo53);
			spawnWave.AppendSpawnInfo(spawnInfo54);
			spawnWave.AppendSpawnInfo(spawnInfo55);
			spawnWave.AppendSpawnInfo(spawnInfo56);
			break;
		}
		// This sweep runs from TOP_TOP_RIGHT0_5 down through right to BOT_RIGHT_RIGHT2, so it
		// crosses the horizontal axis. Each step after the first waits SpawnSpeed_VeryFast.
		case EWaveTypes_Easy.OnlySwipe_4:
		{
			SpawnInfo spawnInfo57 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo58 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo59 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo60 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo61 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo62 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo63 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo57);
			spawnWave.AppendSpawnInfo(spawnInfo58);
			spawnWave.AppendSpawnInfo(spawnInfo59);
			spawnWave.AppendSpawnInfo(spawnInfo60);
			spawnWave.AppendSpawnInfo(spawnInfo61);
			spawnWave.AppendSpawnInfo(spawnInfo62);
			spawnWave.AppendSpawnInfo(spawnInfo63);
			break;
		}
		// This is the vertical mirror of OnlySwipe_4. It runs from BOT_BOT_RIGHT0_5 up through
		// right to TOP_RIGHT_RIGHT2.
		case EWaveTypes_Easy.OnlySwipe_5:
		{
			SpawnInfo spawnInfo64 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo65 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo66 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo67 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo68 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo69 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo70 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo64);
			spawnWave.AppendSpawnInfo(spawnInfo65);
			spawnWave.AppendSpawnInfo(spawnInfo66);
			spawnWave.AppendSpawnInfo(spawnInfo67);
			spawnWave.AppendSpawnInfo(spawnInfo68);
			spawnWave.AppendSpawnInfo(spawnInfo69);
			spawnWave.AppendSpawnInfo(spawnInfo70);
			break;
		}
		// Nine swipes alternate between up and TOP_TOP_RIGHT2. Repeating a direction is intended:
		// each SpawnInfo is its own instance, so the same offset appears more than once. It starts
		// and ends on up, so there are five ups and four diagonals.
		case EWaveTypes_Easy.OnlySwipe_6:
		{
			SpawnInfo spawnInfo71 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo72 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo73 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo74 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo75 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo76 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo77 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo78 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo79 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo71);
			spawnWave.AppendSpawnInfo(spawnInfo72);
			spawnWave.AppendSpawnInfo(spawnInfo73);
			spawnWave.AppendSpawnInfo(spawnInfo74);
			spawnWave.AppendSpawnInfo(spawnInfo75);
			spawnWave.AppendSpawnInfo(spawnInfo76);
			spawnWave.AppendSpawnInfo(spawnInfo77);
			spawnWave.AppendSpawnInfo(spawnInfo78);
			spawnWave.AppendSpawnInfo(spawnInfo79);
			break;
		}
		// This is the horizontal counterpart of OnlySwipe_6. Right alternates with the top and
		// bottom RIGHT2 diagonals (right, top, right, bottom and so on), giving nine swipes with
		// five on right.
		case EWaveTypes_Easy.OnlySwipe_7:
		{
			SpawnInfo spawnInfo80 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo81 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo82 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo83 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo84 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo85 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo86 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo87 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo88 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo80);
			spawnWave.AppendSpawnInfo(spawnInfo81);
			spawnWave.AppendSpawnInfo(spawnInfo82);
			spawnWave.AppendSpawnInfo(spawnInfo83);
			spawnWave.AppendSpawnInfo(spawnInfo84);
			spawnWave.AppendSpawnInfo(spawnInfo85);
			spawnWave.AppendSpawnInfo(spawnInfo86);
			spawnWave.AppendSpawnInfo(spawnInfo87);
			spawnWave.AppendSpawnInfo(spawnInfo88);
			break;
		}
		// Five swipes sweep from near right toward up, and then a single click lands on up. The
		// click uses OneClick_Distance and OneClick_Duration, not the swipe values, so the two
		// enemy types can sit at different radii.
		case EWaveTypes_Easy.Combo_SwipeOneClick_1:
		{
			SpawnInfo spawnInfo89 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo90 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo91 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo92 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo93 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo94 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo89);
			spawnWave.AppendSpawnInfo(spawnInfo90);
			spawnWave.AppendSpawnInfo(spawnInfo91);
			spawnWave.AppendSpawnInfo(spawnInfo92);
			spawnWave.AppendSpawnInfo(spawnInfo93);
			spawnWave.AppendSpawnInfo(spawnInfo94);
			break;
		}
		// This is the vertical mirror of Combo_SwipeOneClick_1. The swipes sweep toward down and
		// end with a single click on down.
		case EWaveTypes_Easy.Combo_SwipeOneClick_2:
		{
			SpawnInfo spawnInfo95 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo96 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo97 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo98 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo99 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo100 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo95);
			spawnWave.AppendSpawnInfo(spawnInfo96);
			spawnWave.AppendSpawnInfo(spawnInfo97);
			spawnWave.AppendSpawnInfo(spawnInfo98);
			spawnWave.AppendSpawnInfo(spawnInfo99);
			spawnWave.AppendSpawnInfo(spawnInfo100);
			break;
		}
		// The single click comes first here, with SpawnSpeed_Slow, and then the swipes sweep from
		// near up toward right.
		case EWaveTypes_Easy.Combo_SwipeOneClick_3:
		{
			SpawnInfo spawnInfo101 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo102 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo103 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo104 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo105 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo106 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo101);
			spawnWave.AppendSpawnInfo(spawnInfo102);
			spawnWave.AppendSpawnInfo(spawnInfo103);
			spawnWave.AppendSpawnInfo(spawnInfo104);
			spawnWave.AppendSpawnInfo(spawnInfo105);
			spawnWave.AppendSpawnInfo(spawnInfo106);
			break;
		}
		// This is the vertical mirror of Combo_SwipeOneClick_3. It opens with a click on down,
		// then swipes from BOT_BOT_RIGHT2 toward right.
		case EWaveTypes_Easy.Combo_SwipeOneClick_4:
		{
			SpawnInfo spawnInfo107 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo108 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo109 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo110 = new SpawnInfo(EEnemyType.Swipe, BOT_BOT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo111 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo112 = new SpawnInfo(EEnemyType.Swipe, BOT_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo107);
			spawnWave.AppendSpawnInfo(spawnInfo108);
			spawnWave.AppendSpawnInfo(spawnInfo109);
			spawnWave.AppendSpawnInfo(spawnInfo110);
			spawnWave.AppendSpawnInfo(spawnInfo111);
			spawnWave.AppendSpawnInfo(spawnInfo112);
			break;
		}
		// The ring is the first entry yet sets chainFromPrevious to true, so it has no earlier
		// spawn in this wave to chain to. What that means depends on how the spawner treats a
		// chained first entry.
		case EWaveTypes_Easy.Combo_SwipeAndRing_1:
		{
			SpawnInfo spawnInfo113 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: true, Ring_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo114 = new SpawnInfo(EEnemyType.Swipe, Vector3.up * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo115 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo116 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo117 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo118 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo113);
			spawnWave.AppendSpawnInfo(spawnInfo114);
			spawnWave.AppendSpawnInfo(spawnInfo115);
			spawnWave.AppendSpawnInfo(spawnInfo116);
			spawnWave.AppendSpawnInfo(spawnInfo117);
			spawnWave.AppendSpawnInfo(spawnInfo118);
			break;
		}
		// This matches Combo_SwipeAndRing_1 in structure, but the swipes sweep from TOP_RIGHT
		// toward right instead of from up.
		case EWaveTypes_Easy.Combo_SwipeAndRing_2:
		{
			SpawnInfo spawnInfo119 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: true, Ring_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo120 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo121 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo122 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo123 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT2 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo124 = new SpawnInfo(EEnemyType.Swipe, Vector3.right * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo119);
			spawnWave.AppendSpawnInfo(spawnInfo120);
			spawnWave.AppendSpawnInfo(spawnInfo121);
			spawnWave.AppendSpawnInfo(spawnInfo122);
			spawnWave.AppendSpawnInfo(spawnInfo123);
			spawnWave.AppendSpawnInfo(spawnInfo124);
			break;
		}
		// The ring comes last and chains to the final swipe (TOP_TOP_RIGHT) after
		// SpawnSpeed_VeryFast. Moving it elsewhere in the Append order changes what it chains to.
		case EWaveTypes_Easy.Combo_SwipeAndRing_3:
		{
			SpawnInfo spawnInfo125 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_Slow);
			SpawnInfo spawnInfo126 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo127 = new SpawnInfo(EEnemyType.Swipe, TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo128 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT0_5 * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo129 = new SpawnInfo(EEnemyType.Swipe, TOP_TOP_RIGHT * Swipe_Distance, chainFromPrevious: false, Swipe_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo130 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: true, Ring_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo125);
			spawnWave.AppendSpawnInfo(spawnInfo126);
			spawnWave.AppendSpawnInfo(spawnInfo127);
			spawnWave.AppendSpawnInfo(spawnInfo128);
			spawnWave.AppendSpawnInfo(spawnInfo129);
			spawnWave.AppendSpawnInfo(spawnInfo130);
			break;
		}
		// Three single clicks lead toward the upper right, and then a ring chains to the last
		// click after SpawnSpeed_Slow. The ring must stay last for that chain to point at a click.
		case EWaveTypes_Easy.Combo_OneClickThenRing_1:
		{
			SpawnInfo spawnInfo131 = new SpawnInfo(EEnemyType.SingleClick, Vector3.up * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			SpawnInfo spawnInfo132 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo133 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo134 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: true, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(spawnInfo131);
			spawnWave.AppendSpawnInfo(spawnInfo132);
			spawnWave.AppendSpawnInfo(spawnInfo133);
			spawnWave.AppendSpawnInfo(spawnInfo134);
			break;
		}
		// This is the vertical mirror of Combo_OneClickThenRing_1, with the clicks on down and the
		// lower-right diagonals.
		case EWaveTypes_Easy.Combo_OneClickThenRing_2:
		{
			SpawnInfo spawnInfo135 = new SpawnInfo(EEnemyType.SingleClick, Vector3.down * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			SpawnInfo spawnInfo136 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo137 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo138 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: true, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(spawnInfo135);
			spawnWave.AppendSpawnInfo(spawnInfo136);
			spawnWave.AppendSpawnInfo(spawnInfo137);
			spawnWave.AppendSpawnInfo(spawnInfo138);
			break;
		}
		// The clicks go right and then to both RIGHT_RIGHT diagonals, with SpawnSpeed_VeryFast
		// between them, which is shorter than in the _1 and _2 variants.
		case EWaveTypes_Easy.Combo_OneClickThenRing_3:
		{
			SpawnInfo spawnInfo139 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			SpawnInfo spawnInfo140 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo141 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo142 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: true, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(spawnInfo139);
			spawnWave.AppendSpawnInfo(spawnInfo140);
			spawnWave.AppendSpawnInfo(spawnInfo141);
			spawnWave.AppendSpawnInfo(spawnInfo142);
			break;
		}
		// All three clicks use the same offset, right. They are separate SpawnInfo instances that
		// differ only in delay, so they appear one after another at the same place.
		case EWaveTypes_Easy.Combo_OneClickThenRing_4:
		{
			SpawnInfo spawnInfo143 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			SpawnInfo spawnInfo144 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo145 = new SpawnInfo(EEnemyType.SingleClick, Vector3.right * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_Fast);
			SpawnInfo spawnInfo146 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: true, Ring_Duration, SpawnSpeed_Slow);
			spawnWave.AppendSpawnInfo(spawnInfo143);
			spawnWave.AppendSpawnInfo(spawnInfo144);
			spawnWave.AppendSpawnInfo(spawnInfo145);
			spawnWave.AppendSpawnInfo(spawnInfo146);
			break;
		}
		// A two-hit multi-click on up is followed by two single clicks on the upper diagonals.
		// Only the multi-click carries a hit count. The single clicks leave it out.
		case EWaveTypes_Easy.Combo_MultiOneClick_1:
		{
			SpawnInfo spawnInfo147 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, chainFromPrevious: false, Multiclick_Duration, SpawnSpeed_Medium, 2);
			SpawnInfo spawnInfo148 = new SpawnInfo(EEnemyType.SingleClick, TOP_TOP_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo149 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo147);
			spawnWave.AppendSpawnInfo(spawnInfo148);
			spawnWave.AppendSpawnInfo(spawnInfo149);
			break;
		}
		// This is the vertical mirror of Combo_MultiOneClick_1.
		case EWaveTypes_Easy.Combo_MultiOneClick_2:
		{
			SpawnInfo spawnInfo150 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, chainFromPrevious: false, Multiclick_Duration, SpawnSpeed_Medium, 2);
			SpawnInfo spawnInfo151 = new SpawnInfo(EEnemyType.SingleClick, BOT_BOT_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo152 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_VeryFast);
			spawnWave.AppendSpawnInfo(spawnInfo150);
			spawnWave.AppendSpawnInfo(spawnInfo151);
			spawnWave.AppendSpawnInfo(spawnInfo152);
			break;
		}
		// The last click, BOT_RIGHT, passes no delay, so it uses the default delay, unlike
		// TOP_RIGHT before it with SpawnSpeed_VeryFast.
		case EWaveTypes_Easy.Combo_MultiOneClick_3:
		{
			SpawnInfo spawnInfo153 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, chainFromPrevious: false, Multiclick_Duration, SpawnSpeed_Medium, 2);
			SpawnInfo spawnInfo154 = new SpawnInfo(EEnemyType.SingleClick, TOP_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration, SpawnSpeed_VeryFast);
			SpawnInfo spawnInfo155 = new SpawnInfo(EEnemyType.SingleClick, BOT_RIGHT * OneClick_Distance, chainFromPrevious: false, OneClick_Duration);
			spawnWave.AppendSpawnInfo(spawnInfo153);
			spawnWave.AppendSpawnInfo(spawnInfo154);
			spawnWave.AppendSpawnInfo(spawnInfo155);
			break;
		}
		// Three two-hit multi-clicks: right after SpawnSpeed_Medium, then up and down with a 0f
		// delay so they appear at once. A ring chained to the last of them follows.
		case EWaveTypes_Easy.Combo_MultiClickRing_1:
		{
			SpawnInfo spawnInfo156 = new SpawnInfo(EEnemyType.MultiClick, Vector3.right * Multiclick_Distance, chainFromPrevious: false, Multiclick_Duration, SpawnSpeed_Medium, 2);
			SpawnInfo spawnInfo157 = new SpawnInfo(EEnemyType.MultiClick, Vector3.up * Multiclick_Distance, chainFromPrevious: false, Multiclick_Duration, 0f, 2);
			SpawnInfo spawnInfo158 = new SpawnInfo(EEnemyType.MultiClick, Vector3.down * Multiclick_Distance, chainFromPrevious: false, Multiclick_Duration, 0f, 2);
			// The ring's delay is Multiclick_Duration - Ring_Duration, so the ring ends when the
			// chained multi-click does. For example, with Multiclick_Duration 3 and Ring_Duration
			// 1 the delay is 2, and the ring lives from 2 to 3. If Ring_Duration ever exceeds
			// Multiclick_Duration, this delay goes negative.
			SpawnInfo item4 = new SpawnInfo(EEnemyType.Ring, Vector3.zero, chainFromPrevious: true, Ring_Duration, Multiclick_Duration - Ring_Duration);
			spawnWave.AppendSpawnInfo(spawnInfo156);
			spawnWave.AppendSpawnInfo(spawnInfo157);
			spawnWave.AppendSpawnInfo(spawnInfo158);
			spawnWave.AppendSpawnInfo(item4);
			break;
		}
		// Every enum value not listed above ends up here, including values added to
		// EWaveTypes_Easy later without a matching case.
		default:
			CustomLogger.Log("Unimplemented Wave Type !");
			// Returns null rather than the already-built empty wave. A caller that expects a wave
			// object will fail here unless it checks.
			return null;
		}
		// Reached only through a case's break. A case that forgot its break would not compile in
		// C#, so each listed type always returns its own wave.
		return spawnWave;
	}
}
