/*
 * Runs one driving level inside a scene that holds thirty prepared level layouts. Awake hides
 * every optional object first. Start then reads the static selection flags on Car and
 * levelselection to switch on one player car and one level root with its lane blocks, arrows,
 * weather objects and intro panel, and it sets timer.tmer. During play, the triggers this object
 * enters change shared state (score, count, fail, complete) and toggle blockers. Update polls that
 * state every frame, and once fail or complete is set it records the level's PlayerPrefs key and
 * loads the "failcomplete" scene.
 */
using System.Collections;
using System.Collections.Generic;
using CnControls;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Belongs on the object whose collider enters the tagged triggers, because OnTriggerEnter reacts
/// to what this object touches. Awake and Start call SetActive on nearly every GameObject field, so
/// each must be assigned in the Inspector or those methods throw before the level is set up.
/// </summary>
public class gameplay : MonoBehaviour
{
    /// <summary>
    /// Static, so it is readable without an instance and keeps its value across scene loads; Start
    /// clears complete, fail and ml1 for every new level for that reason.
    /// </summary>
    public static bool complete;
    /// <summary>
    /// Becomes true only when level 10 or level 20 completes, and Start clears it again.
    /// </summary>
    public static bool ml1;
    /// <summary>
    /// Set by a boundary hit or by speeding in a school zone; Update reacts on its next run by
    /// loading the result scene.
    /// </summary>
    public static bool fail = false;
    private bool ad;
    /// <summary>
    /// Shows "collected/required" for levels 23 to 27 and is rewritten every frame by Update.
    /// </summary>
    public Text checkpoint;
    /// <summary>
    /// Counts "circle" triggers passed. As a public serialized field it starts from the scene's
    /// value on each load, and Start does not reset it.
    /// </summary>
    public int count;
    /// <summary>
    /// Switched on when the finish trigger is reached, just before cam1 starts its delay.
    /// </summary>
    public GameObject camera1;
    public GameObject leftarow;
    public GameObject leftblock;
    public GameObject rightarow;
    public GameObject rightblock;
    public GameObject alertarow;
    /// <summary>
    /// This object and emergencyblocks0 are both hidden by alertarw, while only emergencyblocks is
    /// shown by Start (levels 2 and 12).
    /// </summary>
    public GameObject emergencyblocks;
    public GameObject emergencyblocks0;
    public GameObject redalertbtn;
    public GameObject signalroadmarks1;
    public GameObject schoolzoneroadM;
    public GameObject rain;
    public GameObject parkingcarcube;
    public GameObject speedpanel;
    public GameObject fog;
    public GameObject fog1;
    public GameObject signalroadmarks2;
    public GameObject schoolzoneroadM2;
    public GameObject brake;
    public GameObject brokenbrake;
    public GameObject dir1;
    public GameObject dir2;
    public GameObject scene1;
    public GameObject scene2;
    public GameObject scene3;
    public GameObject level1;
    public GameObject level2;
    public GameObject level3;
    public GameObject level4;
    public GameObject level5;
    public GameObject level6;
    public GameObject level7;
    public GameObject level8;
    public GameObject level9;
    public GameObject level10;
    public GameObject level11;
    public GameObject level12;
    public GameObject level13;
    public GameObject level14;
    public GameObject level15;
    public GameObject level16;
    public GameObject level17;
    public GameObject level18;
    public GameObject level19;
    public GameObject level20;
    public GameObject level21;
    public GameObject level22;
    public GameObject level23;
    public GameObject level24;
    public GameObject level25;
    public GameObject level26;
    public GameObject level27;
    public GameObject level28;
    public GameObject level29;
    public GameObject level30;
    /// <summary>
    /// Seven blockers, each opened by a different event: 1 after the unlock delay, 2 to 6 when
    /// levels 23 to 27 reach their circle target, and 7 when a key is picked up.
    /// </summary>
    public GameObject emerencyblocks1;
    public GameObject emerencyblocks2;
    public GameObject emerencyblocks3;
    public GameObject emerencyblocks4;
    public GameObject emerencyblocks5;
    public GameObject emerencyblocks6;
    public GameObject emerencyblocks7;
    public GameObject anim;
    public GameObject pausepanel;
    /// <summary>
    /// Checkpoint counter shown only in levels 23 to 27.
    /// </summary>
    public GameObject counter;
    private int total;
    public Text coinpoint;
    /// <summary>
    /// Coin total. Start loads it from the "highscore" key and every coin writes it back, so it
    /// keeps adding up across levels and sessions rather than per level.
    /// </summary>
    public static int score;
    /// <summary>
    /// Player car variants; Start turns on the one that matches the Car.c flags.
    /// </summary>
    public GameObject pcar1;
    public GameObject pcar2;
    public GameObject pcar3;
    public GameObject pcar4;
    public GameObject pcar5;
    public static float s;
    /// <summary>
    /// Per-level intro panels. Start shows the one for the chosen level, and ok hides them all.
    /// </summary>
    public GameObject d1;
    public GameObject d2;
    public GameObject d3;
    public GameObject d4;
    public GameObject d5;
    public GameObject d6;
    public GameObject d7;
    public GameObject d8;
    public GameObject d9;
    public GameObject d10;
    public GameObject d11;
    public GameObject d12;
    public GameObject d13;
    public GameObject d14;
    public GameObject d15;
    public GameObject d16;
    public GameObject d17;
    public GameObject d18;
    public GameObject d19;
    public GameObject d20;
    public GameObject d21;
    public GameObject d22;
    public GameObject d23;
    public GameObject d24;
    public GameObject d25;
    public GameObject d26;
    public GameObject d27;
    public GameObject d28;
    public GameObject d29;
    public GameObject d30;
    /// <summary>
    /// Extra blockers used only by levels 7, 17 and 28.
    /// </summary>
    public GameObject parkingblocks;


