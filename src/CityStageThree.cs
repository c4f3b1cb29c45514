/*
 * Holds one shared static flag that is set once this city has been taken.
 */
using UnityEngine;

public class CityStageThree : MonoBehaviour
{
    public static bool flag;    //已攻下
}
