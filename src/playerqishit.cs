/*
 * Init gives the three corps fixed attack, defence, speed and hp and zero xp. It copies soldier
 * counts from fengong as they stand, so later fengong changes reach humen only on the next Init.
 */
using UnityEngine;

//玩家三军的属性
public class playerqishit : MonoBehaviour
{
    public static int[] attack;
    public static int[] defence;
    public static int[] Speed;
    public static int[] hp;
    public static int[] xp;
    public static int[] humen;

    public static void Init()
    {
        attack = new int[] { 12, 10, 8 };
        defence = new int[] { 6, 8, 10 };
        Speed = new int[] { 6, 5, 4 };
        hp = new int[] { 10, 12, 14 };
        xp = new int[3];
        humen = new int[] { fengong.fg11, fengong.fg12, fengong.fg13 };
    }
}