    /// <summary>
    /// Runs before Start and puts the scene in a fixed default: scene1 visible, and all thirty
    /// level roots, lane blockers, arrows, weather, counter and intro panels hidden. Road markings
    /// and the working brake stay shown. Start switches on only what the selected level needs, so
    /// any new optional object must also be hidden here, or it appears in every level.
    /// </summary>
    void Awake()
    {
        // Restores normal speed, because pause leaves timeScale at 0.01 and restart or home can
        // reload a scene from that state.
        Time.timeScale = 1;
        scene1.SetActive(true);
        scene2.SetActive(false);
        scene3.SetActive(false);
        level1.SetActive(false);
        level2.SetActive(false);
        level3.SetActive(false);
        level4.SetActive(false);
        level5.SetActive(false);
        level6.SetActive(false);
        level7.SetActive(false);
        level8.SetActive(false);
        level9.SetActive(false);
        level10.SetActive(false);
        level11.SetActive(false);
        level12.SetActive(false);
        level13.SetActive(false);
        level14.SetActive(false);
        level15.SetActive(false);
        level16.SetActive(false);
        level17.SetActive(false);
        level18.SetActive(false);
        level19.SetActive(false);
        level20.SetActive(false);
        level21.SetActive(false);
        level22.SetActive(false);
        level23.SetActive(false);
        level24.SetActive(false);
        level25.SetActive(false);
        level26.SetActive(false);
        level27.SetActive(false);
        level28.SetActive(false);
        level29.SetActive(false);
        level30.SetActive(false);
        rightblock.SetActive(false);
        leftblock.SetActive(false);
        rightarow.SetActive(false);
        leftarow.SetActive(false);
        emergencyblocks.SetActive(false);
        redalertbtn.SetActive(false);
        signalroadmarks1.SetActive(true);
        schoolzoneroadM.SetActive(true);
        rain.SetActive(false);
        fog.SetActive(false);
        signalroadmarks2.SetActive(true);
        schoolzoneroadM2.SetActive(true);
        speedpanel.SetActive(false);
        brake.SetActive(true);
        brokenbrake.SetActive(false);
        dir1.SetActive(true);
        dir2.SetActive(false);
        fog1.SetActive(false);
        counter.SetActive(false);
        d1.SetActive(false);
        d2.SetActive(false);
        d3.SetActive(false);
        d4.SetActive(false);
        d5.SetActive(false);
        d6.SetActive(false);
        d7.SetActive(false);
        d8.SetActive(false);
        d9.SetActive(false);
        d10.SetActive(false);
        d11.SetActive(false);
        d12.SetActive(false);
        d13.SetActive(false);
        d14.SetActive(false);
        d15.SetActive(false);
        d16.SetActive(false);
        d17.SetActive(false);
        d18.SetActive(false);
        d19.SetActive(false);
        d20.SetActive(false);
        d21.SetActive(false);
        d22.SetActive(false);
        d23.SetActive(false);
        d24.SetActive(false);
        d25.SetActive(false);
        d26.SetActive(false);
        d27.SetActive(false);
        d28.SetActive(false);
        d29.SetActive(false);
        d30.SetActive(false);
        parkingblocks.SetActive(false);
    }

