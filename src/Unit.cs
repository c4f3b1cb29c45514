/*
 * Holds one battle unit's stats. The troop count is humen and the remaining health pool is MaxHp.
 * Either one reaching zero or below counts as dead.
 */
using UnityEngine;

public class Unit : MonoBehaviour
{
    public string Name;
    public int HealthPerTroop;
    public int MaxHp;
    public int humen;
    public int attack;
    public int defence;
    public int Speed;
    public bool isTurn;

    public bool isDead()
    {
        if (humen <= 0 || MaxHp <= 0)
        {
            return true;
        }
        else
            return false;
    }

    /// <summary>
    /// Lowers the pool only for positive damage, then returns the same dead test as isDead.
    /// </summary>
    public bool Takedamage(int dmg)
    {
        if (dmg > 0)
        {
            MaxHp -= dmg;
        }
        if (humen <= 0 || MaxHp <= 0)
        {
            return true;
        }
        else
            return false;
    }
}
