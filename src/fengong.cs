/*
 * Holds the static soldier counts of the three corps, which battles write their losses back into.
 */
using UnityEngine;

//分工：三军的士兵人数
public class fengong : MonoBehaviour
{
    public static int fg11 = 100;
    public static int fg12 = 100;
    public static int fg13 = 100;
}