    // Use this for initialization
    void Start()
    {
        // Reads the saved coin total, 0 if the key was never written, so new coins keep adding to
        // it.
        score = PlayerPrefs.GetInt("highscore");
        levelselection.once = false;
        // These static flags survive the previous scene. Without this reset, a completed or failed
        // level would reload the result scene on the first Update.
        fail = false;
        complete = false;
        ad = false;
        ml1 = false;
        // Each Car flag is checked in turn, and each block switches off the other four cars. If
        // several flags were true, the last matching block would win. If none is true, the cars
        // keep the active state the scene gave them.
        if (Car.c1){
            pcar1.SetActive(true);
            pcar2.SetActive(false);
            pcar3.SetActive(false);
            pcar4.SetActive(false);
            pcar5.SetActive(false);

            print("car 1 scene");

        }
        if (Car.c2){
            pcar2.SetActive(true);
            pcar1.SetActive(false);
            pcar3.SetActive(false);
            pcar4.SetActive(false);
            pcar5.SetActive(false);
            print("car 2 scene");
        }
        if (Car.c3){
            pcar3.SetActive(true);
            pcar1.SetActive(false);
            pcar2.SetActive(false);
            pcar4.SetActive(false);
            pcar5.SetActive(false);
            print("car 3 scene");
        }
        if (Car.c4){
            pcar4.SetActive(true);
            pcar1.SetActive(false);
            pcar2.SetActive(false);
            pcar3.SetActive(false);
            pcar5.SetActive(false);
            print("car 4 scene");
        }
        if (Car.c5){
            pcar5.SetActive(true);
            pcar1.SetActive(false);
            pcar2.SetActive(false);
            pcar3.SetActive(false);
            pcar4.SetActive(false);
            print("car 5 scene");
        }

        // All thirty level blocks follow one pattern. Each sets timer.tmer (80 by default, 100 or
        // 120 for some levels) and enables the level root and its scene. It then enables the lane
        // block on one side with the arrow on the other, adds the level's special objects and
        // shows its intro panel dN. Levels 1 to 10 use scene1, 11 to 20 use scene2 and 21 to 30
        // use scene3. Any further true flag would overwrite timer.tmer and add its own objects.
        if (levelselection.lvl1)
        {
            timer.tmer = 80;
            level1.SetActive(true);
            scene1.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            
                d1.SetActive(true);
           
            
        }
        // Level 2 shows the emergency blockers and the red alert button; alertarw hides those
        // blockers again but leaves the button as it is.
        if (levelselection.lvl2)
        {
            timer.tmer = 80;
            level2.SetActive(true);
            scene1.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            emergencyblocks.SetActive(true);
            redalertbtn.SetActive(true);

            
                d2.SetActive(true);
            
        }
        // Level 3 hides scene1's signal road markings, which Awake had shown.
        if (levelselection.lvl3)
        {
            timer.tmer = 80;
            level3.SetActive(true);
            scene1.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            signalroadmarks1.SetActive(false);

          
                d3.SetActive(true);
           
            
        }
        // Level 4, for example, sets timer.tmer to 100, turns on leftblock with rightarow and
        // hides scene1's school-zone road markings.
        if (levelselection.lvl4)
        {
            timer.tmer = 100;
            level4.SetActive(true);
            scene1.SetActive(true);
            leftblock.SetActive(true);
            rightarow.SetActive(true);
            schoolzoneroadM.SetActive(false);
            
                d4.SetActive(true);
            
            
        }
        if (levelselection.lvl5)
        {
            timer.tmer = 80;
            level5.SetActive(true);
            scene1.SetActive(true);
            leftblock.SetActive(true);
            rightarow.SetActive(true);
          
                d5.SetActive(true);
            
        }
        if (levelselection.lvl6)
        {
            timer.tmer = 80;
            level6.SetActive(true);
            scene1.SetActive(true);
            leftblock.SetActive(true);
            rightarow.SetActive(true);
            
                d6.SetActive(true);
            
        
        }
        // Levels 7, 17 and 28 are the only ones that add the parking blockers.
        if (levelselection.lvl7)
        {
            timer.tmer = 80;
            level7.SetActive(true);
            scene1.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
        
                d7.SetActive(true);
            parkingblocks.SetActive(true);
        }
        // Fog levels (8 and 18) need both fog objects turned on.
        if (levelselection.lvl8)
        {
            timer.tmer = 80;
            level8.SetActive(true);
            scene1.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            fog.SetActive(true);
            fog1.SetActive(true);

            
                d8.SetActive(true);
            
        }
        // Levels 9 and 19 replace the working brake object with the broken-brake one.
        if (levelselection.lvl9)
        {
            timer.tmer = 80;
            level9.SetActive(true);
            scene1.SetActive(true);
            leftblock.SetActive(true);
            rightarow.SetActive(true);
            brake.SetActive(false);
            brokenbrake.SetActive(true);
            
                d9.SetActive(true);
            
        }
        // Rain is turned on only for levels 10 and 20.
        if (levelselection.lvl10)
        {
            timer.tmer = 80;
            scene1.SetActive(true);
            level10.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            rain.SetActive(true);
            
                d10.SetActive(true);
            
        }

        //level start for scene 2

        if (levelselection.lvl11)
        {
            timer.tmer = 80;
            scene1.SetActive(false);
            scene2.SetActive(true);
            level11.SetActive(true);
            
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            dir1.SetActive(false);
            dir2.SetActive(true);
           
                d11.SetActive(true);

        }
        if (levelselection.lvl12)
        {
            timer.tmer = 80;
            scene1.SetActive(false);
            scene2.SetActive(true);
            level12.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            emergencyblocks.SetActive(true);
            redalertbtn.SetActive(true);
            dir1.SetActive(false);
            dir2.SetActive(true);


            d12.SetActive(true);
            

        }
        if (levelselection.lvl13)
        {
            timer.tmer = 100;
            scene1.SetActive(false);
            scene2.SetActive(true);
            level13.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            signalroadmarks2.SetActive(false);
            dir1.SetActive(false);
            dir2.SetActive(true);

            d13.SetActive(true);
            
        }
        if (levelselection.lvl14)
        {
            timer.tmer = 100;
            scene1.SetActive(false);
            scene2.SetActive(true);
            level14.SetActive(true);
            leftblock.SetActive(true);
            rightarow.SetActive(true);
            schoolzoneroadM2.SetActive(false);
            dir1.SetActive(false);
            dir2.SetActive(true);


            d14.SetActive(true);
            
        }
        if (levelselection.lvl15)
        {
            timer.tmer = 80;
            scene1.SetActive(false);
            scene2.SetActive(true);
            level15.SetActive(true);
            leftblock.SetActive(true);
            rightarow.SetActive(true);
            dir1.SetActive(false);
            dir2.SetActive(true);

            d15.SetActive(true);
            
        }
        if (levelselection.lvl16)
        {
            timer.tmer = 80;
            scene1.SetActive(false);
            scene2.SetActive(true);
            level16.SetActive(true);
            leftblock.SetActive(true);
            rightarow.SetActive(true);
            dir1.SetActive(false);
            dir2.SetActive(true);

            d16.SetActive(true);
            
        }
        if (levelselection.lvl17)
        {
            timer.tmer = 80;
            scene1.SetActive(false);
            scene2.SetActive(true);
            level17.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            dir1.SetActive(false);
            dir2.SetActive(true);

            d17.SetActive(true);
            parkingblocks.SetActive(true);
        }
        if (levelselection.lvl18)
        {
            timer.tmer = 80;
            scene1.SetActive(false);
            scene2.SetActive(true);
            level18.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            fog.SetActive(true);
            fog1.SetActive(true);
            dir1.SetActive(false);
            dir2.SetActive(true);


            d18.SetActive(true);
            
        }
        if (levelselection.lvl19)
        {
            timer.tmer = 80;
            scene1.SetActive(false);
            scene2.SetActive(true);
            level19.SetActive(true);
            leftblock.SetActive(true);
            rightarow.SetActive(true);
            brake.SetActive(false);
            brokenbrake.SetActive(true);
            dir1.SetActive(false);
            dir2.SetActive(true);


            d19.SetActive(true);
            
        }
        if (levelselection.lvl20)
        {
            timer.tmer = 80;
            scene1.SetActive(false);
            scene2.SetActive(true);
            level20.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            rain.SetActive(true);
            dir1.SetActive(false);
            dir2.SetActive(true);

            d20.SetActive(true);
            
        }


        // Scene 3 levels hide both scene1 and scene2, and dir1 stays as Awake set it.
        if (levelselection.lvl21)
        {
            timer.tmer = 80;
            level21.SetActive(true);
            scene1.SetActive(false);
            scene2.SetActive(false);
            scene3.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);

            d21.SetActive(true);
            
        }
        if (levelselection.lvl22)
        {
            timer.tmer = 80;
            level22.SetActive(true);
            scene1.SetActive(false);
            scene2.SetActive(false);
            scene3.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);

