/*
 * Collects tap reports raised by enemies and bosses during a frame and, in LateUpdate, validates
 * at most one of them. A boss tap takes priority over every enemy tap; otherwise the enemy with
 * the smallest durationLeft wins. Both lists are cleared after any validation, so taps never carry
 * over to the next frame.
 */
using System.Collections.Generic;
using UnityEngine;

public class TapManager : MonoBehaviour
{
    private List<EnemyTap> EnemyTapRequests;
    private List<BossTap> BossTapRequests;

    public struct EnemyTap
    {
        public Enemy enemy;
        public float durationLeft;

        public EnemyTap(Enemy e, float duration)
        {
            enemy = e;
            durationLeft = duration;
        }
    }

    public struct BossTap
    {
        public Boss boss;
        public int index;

        public BossTap(Boss b, int i)
        {
            boss = b;
            index = i;
        }
    }

    private void OnEnable()
    {
        Enemy.OnEnemyClicked += OnEnemyClicked;
        Boss.OnBossClicked += OnBossClicked;
    }

    private void OnDisable()
    {
        Enemy.OnEnemyClicked -= OnEnemyClicked;
        Boss.OnBossClicked -= OnBossClicked;
    }

    private void Start()
    {
        EnemyTapRequests = new List<EnemyTap>(4);
        BossTapRequests = new List<BossTap>(4);
    }

    private void OnEnemyClicked(Enemy enemy, float durationLeft)
    {
        EnemyTapRequests.Add(new EnemyTap(enemy, durationLeft));
    }

    private void OnBossClicked(Boss boss, int index)
    {
        // A tap on a Boss_Orb that is already in its dead animation is dropped before it is
        // queued.
        if (boss is Boss_Orb)
        {
            Boss_Orb orb = (Boss_Orb)boss;
            if (orb != null)
            {
                if(orb.isInDeadAnimation)
                    return;
            }
        }

        BossTapRequests.Add(new BossTap(boss, index));
    }

    private void LateUpdate()
    {
        // Only the first queued boss tap is passed on. Later boss taps and all enemy taps from the
        // same frame are discarded.
        if (BossTapRequests != null && BossTapRequests.Count > 0)
        {
            BossTapRequests[0].boss.OnFingerTapValidated(BossTapRequests[0].index);
            BossTapRequests.Clear();
            EnemyTapRequests.Clear();

        }
        else if (EnemyTapRequests != null && EnemyTapRequests.Count > 0)
        {
            EnemyTap closest = EnemyTapRequests[0];
            for (int i = 1; i < EnemyTapRequests.Count; i++)
            {
                // Strict less-than keeps the earliest request on ties. For example, durations 2.5,
                // 0.8 and 0.8 select the second entry.
                if (EnemyTapRequests[i].durationLeft < closest.durationLeft)
                {
                    closest = EnemyTapRequests[i];
                }
            }
            closest.enemy.OnFingerTapValidated();
            EnemyTapRequests.Clear();
            BossTapRequests.Clear();

        }
    }
}
