using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep static state and the stand-in keeps one scene: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
    [Fact]
    public void UnitDiesWhenItsHealthOrSoldiersRunOut()
    {
        var unit = new GameObject().AddComponent<Unit>();
        unit.humen = 10;
        unit.MaxHp = 100;
        // Negative damage reports no death and leaves MaxHp at 100.
        Assert.False(unit.Takedamage(-5));
        Assert.Equal(100, unit.MaxHp);
        Assert.False(unit.Takedamage(99));
        Assert.False(unit.isDead());
        // Damage of 99 and then 1 uses up the 100, so only the second call reports death.
        Assert.True(unit.Takedamage(1));
        Assert.True(unit.isDead());
        unit.MaxHp = 50;
        // Zero soldiers alone is enough for death.
        unit.humen = 0;
        Assert.True(unit.isDead());
    }

    [Fact]
    public void BoolIsSavedAndKeyNeverSetGivesDefault()
    {
        booletr.SetBool("saved", true);
        Assert.True(booletr.GetBool("saved"));
        booletr.SetBool("saved", false);
        Assert.False(booletr.GetBool("saved", true));
        // A key never set gives the default passed in, or false.
        Assert.True(booletr.GetBool("never set", true));
        Assert.False(booletr.GetBool("never set"));
    }

    [Fact]
    public void PortraitGoesUnderCanvasWithSpritePickedModuloTheirNumber()
    {
        // The scene is cleared so that the canvas lookup by tag finds this canvas and none from
        // another test.
        StandIn.Clear();
        var canvas = new GameObject { tag = "Canvas" };
        var image = new factory().CreatImage(4, new Vector3(1, 2, 0));
        Assert.Same(canvas.transform, image.transform.parent);
        Assert.Equal(new Vector3(1, 2, 0), image.transform.localPosition);
        Assert.Equal("1", image.GetComponent<Image>().sprite.name);
    }
}
