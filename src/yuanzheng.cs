using UnityEngine;

//远征：1-3 随机敌人，强度递增；11-14 攻打第一至第四座城
public class yuanzheng : MonoBehaviour
{
    /// <summary>
    /// Tests set this before button_start, and the example's expedition command sets it too.
    /// </summary>
    public static int ren = 1;
}
