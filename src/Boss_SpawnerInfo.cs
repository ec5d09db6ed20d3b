/*
 * Describes one enemy to spawn: its kind, where it appears, which side it belongs to, how long it
 * lives, how long to wait before it spawns, its hit points and a travel direction. Values are set
 * only through the constructors, since every property has a private setter.
 */
using UnityEngine;

public enum EEnemyType : byte
{
	Basic,
	ClickTransform,
	BossBomb,
	Boss_Island,
	Boss_Island_Bullet,
	SpikeBall,
	SwipeEnemy,
	BossBomb_Cutter,
	BossBomb_Cutter_cadratin,
	Enemy_SwapClick,
	BossBomb_BG,
	Princess_L_1,
	Princess_L_2,
	Princess_L_3,
	Boss_Treesist,
	BigBossedSpikeBall,
	MiniSwap,
	MEGASAW,
	Easter_Cat,
	Easter_Cookie,
	Sheep,
	Dripper,
	DoubleSpikeBall,
	Swipe,
	SingleClick,
	Ring,
	MultiClick,
	Swap,
	PushbackMultiClick
}

// basic spawn info
public struct SpawnInfo
{
	/// <summary>
	/// Enemies built here get one hit point and no direction. The delay defaults to 0.1 seconds
	/// when it is left out.
	/// </summary>
	public SpawnInfo(EEnemyType _type, Vector3 _position, bool _isOppositeSide, float _duration, float _delay = 0.1f)
	{
		type = _type;
		position = _position;
		isOppositeSide = _isOppositeSide;
		duration = _duration;
		timeBeforeSpawn = _delay;
		direction = Vector2.zero;
		health = 1;
	}

	public SpawnInfo(EEnemyType _type, Vector3 _position, bool _isOppositeSide, float _duration, float _delay, int _hp)
	{
		type = _type;
		position = _position;
		isOppositeSide = _isOppositeSide;
		duration = _duration;
		timeBeforeSpawn = _delay;
		health = _hp;
		direction = Vector2.zero;
	}
	
	/// <summary>
	/// Always makes a SpikeBall on the near side, with a 1000-second duration and one hit point.
	/// Only the position, direction and delay vary.
	/// </summary>
	public SpawnInfo(Vector3 _position, Vector2 _direction, float _delay)
	{
		type = EEnemyType.SpikeBall;
		position = _position;
		direction = _direction;
		timeBeforeSpawn = _delay;
		isOppositeSide = false;
		duration = 1000.0f;
		health = 1;
	}

	public EEnemyType type { get; private set; }
	public Vector3 position { get; private set; }
	public bool isOppositeSide { get; private set; }
	public float duration { get; private set; }
	public float timeBeforeSpawn { get; private set; }
	public int health { get; private set; }
	public Vector2 direction { get; private set; }
}
