/*
 * Holds shared static flags: the city is taken, and a tip is due. Winning expedition 11 sets both.
 */
using UnityEngine;

public class CityStageOne : MonoBehaviour
{
    public static bool flag;    //已攻下
    public static bool tipflag; //该提示了
}
