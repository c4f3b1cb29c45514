// Plays the engine's part for the battle scene: builds it, starts it, runs the frames and routes typed commands to the buttons.
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public class BattleScene
{
    public readonly battle battle;
    public readonly SubMenuPanels menus;

    // The scene that the engine would load: every public field of battle and SubMenuPanels filled with an object of its own.
    public BattleScene()
    {
        StandIn.Clear();
        var root = new GameObject { name = "battle" };
        battle = root.AddComponent<battle>();
        menus = root.AddComponent<SubMenuPanels>();
        Fill(battle);
        Fill(menus);
        // Swaps the object Fill made for Panel1 with the battle's menu, so menu panel 1 and
        // battle.menu are one GameObject, whose name shows as menu.
        menus.Panel1 = battle.menu;
        // Fill leaves every object active, so panels 2 to 4 are hidden here.
        foreach (var panel in new[] { menus.Panel2, menus.Panel3, menus.Panel4 }) panel.SetActive(false);
    }

    /// <summary>
    /// Gives each public instance field whose type derives from UnityEngine.Object a new GameObject
    /// named after the field. It then stores that GameObject, its Transform, or a new component of
    /// the field's type, filled the same way. A field of another Object type, such as Sprite, stays
    /// unset.
    /// </summary>
    static Component Fill(Component c)
    {
        foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (!typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType)) continue;
            var go = new GameObject { name = f.Name };
            if (f.FieldType == typeof(GameObject)) f.SetValue(c, go);
            else if (f.FieldType == typeof(Transform)) f.SetValue(c, go.transform);
            else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(c, Fill(go.AddComponent(f.FieldType)));
        }
        return c;
    }

    // Lets game time pass in frames of a tenth of a second.
    public static void Pass(float seconds)
    {
        // Runs Math.Round(seconds * 10) frames with banker's rounding: Pass(1) runs 10, Pass(0.25)
        // runs 2 and Pass(0.04) none.
        for (int i = 0; i < Math.Round(seconds * 10); i++) StandIn.Frame(0.1f);
    }

    static void Main()
    {
        var scene = new BattleScene();
        var b = scene.battle;
        var m = scene.menus;
        var buttons = new Dictionary<string, Action>
        {
            ["start"] = b.button_start, ["fight"] = b.B_start_fight, ["retreat"] = b.chetui, ["return"] = b.refanhui,
            ["open 1"] = m.open1, ["open 2"] = m.open2, ["open 3"] = m.open3, ["open 4"] = m.open4, ["close"] = m.close,
        };
        // The first frame calls Start on the new behaviours before any command is read.
        Pass(1);
        string shown = "", line;
        while ((line = Console.ReadLine()) != null)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // Words are rejoined with single spaces, so "open   2" still finds the open 2 button.
            if (buttons.TryGetValue(string.Join(" ", words), out var button)) button();
            else if (words.Length == 2 && words[0] == "expedition" && int.TryParse(words[1], out var n)) yuanzheng.ren = n;
            else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], out var s)) Pass(s);
            else Console.WriteLine("commands: expedition N, start, fight, retreat, return, open N (1-4), close, wait S");
            Pass(1);
            var log = b.battle_text.text ?? "";
            // Prints only what was added since the last command while the log still starts with
            // the shown text, and the whole log once it has been replaced. Color tags such as
            // </color> are stripped.
            Console.Write(Regex.Replace(log.StartsWith(shown) ? log[shown.Length..] : log, "</?color[^>]*>", ""));
            shown = log;
            foreach (var hud in new[] { b.playerHUD1, b.playerHUD2, b.playerHUD3, b.enemyHUD1, b.enemyHUD2, b.enemyHUD3 })
                Console.Write($"[{hud.nametext.text} {hud.humentext.text}] ");
            var slots = new[] { b.SlotText0, b.SlotText1, b.SlotText2, b.SlotText3, b.SlotText4, b.SlotText5 };
            // Slots with empty text are skipped. Each shown name is the field name Fill gave, such
            // as SlotText2.
            Console.WriteLine("\ncasualties: " + string.Join(" ", slots.Where(t => !string.IsNullOrEmpty(t.text)).Select(t => t.gameObject.name + " " + t.text)));
            var panels = new[] { b.FightPanel, m.Panel1, m.Panel2, m.Panel3, m.Panel4 };
            Console.WriteLine("showing: " + string.Join(" ", panels.Where(p => p.activeSelf).Select(p => p.name)));
        }
    }
}
