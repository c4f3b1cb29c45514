/*
 * Holds one shared static flag, set once this city is taken.
 */
using UnityEngine;

public class CityStageTwo : MonoBehaviour
{
    public static bool flag;    //已攻下
}
