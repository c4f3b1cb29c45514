/*
 * Writes a unit's name and current troop count into two UI text fields.
 */
using UnityEngine.UI;
using UnityEngine;

public class battleHUD : MonoBehaviour
{
    public Text nametext;
    public Text humentext;
    //显示士兵数量

    public void SetHUD(Unit unit)
    {
        nametext.text = unit.Name;
        humentext.text = "人数：" + unit.humen.ToString();
    }
}
