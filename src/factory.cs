/*
 * Creates UI images on the canvas from a preloaded sprite set. Building an instance loads the
 * sprites and finds the object tagged Canvas, so one must exist first.
 */
using UnityEngine;
using UnityEngine.UI;

public class factory
{
  

    private  Sprite[] allSprites;
    private  Transform parents;

    public factory()
    {
        Initial();
    }
    public  void Initial()
    {
        // Loads the sprite set once per instance; CreatImage reuses it.
        allSprites = Resources.LoadAll<Sprite>("TouXiang/512X512");
        parents = GameObject.FindGameObjectWithTag("Canvas").transform;
    }

    /// <summary>
    /// Wraps the index by the sprite count, so 7 with 5 sprites picks sprite 2. The new image sits
    /// at pos in the canvas's local space.
    /// </summary>
    public GameObject CreatImage(int index, Vector3 pos)
    {
        //创建物体
        GameObject imageSprite = new GameObject();
        //设置父对象Parent
        imageSprite.transform.SetParent(parents, false);
        //设置位置
        imageSprite.transform.localPosition = pos;
        //设置image的图片样式
        Image imageComponent = imageSprite.AddComponent<Image>();
        //为取到的随机数设置号决定值
        index = index % allSprites.Length;
        // 设置image的图片样式为随机取出的一种
        imageComponent.sprite = allSprites[index];
        //外界接收生成物体确定引用
        return imageSprite;
    }
}
