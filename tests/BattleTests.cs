/*
 * Drives whole battles through the example's BattleScene. The constructor resets the static state
 * the scripts share, builds a new scene and lets a second pass so Start methods run. StartAt sets
 * the expedition and presses start, Fight presses fight and lets time pass, and At finds the unit
 * under a station so tests can check or alter it. Player stats are changed through playerqishit's
 * static arrays before StartAt.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Each test fights through the scene that the example builds, the stand-in's frames and the buttons.
public class BattleTests
{
    readonly BattleScene scene;
    readonly battle b;

    public BattleTests()
    {
        // These statics outlive a scene, so they are reset here along with the soldier counts and
        // city flags.
        battle.CanStart = false;
        battle.IsActive = false;
        fengong.fg11 = fengong.fg12 = fengong.fg13 = 100;
        CityStageOne.flag = CityStageOne.tipflag = false;
        scene = new BattleScene();
        b = scene.battle;
        BattleScene.Pass(1);
    }

    /// <summary>
    /// Stays null until a battle writes to it, as the retreat test checks.
    /// </summary>
    string Log => b.battle_text.text;

    void StartAt(int expedition)
    {
        yuanzheng.ren = expedition;
        b.button_start();
        BattleScene.Pass(1);
    }

    void Fight(float seconds)
    {
        b.B_start_fight();
        BattleScene.Pass(seconds);
    }

    // The one unit that stands at a station: fails if an earlier battle's unit is left there.
    static Unit At(Transform station) => StandIn.scene.Single(g => g.transform.parent == station).GetComponent<Unit>();

    /// <summary>
    /// Used after a battle ends and expedition 1 starts again, to show that the old units are gone
    /// and new ones are placed.
    /// </summary>
    void AssertExpeditionOneEnemies()
    {
        foreach (var station in new[] { b.enemystation0, b.enemystation1, b.enemystation2 })
            Assert.Contains(At(station).Name, new[] { "流寇", "山贼", "土匪" });
        // The result is unused: the Single inside At is the check.
        At(b.playerstation0);
    }

    [Fact]
    public void StartShowsTheCorpsAndThreeStrengthOneEnemies()
    {
        // The HUD showing 70 proves that counts are read from fengong when the battle starts.
        fengong.fg12 = 70;
        StartAt(1);
        Assert.True(b.FightPanel.activeSelf);
        var players = new[] { b.playerHUD1, b.playerHUD2, b.playerHUD3 }.Select(h => h.nametext.text + " " + h.humentext.text);
        Assert.Equal(new[] { "前军 人数：100", "中军 人数：70", "后军 人数：100" }, players);
        foreach (var hud in new[] { b.enemyHUD1, b.enemyHUD2, b.enemyHUD3 })
            Assert.InRange(int.Parse(hud.humentext.text.Substring("人数：".Length)), 10, 199);
        AssertExpeditionOneEnemies();
    }

    [Fact]
    public void WinningAtCityOneTakesItAndReturnCloses()
    {
        // Huge attack and speed let city one fall well within the ten seconds.
        playerqishit.attack = new[] { 10000, 10000, 10000 };
        playerqishit.Speed = new[] { 100, 100, 100 };
        StartAt(11);
        Fight(10);
        Assert.StartsWith("前军的攻击为", Log);
        Assert.EndsWith("你获得了胜利\n", Log);
        Assert.True(CityStageOne.flag && CityStageOne.tipflag);
        Assert.All(new[] { b.enemyHUD1, b.enemyHUD2, b.enemyHUD3 }, h => Assert.Equal("人数：0", h.humentext.text));
        // After a victory, return hides both FightPanel and menu. Mid-fight, the retreat test
        // shows it leaves them shown.
        b.refanhui();
        Assert.False(b.FightPanel.activeSelf || b.menu.activeSelf);
        StartAt(1);
        AssertExpeditionOneEnemies();
    }

    [Fact]
    public void LosingEveryCorpsEndsInDefeat()
    {
        fengong.fg11 = fengong.fg12 = fengong.fg13 = 1;
        StartAt(3);
        Fight(30);
        Assert.EndsWith("战败！\n", Log);
        Assert.Equal(new[] { 0, 0, 0 }, new[] { fengong.fg11, fengong.fg12, fengong.fg13 });
        Assert.All(new[] { b.playerHUD1, b.playerHUD2, b.playerHUD3 }, h => Assert.Equal("人数：0", h.humentext.text));
        // Every corps now has 0 soldiers, so a new fight logs only the defeat line.
        StartAt(1);
        Fight(1);
        Assert.Equal("战败！\n", Log);
        Assert.True(battle.IsReady && battle.IsBattleOver);
    }

    [Fact]
    public void AHitTakesOnlyTheSoldiersItKills()
    {
        playerqishit.attack = new[] { 0, 0, 0 };
        playerqishit.defence = new[] { 0, 0, 0 };
        playerqishit.hp = new[] { 10, 10, 10 };
        StartAt(1);
        At(b.enemystation0).humen = 600;
        At(b.enemystation0).attack = 2;
        At(b.enemystation1).attack = At(b.enemystation2).attack = 0;
        Fight(2);
        // Sorting makes the check independent of which corps is hit: one drops from 100 to 40 and
        // the other two keep 100.
        Assert.Equal(new[] { 40, 100, 100 }, new[] { fengong.fg11, fengong.fg12, fengong.fg13 }.OrderBy(n => n));
    }

    [Fact]
    public void HundredRoundsWithoutHarmIsADefeatAndTheFightStops()
    {
        playerqishit.attack = new[] { 0, 0, 0 };
        playerqishit.defence = new[] { 10000, 10000, 10000 };
        // Neither side can harm the other, so only the hundred-round limit ends the fight, well
        // within 400 seconds.
        StartAt(1);
        Fight(400);
        Assert.EndsWith("超过100回合，战败！\n", Log);
        var log = Log;
        // A further ten seconds leave the log unchanged, which shows the fight's routine stopped.
        BattleScene.Pass(10);
        Assert.Equal(log, Log);
    }

    [Fact]
    public void RetreatStopsTheFightAndKeepsSeventyPercent()
    {
        // Before start, fight does nothing: the log stays null and FightPanel stays hidden.
        Fight(1);
        Assert.Null(Log);
        Assert.False(b.FightPanel.activeSelf);
        StartAt(1);
        Fight(1);
        b.refanhui();
        Assert.True(b.FightPanel.activeSelf && b.menu.activeSelf);
        var log = Log;
        Assert.NotEmpty(log);
        // Retreat stops the fight, since the log is unchanged ten seconds later, and cuts each
        // corps from 100 to 70.
        b.chetui();
        BattleScene.Pass(10);
        Assert.Equal(log, Log);
        Assert.Equal(new[] { 70, 70, 70 }, new[] { fengong.fg11, fengong.fg12, fengong.fg13 });
        Assert.False(b.FightPanel.activeSelf || b.menu.activeSelf);
        StartAt(1);
        AssertExpeditionOneEnemies();
        // A retreat with no fight leaves 70 rather than cutting it again.
        b.chetui();
        Assert.Equal(70, fengong.fg11);
        b.refanhui();
        Assert.False(b.FightPanel.activeSelf);
    }

    [Fact]
    public void MenusOpenTheirPanelsAndCloseHidesAll()
    {
        var m = scene.menus;
        var panels = new[] { m.Panel1, m.Panel2, m.Panel3, m.Panel4 };
        var opens = new Action[] { m.open1, m.open2, m.open3, m.open4 };
        // Panel1 is battle.menu, so this also covers closing the battle's menu.
        m.close();
        for (int i = 0; i < 4; i++)
        {
            // No close runs between opens, so this checks only that each panel shows, not that the
            // others hide.
            opens[i]();
            Assert.True(panels[i].activeSelf);
        }
        m.close();
        Assert.All(panels, p => Assert.False(p.activeSelf));
    }
}
