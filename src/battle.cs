/*
 * Runs a three-against-three troop battle on a panel. button_start spawns three enemies chosen by
 * yuanzheng.ren and three player units fed from playerqishit and fengong, then B_start_fight runs
 * the Fight coroutine, which trades attacks until one side is wiped out or the round limit is hit.
 * The static flags IsReady, CanStart and IsBattleOver gate the buttons, so setup must come before
 * fighting, chetui only acts mid-fight and refanhui only when no fight runs. Troop losses are
 * written back into fengong and playerqishit, kill experience goes to playerqishit.xp, and winning
 * stages 11 to 14 sets CityStage flags.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class battle : MonoBehaviour
{

    /// <summary>
    /// These are statics shared by every instance. button_start needs IsReady, B_start_fight needs
    /// CanStart, and IsBattleOver decides whether refanhui or chetui responds. IsActive records
    /// that units are already spawned, so the next setup destroys them first.
    /// </summary>
    public static bool IsReady = true;
    public static bool IsBattleOver = true;
    public static bool CanStart = false;
    public static bool IsActive = false;
    /// <summary>
    /// Fight appends rich-text lines with color tags here, and B_start_fight empties it before each
    /// fight.
    /// </summary>
    public Text battle_text;
    public Text HpLabel1;
    public Text HpLabel2;
    /// <summary>
    /// These are loss labels per station: 0 to 2 for enemies and 3 to 5 for players, set by
    /// ShowDead and blanked by ClearDead.
    /// </summary>
    public Text SlotText0;
    public Text SlotText1;
    public Text SlotText2;
    public Text SlotText3;
    public Text SlotText4;
    public Text SlotText5;
    public static bool StageFlag1,StageFlag2,StageFlag3,StageFlag4;
    /// <summary>
    /// Holds the per-player-slot experience earned from kills in the current Fight; it is zeroed
    /// when Fight starts and added to playerqishit.xp again on victory.
    /// </summary>
    private int[] sum = new int[3];

    public GameObject EnemyMarker;

    /// <summary>
    /// These are the parents for spawned units; slot i of each side always goes to station i.
    /// </summary>
    public Transform playerstation0;
    public Transform playerstation1;
    public Transform playerstation2;
    public Transform enemystation0;
    public Transform enemystation1;
    public Transform enemystation2;

    /// <summary>
    /// SetupBattle and ShowHumen refresh these; HUD k shows unit k-1 of its side.
    /// </summary>
    public battleHUD playerHUD1; 
    public battleHUD playerHUD2; 
    public battleHUD playerHUD3; 

    public battleHUD enemyHUD1;
    public battleHUD enemyHUD2;
    public battleHUD enemyHUD3;

    /// <summary>
    /// Start loads these from the Resources folders Prefabs, player and cfj; SetupBattle indexes
    /// them directly, so each folder needs entries at every index used there.
    /// </summary>
    private GameObject[] allUnit;
    private GameObject[] allplayer;
    private GameObject[] allcfj;

    /// <summary>
    /// Spawned instances of the last setup, which Des destroys.
    /// </summary>
    private GameObject[] playerprefab = new GameObject[3];
    private GameObject[] enemyprefab = new GameObject[3];
    private GameObject[] enemypick = new GameObject[3];

    /// <summary>
    /// These are the Unit components of the spawned objects; Fight and the HUD refreshes read and
    /// change them in place.
    /// </summary>
    private Unit[] playerUnit = new Unit[3];
    private Unit[] enemyUnit = new Unit[3];

    public GameObject menu;
    public GameObject FightPanel;

    /// <summary>
    /// Leaves the battle screen when no fight runs, which includes after setup but before fighting,
    /// since IsBattleOver stays true until B_start_fight. It hides both panels, re-enables setup
    /// and destroys the spawned units.
    /// </summary>
    public void refanhui()
    {
        if (IsBattleOver)
        {
            menu.gameObject.SetActive(false);
            FightPanel.gameObject.SetActive(false);
            IsActive = false;
            IsReady = true;
            Des();
        }
    }
    /// <summary>
    /// Abandons a running fight: it stops Fight and any pending setup, then keeps 70% of each
    /// fengong troop count, rounded down, after the losses already taken. For example, 150 becomes
    /// 105. Flags and units are then reset as in refanhui.
    /// </summary>
    public void chetui()
    {
        if (!IsBattleOver)
        {
            StopAllCoroutines();//停止该脚本的所有携程
            fengong.fg11=(int)(0.7* fengong.fg11);
            fengong.fg12 = (int)(0.7 * fengong.fg12);
            fengong.fg13 = (int)(0.7 * fengong.fg13);
            menu.gameObject.SetActive(false);
            FightPanel.gameObject.SetActive(false);
            IsActive = false;
            IsReady = true;
            IsBattleOver = true;
            Des();
        }
    }

    /// <summary>
    /// Prepares a new battle while no fight runs. It shows the panel, removes units from an earlier
    /// setup, spawns new ones through SetupBattle and arms B_start_fight. Pressing it again before
    /// fighting rerolls the enemies.
    /// </summary>
    public void button_start()
    {
        if (IsReady)
        {
            FightPanel.gameObject.SetActive(true);
            if (IsActive)
            {
                Des();

            }
             IsActive = true;
            StartCoroutine(SetupBattle());
            CanStart = true;
        }
    }
    /// <summary>
    /// Clearing CanStart, IsReady and IsBattleOver blocks setup and refanhui until Fight ends,
    /// while chetui becomes usable.
    /// </summary>
    public void B_start_fight()
    {
        if (CanStart)
        {
            IsReady = false;
            IsBattleOver = false;
            CanStart = false;
            battle_text.text = "";
            StartCoroutine(Fight(playerUnit, enemyUnit));
        }
    }
    /// <summary>
    /// Destroys the three enemy and three player objects from the last setup.
    /// </summary>
    private void Des()
    {
        for (int i = 0; i < 3; i++)
        {
            Destroy(enemyprefab[i]);
            Destroy(playerprefab[i]);
        }
    }

    /// <summary>
    /// Spawns each chosen enemy as a child of its station, then forces local scale to 1, overriding
    /// whatever scale the prefab carries.
    /// </summary>
    private void prep()
    {
        enemyprefab[0] = Instantiate(enemypick[0], enemystation0);
        enemyprefab[1] = Instantiate(enemypick[1], enemystation1);
        enemyprefab[2] = Instantiate(enemypick[2], enemystation2);
        enemyprefab[0].transform.localScale = new Vector3(1, 1, 1);
        enemyprefab[1].transform.localScale = new Vector3(1, 1, 1);
        enemyprefab[2].transform.localScale = new Vector3(1, 1, 1);

    }

    void Start()
    {
        // The long tick count is cast to int, keeping its low 32 bits, so each run rolls different
        // enemies and damage.
        Random.InitState((int)System.DateTime.Now.Ticks);//随机种子
        allUnit = Resources.LoadAll<GameObject>("Prefabs");
        allcfj= Resources.LoadAll<GameObject>("cfj");
        allplayer = Resources.LoadAll<GameObject>("player");
        // This must run before any setup, because SetupBattle reads playerqishit's attack,
        // defence, Speed and hp arrays.
        playerqishit.Init();
        FightPanel.gameObject.SetActive(false);
        IsReady = true;
        IsBattleOver = true;
    }

    IEnumerator SetupBattle()
    {
        //随机生成敌人 
        int ren = yuanzheng.ren;
        // yuanzheng.ren picks the enemy pool: 1, 2 and 3 draw random types from allUnit in blocks
        // of three with random troop counts, while 11 to 14 put one allcfj prefab on all stations.
        switch (ren)
        {
            case 1:
                for (int i = 0; i < 3; i++)
                {
                    int jun = Random.Range(0, 100);
                    // The int overload of Random.Range excludes its upper bound, so jun is 0, 1 or
                    // 2, and one type can fill several stations.
                    jun = Random.Range(0, 3);
                    enemypick[i] = allUnit[jun];
                    Debug.Log("判断：" + jun);
                }
           
                prep();
                for(int a = 0; a < 3; a++)
                {
                    enemyUnit[a] = enemyprefab[a].GetComponent<Unit>();
                    // Tier 1 troops are 10 to 199; tiers 2 and 3 use 200 to 999 and 1000 to 2499.
                    // Attack, defence, Speed and HealthPerTroop keep the instantiated object's
                    // values.
                    enemyUnit[a].humen = Random.Range(10, 200);
                }
                break;
            case 2:
                for (int i = 0; i < 3; i++)
                {
                    int jun = Random.Range(0, 100);
                    jun = Random.Range(0, 3);
                    // Offset 3 moves the draw to allUnit indices 3, 4 or 5.
                    enemypick[i] = allUnit[jun+3];
                }
                prep();
                for (int a = 0; a < 3; a++)
                {
                    enemyUnit[a] = enemyprefab[a].GetComponent<Unit>();
                    enemyUnit[a].humen = Random.Range(200, 1000);

                }
                break;
            case 3:
                for (int i = 0; i < 3; i++)
                {
                    int jun = Random.Range(0, 100);
                    jun = Random.Range(0, 3);
                    // Offset 6 moves the draw to indices 6, 7 or 8.
                    enemypick[i] = allUnit[jun+6];
                }
                prep();
                for (int a = 0; a < 3; a++)
                {
                    enemyUnit[a] = enemyprefab[a].GetComponent<Unit>();
                    enemyUnit[a].humen = Random.Range(1000, 2500);
                }
                break;
            // Stage battles use allcfj index ren minus 11 and keep that prefab's own troop count.
            case 11:
                for (int i = 0; i < 3; i++)
                {
                    enemypick[i] = allcfj[0];
                }
                prep();
                for (int a = 0; a < 3; a++)
                {
                    enemyUnit[a] = enemyprefab[a].GetComponent<Unit>();
                }
                break;
            case 12:
                for (int i = 0; i < 3; i++)
                {
                    enemypick[i] = allcfj[1];
                }
                prep();

                for (int a = 0; a < 3; a++)

                {
                    enemyUnit[a] = enemyprefab[a].GetComponent<Unit>();
                

                }
                break;
            case 13:
                for (int i = 0; i < 3; i++)
                {
                    enemypick[i] = allcfj[2];
                }
                prep();
                for (int a = 0; a < 3; a++)
                {
                    enemyUnit[a] = enemyprefab[a].GetComponent<Unit>();
                }
                break;
            case 14:
                for (int i = 0; i < 3; i++)
                {
                    enemypick[i] = allcfj[3];
                }
                prep();
                for (int a = 0; a < 3; a++)
                {
                    enemyUnit[a] = enemyprefab[a].GetComponent<Unit>();
                }
                break;

        }


        //生成三个载入玩家组（po）
        playerprefab[0] = Instantiate(allplayer[0], playerstation0);
        playerprefab[1] = Instantiate(allplayer[1], playerstation1);
        playerprefab[2] = Instantiate(allplayer[2], playerstation2);
        playerprefab[0].transform.localScale = new Vector3(1, 1, 1);
        playerprefab[1].transform.localScale = new Vector3(1, 1, 1);
        playerprefab[2].transform.localScale = new Vector3(1, 1, 1);

        // Player stats come from playerqishit per slot, replacing the prefab's values; slot i
        // always uses allplayer[i].
        for (int i = 0; i < 3; i++)
        {
            playerUnit[i] = playerprefab[i].GetComponent<Unit>();
            playerUnit[i].attack = playerqishit.attack[i];
            playerUnit[i].defence = playerqishit.defence[i];
            playerUnit[i].Speed = playerqishit.Speed[i];
            playerUnit[i].HealthPerTroop = playerqishit.hp[i];
        }
        // Troop counts come from fengong, so losses and the chetui cut carry into the next battle.
        playerUnit[0].humen = fengong.fg11;
        playerUnit[1].humen = fengong.fg12;
        playerUnit[2].humen = fengong.fg13;
        enemyHUD1.SetHUD(enemyUnit[0]);
        enemyHUD2.SetHUD(enemyUnit[1]);
        enemyHUD3.SetHUD(enemyUnit[2]);

        playerHUD1.SetHUD(playerUnit[0]);
        playerHUD2.SetHUD(playerUnit[1]);
        playerHUD3.SetHUD(playerUnit[2]);

         // The HUDs show names and counts at once; the health pools are filled only after this 0.4
         // s pause.
         yield return new WaitForSeconds(0.4f);
        for (int i = 0; i < 3; i++)
        {
            // The pool is troops times health per troop; for example, 120 troops at 30 give 3600.
            // Fight derives troop counts back from this pool.
            enemyUnit[i].MaxHp = (enemyUnit[i].humen) * (enemyUnit[i].HealthPerTroop);
            playerUnit[i].MaxHp = (playerUnit[i].humen) * (playerUnit[i].HealthPerTroop);
        }

    }

    //单位速度不一样，选出第一行动的单位，然后依次向后行动，敌我方各自速度相同，全部依次进行攻击
    //选出第一行动单位，a,b分别为我方和敌方的速度
    IEnumerator Fight(Unit[] qishit, Unit[] enemies)
    {
        // Resets this battle's per-slot experience tally.
        for (int i = 0; i < 3; i++)
        {
            sum[i] = 0;
        }
        int a= 0, b= 0;

        for (int i = 0; i < 3; i++)
        {
            a += qishit[i].Speed;
            b += enemies[i].Speed;
        }
        // The side with the larger total Speed starts with isTurn; ties go to the player. Each
        // phase hands isTurn to the other side's survivors, so the only effect is whether the
        // players sit out round one. For example, totals of 30 against 36 mean the enemies strike
        // first.
        if (a >= b)
        {
            for (int i = 0; i < 3; i++)
            {
                qishit[i].isTurn = true;
                enemies[i].isTurn = false;
            }
        }
        else
        {
            for (int i = 0; i < 3; i++)
            {
                qishit[i].isTurn = false;
                enemies[i].isTurn = true;
            }
        }

        int DeadEnemies = 0;  //敌人在他回合是否死亡，若全灭则动画序列主线程结束本回合
        int DeadPlayers = 0;
        int huihe = 0;
        int xp;
        // A side with no troops, for example every fengong count at 0, loses before any round is
        // played.
        if (qishit[0].isDead() && qishit[1].isDead() && qishit[2].isDead())
        {
            battle_text.text += "战败！\n";
            IsReady = true;
            IsBattleOver = true;
            yield break;
        }
        // Both counters go back to 0 after every scan, so this loop ends through the win, loss or
        // round-limit paths, each of which stops the coroutine.
        while (DeadEnemies < 3 && DeadPlayers < 3)
        {
            huihe++;
            Debug.Log(huihe);
            // Round 100 is declared a defeat before it is played, so at most 99 rounds of attacks
            // happen.
            if (huihe >= 100)
            {
                battle_text.text += "超过100回合，战败！\n";
                IsReady = true;
                IsBattleOver = true;
                StopAllCoroutines();
                yield break;
            }

            //敌我一回合
            //when in qishit.isTurn---choose enemies
            for (int i = 0; i < 3; i++)
            {
                // Each living player unit holding the turn attacks once per round.
                if (qishit[i].isTurn && !qishit[i].isDead())
                {
                    // Attack and defence rolls run from half the stat up to one below it; for
                    // example, attack 20 gives 10 to 19.
                    int playerdamage = Random.Range(qishit[i].attack / 2, qishit[i].attack);
                    int n = Random.Range(0, 3);
                    // Rerolls uniformly until the index lands on a living enemy.
                    while (enemies[n].isDead())
                    n = Random.Range(0, 3);

                    int enemydefence = Random.Range(enemies[n].defence / 2, enemies[n].defence);
                    // Damage scales with the attacker's troops: 100 troops rolling 15 against a
                    // defence roll of 8 deal 100 × 7 = 700. A roll difference of 0 or less counts
                    // as a miss.
                    int damage = qishit[i].humen * (playerdamage - enemydefence);
                    if (damage > 0)
                    {
                        // The pool is clamped at 0, and troops are then recomputed by integer
                        // division, so HealthPerTroop must be non-zero.
                        enemies[n].MaxHp = System.Math.Max(0, enemies[n].MaxHp - damage);
                       // Continuing the example, a pool of 5000 at 50 per troop with 100 troops
                       // drops to 4300, leaving 4300 / 50 = 86 troops, so dead = 14.
                       int dead = enemies[n].humen - (enemies[n].MaxHp) / (enemies[n].HealthPerTroop);
                        // Each kill counts once here toward the slot's playerqishit.xp, in
                        // addition to the tier-scaled amount added below.
                        playerqishit.xp[i] += dead;
                        enemies[n].humen = (enemies[n].MaxHp) / (enemies[n].HealthPerTroop);
                        battle_text.text += qishit[i].Name + "的攻击为" + playerdamage + ";"
                            + enemies[n].Name + "的防御为：" + enemydefence +"\n共造成了<color=red>"+
                        damage + "</color>点伤害；击杀<color=red>"
                            + dead+ "</color>人\n";
                        battle_text.text +=  "------------------------\n";
                        // Experience per kill is 1, 4 or 10 for tiers 1 to 3, and 5 for any other
                        // value, including stages 11 to 14.
                        switch (yuanzheng.ren)
                        {
                            case 1:
                                xp = 1;
                                break;
                            case 2:
                                xp = 4;
                                break;
                            case 3:
                                xp = 10;
                                break;
                            default:
                                xp = 5;
                                break;
                        }

                        // For example, 14 kills in tier 2 add 56 to the slot's xp and to its sum
                        // tally.
                        playerqishit.xp[i] += xp * dead;
                        sum[i] += xp * dead;


                        // Only the newest hit is shown: all six labels are blanked, the HUD counts
                        // are refreshed, then the target's enemy label 0 to 2 gets the loss.
                        ClearDead();
                        ShowHumen();
                        ShowDead(n, dead);

                        if (enemies[n].isDead())
                        {
                            battle_text.text += enemies[n].Name + " 死亡\n";
                            battle_text.text +=  "------------------------\n";

                        }
                    }
                    else
                    {
                        battle_text.text += qishit[i].Name + "的攻击为" + playerdamage + ";"
                                        + enemies[n].Name + "的防御为：" + enemydefence + ";\n"
                                        +qishit[i].Name+  " 未破防\n";
                        battle_text.text +=  "------------------------\n";

                    }

                    qishit[i].isTurn = false;
                }

                // This scan runs after every player slot, whether or not it attacked. It counts
                // dead enemies and gives living ones isTurn for the enemy phase.
                for(int x = 0; x < 3; x++)
                {
                   
                    if (enemies[x].isDead())
                    {

                        DeadEnemies++;
                        Debug.Log("敌人死亡判断："+ DeadEnemies);
                        // Victory requires all three to be counted in one scan, since DeadEnemies
                        // is zeroed after each scan.
                        if (DeadEnemies == 3)
                        {
                            ClearDead();
                            Debug.Log("敌人全灭");
                            huihe = 30;
                            battle_text.text += "你获得了胜利\n"
                                         ;
                            // Only stage battles 11 to 14 set a CityStage flag; tiers 1 to 3
                            // record nothing beyond experience.
                            switch (yuanzheng.ren)
                            {
                                case 11:
                                    CityStageOne.flag = true;
                                    CityStageOne.tipflag = true;
                                    break;
                                case 12:
                                    CityStageTwo.flag = true;
                                    break;
                                case 13:
                                    CityStageThree.flag = true;
                                    break;
                                case 14:
                                    CityStageFour.flag = true;
                                    break;
                            }

                            // Adds the battle's tally once more on top of what each hit already
                            // added.
                            playerqishit.xp[0] += sum[0];
                            playerqishit.xp[1] += sum[1];
                            playerqishit.xp[2] += sum[2];

                            IsReady=true;
                            IsBattleOver = true;
                            // Fight keeps running to the 0.5 s wait below and ends there, so the
                            // rest of this step still executes.
                            StopAllCoroutines();
                        }

                    }
                    else
                        enemies[x].isTurn = true;

                }

                DeadEnemies = 0;
                // Each player slot takes 0.5 s, so the player phase lasts 1.5 s even when units
                // are dead or idle.
                yield return new WaitForSeconds(0.5f);
            }

            //when in enemies.isTurn choose qishit
            for (int i = 0; i < 3; i++)
            {
                // Mirrors the player phase, but here the survivor scan and the wait run only after
                // an enemy actually acts.
                if (enemies[i].isTurn && !enemies[i].isDead())
                {
                    int enemydamage = Random.Range(enemies[i].attack / 2, enemies[i].attack);
                    int n = Random.Range(0, 3);
                    while (qishit[n].isDead())
                        n = Random.Range(0, 3);

                    int playerdefence = Random.Range(qishit[n].defence / 2, qishit[n].defence);
                    //我方受到伤害
                    int damage = enemies[i].humen * (enemydamage - playerdefence);
                    //减我生命值Body，并显示
                    if (damage > 0)
                    {
                        qishit[n].MaxHp = System.Math.Max(0, qishit[n].MaxHp - damage);
                        // Troops lost are the old count minus the new pool divided by
                        // HealthPerTroop, as in the player attack.
                        int dead = qishit[n].humen - (qishit[n].MaxHp) / (qishit[n].HealthPerTroop);
                        qishit[n].humen = (qishit[n].MaxHp) / (qishit[n].HealthPerTroop);
                        battle_text.text += enemies[i].Name + "的攻击为" + enemydamage + ";"
                            + qishit[n].Name + "的防御为：" + playerdefence +"\n共造成了<color=brown>"+
                        damage + "</color>点伤害；击杀<color=brown>"+dead+"</color>人\n";
                        battle_text.text += "------------------------\n";
                        if (qishit[n].humen >= 0)
                        {
                            // Losses go straight into playerqishit.humen and the slot's fengong
                            // count, so they persist whether the battle is won, lost or abandoned.
                            playerqishit.humen[n] -= dead;
                            switch (n)
                            {
                                case 0:
                                    fengong.fg11 -= dead;
                                    break;
                                case 1:
                                    fengong.fg12 -= dead;
                                    break;
                                case 2:
                                    fengong.fg13 -= dead;
                                    break;
                            }
                        }
                        else
                        {
                            playerqishit.humen[n] = 0;
                            switch (n)
                            {
                                case 0:
                                    fengong.fg11 = 0;
                                    break;
                                case 1:
                                    fengong.fg12 = 0;
                                    break;
                                case 2:
                                    fengong.fg13 = 0;
                                    break;
                            }
                        }
                        ClearDead();
                        ShowHumen();
                        // Player stations use labels 3 to 5, hence n + 3.
                        ShowDead((n + 3), dead);

                        if (qishit[n].isDead())
                        {
                            battle_text.text += qishit[n].Name + " 死亡\n";
                            battle_text.text +=  "------------------------\n";
                        }

                    }
                    else
                    {
                        battle_text.text += enemies[i].Name + "的攻击为" + enemydamage + ";"
                                       + qishit[n].Name + "的防御为：" + playerdefence + ";\n"
                                       + enemies[i].Name+  "未破防\n";
                        battle_text.text += "------------------------\n";
                    }

                    enemies[i].isTurn = false;

                    // Counts dead player units and gives living ones isTurn for the next round;
                    // three dead in one scan is defeat.
                    for (int x = 0; x < 3; x++)
                    {
                        Debug.Log("我方死亡扫描");
                        if (qishit[x].isDead())
                        {
                            ClearDead();
                           
                            DeadPlayers++;
                            Debug.Log("我方死亡判断："+ DeadPlayers);
                            if (DeadPlayers == 3)
                            {
                                huihe = 30;
                                Debug.Log("我方全灭");
                                battle_text.text += "战败！\n";
                                IsReady = true;
                                IsBattleOver = true;
                                StopAllCoroutines();
                            }
                        }
                        else
                            qishit[x].isTurn = true;

                     
                    }


                    DeadPlayers = 0;
                    yield return new WaitForSeconds(0.5f);
                }

            }

        }
    }

    /// <summary>
    /// Pushes the current names and troop counts of all six units to their HUDs.
    /// </summary>
    void ShowHumen()
    {
        enemyHUD1.SetHUD(enemyUnit[0]);
        enemyHUD2.SetHUD(enemyUnit[1]);
        enemyHUD3.SetHUD(enemyUnit[2]);

        playerHUD1.SetHUD(playerUnit[0]);
        playerHUD2.SetHUD(playerUnit[1]);
        playerHUD3.SetHUD(playerUnit[2]);
    }

    /// <summary>
    /// Indices 0 to 2 are enemy stations and 3 to 5 are player stations, and any other index
    /// changes nothing; for example, ShowDead(4, 12) shows -12 on SlotText4.
    /// </summary>
    void ShowDead(int i, int dead)
    {
        switch (i)
        {
            case 0:
                SlotText0.text = "-" + dead;
                break;
            case 1:
                SlotText1.text = "-" + dead;
                break;
            case 2:
                SlotText2.text = "-" + dead;
                break;
            case 3:
                SlotText3.text = "-" + dead;
                break;
            case 4:
                SlotText4.text = "-" + dead;
                break;
            case 5:
                SlotText5.text = "-" + dead;
                break;
        }

    }
    /// <summary>
    /// Blanks all six loss labels so only the newest loss stays visible.
    /// </summary>
    void ClearDead()
    {
        SlotText0.text = "";
        SlotText1.text = "";
        SlotText2.text = "";
        SlotText3.text = "";
        SlotText4.text = "";
        SlotText5.text = "";
    }


    // Update is called once per frame
    void Update()
    {

    }



}