                d22.SetActive(true);
           
            
        }
        // Levels 23 to 27 also show the checkpoint counter that Update fills in.
        if (levelselection.lvl23)
        {
            timer.tmer = 80;
            level23.SetActive(true);
            scene1.SetActive(false);
            scene2.SetActive(false);
            scene3.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            counter.SetActive(true);

           
                d23.SetActive(true);
           
            
        }
        if (levelselection.lvl24)
        {
            timer.tmer = 100;
            level24.SetActive(true);
            scene1.SetActive(false);
            scene2.SetActive(false);
            scene3.SetActive(true);
            leftblock.SetActive(true);
            rightarow.SetActive(true);
            counter.SetActive(true);

            d24.SetActive(true);
          
        }
        if (levelselection.lvl25)
        {
            timer.tmer = 100;
            level25.SetActive(true);
            scene1.SetActive(false);
            scene2.SetActive(false);
            scene3.SetActive(true);
            leftblock.SetActive(true);
            rightarow.SetActive(true);
            counter.SetActive(true);
        
                d25.SetActive(true);
           
            
        }
        if (levelselection.lvl26)
        {
            timer.tmer = 100;
            level26.SetActive(true);
            scene1.SetActive(false);
            scene2.SetActive(false);
            scene3.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);
            counter.SetActive(true);

           
                d26.SetActive(true);
           
            
        }
        // Level 27 gets the largest timer.tmer value, 120.
        if (levelselection.lvl27)
        {
            timer.tmer = 120;
            level27.SetActive(true);
            scene1.SetActive(false);
            scene2.SetActive(false);
            scene3.SetActive(true);
            leftblock.SetActive(true);
            rightarow.SetActive(true);
            counter.SetActive(true);

          
                d27.SetActive(true);
           
            
        }
        if (levelselection.lvl28)
        {
            timer.tmer = 100;
            level28.SetActive(true);
            scene1.SetActive(false);
            scene2.SetActive(false);
            scene3.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);

                d28.SetActive(true);
           
            parkingblocks.SetActive(true);
        }
        if (levelselection.lvl29)
        {
            timer.tmer = 100;
            level29.SetActive(true);
            scene1.SetActive(false);
            scene2.SetActive(false);
            scene3.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);

                d29.SetActive(true);
           
        }
        if (levelselection.lvl30)
        {
            timer.tmer = 100;
            level30.SetActive(true);
            scene1.SetActive(false);
            scene2.SetActive(false);
            scene3.SetActive(true);
            rightblock.SetActive(true);
            leftarow.SetActive(true);

               d30.SetActive(true);
           
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Refreshes the coin label every frame from the static score, which OnTriggerEnter raises.
        coinpoint.text = score.ToString();
        // Requesting the scene load does not leave this method, so the PlayerPrefs writes below
        // still run in the same frame.
        if (fail == true || complete == true)
        {

            Application.LoadLevel("failcomplete");
        }
        // Each check pairs a level root with complete and stores key "lN" = 1. Only the root that
        // Start enabled is active, so only the finished level's key is written, and a failed run
        // writes none of them.
        if (level1.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l1", 1);
            print("abc123");
        }
        if (level2.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l2", 1);
        }
        if (level3.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l3", 1);
        }
        if (level4.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l4", 1);
        }
        if (level5.activeInHierarchy && complete == true)
        {
            PlayerPrefs.SetInt("l5", 1);

        }
        if (level6.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l6", 1);
        }
        if (level7.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l7", 1);
        }
        if (level8.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l8", 1);
        }
        if (level9.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l9", 1);
            print("level9 complete");
        }
        // Levels 10 and 20 also set ml1 when they complete.
        if (level10.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l10", 1);
            ml1 = true;
        }
        if (level11.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l11", 1);
        }
        if (level12.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l12", 1);
        }
        if (level13.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l13", 1);
        }
        if (level14.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l14", 1);
        }
        if (level15.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l15", 1);
        }
        if (level16.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l16", 1);
        }
        if (level17.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l17", 1);
        }
        if (level18.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l18", 1);
        }
        if (level19.activeInHierarchy && complete == true)
        {
            PlayerPrefs.SetInt("l19", 1);
        }
        if (level20.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l20", 1);
            ml1 = true;

        }
        if (level21.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l21", 1);
        }
        if (level22.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l22", 1);
        }
        if (level23.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l23", 1);
        }
        if (level24.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l24", 1);
        }
        if (level25.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l25", 1);
        }
        if (level26.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l26", 1);
        }
        if (level27.activeInHierarchy && complete == true)
        {
            PlayerPrefs.SetInt("l27", 1);
        }
        if (level28.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l28", 1);
        }
        if (level29.activeInHierarchy && complete == true)
        {

            PlayerPrefs.SetInt("l29", 1);
        }
        if (level30.activeInHierarchy && complete == true)
        {
            PlayerPrefs.SetInt("l30", 1);
        }
        // For checkpoint levels the label reads, for example, "2/3" in level 23. Once count equals
        // the target, Update hides that level's blocker. The targets and blockers are 3 for
        // emerencyblocks2, 5 for 3, 9 for 4, 8 for 5 and 10 for 6.
        if (levelselection.lvl23)
        {
            checkpoint.text = count + "/" + 3;
            if (count == 3)
            {
                emerencyblocks2.SetActive(false);
            }
        }
        if (levelselection.lvl24)
        {
            checkpoint.text = count + "/" + 5;
            if (count == 5)
            {
                emerencyblocks3.SetActive(false);
            }

        }
        // Level 25 needs nine circles before emerencyblocks4 is hidden.
        if (levelselection.lvl25)
        {
            checkpoint.text = count + "/" + 9;
            if (count == 9)
            {
                emerencyblocks4.SetActive(false);
            }
        }
        if (levelselection.lvl26)
        {
            checkpoint.text = count + "/" + 8;
            if (count == 8)
            {
                emerencyblocks5.SetActive(false);
            }

        }
        if (levelselection.lvl27)
        {
            checkpoint.text = count + "/" + 10;
            if (count == 10)
            {
                emerencyblocks6.SetActive(false);
            }

        }


    }


    /// <summary>
    /// Branches on the tag of each trigger entered. Tags are compared as exact strings, so each
    /// must match the scene's spelling. Several branches only set flags that Update acts on later.
    /// </summary>
    void OnTriggerEnter(Collider col)
    {
        // Touching a "boundry" trigger fails the level.
        if (col.gameObject.tag == "boundry")
        {
            fail = true;
        }
        // Reaching the finish turns on camera1 and starts cam1, so complete is set 2.5 seconds
        // later and the result scene loads on the next Update.
        if (col.gameObject.tag == "finish")
        {
            camera1.SetActive(true);
            StartCoroutine("cam1");
        }
        if (col.gameObject.tag == "alertarrow")
        {
            alertarow.SetActive(true);
        }
        // Each coin is destroyed so it counts once, and the new total is saved right away under
        // "highscore".
        if (col.gameObject.tag == "coin")
        {
            Destroy(col.gameObject);
            score++;
            PlayerPrefs.SetInt("highscore", score);
        }
        // Circles are destroyed as they are passed, so each adds one to count toward the level's
        // checkpoint target.
        if (col.gameObject.tag == "circle")
        {
            Destroy(col.gameObject);
            count++;
        }
        // Plays the unlock animation object; forunlock opens emerencyblocks1 after a 1.5-second
        // delay.
        if (col.gameObject.tag == "unlock")
        {
            anim.SetActive(true);
            StartCoroutine("forunlock");
        }
        // "slowspeed" shows the speed panel and "slowspeed1" hides it, so the two triggers mark
        // where a zone starts and ends.
        if (col.gameObject.tag == "slowspeed")
        {
            print("zonespeed");
            speedpanel.SetActive(true);
        }
        if (col.gameObject.tag == "slowspeed1")
        {
            print("zonespeed");
            speedpanel.SetActive(false);
        }
        // Entering a school zone with RCC_CarControllerV3.myspeed above 60 fails the level; a
        // speed of exactly 60 or less passes.
        if (col.gameObject.tag == "schoolzone")
        {
            if (RCC_CarControllerV3.myspeed > 60)
            {
                print("schoolzone");
                fail = true;
            }
        }
        // Picking up a key destroys it and opens emerencyblocks7.
        if (col.gameObject.tag == "key")
        {
            Destroy(col.gameObject);
            emerencyblocks7.SetActive(false);
        }
    }

    /// <summary>
    /// WaitForSeconds uses scaled time, so while paused at timeScale 0.01 this 2.5-second wait
    /// stretches to about 250 real seconds.
    /// </summary>
    IEnumerator cam1()
    {
        yield return new WaitForSeconds(2.5f);
        complete = true;
    }
    IEnumerator forunlock()
    {
        yield return new WaitForSeconds(1.5f);
        emerencyblocks1.SetActive(false);
    }

    /// <summary>
    /// Public handler that hides the alert arrow shown by the "alertarrow" trigger, together with
    /// both emergency blocker groups.
    /// </summary>
    public void alertarw()
    {
        alertarow.SetActive(false);
        emergencyblocks.SetActive(false);
        emergencyblocks0.SetActive(false);
    }
    IEnumerator speedzone()
    {
        yield return new WaitForSeconds(1.5f);
        speedpanel.SetActive(false);
    }
    /// <summary>
    /// Reloads the current scene. Awake then restores timeScale, Start clears the static flags, and
    /// score reloads from PlayerPrefs, so coins saved before the restart stay counted.
    /// </summary>
    public void restart()
    {
        print("restart");
        Application.LoadLevel(Application.loadedLevel);
        
    }
    public void resume()
    {
        print("resume");
        Time.timeScale = 1;
        pausepanel.SetActive(false);
    }
   /// <summary>
   /// Loads the "loading" scene and clears the three modeselection flags; those assignments still
   /// run after the load call within this method.
   /// </summary>
   public void home()
    {
        Application.LoadLevel("loading");
        modeselection.m1 = false;
        modeselection.m2 = false;
        modeselection.m3 = false;
        

    }

    /// <summary>
    /// Slows time to 1% instead of stopping it, so physics and scaled waits keep crawling until
    /// resume sets it back to 1. It also asks AdsManager.Instance for the pause ad.
    /// </summary>
    public void pause()
    {
        Time.timeScale = 0.01f;
        pausepanel.SetActive(true);
        AdsManager.Instance.ShowLevelPauseAds();
    }

    /// <summary>
    /// Hides every intro panel, not just the current one, so the same handler works whichever level
    /// Start opened.
    /// </summary>
    public void ok()
    {
        d1.SetActive(false);
        d2.SetActive(false);
        d3.SetActive(false);
        d4.SetActive(false);
        d5.SetActive(false);
        d6.SetActive(false);
        d7.SetActive(false);
        d8.SetActive(false);
        d9.SetActive(false);
        d10.SetActive(false);
        d11.SetActive(false);
        d12.SetActive(false);
        d13.SetActive(false);
        d14.SetActive(false);
        d15.SetActive(false);
        d16.SetActive(false);
        d17.SetActive(false);
        d18.SetActive(false);
        d19.SetActive(false);
        d20.SetActive(false);
        d21.SetActive(false);
        d22.SetActive(false);
        d23.SetActive(false);
        d24.SetActive(false);
        d25.SetActive(false);
        d26.SetActive(false);
        d27.SetActive(false);
        d28.SetActive(false);
        d29.SetActive(false);
        d30.SetActive(false);
    }
    
}
