/*
 * Holds one shared static flag that is set once this city is taken.
 */
using UnityEngine;

public class CityStageFour : MonoBehaviour
{
    public static bool flag;    //已攻下
}
