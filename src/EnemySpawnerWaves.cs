/*
 * Picks random enemy points: a spawn point from fourteen named offsets or the right unit vector,
 * mirrored for the left side, and a leak point Swipe_Distance away from the player's left or right
 * target. Both methods are static and draw from Unity's Random.
 */
using UnityEngine;

public partial class EnemySpawnerWaves : MonoBehaviour{ 
	public static Vector3 GetRandomSpawnPosition(bool left){
		Vector3 pos = Vector3.right;
		// The integer overload excludes its maximum, giving 0 to 14, so case 14 and the initial
		// value both give Vector3.right.
		switch (Random.Range(0,15)) {
			case 0:pos = TOP_TOP_RIGHT2;break;
			case 1:pos = TOP_TOP_RIGHT;break;
			case 2:pos = TOP_TOP_RIGHT0_5;break;
			case 3:pos = TOP_RIGHT;break;
			case 4:pos = TOP_RIGHT_RIGHT0_5;break;
			case 5:pos = TOP_RIGHT_RIGHT;break;
			case 6:pos = TOP_RIGHT_RIGHT2;break;
			case 7:pos = BOT_RIGHT_RIGHT2;break;
			case 8:pos = BOT_RIGHT_RIGHT;break;
			case 9:pos = BOT_RIGHT_RIGHT0_5;break;
			case 10:pos = BOT_RIGHT;break;
			case 11:pos = BOT_BOT_RIGHT0_5;break;
			case 12:pos = BOT_BOT_RIGHT;break;
			case 13:pos = BOT_BOT_RIGHT2;break;
			case 14:pos = Vector3.right;break;
		}
		// Negating only x mirrors the point, so (3, 1, 0) becomes (-3, 1, 0).
		if (left) pos = new Vector3(-pos.x, pos.y, pos.z);
		return pos;
	}
	
	public static Vector3 GetRandomLeakPosition(bool left){
		Vector3 targetP = left?PlayerManager.GetTargetLeftPosition():PlayerManager.GetTargetRightPosition();
		int rnd = Random.Range(0,5);
		// Flips the x of the diagonal offsets so they point outward on the left side.
		int sign = left?-1:1;
		
		switch(rnd)
		{
			// All five offsets are unit vectors, so the point is always Swipe_Distance from the
			// target. For example, with Swipe_Distance 2, case 1 on the right gives the target
			// plus about (1.41, 1.41, 0).
			case 0: return targetP + Vector3.up*Swipe_Distance;
			case 1: return targetP + new Vector3(sign*TOP_RIGHT.x, TOP_RIGHT.y, TOP_RIGHT.z)*Swipe_Distance;
			case 2: return targetP + (left?Vector3.left:Vector3.right)*Swipe_Distance;
			case 3: return targetP + new Vector3(sign*BOT_RIGHT.x, BOT_RIGHT.y, BOT_RIGHT.z)*Swipe_Distance;
			case 4: return targetP + Vector3.down*Swipe_Distance;
		}
		// Only reached if rnd falls outside 0 to 4, which the range above rules out.
		return Vector3.zero;
	}
}
