/*
 * Draws every menu screen with Unity's immediate-mode GUI. Each OnGUI pass resizes the shared
 * styles from a row unit taken from the screen height, then draws the one screen selected by the
 * integer status. Buttons change screens by assigning status, usually after resetting
 * scrollPosition and setting startPosCnt to the last index of startPosSlide. A match moves through
 * menu (0), squad (4), lineup (8), kick-off summary (11), live ticker (9) and report (6), and
 * these screens share curTeam, curMatch, spt, sptPara and emModus. Tables read team, stat and the
 * static Data arrays. The editors on screens 7, 201 and 310 write back into Data and PlayerPrefs.
 */
using UnityEngine;
using System.Linq;
using System;


public partial class Menu : MonoBehaviour {

 
    /// <summary>
    /// Unity can call OnGUI several times per frame, once for layout, once for repaint and once per
    /// input event. Every pass recomputes all sizes and redraws the current screen from fields
    /// only, so a state change made inside a button handler appears on the next pass.
    /// </summary>
    void OnGUI () {
        // plaL and plaH size the player spots on the status 4 pitch. Both come from the screen
        // width, so those spots are square. Status 8 recomputes both from its own pitch size.
        float plaL = Screen.width * 0.1f;
        float plaH = Screen.width * 0.1f;
        int w = Screen.width;
        int h = Screen.height;
        // startPosAbs is the row unit behind nearly every rectangle: one thirteenth of the height
        // below startPosMerker, using integer division. Example: height 1920 and startPosMerker
        // 100 give 1820 / 13 = 140 pixels per row.
        int startPosAbs = (h - startPosMerker) / 13;
        // h is shifted by startPos − startPosMerker, so every element anchored at h − startPosAbs
        // moves together with startPos. When the two are equal, h is the plain screen height. The
        // row unit is computed before this shift, so it does not change as startPos changes.
        h = Screen.height+startPos-startPosMerker;
        //SCHRIFTGRÖSSE
        GUIStyle btnTextSize = new GUIStyle(GUI.skin.button);
        // Font sizes are fractions of the row unit, so text scales with the layout. With
        // startPosAbs 140, startPosAbs / 2 gives 70.
        btnTextSize.fontSize = startPosAbs/2;
        GUIStyle genTextSize = new GUIStyle(GUI.skin.textField);
        genTextSize.fontSize = startPosAbs/2;
        // The my* and style* fields are shared style objects that later screens also change in the
        // middle of drawing (fontSize, textColor, background). Restoring their base sizes here at
        // the start of each pass undoes those changes. With startPosAbs 140: myLabelStyle 98,
        // myStyleBtn 84, table cells 56.
        myLabelStyle.fontSize = (int)(startPosAbs*0.7f);
        GUIStyle boxTextSize = new GUIStyle(GUI.skin.box);
        boxTextSize.fontSize = startPosAbs / 3;

        // styleTut pads its text by 8% of the screen width on every side. It frames the text
        // panels that statuses 4 and 8 show while tutStart is set.
        styleTut.fontSize = startPosAbs / 2;
        styleTut.padding.left = (int)(w * 0.08f);
        styleTut.padding.top= (int)(w * 0.08f);
        styleTut.padding.right= (int)(w * 0.08f);
        styleTut.padding.bottom= (int)(w * 0.08f);

        btnTextSize.normal.textColor = Color.white;

        btnTextSize.hover.textColor = Color.red;

        // myStyle is the general image style. Almost every image label assigns its
        // normal.background first, so the texture always belongs to the latest assignment. Its
        // base font here is startPosAbs / 2.4, for example 58 at row 140.
        myStyle.fontSize = (int)(startPosAbs/2.4f);
        myStyleMin.fontSize=(int)(startPosAbs/3f);
        myStyleBtn.fontSize= (int)(startPosAbs*0.6f);
    
        myStyleBtnSmall.fontSize= (int)(startPosAbs*0.6f);
 
        // Ticker lines use 0.3 of a row and are padded by 2% of the shifted height on both sides,
        // so left- and right-aligned text keeps off the label edges.
        myStyleTicker.fontSize = (int)(startPosAbs * 0.3f);
        myStyleTicker.padding.left = (int)(h * 0.02f);
        myStyleTicker.padding.right = (int)(h * 0.02f);

        // The four table-cell styles and the two text styles share one size of 0.4 row. Status 1
        // temporarily resizes styleTab1 for placeholder names and status 9 shrinks it for the
        // minute label, and this line restores it on the next pass.
        styleTab1.fontSize = (int)(startPosAbs*0.4f);
        styleText1.fontSize = (int)(startPosAbs*0.4f);
        styleText1.padding.left=(int)(w*0.02f);

        styleTab2.fontSize = (int)(startPosAbs*0.4f);
        styleTab3.fontSize = (int)(startPosAbs*0.4f);
        styleText3.fontSize = (int)(startPosAbs*0.4f);
        styleText3.padding.left=(int)(w*0.02f);

        styleTab4.fontSize = (int)(startPosAbs*0.4f);



        //MENU
        if (status == 0) {
            
            // The menu picture spans 94% of the width with height 0.73 of that. Example: w 1080
            // gives tL 1015.2 and tH about 741.1.
            float tL = w - w * 0.06f;
            float tH = tL * 0.73f;
 
            // tY puts the picture's bottom edge 1.05 rows above the shifted bottom. The stage
            // button is drawn one row above the picture at tY − startPosAbs.
            float tY = h-startPosAbs*1.05f-tH;
         
                    myStyle.normal.background = bgMenu;
                    // horiPos shifts the picture and the stage button sideways. Tapping the
                    // picture prepares the next match like the stage button does, and also resets
                    // trainingMode and position. Once spt reaches 7 it opens status 8 directly.
                    if (GUI.Button(new Rect (0.0f+horiPos+w*0.03f,  tY, tL, tH), string.Empty, myStyle)) {
                        position=-1;
                        scrollPosition = Vector2.zero;
                        // emModus 2 replays one chosen match: curMatch is built from einzelTeam,
                        // einzelGegner and einzelIndex, and spt is forced to 0. Every other mode
                        // asks team.GetOpponents for curTeam's pairing at stage spt.
                        if(emModus == 2 ){
                            curMatch = new int[]{einzelTeam,einzelGegner,einzelIndex};
                            spt = 0;
                        }else{
                            curMatch = team.GetOpponents (curTeam,spt);
                        }
                        // teamRet 1 tells status 4 that it was opened on the way to a match. Its
                        // bottom bar then offers a continue button to status 8 instead of a single
                        // back button.
                        teamRet=1;
                        position=-1;
                        trainingMode=0;
                        scrollPosition = Vector2.zero;
                        // Every screen change in this method resets startPosCnt to the last index
                        // of startPosSlide. The value is read outside this method.
                        startPosCnt = startPosSlide.Length - 1;
                        // While spt is below 7, the squad screen (status 4) opens first, with its
                        // text panel armed through tutStart. From spt 7 on, status 8 opens and
                        // shows the final placings.
                        if(spt<7){
                        tutStart=true;
                        status = 4;
                        }else{
                        status = 8;
                        }
                    }

                    // The six menu buttons form a 2 × 3 grid. The columns start at 3% and 51% of
                    // the width and are each 47% wide. The rows sit 0.2, 1.3 and 2.42 rows below
                    // startPos.
                    if (GUI.Button (new Rect (w*0.03f, startPos + 0.2f * startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [1, language], myStyleBtnSmall)) {
                            scrollPosition = Vector2.zero;
                            // team.SortTeamList runs once when status 1 is opened, and
                            // GroupSortTeams once when status 3 is opened, rather than on every
                            // pass.
                            team.SortTeamList ();
                            startPosCnt = startPosSlide.Length - 1;
                            status = 1;
                        }
                         if (GUI.Button (new Rect (w*0.51f, startPos + 0.2f * startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [2, language], myStyleBtnSmall)) {
                            scrollPosition = Vector2.zero;
                            startPosCnt = startPosSlide.Length - 1;
                            status = 2;
                        }
                        if (GUI.Button (new Rect (w*0.03f, startPos + 1.3f * startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [3, language], myStyleBtnSmall)) {
                            scrollPosition = Vector2.zero;
                            team.GroupSortTeams ();
                            startPosCnt = startPosSlide.Length - 1;
                            status = 3;
                        }
                        // This button opens status 4 with teamRet 0, so that screen shows only a
                        // back button and offers no path into a match.
                        if (GUI.Button (new Rect (w*0.51f , startPos + 1.3f * startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [4, language], myStyleBtnSmall)) {
                            teamRet=0;
                            position=-1;
                            scrollPosition = Vector2.zero;
                            trainingMode=0;
                            startPosCnt = startPosSlide.Length - 1;
                            tutStart=true;
                            status = 4;
                        }
                        // Statistics menu, status 5. Its sub-screens all return there.
                        if (GUI.Button (new Rect (w*0.03f, startPos + 2.42f * startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [5, language], myStyleBtnSmall)) {
                            scrollPosition = Vector2.zero;
                            startPosCnt = startPosSlide.Length - 1;
                            status = 5;
                        }
                        // Settings, status 20.
                        if (GUI.Button (new Rect (w*0.51f, startPos + 2.42f * startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [6, language], myStyleBtnSmall)) {
                            scrollPosition = Vector2.zero;
                            startPosCnt = startPosSlide.Length - 1;
                            status = 20;
                        }

                        // showBattle defaults to "(spt+1). " plus label 7, so spt 0–2 read as 1.,
                        // 2. and 3. spt 3, 4 and 5 use labels 18, 17 and 16 instead. spt 6 picks
                        // label 15 or 126 depending on the pairing index.
                        if(spt<7){
                            string showBattle = (spt+1) +". "+Data.btnLabel [7, language];
                            if (spt == 3) {
                                showBattle = Data.btnLabel [18, language];
                            } else if (spt == 4) {
                                showBattle = Data.btnLabel [17, language];
                            } else if (spt == 5) {
                                showBattle = Data.btnLabel [16, language];
                            } else if (spt == 6) {
                                // At spt 6 this assignment runs on every pass, so curMatch is
                                // refreshed from GetOpponents just to choose the label. Index 2
                                // equal to 0 selects label 15; any other value selects label 126.
                                curMatch = team.GetOpponents (curTeam, spt);
                                if (curMatch [2] == 0) {
                                    showBattle = Data.btnLabel [15, language];
                                } else {
                                    showBattle = Data.btnLabel [126, language];
                                }
                            }
                            // In emModus 2 the label is always label 112, and spt is held at 0 on
                            // every pass while the menu is visible.
                            if(emModus==2){
                                showBattle = Data.btnLabel [112, language];
                                spt=0;
                            }
                            // The stage button sits one row above the menu picture, full width
                            // minus 3% margins. It runs the same match setup as the picture,
                            // always ending in status 4.
                            if (GUI.Button (new Rect (0.0f+horiPos+w*0.03f, tY-startPosAbs, w-0.06f*w, startPosAbs), showBattle , myStyleBtn)) {
                                if(emModus==2){
                                curMatch = new int[]{einzelTeam,einzelGegner,einzelIndex};
                                }else{
                                curMatch = team.GetOpponents (curTeam, spt);
                                }
                            position=-1;
                            teamRet=1;
                            scrollPosition = Vector2.zero;
                            startPosCnt = startPosSlide.Length - 1;
                            tutStart=true;
                            status = 4;
                            }
                
                    }else{
                          // Once spt is 7 or more, the slot shows emMaster's team name followed by
                          // label 38. Tapping it opens status 8, which shows the placings.
                          if (GUI.Button (new Rect (w*0.03f, tY-startPosAbs, w-0.06f*w, startPosAbs), GetTeamName(team.listTeam [emMaster].id) + " "+Data.btnLabel [38, language] , styleTab1)) {
                            position=-1;
                            if(emModus==2 ){
                                curMatch = new int[]{einzelTeam,einzelGegner,einzelIndex};
                            }else{
                                curMatch = team.GetOpponents (curTeam,spt);
                            }
                             teamRet=1;
                             position=-1;
                             trainingMode=0;
                             scrollPosition = Vector2.zero;
                             startPosCnt = startPosSlide.Length - 1;
                             status = 8;
                        }
                    }

                

                             // The bottom bar opens the info screen, status 21.
                             if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [8, language], myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 21;
                            }


           
        } else if (status == 1) {

            // scrollStart and scrollHight record the visible scroll area for code outside this
            // method. Each list screen sets them to match the rectangle it passes to
            // BeginScrollView.
            scrollStart= startPos;
            scrollHight = h-startPos-startPosAbs; 

           
            // The content is 21 rows high: 16 pairings plus 5 heading rows. Passing GUIStyle.none
            // for both scrollbars hides them, so the list is moved by setting scrollPosition.
            scrollPosition = GUI.BeginScrollView (new Rect (0, startPos, w, h - (startPos+startPosAbs)),scrollPosition, new Rect (0, 0, w, startPosAbs * 21), GUIStyle.none, GUIStyle.none);

            // The loop walks Data.final two slots at a time, because slots i and i+1 are the two
            // sides of one pairing. quali selects the stat list of a knockout stage and p the
            // pairing within it.
            int counter = 1;
            int quali = 6;
            int s = 0;
            int p = 0;
            for (int i = 0; i < 32; i=i+2) {
                  

                // Headings split the 16 pairings. At i 0: label 15, quali 6, p 0. At i 2: label
                // 126 with the same quali, so p continues at 1. At i 4: label 16, quali 5. At i 8:
                // label 17, quali 4. At i 16: label 18, quali 3. Example: i 10 falls in quali 4
                // with p 1.
                if(i==0){
                    GUI.Label (new Rect (w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel[15, language], myLabelStyle);
                    s++;
                    counter=1;
                    quali=6;
                    p=0;
                }else if(i==2){
                    GUI.Label (new Rect (w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel[126, language], myLabelStyle);
                    s++;
                    counter=1;
                }else if(i==4){
                    GUI.Label (new Rect (w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel[16, language], myLabelStyle);
                    s++;
                    counter=1;
                    quali=5;
                    p=0;
                }else if(i==8){
                    GUI.Label (new Rect (w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel[17, language], myLabelStyle);
                    s++;
                    counter=1;
                    quali=4;
                    p=0;
                }else if(i==16){
                    GUI.Label (new Rect (w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel[18, language], myLabelStyle);
                    s++;
                    counter=1;
                    quali=3;
                    p=0;
                }
                // counter restarts at 1 after each heading, so pairings are numbered within their
                // block.
                GUI.Label (new Rect (w * 0, s*startPosAbs, w*0.05f, startPosAbs), counter + ".", styleTab2);

                // A slot holding −1 has no team yet, so a placeholder from Data.finalDefault is
                // shown in a font tied to the screen width. Real teams are looked up through
                // team.listTeam and GetTeamName, and the font goes back to 0.4 row.
                if (Data.final[i]==-1){
                    styleTab1.fontSize = (int)(w*0.035f);
                     GUI.Label (new Rect (w * 0.05f, s*startPosAbs, w*0.35f, startPosAbs), Data.finalDefault[i,language], styleTab1);
                }else{
                        styleTab1.fontSize = (int)(startPosAbs*0.4f);
                    GUI.Label (new Rect (w * 0.05f, s*startPosAbs, w*0.35f, startPosAbs), GetTeamName(team.listTeam [Data.final[i]].id), styleTab1);
                }

                // A score tor1:tor2 is shown once the stage's stat list has entries; until then
                // "-:-" fills the cell.
                if(stat.listStatInfo[quali].Count>0){
                    GUI.Label (new Rect (w * 0.4f, s*startPosAbs, w*0.15f, startPosAbs), stat.listStatInfo[quali][p].tor1+":"+stat.listStatInfo[quali][p].tor2, styleTab2);
                }else{
                    GUI.Label (new Rect (w * 0.4f, s*startPosAbs, w*0.15f, startPosAbs), "-:-", styleTab2);
                }


                if (Data.final[i+1]==-1){
                    styleTab1.fontSize = (int)(w*0.035f);
                    GUI.Label (new Rect (w * 0.55f, s*startPosAbs, w*0.35f, startPosAbs), Data.finalDefault[i+1,language], styleTab1);
                }else{
                        styleTab1.fontSize = (int)(startPosAbs*0.4f);
                    GUI.Label (new Rect (w * 0.55f, s*startPosAbs, w*0.35f, startPosAbs), GetTeamName(team.listTeam [Data.final[i+1]].id), styleTab1);
                }
         
            
                // The empty button covers the icon column. When the stage has results, it sets
                // sptPara to quali + 1 so that listStatInfo[sptPara − 1] is the stage shown here,
                // then calls StartTickerStatistik for pairing p.
                if (GUI.Button (new Rect (w * 0.9f, s*startPosAbs , w*0.1f, startPosAbs), string.Empty, styleTab2)) {

                    if(stat.listStatInfo[quali].Count>0){
                        sptPara=quali+1;
                        StartTickerStatistik(p);
                    }else{
                        // Without results, a row of Data.finalTermin is chosen instead. quali 6
                        // uses rows 0–1, quali 5 rows 2–3, quali 4 rows 4–7 and quali 3 rows 8–15.
                        // Example: quali 3 with p 5 gives terminIndex 13.
                        if(quali==6){
                            terminIndex=0+p;
                        }else if(quali==5){
                            terminIndex=2+p;
                        }else if(quali==4){
                            terminIndex=4+p;
                        }else if(quali==3){
                            terminIndex=8+p;
                        }
                    // terminRet 1 makes status 300 read Data.finalTermin and return to this
                    // screen.
                    terminRet=1;
                    startPosCnt = startPosSlide.Length - 1;
                    status = 300;
                    }
                    
                }
                // The ticker icon is drawn after the button in the same rectangle, so it appears
                // on top while the button still takes the tap.
                myStyle.normal.background = tickerIcon;
                GUI.Label(new Rect (w * 0.9f, s*startPosAbs , w*0.1f, startPosAbs), string.Empty,  myStyle);

                // s advances one row per pairing. Heading rows advance it inside the branches
                // above, so headings and pairings never share a row.
                s++;
                counter++;
                p++;
                
            }

        
            
            GUI.EndScrollView ();

             // imgVerlauf is a half-row strip drawn just above the bottom button, over the lower
             // edge of the list.
             myStyle.normal.background = imgVerlauf;
        GUI.Label(new Rect (0.0f,h-startPosAbs*1.5f,w,startPosAbs*0.5f), string.Empty, myStyle);

                if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 0;
                            }


        } else if (status == 2) {
            // Same scroll area as status 1: from startPos down to one row above the bottom button.
            scrollStart= startPos;
            scrollHight = h-startPos-startPosAbs; 
            
            
            // The content is 56 rows high: 48 group matches plus 8 group headings.
            scrollPosition = GUI.BeginScrollView(new Rect(0, startPos, w, h - (startPos+startPosAbs)),
                                                scrollPosition, new Rect (0, 0, w, startPosAbs * 56), GUIStyle.none, GUIStyle.none);
            
     
            

            int counter=1;
            int s=0;
            // Each group has 6 matches (i 0–5 group A, 6–11 group B and so on), so headings fall
            // at multiples of 6.
            for (int i = 0; i < 48; i++) {
                if (i == 0) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " A", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 6) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " B", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 12) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " C", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 18) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " D", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 24) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " E", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 30) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " F", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 36) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " G", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 42) {
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel[19, language] + " H", myLabelStyle);
                    s++;
                    counter=1;
                }
                // counter numbers the match days inside a group. It rises only after odd i, so the
                // six matches read 1, 1, 2, 2, 3, 3.
                GUI.Label (new Rect (w * 0, s*startPosAbs, w*0.05f, startPosAbs),counter+ ".", styleTab2);
                 // Data.groupData[i,0] and [i,1] are indexes into team.listTeam for the two sides
                 // of match i.
                 GUI.Label (new Rect (w * 0.05f, s*startPosAbs, w*0.35f, startPosAbs), GetTeamName(team.listTeam [Data.groupData[i,0]].id), styleTab1);
                // Data.sptMatch[i,0] is the stage the match belongs to, and [i,1] is its index in
                // that stage's stat list. A score appears only when that stage is below spt.
                // Example: with spt 2, matches of stages 0 and 1 show scores.
                if(Data.sptMatch[i,0]<spt){
                GUI.Label (new Rect (w * 0.4f, s*startPosAbs, w*0.15f, startPosAbs), stat.listStatInfo[Data.sptMatch[i,0]][Data.sptMatch[i,1]].tor1+":"+stat.listStatInfo[Data.sptMatch[i,0]][Data.sptMatch[i,1]].tor2, styleTab2);
                }else{
                GUI.Label (new Rect (w * 0.4f, s*startPosAbs, w*0.15f, startPosAbs),"-:-", styleTab2);
                }
                GUI.Label (new Rect (w * 0.55f, s*startPosAbs, w*0.35f, startPosAbs), GetTeamName(team.listTeam [Data.groupData[i,1]].id), styleTab1);

                    if (GUI.Button (new Rect (w * 0.9f, s*startPosAbs , w*0.1f, startPosAbs), string.Empty, styleTab2)) {
                            // Results open in the ticker view only outside emModus 2 and only once
                            // the stage has entries. Otherwise the schedule screen opens with
                            // terminRet 2 and the match's own index i.
                            if(stat.listStatInfo[Data.sptMatch[i,0]].Count>0 && emModus!=2){
                                sptPara=Data.sptMatch[i,0]+1;
                                StartTickerStatistik(Data.sptMatch[i,1]);
                            }else{
                            Debug.Log("termin anzeigen"+Data.sptMatch[i,0]+" - "+Data.sptMatch[i,1]);
                            Debug.Log( ""+Data.groupTermin [i,language]);
                            terminRet=2;
                            terminIndex=i;
                            scrollPosition = Vector2.zero;
                            startPosCnt = startPosSlide.Length - 1;
                            status = 300;
                            }
                            
                        }
                myStyle.normal.background = tickerIcon;
                GUI.Label(new Rect (w * 0.9f, s*startPosAbs , w*0.1f, startPosAbs), string.Empty,  myStyle);
                    s++;
                if(i%2==1){
                    counter++;
                }

            }
            
            

            
            GUI.EndScrollView ();

             myStyle.normal.background = imgVerlauf;
        GUI.Label(new Rect (0.0f,h-startPosAbs*1.5f,w,startPosAbs*0.5f), string.Empty, myStyle);

              if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 0;
                            }


        } else if (status == 300) {

            // This writes terminIndex to the log on every pass while the schedule screen is open.
            Debug.Log ("terminIndex:" + terminIndex);



            // terminRet 1 reads the knockout schedule; any other value reads the group schedule.
            // Each entry is a '|'-separated string: fields 0 and 1 are shown as text and field 2
            // is a stadium index.
            if (terminRet == 1) {
             string[] aTermin=Data.finalTermin [terminIndex, language].Split('|');

                // int.Parse throws if field 2 is not an integer. The parsed number indexes both
                // stadionCard and the rows of Data.stadion.
                int sNr = int.Parse (aTermin [2]);
                myStyle.normal.background = stadionCard [sNr];
                GUI.Label (new Rect ((w * 0), startPos, w * 1f, startPosAbs * 5), string.Empty, myStyle);
                GUI.Label (new Rect (w * 0, startPos+5*startPosAbs, (w * 1), startPosAbs), aTermin [0], styleTab1);
                GUI.Label (new Rect (w * 0, startPos+6*startPosAbs, (w * 1), startPosAbs), aTermin [1], styleTab2);
                // Data.stadion holds two text pairs chosen by language (columns 0+language and
                // 2+language) and a column 4 shared by every language.
                GUI.Label (new Rect (w * 0, startPos+7*startPosAbs, (w * 1), startPosAbs), Data.stadion[sNr,0+language], styleTab1);
                GUI.Label (new Rect (w * 0, startPos+8*startPosAbs, (w * 1), startPosAbs), Data.stadion[sNr,2+language], styleTab2);
                GUI.Label (new Rect (w * 0, startPos+9*startPosAbs, (w * 1), startPosAbs), Data.stadion[sNr,4], styleTab1);


                    

            } else {
               string[] aTermin=Data.groupTermin [terminIndex, language].Split('|');

                int sNr = int.Parse (aTermin [2]);
                myStyle.normal.background = stadionCard [sNr];
                GUI.Label (new Rect ((w * 0), startPos, w * 1f, startPosAbs * 5), string.Empty, myStyle);
                GUI.Label (new Rect (w * 0, startPos+5*startPosAbs, (w * 1), startPosAbs), aTermin [0], styleTab1);
                GUI.Label (new Rect (w * 0, startPos+6*startPosAbs, (w * 1), startPosAbs), aTermin [1], styleTab2);
                GUI.Label (new Rect (w * 0, startPos+7*startPosAbs, (w * 1), startPosAbs), Data.stadion[sNr,0+language], styleTab1);
                GUI.Label (new Rect (w * 0, startPos+8*startPosAbs, (w * 1), startPosAbs), Data.stadion[sNr,2+language], styleTab2);
                GUI.Label (new Rect (w * 0, startPos+9*startPosAbs, (w * 1), startPosAbs), Data.stadion[sNr,4], styleTab1);    
                 

            }


            // Back returns to whichever list opened this screen, status 1 or 2, as stored in
            // terminRet.
            if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = terminRet;
                            }
        } else if (status == 3) {


            
            // The header row is drawn at startPos outside the scroll view, so the scrolling table
            // begins one row lower.
            GUI.Label (new Rect (w * 0, startPos, w*0.05f, startPosAbs), Data.btnLabel [30, language], styleTab4);
            GUI.Label (new Rect (w * 0.05f, startPos, w*0.36f, startPosAbs), "Team", styleText3);
            GUI.Label (new Rect (w * 0.41f, startPos, w*0.05f, startPosAbs), Data.btnLabel [31, language], styleTab4);
            GUI.Label (new Rect (w * 0.46f, startPos, w*0.08f, startPosAbs), Data.btnLabel [32, language], styleTab3);
            GUI.Label (new Rect (w * 0.54f, startPos, w*0.08f, startPosAbs), Data.btnLabel [33, language], styleTab4);
            GUI.Label (new Rect (w * 0.62f, startPos, w*0.08f, startPosAbs), Data.btnLabel [34, language], styleTab3);
            GUI.Label (new Rect (w * 0.7f, startPos, w*0.1f, startPosAbs), Data.btnLabel [35, language], styleTab4);
            GUI.Label (new Rect (w * 0.8f, startPos, w*0.1f, startPosAbs), Data.btnLabel [36, language], styleTab3);
            GUI.Label (new Rect (w * 0.9f, startPos, w*0.1f, startPosAbs), Data.btnLabel [37, language], styleTab4);


            // scrollStart sits one row below startPos because of the fixed header. scrollHight
            // also leaves out the bottom button row.
            scrollStart = startPos+startPosAbs;
            scrollHight = h-(startPos+startPosAbs+startPosAbs); 
            
            
            // The content is 40 rows high: 32 teams plus 8 group headings.
            scrollPosition = GUI.BeginScrollView(new Rect(0, startPos+startPosAbs, w, h - (startPos+startPosAbs+startPosAbs)),
                                                scrollPosition, new Rect (0, 0, w, startPosAbs * 40), GUIStyle.none, GUIStyle.none);
            
     

            int counter=1;
            int s=0;
            // Each group holds four teams, so headings fall at multiples of 4.
            for (int i = 0; i < 32; i++) {
 
                if (i == 0) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " A", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 4) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " B", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 8) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " C", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 12) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " D", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 16) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " E", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 20) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " F", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 24) { 
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel [19, language] + " G", myLabelStyle);
                    s++;
                    counter=1;
                } else if (i == 28) {
                    GUI.Label(new Rect(w * 0, s*startPosAbs, (w * 1), startPosAbs), Data.btnLabel[19, language] + " H", myLabelStyle);
                    s++;
                    counter=1;
                }
            

                // team.groupList[i / 4][i % 4] is entry i % 4 of group i / 4; for example, i 13
                // gives group 3 (D), entry 1. can is goals1 − goals2.
                int can = team.groupList[i/4][(i%4)].goals1-team.groupList[i/4][(i%4)].goals2;
                // The difference is shown with its sign: 3 becomes "+3", −2 becomes "-2" and 0
                // stays "0".
                string canone="0";
                if(can>0){
                    canone = "+"+can;
                }else if(can<0){
                    canone = ""+can;
                }
                string goals = team.groupList[i/4][(i%4)].goals1+":"+team.groupList[i/4][(i%4)].goals2;

                GUI.Label (new Rect (w * 0, s*startPosAbs, w*0.05f, startPosAbs),counter+ ".", styleTab2);
                GUI.Label (new Rect (w * 0.05f, s*startPosAbs, w*0.36f, startPosAbs), GetTeamName(team.groupList[i/4][(i%4)].id), styleText1);

                // The games column shows spt capped at 3, so it reads 3 throughout the knockout
                // stages.
                int ksp=spt;
                if(ksp>3){
                    ksp=3;
                }

                GUI.Label (new Rect (w * 0.41f, s*startPosAbs, w*0.05f, startPosAbs),""+ksp, styleTab2);
                GUI.Label (new Rect (w * 0.46f, s*startPosAbs, w*0.08f, startPosAbs), team.groupList[i/4][(i%4)].s.ToString(), styleTab1);
                GUI.Label (new Rect (w * 0.54f, s*startPosAbs, w*0.08f, startPosAbs), team.groupList[i/4][(i%4)].u.ToString(), styleTab2);
                GUI.Label (new Rect (w * 0.62f, s*startPosAbs, w*0.08f, startPosAbs), team.groupList[i/4][(i%4)].n.ToString(), styleTab1);
                GUI.Label (new Rect (w * 0.7f, s*startPosAbs, w*0.1f, startPosAbs), goals, styleTab2);
                GUI.Label (new Rect (w * 0.8f, s*startPosAbs, w*0.1f, startPosAbs), canone, styleTab1);
                GUI.Label (new Rect (w * 0.9f, s*startPosAbs, w*0.1f, startPosAbs), team.groupList[i/4][(i%4)].score.ToString(), styleTab2);
                  

                s++;
                counter++;

            }
            
            GUI.EndScrollView ();

             myStyle.normal.background = imgVerlauf;
        GUI.Label(new Rect (0.0f,h-startPosAbs*1.5f,w,startPosAbs*0.5f), string.Empty, myStyle);

              if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 0;
                            }


        } else if (status == 4) {


            // The text panel replaces the whole squad screen while tutMode is 1 and tutStart is
            // set. tutStart is set by the button that opened the screen, and OK clears it.
            if(tutMode==1 && tutStart){
                
                 GUI.Label (new Rect (0, startPos+2*startPosAbs, w, 7*startPosAbs), Data.btnLabel [123, language], styleTut);

                 if (GUI.Button (new Rect (w * 0.03f, startPos + 9 * startPosAbs, w*0.94f, startPosAbs), "OK", myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                tutStart=false;
                            }

            }else{


            // tieb adds 5 rows of content when a training question is shown: the question, three
            // answers and a spacer.
            int s=0;
            int tieb=0;
            if(trainingMode!=0){
                tieb=5;
            }

            // The squad area starts 3% of the height below startPos. The same offset is used for
            // scrollStart and for the scroll rectangle.
            scrollStart= startPos+h*0.03f;
            scrollHight = h-(startPos+h*0.03f+startPosAbs*1); 
            
            
            // The content is 26 rows, or 31 with training. Without training: s starts at 6, label
            // 121 brings it to 7, the header to 8, and 18 players to 26. With training, five rows
            // replace the single label row.
            scrollPosition = GUI.BeginScrollView(new Rect(0, startPos+h*0.03f, w, h - (startPos+h*0.03f+startPosAbs*1)),
                                                scrollPosition, new Rect (0, 0, w, startPosAbs * (26+tieb)), GUIStyle.none, GUIStyle.none);  


            

              // The colour of the shirt numbers depends on numColor: 0 gives black, any other
              // value gives white.
              if(numColor==0){
                myStyle.normal.textColor = Color.black;
            }else{
                myStyle.normal.textColor = Color.white;
            }

 





                            // The 18 squad members are placed from Data.teamPos. Column 0 is a
                            // fraction of the width for x and column 1 is in row units for y. s is
                            // still 0 at this point, so it adds nothing.
                            for (int i = 0; i < 18; i++) {

                                // The name label below uses myStyleMin. The size set on myStyle
                                // applies to the shirt-number button drawn at the end of the loop.
                                myStyle.fontSize = (int)(plaH*0.35f);
                                GUI.Label (new Rect (w * Data.teamPos [i, 0], s + (Data.teamPos [i, 1]+0.4f) * startPosAbs, plaL, plaH), team.listTeam [curTeam].playerList [i].name, myStyleMin);
                                // A positive display value adds the achtung icon at the upper
                                // right of the spot.
                                if(team.listTeam [curTeam].playerList [i].display>0){
                                myStyle.normal.background = achtung;
                                GUI.Label(new Rect (w * (Data.teamPos [i, 0]+0.095f), s + Data.teamPos [i, 1]* startPosAbs, plaL*0.3f, plaL*0.3f), string.Empty,  myStyle);
                                }
                                // The text colour is forced to black before the marker label and
                                // restored from numColor afterwards, because the marker and the
                                // number button share myStyle.
                                myStyle.normal.textColor = Color.black;
                                // position holds the squad index chosen through SetPosPlayer. The
                                // −1 set on entry shows no marker.
                                if (position == i) {
                                    myStyle.normal.background = marker;
                                    GUI.Label (new Rect (w * Data.teamPos [i, 0], s + Data.teamPos [i, 1] * startPosAbs, plaL, plaH), string.Empty, myStyle);
                                }

                                if(numColor==0){
                                    myStyle.normal.textColor = Color.black;
                                }else{
                                    myStyle.normal.textColor = Color.white;
                                }

                                myStyle.normal.background = tex1;
                                // The button shows the shirt number over tex1 and passes its squad
                                // index to SetPosPlayer.
                                if (GUI.Button (new Rect (w * Data.teamPos [i, 0], s + Data.teamPos [i, 1] * startPosAbs, plaL, plaH),string.Empty + team.listTeam[curTeam].playerList[i].nr, myStyle)) {
                                    SetPosPlayer (i);
                                }






                            }
            // The training block starts at row 6, below the pitch area.
            s=6;
            // trainingMode 1 shows a question from Data.frageFit with three answers from
            // Data.antwortFit; trainingMode 2 uses the Moral tables in the same way. answer[3]
            // selects the question and answer[0..2] the three offered answers, each of which is
            // passed to SetPlayerAction.
            if(trainingMode==1){
                            GUI.Label (new Rect (w * 0.03f, s*startPosAbs, w-0.06f*w, startPosAbs), Data.frageFit[answer[3],language], styleTab1);
                            s++;
                            if (GUI.Button (new Rect (w * 0.03f, s*startPosAbs, w-0.06f*w, startPosAbs), Data.antwortFit[answer[0],language], myStyleBtn)) {
                                SetPlayerAction(answer[0]);
                            }
                            s++;
                            if (GUI.Button (new Rect (w * 0.03f, s*startPosAbs, w-0.06f*w, startPosAbs), Data.antwortFit[answer[1],language], myStyleBtn)) {
                                SetPlayerAction(answer[1]);
                            }
                            s++;
                            if (GUI.Button (new Rect (w * 0.03f, s*startPosAbs, w-0.06f*w, startPosAbs), Data.antwortFit[answer[2],language], myStyleBtn)) {
                                SetPlayerAction(answer[2]);
                            }
                            // Two increments: one for the last answer row and one spacer row,
                            // which gives the 5 rows that tieb reserves.
                            s++;
                            s++;


            }else if(trainingMode==2){
                            GUI.Label (new Rect (w * 0.03f, s*startPosAbs, w-0.06f*w, startPosAbs), Data.frageMoral[answer[3],language], styleTab1);
                            s++;
                            if (GUI.Button (new Rect (w * 0.03f, s*startPosAbs, w-0.06f*w, startPosAbs), Data.antwortMoral[answer[0],language], myStyleBtn)) {
                                SetPlayerAction(answer[0]);
                            }
                            s++;
                            if (GUI.Button (new Rect (w * 0.03f, s*startPosAbs, w-0.06f*w, startPosAbs), Data.antwortMoral[answer[1],language], myStyleBtn)) {
                                SetPlayerAction(answer[1]);
                            }
                            s++;
                            if (GUI.Button (new Rect (w * 0.03f, s*startPosAbs, w-0.06f*w, startPosAbs), Data.antwortMoral[answer[2],language], myStyleBtn)) {
                                SetPlayerAction(answer[2]);
                            }
                            s++;
                            s++;
            }else{
                GUI.Label (new Rect (w * 0f, s*startPosAbs, w, startPosAbs),Data.btnLabel [121, language], styleTab1);
                s++;
            }

                        // Header of the squad table. Status 52 uses the same column layout with
                        // labels 68–74.
                        GUI.Label (new Rect (w * 0, s*startPosAbs, w*0.1f, startPosAbs), Data.btnLabel [68, language], styleTab4);
                        GUI.Label (new Rect (w * 0.1f, s*startPosAbs, w*0.4f, startPosAbs), Data.btnLabel [69, language], styleText3);
                        GUI.Label (new Rect (w * 0.5f, s*startPosAbs, w*0.1f, startPosAbs), Data.btnLabel [70, language], styleTab4);
                        GUI.Label (new Rect (w * 0.6f, s*startPosAbs, w*0.1f, startPosAbs), Data.btnLabel [71, language], styleTab3);
                        GUI.Label (new Rect (w * 0.7f, s*startPosAbs, w*0.1f, startPosAbs), Data.btnLabel [72, language], styleTab4);
                        GUI.Label (new Rect (w * 0.8f, s*startPosAbs, w*0.1f, startPosAbs), Data.btnLabel [73, language], styleTab3);
                        GUI.Label (new Rect (w * 0.9f, s*startPosAbs, w*0.1f, startPosAbs), Data.btnLabel [74, language], styleTab4);

            s++;
            int q =1;

                        // One row per squad member: number, name, position name from Data.posName
                        // by pos and language, then power, yellowSum, redSum and goals.
                        for (int i = 0; i < 18; i++) {
                            GUI.Label (new Rect (w * 0, s*startPosAbs, w*0.1f, startPosAbs), q+".", styleTab2);
                            GUI.Label (new Rect (w * 0.1f, s*startPosAbs, w*0.4f, startPosAbs), team.listTeam [curTeam].playerList [i].name, styleText1);
                            GUI.Label (new Rect (w * 0.5f, s*startPosAbs, w*0.1f, startPosAbs), Data.posName [team.listTeam [curTeam].playerList [i].pos,language], styleTab2);
                            GUI.Label (new Rect (w * 0.6f, s*startPosAbs, w*0.1f, startPosAbs), team.listTeam [curTeam].playerList [i].power.ToString(), styleTab1);
                            GUI.Label (new Rect (w * 0.7f, s*startPosAbs, w*0.1f, startPosAbs), team.listTeam [curTeam].playerList [i].yellowSum.ToString(), styleTab2);
                            GUI.Label (new Rect (w * 0.8f, s*startPosAbs, w*0.1f, startPosAbs), team.listTeam [curTeam].playerList [i].redSum.ToString(), styleTab1);
                            GUI.Label (new Rect (w * 0.9f, s*startPosAbs, w*0.1f, startPosAbs), team.listTeam [curTeam].playerList [i].goals.ToString(), styleTab2);

                            s++;
                            q++;
                        }

            
            GUI.EndScrollView ();

            myStyle.normal.background = imgVerlauf;
        GUI.Label(new Rect (0.0f,h-startPosAbs*1.5f,w,startPosAbs*0.5f), string.Empty, myStyle);

            // With teamRet 0 (opened from the menu) there is one back button. With teamRet 1 the
            // bar splits into back (label 21) and continue (label 24), and continue re-arms
            // tutStart and opens status 8.
            if(teamRet==0){
              if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 0;
              }
            }else{
              if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [21, language], myStyleBtnSmall)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 0;
              }
              if (GUI.Button (new Rect (w*0.51f, h-startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [24, language], myStyleBtnSmall)) {
                            position=-1;
                            scrollPosition = Vector2.zero;
                            startPosCnt = startPosSlide.Length - 1;
                            tutStart=true;
                            status = 8;
                        }

            }

            }






        //STATISTIK
        } else if (status == 5) {
            scrollStart= startPos;
            scrollHight = h-startPos-startPosAbs; 
            
            
            // The statistics menu stacks full-width buttons one row apart from the top of its
            // scroll area.
            scrollPosition = GUI.BeginScrollView(new Rect(0, startPos, w, h - (startPos+startPosAbs)),
                                                scrollPosition, new Rect (0, 0, w, startPosAbs * 0), GUIStyle.none, GUIStyle.none);
            
                    // Coach statistics: Data.punkte is loaded from Data.coachData[20] before
                    // status 55 shows it.
                    if (GUI.Button (new Rect (w*0.03f, startPosAbs*0, w-0.06f*w, startPosAbs), Data.btnLabel [51, language], myStyleBtn)) {
                        scrollPosition = Vector2.zero;
                        Data.punkte=Data.coachData[20];
                        startPosCnt = startPosSlide.Length - 1;
                        status = 55;
                    }
                     // Each list is prepared once on entry: SortTeam for status 51, AllPlayers for
                     // 52 and AllKeepers for 54. Those screens then read team.sortListTeam or
                     // team.sortListPlayer.
                     if (GUI.Button (new Rect (w*0.03f, startPosAbs*1, w-0.06f*w, startPosAbs), Data.btnLabel [52, language], myStyleBtn)) {
                        scrollPosition = Vector2.zero;
                        team.SortTeam ();
                        startPosCnt = startPosSlide.Length - 1;
                        status = 51;
                    }
                     if (GUI.Button (new Rect (w*0.03f, startPosAbs*2, w-0.06f*w, startPosAbs), Data.btnLabel [53, language], myStyleBtn)) { 
                        scrollPosition = Vector2.zero;
                        team.AllPlayers ();
                        startPosCnt = startPosSlide.Length - 1;
                        status = 52;
                    }
                     if (GUI.Button (new Rect (w*0.03f, startPosAbs*3, w-0.06f*w, startPosAbs), Data.btnLabel [54, language], myStyleBtn)) {
                         scrollPosition = Vector2.zero;
                        team.AllKeepers();
                        startPosCnt = startPosSlide.Length - 1;
                        status = 54;
                    }
                     // In emModus 2 there is a single result entry. It sets both spt and sptPara
                     // to 1, so status 53 reads listStatInfo[0] and passes its spt > 0 check.
                     if(emModus==2){
                                if (GUI.Button (new Rect (w*0.03f, startPosAbs*4, w-0.06f*w, startPosAbs), Data.btnLabel [112, language], myStyleBtn)) {
                         scrollPosition = Vector2.zero;
                        spt=1;
                        sptPara=1;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 53;
                     }


                    }else{
                     // Seven stage entries set sptPara 1 to 7, and status 53 reads
                     // listStatInfo[sptPara − 1]. Entries 4–7 carry labels 18, 17, 16 and 15, the
                     // stage names used elsewhere.
                     if (GUI.Button (new Rect (w*0.03f, startPosAbs*4, w-0.06f*w, startPosAbs), "1. "+Data.btnLabel [7, language], myStyleBtn)) {
                         scrollPosition = Vector2.zero;
                        sptPara=1;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 53;
                    }
                     if (GUI.Button (new Rect (w*0.03f, startPosAbs*5, w-0.06f*w, startPosAbs), "2. "+Data.btnLabel [7, language], myStyleBtn)) {
                         scrollPosition = Vector2.zero;
                        sptPara=2;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 53;
                    }
                     if (GUI.Button (new Rect (w*0.03f, startPosAbs*6, w-0.06f*w, startPosAbs), "3. "+Data.btnLabel [7, language], myStyleBtn)) { 
                         scrollPosition = Vector2.zero;
                        sptPara=3;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 53;
                    }
                    if (GUI.Button (new Rect (w*0.03f, startPosAbs*7, w-0.06f*w, startPosAbs), Data.btnLabel [18, language], myStyleBtn)) {
                         scrollPosition = Vector2.zero;
                        sptPara=4;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 53;
                    }
                     if (GUI.Button (new Rect (w*0.03f, startPosAbs*8, w-0.06f*w, startPosAbs), Data.btnLabel [17, language], myStyleBtn)) {
                        scrollPosition = Vector2.zero;
                        sptPara=5;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 53;
                    }
                     if (GUI.Button (new Rect (w*0.03f, startPosAbs*9, w-0.06f*w, startPosAbs), Data.btnLabel [16, language], myStyleBtn)) {
                         scrollPosition = Vector2.zero;
                        sptPara=6;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 53;
                    }
                     if (GUI.Button (new Rect (w*0.03f, startPosAbs*10, w-0.06f*w, startPosAbs), Data.btnLabel [15, language], myStyleBtn)) {
                         scrollPosition = Vector2.zero;
                        sptPara=7;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 53;
                    }
                    }
            
            GUI.EndScrollView ();
            
            
            myStyle.normal.background = imgVerlauf;
        GUI.Label(new Rect (0.0f,h-startPosAbs*1.5f,w,startPosAbs*0.5f), string.Empty, myStyle);
                    // Back to the main menu.
                    if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                                startPosCnt = startPosSlide.Length - 1;
                                status = 0;
                            }
        } else if (status == 55) {
            // This screen keeps two bottom rows free, one for share and one for back, so its
            // scroll area is one row shorter than on the other lists.
            scrollStart= startPos;
            scrollHight = h-startPos-startPosAbs-startPosAbs; 
            
            
            scrollPosition = GUI.BeginScrollView(new Rect(0, startPos, w, h - (startPos+startPosAbs+startPosAbs)),
                                                scrollPosition, new Rect (0, 0, w, startPosAbs * 18), GUIStyle.none, GUIStyle.none);

            // Rows 0–10 pair a label with Data.curCoach or coachData[0..9]. Row 11 stays empty as
            // a gap.
            GUI.Label (new Rect (0.0f, startPosAbs * 0, w*0.5f, startPosAbs), Data.btnLabel[58, language]+" ", styleText1);
            GUI.Label (new Rect (w*0.5f, startPosAbs * 0, w*0.5f, startPosAbs), Data.curCoach, styleText3);

            GUI.Label (new Rect (0.0f, startPosAbs * 1, w*0.7f, startPosAbs), Data.btnLabel[80, language]+":", styleText1);
            GUI.Label (new Rect (w*0.7f, startPosAbs * 1, w*0.3f, startPosAbs), ""+Data.coachData[0], styleText3);

            GUI.Label (new Rect (0.0f, startPosAbs * 2, w*0.7f, startPosAbs), Data.btnLabel[81, language]+":", styleText1);
            GUI.Label (new Rect (w*0.7f, startPosAbs * 2, w*0.3f, startPosAbs), ""+Data.coachData[1], styleText3);

            GUI.Label (new Rect (0.0f, startPosAbs * 3, w*0.7f, startPosAbs), Data.btnLabel[15, language]+":", styleText1);
            GUI.Label (new Rect (w*0.7f, startPosAbs * 3, w*0.3f, startPosAbs),""+ Data.coachData[2], styleText3);

             GUI.Label (new Rect (0.0f, startPosAbs * 4, w*0.7f, startPosAbs), Data.btnLabel[16, language]+":", styleText1);
            GUI.Label (new Rect (w*0.7f, startPosAbs * 4, w*0.3f, startPosAbs), Data.coachData[3]+"", styleText3);

            GUI.Label (new Rect (0.0f, startPosAbs * 5, w*0.7f, startPosAbs), Data.btnLabel[17, language]+":", styleText1);
            GUI.Label (new Rect (w*0.7f, startPosAbs * 5, w*0.3f, startPosAbs), Data.coachData[4]+"", styleText3);

            GUI.Label (new Rect (0.0f, startPosAbs * 6, w*0.7f, startPosAbs), Data.btnLabel[18, language]+":", styleText1);
            GUI.Label (new Rect (w*0.7f, startPosAbs * 6, w*0.3f, startPosAbs), Data.coachData[5]+"", styleText3);

            GUI.Label (new Rect (0.0f, startPosAbs * 7, w*0.7f, startPosAbs), Data.btnLabel[87, language]+" 1:", styleText1);
            GUI.Label (new Rect (w*0.7f, startPosAbs * 7, w*0.3f, startPosAbs), Data.coachData[6]+"", styleText3);

            GUI.Label (new Rect (0.0f, startPosAbs * 8, w*0.7f, startPosAbs), Data.btnLabel[87, language]+" 2:", styleText1);
            GUI.Label (new Rect (w*0.7f, startPosAbs * 8, w*0.3f, startPosAbs), Data.coachData[7]+"", styleText3);

            GUI.Label (new Rect (0.0f, startPosAbs * 9, w*0.7f, startPosAbs), Data.btnLabel[87, language]+" 3:", styleText1);
            GUI.Label (new Rect (w*0.7f, startPosAbs * 9, w*0.3f, startPosAbs), Data.coachData[8]+"", styleText3);

            GUI.Label (new Rect (0.0f, startPosAbs * 10, w*0.7f, startPosAbs), Data.btnLabel[87, language]+" 4:", styleText1);
            GUI.Label (new Rect (w*0.7f, startPosAbs * 10, w*0.3f, startPosAbs), Data.coachData[9]+"", styleText3);

            // Rows 12–15 form a three-column block headed "3", "2", "1". coachData[10..18] fill it
            // row by row, three values per row.
            GUI.Label (new Rect (0.0f, startPosAbs * 12, w*0.4f, startPosAbs), Data.btnLabel[82, language]+":", styleText1);
            GUI.Label (new Rect (w*0.4f, startPosAbs * 12, w*0.2f, startPosAbs), "3", styleTab3);
            GUI.Label (new Rect (w*0.6f, startPosAbs * 12, w*0.2f, startPosAbs), "2", styleTab1);
            GUI.Label (new Rect (w*0.8f, startPosAbs * 12, w*0.2f, startPosAbs), "1", styleTab3);

            GUI.Label (new Rect (0.0f, startPosAbs * 13, w*0.4f, startPosAbs), Data.btnLabel[84, language]+":", styleText1);
            GUI.Label (new Rect (w*0.4f, startPosAbs * 13, w*0.2f, startPosAbs), Data.coachData[10]+"", styleTab3);
            GUI.Label (new Rect (w*0.6f, startPosAbs * 13, w*0.2f, startPosAbs), Data.coachData[11]+"", styleTab1);
            GUI.Label (new Rect (w*0.8f, startPosAbs * 13, w*0.2f, startPosAbs), Data.coachData[12]+"", styleTab3);

            GUI.Label (new Rect (0.0f, startPosAbs * 14, w*0.4f, startPosAbs), Data.btnLabel[85, language]+":", styleText1);
            GUI.Label (new Rect (w*0.4f, startPosAbs * 14, w*0.2f, startPosAbs), Data.coachData[13]+"", styleTab3);
            GUI.Label (new Rect (w*0.6f, startPosAbs * 14, w*0.2f, startPosAbs), Data.coachData[14]+"", styleTab1);
            GUI.Label (new Rect (w*0.8f, startPosAbs * 14, w*0.2f, startPosAbs), Data.coachData[15]+"", styleTab3);

            GUI.Label (new Rect (0.0f, startPosAbs * 15, w*0.4f, startPosAbs), Data.btnLabel[86, language]+":", styleText1);
            GUI.Label (new Rect (w*0.4f, startPosAbs * 15, w*0.2f, startPosAbs), Data.coachData[16]+"", styleTab3);
            GUI.Label (new Rect (w*0.6f, startPosAbs * 15, w*0.2f, startPosAbs), Data.coachData[17]+"", styleTab1);
            GUI.Label (new Rect (w*0.8f, startPosAbs * 15, w*0.2f, startPosAbs), Data.coachData[18]+"", styleTab3);

            // Row 17 shows Data.punkte, which was loaded when status 5 opened this screen.
            GUI.Label (new Rect (0.0f, startPosAbs * 17, w*0.7f, startPosAbs), Data.btnLabel[83, language]+":", styleText1);
            GUI.Label (new Rect (w*0.7f, startPosAbs * 17, w*0.3f, startPosAbs), Data.punkte +"", styleText3);
            

            GUI.EndScrollView ();
            
            
            myStyle.normal.background = imgVerlauf;
        // The fade strip sits above the two bottom buttons here, 2.5 rows from the bottom.
        GUI.Label(new Rect (0.0f,h-startPosAbs*2.5f,w,startPosAbs*0.5f), string.Empty, myStyle);

            if (GUI.Button (new Rect (w*0.03f, h-startPosAbs*2, w-0.06f*w, startPosAbs), Data.btnLabel [93, language], myStyleBtn)) {

            // The share text lists "label: value" pairs, one per line, starting with the user id.
            // Three-value rows are joined with " | ".
            string share="";
                share+=Data.btnLabel [97, language] +": "+Data.userID+"\n";
                share+=Data.btnLabel [51, language] +": "+Data.curCoach+"\n";
                share+=Data.btnLabel [80, language] +": "+Data.coachData[0]+"\n";
                share+=Data.btnLabel [81, language] +": "+Data.coachData[1]+"\n";
                share+=Data.btnLabel [15, language] +": "+Data.coachData[2]+"\n";
                share+=Data.btnLabel [16, language] +": "+Data.coachData[3]+"\n";
                share+=Data.btnLabel [17, language] +": "+Data.coachData[4]+"\n";
                share+=Data.btnLabel [18, language] +": "+Data.coachData[5]+"\n";
                share+=Data.btnLabel [87, language] +" 1: "+Data.coachData[6]+"\n";
                share+=Data.btnLabel [87, language] +" 2: "+Data.coachData[7]+"\n";
                share+=Data.btnLabel [87, language] +" 3: "+Data.coachData[8]+"\n";
                share+=Data.btnLabel [87, language] +" 4: "+Data.coachData[9]+"\n";
                share+=Data.btnLabel [82, language] +": "+Data.coachData[10]+" | "+Data.coachData[11]+" | "+Data.coachData[12]+"\n";
                share+=Data.btnLabel [84, language] +": "+Data.coachData[13]+" | "+Data.coachData[14]+" | "+Data.coachData[15]+"\n";
                share+=Data.btnLabel [85, language] +": "+Data.coachData[16]+" | "+Data.coachData[17]+" | "+Data.coachData[18]+"\n";
                share+=Data.btnLabel [83, language] +": "+Data.punkte+"\n";

            // ShareText receives the finished string; how it is shared is decided there.
            ShareText(share);


            }


            // Back returns to the statistics menu, status 5.
            if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 5;
                            }



        } else if (status == 51) {
            // The table font sizes are set again here before the ranking is drawn.
            styleTab1.fontSize = (int)(startPosAbs*0.4f);
            styleTab2.fontSize = (int)(startPosAbs*0.4f);
            styleTab3.fontSize = (int)(startPosAbs*0.4f);
            styleTab4.fontSize = (int)(startPosAbs*0.4f);
            styleText1.fontSize = (int)(startPosAbs*0.4f);
            GUI.Label (new Rect (w * 0, startPos, w*0.1f, startPosAbs), Data.btnLabel [62, language], styleTab4);
            GUI.Label (new Rect (w * 0.1f, startPos, w*0.3f, startPosAbs), Data.btnLabel [63, language], styleText3);
            GUI.Label (new Rect (w * 0.4f, startPos, w*0.1f, startPosAbs), "", styleTab3);
            GUI.Label (new Rect (w * 0.5f, startPos, w*0.15f, startPosAbs), Data.btnLabel [64, language], styleTab4);
            GUI.Label (new Rect (w * 0.65f, startPos, w*0.1f, startPosAbs), Data.btnLabel [65, language], styleTab3);
            GUI.Label (new Rect (w * 0.75f, startPos, w*0.25f, startPosAbs), Data.btnLabel [66, language], styleTab4);




            scrollStart= startPos+startPosAbs;
            scrollHight = h-startPos-startPosAbs-startPosAbs; 
            
            
            // The content is 32 rows, one per team in team.sortListTeam.
            scrollPosition = GUI.BeginScrollView (new Rect (0, startPos +startPosAbs, w, h-startPos-startPosAbs-startPosAbs),scrollPosition, new Rect (0, 0, w, startPosAbs * 32), GUIStyle.none, GUIStyle.none);
 

            int s=0;

            for (int i = 0; i < 32; i++) {
                            GUI.Label (new Rect (w * 0, s*startPosAbs, w*0.1f, startPosAbs), string.Empty+(i+1)+".", styleTab2);
                            // Each row shows the rank, team name, the flag from SetFlag by team
                            // id, Data.formName by form, Data.emData by id, and a power-star
                            // image.
                            GUI.Label (new Rect (w * 0.1f, s*startPosAbs, w*0.3f, startPosAbs), GetTeamName(team.sortListTeam [i].id), styleText1);
                            GUI.Label (new Rect (w * 0.4f, s*startPosAbs, w*0.1f, startPosAbs), string.Empty, styleTab1);
                            myStyle.normal.background = SetFlag(team.sortListTeam [i].id);
                            GUI.Label (new Rect (w*0.4f+w*0.01f, s*startPosAbs+startPosAbs*0.25f, w*0.08f, startPosAbs*0.5f), string.Empty, myStyle);
                            GUI.Label (new Rect (w * 0.5f, s*startPosAbs, w*0.15f, startPosAbs), Data.formName [team.sortListTeam [i].form], styleTab2);
                            GUI.Label (new Rect (w * 0.65f, s*startPosAbs, w*0.1f, startPosAbs), Data.emData [team.sortListTeam [i].id]+"", styleTab1);

                            GUI.Label (new Rect (w * 0.75f, s*startPosAbs, w*0.25f, startPosAbs), string.Empty, styleTab2);
                            // starsPower is indexed directly with the team's power, so power has
                            // to stay within that array's bounds.
                            myStyle.normal.background = starsPower [team.sortListTeam [i].power];
                            GUI.Label(new Rect (w * 0.775f, s*startPosAbs+0.35f*startPosAbs, w*0.2f, startPosAbs*0.3f), string.Empty,  myStyle);
      

                            s++;
                        }

            GUI.EndScrollView ();



             myStyle.normal.background = imgVerlauf;
        GUI.Label(new Rect (0.0f,h-startPosAbs*1.5f,w,startPosAbs*0.5f), string.Empty, myStyle);

                // Leaving the ranking moves tutMode from 1 to 2. Status 8 then shows label 125
                // instead of 124 in its text panel.
                if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                if(tutMode==1){
                                    tutMode=2;
                                }

                                status = 5;
                            }




        } else if (status == 52) {
            GUI.Label (new Rect (w * 0, startPos, w*0.1f, startPosAbs), Data.btnLabel [68, language], styleTab4);
            GUI.Label (new Rect (w * 0.1f, startPos, w*0.4f, startPosAbs), Data.btnLabel [69, language], styleText3);
            GUI.Label (new Rect (w * 0.5f, startPos, w*0.1f, startPosAbs), Data.btnLabel [70, language], styleTab4);
            GUI.Label (new Rect (w * 0.6f, startPos, w*0.1f, startPosAbs), Data.btnLabel [71, language], styleTab3);
            GUI.Label (new Rect (w * 0.7f, startPos, w*0.1f, startPosAbs), Data.btnLabel [72, language], styleTab4);
            GUI.Label (new Rect (w * 0.8f, startPos, w*0.1f, startPosAbs), Data.btnLabel [73, language], styleTab3);
            GUI.Label (new Rect (w * 0.9f, startPos, w*0.1f, startPosAbs), Data.btnLabel [74, language], styleTab4);

            scrollStart= startPos+startPosAbs;
            scrollHight = h-startPos-startPosAbs-startPosAbs; 
            
            
            scrollPosition = GUI.BeginScrollView(new Rect(0, startPos+startPosAbs, w, h - (startPos+startPosAbs+startPosAbs)),
                                                scrollPosition, new Rect (0, 0, w, startPosAbs * 20), GUIStyle.none, GUIStyle.none);


            int s=0;
            // Shows the first 20 entries of team.sortListPlayer as filled by AllPlayers, so the
            // list must hold at least 20 players.
            for (int i = 0; i < 20; i ++) { 
                GUI.Label (new Rect (w * 0, s*startPosAbs, w*0.1f, startPosAbs), ""+(i+1)+".", styleTab2);
                GUI.Label (new Rect (w * 0.1f, s*startPosAbs, w*0.4f, startPosAbs), team.sortListPlayer [i].name, styleText1);
                GUI.Label (new Rect (w * 0.5f, s*startPosAbs, w*0.1f, startPosAbs), Data.posName [team.sortListPlayer [i].pos, language], styleTab2);
                GUI.Label (new Rect (w * 0.6f, s*startPosAbs, w*0.1f, startPosAbs), team.sortListPlayer [i].goals.ToString(), styleTab1);
                GUI.Label (new Rect (w * 0.7f, s*startPosAbs, w*0.1f, startPosAbs), team.sortListPlayer [i].yellowSum.ToString(), styleTab2);
                GUI.Label (new Rect (w * 0.8f, s*startPosAbs, w*0.1f, startPosAbs), team.sortListPlayer [i].redSum.ToString(), styleTab1);
                GUI.Label (new Rect (w * 0.9f, s*startPosAbs, w*0.1f, startPosAbs), string.Empty, styleTab2);
                // The flag column uses the player's team field through SetFlag.
                myStyle.normal.background = SetFlag(team.sortListPlayer[i].team);
                GUI.Label (new Rect (w*0.9f+w*0.01f, s*startPosAbs+startPosAbs*0.25f, w*0.08f, startPosAbs*0.5f), string.Empty, myStyle);

                s++;
            }



            
            GUI.EndScrollView ();

            
            myStyle.normal.background = imgVerlauf;
        GUI.Label(new Rect (0.0f,h-startPosAbs*1.5f,w,startPosAbs*0.5f), string.Empty, myStyle);

             if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 5;
                            }

        } else if (status == 54) {
            GUI.Label (new Rect (w * 0, startPos, w*0.1f, startPosAbs), Data.btnLabel [68, language], styleTab4);
            GUI.Label (new Rect (w * 0.1f, startPos, w*0.4f, startPosAbs), Data.btnLabel [69, language], styleText3);
            GUI.Label (new Rect (w * 0.5f, startPos, w*0.1f, startPosAbs), Data.btnLabel [100, language], styleTab4);
            GUI.Label (new Rect (w * 0.6f, startPos, w*0.1f, startPosAbs), Data.btnLabel [101, language], styleTab3);
            GUI.Label (new Rect (w * 0.7f, startPos, w*0.2f, startPosAbs), Data.btnLabel [102, language], styleTab4);
            GUI.Label (new Rect (w * 0.9f, startPos, w*0.1f, startPosAbs), Data.btnLabel [74, language], styleTab3);

            scrollStart= startPos+startPosAbs;
            scrollHight = h-startPos-startPosAbs-startPosAbs; 
            
            
            scrollPosition = GUI.BeginScrollView(new Rect(0, startPos+startPosAbs, w, h - (startPos+startPosAbs+startPosAbs)),
                                                scrollPosition, new Rect (0, 0, w, startPosAbs * 20), GUIStyle.none, GUIStyle.none);


            int s=0;
            // The keeper table, filled by AllKeepers, shows holdSum, notHoldSum and holdPercent
            // per player. It has the same 20-row requirement as status 52.
            for (int i = 0; i < 20; i ++) { 
                GUI.Label (new Rect (w * 0, s*startPosAbs, w*0.1f, startPosAbs), ""+(i+1)+".", styleTab2);
                GUI.Label (new Rect (w * 0.1f, s*startPosAbs, w*0.4f, startPosAbs), team.sortListPlayer [i].name+"", styleText1);

               

                GUI.Label (new Rect (w * 0.5f, s*startPosAbs, w*0.1f, startPosAbs), team.sortListPlayer [i].holdSum.ToString(), styleTab2);
                GUI.Label (new Rect (w * 0.6f, s*startPosAbs, w*0.1f, startPosAbs), team.sortListPlayer [i].notHoldSum.ToString(), styleTab1);
                GUI.Label (new Rect (w * 0.7f, s*startPosAbs, w*0.2f, startPosAbs), team.sortListPlayer [i].holdPercent.ToString(), styleTab2);
                GUI.Label (new Rect (w * 0.9f, s*startPosAbs, w*0.1f, startPosAbs), string.Empty, styleTab1);
                myStyle.normal.background = SetFlag(team.sortListPlayer[i].team);
                GUI.Label (new Rect (w*0.9f+w*0.01f, s*startPosAbs+startPosAbs*0.25f, w*0.08f, startPosAbs*0.5f), string.Empty, myStyle);

                s++;
            }



            
            GUI.EndScrollView ();

            
            myStyle.normal.background = imgVerlauf;
        GUI.Label(new Rect (0.0f,h-startPosAbs*1.5f,w,startPosAbs*0.5f), string.Empty, myStyle);

            if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 5;
                            }

        } else if(status==53){
            // Heading: stages 1–3 read "n. " plus label 7, stages 4–7 use labels 18, 17, 16 and
            // 15, and emModus 2 always uses label 112.
            string heading = sptPara+". "+Data.btnLabel [7, language];
            if (sptPara == 4) {
                heading = Data.btnLabel [18, language];
            } else if (sptPara == 5) {
                heading = Data.btnLabel [17, language];
            } else if (sptPara == 6) {
                heading = Data.btnLabel [16, language];
            } else if (sptPara == 7) {
                heading = Data.btnLabel [15, language];
            }
            if(emModus==2){
                heading = Data.btnLabel [112, language];
            }
            // The heading is drawn with myLabelStyle at startPos, above the scroll area.
            GUI.Label (new Rect (0.0f, startPos, w*1f, startPosAbs), heading, myLabelStyle);
            int s=0;
            // The result list is drawn only when stat data exists and spt is above 0. Its content
            // height is one row per result of stage sptPara − 1.
            if(stat.listStatInfo.Count>0 && spt>0){
            scrollStart= startPos+startPosAbs;
            scrollHight = h-startPos-startPosAbs-startPosAbs; 
            
            // One row per stored result, so the scroll range grows with the number of matches in
            // the stage.
            scrollPosition = GUI.BeginScrollView (new Rect (0, startPos +startPosAbs, w, h-startPos-startPosAbs-startPosAbs),scrollPosition, new Rect (0, 0, w, startPosAbs * stat.listStatInfo[sptPara-1].Count), GUIStyle.none, GUIStyle.none);


            s=0;
            for(int i=0;i<stat.listStatInfo[sptPara-1].Count;i++){

                    // team1 and team2 in a result are indexes into team.listTeam, and GetTeamName
                    // receives their ids.
                    GUI.Label(new Rect ((w*0), s*startPosAbs, w * 0.4f, startPosAbs), GetTeamName(team.listTeam[stat.listStatInfo[sptPara-1][i].team1].id), styleTab1);
                    GUI.Label(new Rect (w*0.4f, s*startPosAbs, w * 0.1f, startPosAbs), stat.listStatInfo[sptPara-1][i].tor1+":"+stat.listStatInfo[sptPara-1][i].tor2, styleTab2);
                    GUI.Label(new Rect (w*0.5f, s*startPosAbs, w * 0.4f, startPosAbs), GetTeamName(team.listTeam[stat.listStatInfo[sptPara-1][i].team2].id), styleTab1);
 
             
             
              // Tapping a row's icon cell replays that result through StartTickerStatistik with
              // the row index, using the current sptPara.
              if (GUI.Button (new Rect (w * 0.9f, s*startPosAbs , w*0.1f, startPosAbs), string.Empty, styleTab2)) {
                    StartTickerStatistik(i);
                        }

                // The icon is drawn after the button in the same rectangle, so it is visible while
                // the button takes the tap.
                myStyle.normal.background = tickerIcon;
                GUI.Label(new Rect (w * 0.9f, s*startPosAbs , w*0.1f, startPosAbs), string.Empty,  myStyle);
                s++;
            }
            
            
            GUI.EndScrollView ();
            
            myStyle.normal.background = imgVerlauf;
            GUI.Label(new Rect (0.0f,h-startPosAbs*1.5f,w,startPosAbs*0.5f), string.Empty, myStyle);
            
            
            }



            // An empty stage shows label 103 at row 5 in place of the list.
            if(stat.listStatInfo[sptPara-1].Count==0){
                GUI.Label (new Rect (0.0f, startPos + 5* startPosAbs, w, startPosAbs), Data.btnLabel [103, language], styleTab1);

            }
            
            
        // Back always returns to the statistics menu, status 5.
        if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
            scrollPosition = Vector2.zero;
            startPosCnt = startPosSlide.Length - 1;
            status = 5;
        }

            

        } else if (status == 6) {

            
            

                // The paper background covers the visible area. The scroll view on top uses
                // paperHeight as its content height.
                scrollStart= startPos;
                scrollHight = h-startPos-startPosAbs-startPosAbs; 
                myStyle.normal.background = texPaperBG;
                GUI.Label(new Rect(0.0f, scrollStart,w,scrollHight), string.Empty, myStyle);
                
                
                // paperHeight is the height measured at the end of the previous pass, so the
                // scroll range follows the laid-out text one pass later.
                scrollPosition = GUI.BeginScrollView (new Rect (0, startPos+ 0*startPosAbs, w, h-startPos-startPosAbs-startPosAbs),scrollPosition, new Rect (0, 0, w, paperHeight), GUIStyle.none, GUIStyle.none);

                //ScrollView Start
                float paperPos2 = 2.2f*startPosAbs;
                // idLeft receives the stadium index parsed from the schedule entry. It selects the
                // stadium rows in the closing block.
                int idLeft=0;
                //BILD KOPFZEILE


                myStyle.normal.background = texPaper;
                // The header image is the full width and 0.21 widths tall. Text begins at
                // paperPos2, 2.2 rows down.
                GUI.Label(new Rect(0.0f, 0,w,w * 0.21f), string.Empty, myStyle);
                string[] aTermin;
                // For knockout rounds (`sptPara`-1 from 3 to 6) the schedule row is derived from
                // the round and pairing, as in the knockout plan. Round 6 gives idx (0 final, 1
                // third place), round 5 gives 2+idx, round 4 gives 4+idx, and round 3 gives 8+idx.
                // Group rounds use the `terminIndex` of the match's own schedule row, set when the
                // ticker ends.
                if(sptPara-1>2){
                    if(sptPara-1==6){
                        terminIndex=curMatch[2];
                    }else if(sptPara-1==5){
                        terminIndex=2+curMatch[2];
                    }else if(sptPara-1==4){
                        terminIndex=4+curMatch[2];
                    }else if(sptPara-1==3){
                        terminIndex=8+curMatch[2];
                    }

                    // Example: sptPara 5 (index 4) with curMatch[2] 3 gives terminIndex 7. Field 2
                    // of the entry is parsed as the stadium index.
                    aTermin=Data.finalTermin [terminIndex, language].Split('|');
                    idLeft = int.Parse (aTermin [2]);
                    
                    
                }else{
                    aTermin=Data.groupTermin [terminIndex, language].Split('|');
                    idLeft = int.Parse (aTermin [2]);
                  
                }



                string termin="";

                // In emModus 2 the dateline is today's weekday from Data.weekDays (DayOfWeek
                // counts Sunday as 0) plus the date as dd.MM.yyyy. Other modes use field 0 of the
                // schedule entry.
                if (emModus == 2){
                    termin =Data.weekDays[(int)DateTime.Now.DayOfWeek,language];
                    termin +=", "+DateTime.Now.ToString("dd.MM.yyyy");

                }else{
                    termin =aTermin[0];
                }
                paperStyle1.fontSize = (int)(startPosAbs * 0.3f);
                GUI.Label(new Rect(w*0.04f, paperPos2 , w-w*0.08f, startPosAbs), termin, paperStyle1);
                // CalcHeight measures the wrapped text at the label width. paperPos2 moves down by
                // exactly that amount, so the blocks stack without gaps or overlap.
                paperContent = new GUIContent(termin);
                paperPos2 +=  paperStyle1.CalcHeight(paperContent, w-w*0.08f);


                // The headline joins both team names, verb, adjektiv and the stored score. verb
                // and adjektiv were chosen when the ticker was closed in status 9.
                termin = GetTeamName(team.listTeam[curMatch[0]].id) + " " + verb + " " + GetTeamName(team.listTeam[curMatch[1]].id)+" " +adjektiv + " "+stat.listStatInfo[sptPara-1][curMatch[2]].tor1 +":"+stat.listStatInfo[sptPara-1][curMatch[2]].tor2+"!";
                // The font sizes step from 0.3 row for the dateline to 0.9 row for the headline,
                // 0.5 for the coach text and 0.35 for the closing block.
                paperStyle2.fontSize = (int)(startPosAbs * 0.9f);
                GUI.Label(new Rect(w*0.04f, paperPos2 , w-w*0.08f, startPosAbs*8), termin, paperStyle2);
                paperContent = new GUIContent(termin);
                paperPos2 +=  paperStyle2.CalcHeight(paperContent, w-w*0.08f);




                // coachVerb also holds the coach paragraph that was built when the ticker was
                // closed.
                termin = coachVerb;
                paperStyle1.fontSize = (int)(startPosAbs * 0.5f);
                GUI.Label(new Rect(w*0.04f, paperPos2, w-w*0.08f, startPosAbs*5), termin, paperStyle1);
                paperContent = new GUIContent(termin);
                paperPos2 +=  paperStyle1.CalcHeight(paperContent, w-w*0.08f);
            



                 //BILD                    
                myStyle.normal.background = paperImg;
                // The image is 92% of the width and 0.64 of that tall. Example: w 1080 gives 993.6
                // × about 635.9 pixels.
                float imgBreit = w * 0.92f;
                float imgHoch = imgBreit * 0.64f;
                GUI.Label(new Rect(w * 0.04f, paperPos2, imgBreit, imgHoch), string.Empty, myStyle);




                // A gap of 0.1 row follows the image before the closing block.
                paperPos2 +=  imgHoch+startPosAbs*0.1f;

                //TORE, KARTEN, STADION, DATUM&TEAMS
                string tickern="";
                // Match events are joined with ", ". Each event contributes lfn, stand, info and
                // the team name in parentheses, and the first one has no leading separator.
                for(int i=0;i<listMatchData.Count;i++){
                    if(i==0){
                        tickern+=listMatchData[i].lfn+" "+listMatchData[i].stand + " "+ listMatchData[i].info + " ("+GetTeamName(listMatchData[i].team)+")" ;
                    }else{
                        tickern+=", "+listMatchData[i].lfn+" "+listMatchData[i].stand+" "+listMatchData[i].info + " ("+GetTeamName(listMatchData[i].team)+") ";
                    }

                }


                // The closing block shows the two stadium texts, schedule field 1, stadium column
                // 4 with label 60, the events, both gameShare percentages, and the two pairs of
                // cards values (indexes 0/1 and 2/3) under labels 25 and 26.
                termin = Data.stadion[idLeft,0+language]+"\n"+Data.stadion[idLeft,2+language]+"\n"+aTermin[1]+"\n"+Data.stadion[idLeft,4]+" "+Data.btnLabel[60, language]+"\n\n"+
                    Data.btnLabel[53, language]+":\n"+ tickern+"\n\n"+
                Data.btnLabel[77, language]+":\n"+GetTeamName(team.listTeam[curMatch[0]].id) +" - "+gameShare[0]+"%, "+GetTeamName(team.listTeam[curMatch[1]].id) +" - "+gameShare[1] +"%\n"+
                    Data.btnLabel[25, language]+":\n"+GetTeamName(team.listTeam[curMatch[0]].id) +" - "+stat.listStatInfo[sptPara-1][curMatch[2]].cards[0] +", "+GetTeamName(team.listTeam[curMatch[1]].id) +" - "+stat.listStatInfo[sptPara-1][curMatch[2]].cards[1] +"\n"+
                    Data.btnLabel[26, language]+":\n"+GetTeamName(team.listTeam[curMatch[0]].id) +" - "+stat.listStatInfo[sptPara-1][curMatch[2]].cards[2] +", "+GetTeamName(team.listTeam[curMatch[1]].id) +" - "+stat.listStatInfo[sptPara-1][curMatch[2]].cards[3]+
                "\n\n"+Data.btnLabel[122, language];

                // The closing block uses 0.35 row, and its measured height completes paperPos2.
                paperStyle1.fontSize = (int)(startPosAbs * 0.35f);
                GUI.Label(new Rect(w*0.04f, paperPos2 , w-w*0.08f, startPosAbs), termin, paperStyle1);
                paperContent = new GUIContent(termin);
                paperPos2 +=  paperStyle1.CalcHeight(paperContent, w-w*0.08f);
                // Saving the final position as paperHeight sets the scroll view's content height
                // for the next pass.
                paperHeight = paperPos2;






                GUI.EndScrollView ();
 
                           // Both buttons call ShowAdvertising first when advActive is set. Label
                           // 29 returns to the result list (status 53) and label 21 returns to the
                           // main menu.
                           if (GUI.Button (new Rect (w*0.03f, h-startPosAbs*2, w-0.06f*w, startPosAbs), Data.btnLabel [29, language], myStyleBtn)) {
                               if(advActive){
                                    ShowAdvertising();
                                }
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 53;
                            }


                            // The second button leaves the report for the main menu. It takes the
                            // same advertising step as the first.
                            if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [21, language], myStyleBtn)) {
                                if(advActive){
                                    ShowAdvertising();
                                }
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 0;
 
                            }
        } else if(status==7){

            

                   // startBG[0] is drawn 1.8 widths tall and centred vertically. While
                   // trainerInput is set it is only a picture; otherwise the whole image is a
                   // button to status 80.
                   myStyle.normal.background = startBG[0];
                   float startL=w*1.8f;
                   // Example: w 1080 and h 1920 give startL 1944 and startY −12, so the image
                   // slightly overflows the top and bottom.
                   float startY=(h-startL)*0.5f;
                   if(trainerInput){
                       GUI.Label (new Rect (0, startY, w, startL),string.Empty,myStyle);
                   }else{
                       if (GUI.Button (new Rect (0, startY, w, startL),string.Empty,myStyle)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 80;
                       }
                   }

                   	 // language 0 uses startBG[1]; any other value uses startBG[2].
                   	 if(language==0){
                	     myStyle.normal.background = startBG[1];
					}else{
						 myStyle.normal.background = startBG[2];
					}

                   // While trainerInput is set, a text field at row 6 edits Data.curCoach directly
                   // on every pass.
                   if(trainerInput){
                       GUI.Label (new Rect (0, h-startPosAbs-w*0.42f, w, w*0.5f),string.Empty,myStyle);	
                       GUI.Label (new Rect (0, startPos+6*startPosAbs, w*0.5f, startPosAbs), Data.btnLabel[58, language]+" ", styleTab2);
                       Data.curCoach=GUI.TextField (new Rect (w*0.5f, startPos+6*startPosAbs, w*0.5f, startPosAbs), Data.curCoach, styleText1);
                   }else{
                       if (GUI.Button (new Rect (0, h-startPosAbs-w*0.42f, w, w*0.5f),string.Empty,myStyle)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 80;
                       }
                   }


                            // Confirm works only with a non-empty coach name. On the first
                            // confirmation the name is saved under "CurCoach", trainerInput is
                            // cleared so the images become buttons, and hs.GetUserID is called.
                            if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [24, language], myStyleBtn)) {
                                if(Data.curCoach!=string.Empty){
                                    if(trainerInput){
                                        PlayerPrefs.SetString("CurCoach", Data.curCoach);
                                        trainerInput=false;
                                        hs.GetUserID();

                                    }

                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 80;
                                }
                            }
                   
             
        }else if (status == 80) {
            
            
            
            
            // Four mode choices, each with a label above it. emModus 0 sets powerEcht true,
            // emModus 1 sets it false, and emModus 2 sets it true and einzelIndex 0. Each choice
            // goes to team selection, status 70.
            GUI.Label (new Rect (0.0f, startPos+1*startPosAbs, w*1f, startPosAbs), Data.btnLabel [113, language], styleTab1);	 
            
            if (GUI.Button (new Rect (w*0.03f, startPos+2*startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [55, language], myStyleBtn)) {
                
                // Modes 0, 1 and 2 clear Data.battleIDPara, so status 11 and status 21 show no
                // battle id for them.
                powerEcht=true;
                emModus=0;
                Data.battleIDPara="";
                scrollPosition = Vector2.zero;
                startPosCnt = startPosSlide.Length - 1;
                status = 70;
            }

       
            GUI.Label (new Rect (0.0f, startPos+3*startPosAbs, w*1f, startPosAbs), Data.btnLabel [114, language], styleTab1);	 
            if (GUI.Button (new Rect (w*0.03f, startPos+4*startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [56, language], myStyleBtn)) {
                powerEcht=false;
                emModus=1;

                Data.battleIDPara="";
                scrollPosition = Vector2.zero;
                startPosCnt = startPosSlide.Length - 1;
                status = 70;
            }



            GUI.Label (new Rect (0.0f, startPos+5*startPosAbs, w*1f, startPosAbs), Data.btnLabel [115, language], styleTab1);	 

            if (GUI.Button (new Rect (w*0.03f, startPos+6*startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [112, language], myStyleBtn)) {

                powerEcht=true;
                emModus=2;
                einzelIndex=0;

                Data.battleIDPara="";
                scrollPosition = Vector2.zero;
                startPosCnt = startPosSlide.Length - 1;
                status = 70;
            }




            GUI.Label (new Rect (0.0f, startPos+7*startPosAbs, w*1f, startPosAbs), Data.btnLabel [117, language], styleTab1);	 

            // The emModus 3 choice appears only when Data.battleID is not empty, and
            // Data.battleIDPara then takes that id.
            if(Data.battleID!=string.Empty){
            GUI.Label (new Rect (0.0f, startPos+8*startPosAbs, w*1f, startPosAbs), Data.battleID, styleTab1);	 

            if (GUI.Button (new Rect (w*0.03f, startPos+9*startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [57, language], myStyleBtn)) {
                powerEcht=true;
                emModus=3;
                Data.battleIDPara=Data.battleID;
                scrollPosition = Vector2.zero;
                startPosCnt = startPosSlide.Length - 1;
                status = 70;
            }
            GUI.Label (new Rect (0.0f, startPos+10*startPosAbs, w*1f, startPosAbs), Data.btnLabel [118, language], styleTab1);	 
            }
           


            
        } else if (status == 70) {
            
            
            
            
            // Label 48 heads the team picker, and the list scrolls below it.
            GUI.Label (new Rect (0.0f, startPos, w*1f, startPosAbs), Data.btnLabel [48, language], styleTab1);			
            scrollStart= startPos+startPosAbs;
            scrollHight = h-startPos-startPosAbs; 
            
            
            // 32 teams, one row each.
            scrollPosition = GUI.BeginScrollView(new Rect(0, startPos+startPosAbs, w, h - (startPos+startPosAbs)),scrollPosition, new Rect (0, 0, w, startPosAbs * 32), GUIStyle.none, GUIStyle.none);
            
            int counter=0;
            for (int i = 0; i < 32; i++) {
                
                
                
                if (GUI.Button (new Rect (w*0.03f, counter*startPosAbs, w-0.06f*w, startPosAbs), "  "+GetTeamName(team.listTeam [i].id) , styleTab1)) {
                    // A tap is accepted only when pressMerk lies strictly within 10 units of the
                    // current vertical scroll offset, so a press that ends a scroll drag does not
                    // select. Example: pressMerk 200 accepts offsets between 190 and 210.
                    if (pressMerk < scrollPosition.y + 10 && pressMerk > scrollPosition.y - 10) {
                        Debug.Log("press = 1");
                        // emModus 2 stores the team as einzelTeam and continues to opponent
                        // selection (status 71). Other modes pass the index to SetCurTeam.
                        if(emModus==2){
                            einzelTeam=i;
                            scrollPosition = Vector2.zero;
                            startPosCnt = startPosSlide.Length - 1;
                            status = 71;
                        }else{
                            SetCurTeam(i);
                        }

                    }
                }

                    // The flag is drawn after the button, over its left edge, so it stays visible
                    // on top.
                    myStyle.normal.background = SetFlag(i);
                    GUI.Label (new Rect (w * 0.04f, counter*startPosAbs+w*0.018f, w*0.1f, startPosAbs*0.6f), string.Empty, myStyle);
                             counter++;
                            
            }



 
            GUI.EndScrollView ();

            myStyle.normal.background = imgVerlauf;
            GUI.Label(new Rect (0.0f,h-0.5f*startPosAbs,w,startPosAbs*0.5f), string.Empty, myStyle);
        }else if (status == 71) {
            
            
            
            
            // Label 120 heads the opponent picker, laid out like status 70.
            GUI.Label (new Rect (0.0f, startPos, w*1f, startPosAbs), Data.btnLabel [120, language], styleTab1);			
            scrollStart= startPos+startPosAbs;
            scrollHight = h-startPos-startPosAbs; 
            
            
            // 31 rows, because the team picked in status 70 is left out.
            scrollPosition = GUI.BeginScrollView(new Rect(0, startPos+startPosAbs, w, h - (startPos+startPosAbs)),scrollPosition, new Rect (0, 0, w, startPosAbs * 31), GUIStyle.none, GUIStyle.none);
            
            int counter=0;
            for (int i = 0; i < 32; i++) {
                // counter advances only for drawn rows, so the list closes up around the skipped
                // team.
                if(i!=einzelTeam){
                
                if (GUI.Button (new Rect (w*0.03f, counter*startPosAbs, w-0.06f*w, startPosAbs), "  "+GetTeamName(team.listTeam [i].id) , styleTab1)) {
                    if (pressMerk < scrollPosition.y + 10 && pressMerk > scrollPosition.y - 10) {
                         // The opponent is stored first, and then SetCurTeam is called with the
                         // team picked earlier.
                         einzelGegner=i;
                            SetCurTeam(einzelTeam);
                    }
                }

                    myStyle.normal.background = SetFlag(i);
                    GUI.Label (new Rect (w * 0.04f, counter*startPosAbs+w*0.018f, w*0.1f, startPosAbs*0.6f), string.Empty, myStyle);
                             counter++;
                            
            }
        }


            
            GUI.EndScrollView ();

            myStyle.normal.background = imgVerlauf;
            // The fade strip sits at the very bottom here, since this screen has no back button.
            GUI.Label(new Rect (0.0f,h-0.5f*startPosAbs,w,startPosAbs*0.5f), string.Empty, myStyle);




        
        
        
    } else if (status == 8) {




            // tutMode 1 shows label 124 and tutMode 2 shows label 125 until OK clears tutStart.
            if(tutMode > 0 && tutStart){
                if(tutMode==1){
                    GUI.Label (new Rect (0, startPos+2*startPosAbs, w, 7*startPosAbs), Data.btnLabel [124, language], styleTut);
                }else if(tutMode==2){
                    GUI.Label (new Rect (0, startPos+2*startPosAbs, w, 7*startPosAbs), Data.btnLabel [125, language], styleTut);
                }

                 // OK clears tutStart only; tutMode itself changes when the match is started
                 // below.
                 if (GUI.Button (new Rect (w * 0.03f, startPos + 9 * startPosAbs, w*0.94f, startPosAbs), "OK", myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                tutStart=false;
                            }

            }else{


             // There are three views. With spt below 7 and an opponent set, the lineup is shown.
             // With spt below 7 and curMatch[0] equal to −1, the placings are shown. From spt 7
             // on, the placings are shown under label 39.
             if(spt<7){
                 if (curMatch [0] != -1) {
                          // The heading uses the same stage names as the main menu, except that
                          // spt 6 always uses label 15 here.
                          string showBattle = (spt+1) +". "+Data.btnLabel [7, language];
                        if (spt == 3) {
                            showBattle = Data.btnLabel [18, language];
                        } else if (spt == 4) {
                            showBattle = Data.btnLabel [17, language];
                        } else if (spt == 5) {
                            showBattle = Data.btnLabel [16, language];
                        } else if (spt == 6) {
                            showBattle = Data.btnLabel [15, language];
                        }
                        if(emModus==2){
                                showBattle = Data.btnLabel [112, language];
                        }
                    // The heading row joins label 20 with the stage name.
                    GUI.Label (new Rect (0.0f, startPos, w*1f, startPosAbs), Data.btnLabel [20, language]+" - "+showBattle, styleTab1);
                    GUI.Label (new Rect (0.0f, startPos+startPosAbs, w*0.1f, startPosAbs), string.Empty, styleTab1);
                    GUI.Label (new Rect (w*0.9f, startPos+startPosAbs, w*0.1f, startPosAbs), string.Empty, styleTab1);
                    // The names are built from the curMatch values via GetTeamName, while the
                    // flags use team.listTeam[curMatch[..]].id.
                    GUI.Label (new Rect (w*0.1f, startPos+startPosAbs, w*0.35f, startPosAbs), GetTeamName(curMatch[0]), styleTab1);
                    GUI.Label (new Rect (w*0.45f, startPos+startPosAbs, w*0.1f, startPosAbs), "-", styleTab2);
                    GUI.Label (new Rect (w*0.55f, startPos+startPosAbs, w*0.35f, startPosAbs), GetTeamName(curMatch[1]), styleTab1);
                    myStyle.normal.background = SetFlag(team.listTeam[curMatch[0]].id);
                    GUI.Label (new Rect (0.0f+w*0.01f, startPos+startPosAbs+startPosAbs*0.25f, w*0.08f, startPosAbs*0.5f), string.Empty, myStyle);
                    myStyle.normal.background = SetFlag(team.listTeam[curMatch[1]].id);
                    GUI.Label (new Rect (w*0.9f+w*0.01f, startPos+startPosAbs+startPosAbs*0.25f, w*0.08f, startPosAbs*0.5f), string.Empty, myStyle);
                    
                    // The formation button shows Data.formName and Data.formProp for curForm, and
                    // SetCurForm changes curForm.
                    if (GUI.Button (new Rect (0.0f, startPos+2*startPosAbs, w*1f, startPosAbs), string.Empty+Data.formName [curForm]+" "+Data.formProp[curForm,language] , myStyleBtn)) {
                        SetCurForm();
                    }
                    

                

                  

                    // plaT is the top of the pitch group, 3.1 rows below startPos, just under the
                    // formation button.
                    float plaT = startPos+startPosAbs*3+startPosAbs*0.1f;
 
                    
                    float ganzU = 1f;
                    
                    float breit=Screen.width*1f;
                    float hoch = breit*ganzU;

                    // The pitch is the full width and 8.8 rows tall, and plaL and plaH become a
                    // tenth of each. Example: row 140 and width 1080 give hoch 1232, plaL 108,
                    // plaH 123.2 and a name font of 43.
                    breit=Screen.width;
                    hoch = startPosAbs*8.8f;

                    plaL = breit*0.1f;
                    plaH = hoch*0.1f;
                    // Both styles get a font size of 3.5% of the pitch height, so names, power and
                    // position text scale with the pitch.
                    myStyle.fontSize = (int)(hoch*0.035f);
                    myStyleMin.fontSize = (int)(hoch*0.035f);
                    
                    // Rectangles inside the group are relative to its top-left corner, and
                    // anything outside the group is clipped. With breit equal to w, the x offset
                    // is 0.
                    GUI.BeginGroup (new Rect ((w - breit )/2f, plaT, breit, hoch));

                            

                    if(numColor==0){
                        myStyle.normal.textColor = Color.black;
                    }else{
                        myStyle.normal.textColor = Color.white;
                    }

                            // Eleven starters. Data.asPos[curForm, i] gives the fractional spot
                            // and playerActive[curForm, i] the squad index, so changing curForm
                            // moves both the spots and the players.
                            for (int i = 0; i < 11; i++) {
                                





                                // The name sits 0.04 pitch heights below the spot.
                                GUI.Label (new Rect (breit * Data.asPos [curForm,i, 0], (Data.asPos [curForm,i, 1]+0.04f) * hoch, plaL, plaH), team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm,i]].name, myStyleMin);
                                // Power is drawn 6.5% of the width left of the spot, and the
                                // position name 5% to the right.
                                GUI.Label (new Rect (breit * (Data.asPos [curForm,i, 0]-0.065f), (Data.asPos [curForm,i, 1]) * hoch, plaL, plaH), team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm,i]].power.ToString(), myStyleMin);

                                if(team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm,i]].display>0){
                                myStyle.normal.background = achtung;
                                GUI.Label(new Rect (breit * (Data.asPos [curForm,i, 0]+0.095f), Data.asPos [curForm,i, 1]* hoch, plaL*0.3f, plaL*0.3f), string.Empty,  myStyle);
                                }
                                // GUI.color tints the card icon: yellow when yellow is 1, red when
                                // it is 2. Restoring oldColor keeps the tint off the labels that
                                // follow.
                                oldColor = GUI.color;
                                if(team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm,i]].yellow==1){
                                    myStyle.normal.background = tex4;
                                    GUI.color = Color.yellow;
                                    GUI.Label(new Rect (breit * (Data.asPos [curForm,i, 0]-0.025f), (Data.asPos [curForm,i, 1]+0.01f)* hoch, plaL*0.2f, plaH*0.25f), string.Empty,  myStyle);
                                }else if(team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm,i]].yellow==2){
                                    myStyle.normal.background = tex4;
                                    GUI.color = Color.red;
                                    GUI.Label(new Rect (breit * (Data.asPos [curForm,i, 0]-0.025f), (Data.asPos [curForm,i, 1]+0.01f)* hoch, plaL*0.2f, plaH*0.25f), string.Empty,  myStyle);
                                }
                                GUI.color = oldColor;
                                GUI.Label (new Rect (breit * (Data.asPos [curForm,i, 0]+0.05f), Data.asPos [curForm,i, 1]* hoch, plaL, plaH), Data.posName [team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm,i]].pos, language], myStyleMin);
                                


                                // The marker shows only in the row type that holds the selection,
                                // setPosPara 1 for starters and 2 for reserves, because position
                                // alone could match a slot in both.
                                if (position == i && setPosPara == 1) {
                                    myStyle.normal.background = marker;
                                    GUI.Label (new Rect (breit * Data.asPos [curForm,i, 0], Data.asPos [curForm,i, 1] * hoch, plaL, plaH), string.Empty, myStyle);
                                }
                                myStyle.normal.background = tex1;
                                if (GUI.Button (new Rect (breit * Data.asPos [curForm,i, 0], Data.asPos [curForm,i, 1] * hoch, plaL, plaH), 
                                    string.Empty + team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm,i]].nr, myStyle)) {
                                    // SetPosNomi receives the slot together with 1 for a starter
                                    // or 2 for a reserve.
                                    SetPosNomi (i,1);
                                }

                            }
                           myStyle.normal.background = imgReserve;
                           // imgReserve starts just above the first reserve spot and extends to
                           // the bottom. The group clips whatever falls outside it.
                           GUI.Label(new Rect (breit * 0, (Data.resPos [0, 1] -0.02f) * hoch, w, h-((Data.resPos [0, 1]-0.02f)*hoch-startPosAbs)), string.Empty,  myStyle);
                            // Seven reserves from reserve[curForm, i], placed by Data.resPos, with
                            // the same icons and tint rules as the starters.
                            for (int i = 0; i <7; i++) {
                                




                                // Reserve names, like the starters', sit 0.04 pitch heights below
                                // their spot.
                                GUI.Label (new Rect (breit * Data.resPos [i, 0], (Data.resPos [i, 1]+0.04f)* hoch, plaL, plaH), team.listTeam [curTeam].playerList [reserve [curForm,i]].name, myStyleMin);
                                GUI.Label (new Rect (breit * (Data.resPos [i, 0] - 0.065f), Data.resPos [i, 1]* hoch, plaL, plaH), team.listTeam [curTeam].playerList [reserve [curForm,i]].power.ToString(), myStyleMin);

                                if(team.listTeam [curTeam].playerList [reserve [curForm,i]].display>0){
                                myStyle.normal.background = achtung;
                                GUI.Label(new Rect (breit * (Data.resPos [i, 0]+0.095f), Data.resPos [i, 1]* hoch, plaL*0.3f, plaL*0.3f), string.Empty,  myStyle);
                                }

                                oldColor = GUI.color;
                                if(team.listTeam [curTeam].playerList [reserve [curForm,i]].yellow==1){
                                    myStyle.normal.background = tex4;
                                    GUI.color = Color.yellow;
                                    GUI.Label(new Rect (breit * (Data.resPos [i, 0]-0.025f), (Data.resPos [i, 1]+0.01f)* hoch, plaL*0.2f, plaH*0.25f), string.Empty,  myStyle);
                                }else if(team.listTeam [curTeam].playerList [reserve [curForm,i]].yellow==2){
                                    myStyle.normal.background = tex4;
                                    GUI.color = Color.red;
                                    GUI.Label(new Rect (breit * (Data.resPos [i, 0]-0.025f), (Data.resPos [i, 1]+0.01f)* hoch, plaL*0.2f, plaH*0.25f), string.Empty,  myStyle);
                                }
                                GUI.color = oldColor;

                                myStyle.normal.background = tex1;
                                if (GUI.Button (new Rect (breit * Data.resPos [i, 0], Data.resPos [i, 1] * hoch, plaL, plaH), 
                                    string.Empty + team.listTeam [curTeam].playerList [reserve [curForm,i]].nr, myStyle)) {
                                    SetPosNomi (i,2);
                                }



                                GUI.Label (new Rect (breit * (Data.resPos [i, 0]+0.05f), Data.resPos [i, 1]* hoch, plaL, plaH), Data.posName [team.listTeam [curTeam].playerList [reserve [curForm,i]].pos,language], myStyleMin);
                                


                                if (position == i && setPosPara == 2) {
                                    myStyle.normal.background = marker;
                                    GUI.Label (new Rect (breit * Data.resPos [i, 0], Data.resPos [i, 1] * hoch, plaL, plaH), string.Empty, myStyle);
                                }

                            }
                    

                    
          
                    GUI.EndGroup ();
                            
       
   
                         }

                        // With an opponent set, the bottom bar offers back (label 21) and start
                        // (label 22).
                        if (curMatch [0] != -1) {
                        if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [21, language], myStyleBtnSmall)) {
                            scrollPosition = Vector2.zero;
                            startPosCnt = startPosSlide.Length - 1;
                            status = 0;
                        }
                        if (GUI.Button (new Rect (w*0.51f, h-startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [22, language], myStyleBtnSmall)) {
                            // Starting clears tutMode and stores "tut" as "0", so the text panels
                            // stop appearing.
                            tutMode=0;
                            PlayerPrefs.SetString("tut", "0");

                             // If any starter has yellow equal to 2, status 81 shows label 14 and
                             // leads back here. Otherwise CalcStars runs and the kick-off summary,
                             // status 11, opens.
                             bool couldYellow=false;
                             for (int i = 0; i < 11; i++) {
                                if(team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm,i]].yellow==2){
                                    couldYellow=true;
                             }
                             }

                            if(couldYellow){
                                startPosCnt = startPosSlide.Length - 1;
                                status = 81;
                            }else{
                                CalcStars ();
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 11;
                            }
                            
                        }
                    } else {
                        // Placings view: Data.olymp[0..2] index the top three teams in
                        // team.listTeam, each shown with its flag. Data.punkte is shown below with
                        // a new-game button.
                        GUI.Label (new Rect (0.0f, startPos+1*startPosAbs, w*1f, startPosAbs), Data.btnLabel [49, language], styleTab1);	
                        GUI.Label (new Rect (w*0.1f, startPos+3*startPosAbs, w*0.3f, startPosAbs), "1.", styleText1);	
                        GUI.Label (new Rect (w*0.4f, startPos+3*startPosAbs, w*0.5f, startPosAbs), GetTeamName(team.listTeam [Data.olymp[0]].id), styleText1);
                        myStyle.normal.background = SetFlag(team.listTeam [Data.olymp[0]].id);
                        GUI.Label (new Rect (w*0.2f, startPos+3*startPosAbs+startPosAbs*0.2f, w*0.1f, startPosAbs*0.6f), string.Empty, myStyle);
                        GUI.Label (new Rect (w*0.1f, startPos+4*startPosAbs, w*0.3f, startPosAbs), "2.", styleText1);	
                        GUI.Label (new Rect (w*0.4f, startPos+4*startPosAbs, w*0.5f, startPosAbs), GetTeamName(team.listTeam [Data.olymp[1]].id), styleText1);
                        myStyle.normal.background = SetFlag(team.listTeam [Data.olymp[1]].id);
                        GUI.Label (new Rect (w*0.2f, startPos+4*startPosAbs+startPosAbs*0.2f, w*0.1f, startPosAbs*0.6f), string.Empty, myStyle);
                        GUI.Label (new Rect (w*0.1f, startPos+5*startPosAbs, w*0.3f, startPosAbs), "3.", styleText1);	
                        GUI.Label (new Rect (w*0.4f, startPos+5*startPosAbs, w*0.5f, startPosAbs), GetTeamName(team.listTeam [Data.olymp[2]].id), styleText1);
                        myStyle.normal.background = SetFlag(team.listTeam [Data.olymp[2]].id);
                        GUI.Label (new Rect (w*0.2f, startPos+5*startPosAbs+startPosAbs*0.2f, w*0.1f, startPosAbs*0.6f), string.Empty, myStyle);
                       
                        // The "Punkte:" caption is a fixed string, not a lookup in Data.btnLabel.
                        GUI.Label (new Rect (0.0f, startPos+7*startPosAbs, w*0.7f, startPosAbs), "Punkte:", styleText1);
                        GUI.Label (new Rect (w*0.7f, startPos+7*startPosAbs, w*0.3f, startPosAbs), Data.punkte +"", styleText3);
                        
                        if (GUI.Button (new Rect (w*0.03f, startPos+9*startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [44, language], myStyleBtn)) {
                            SetNewGame();
                        }
                        if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [21, language], myStyleBtn)) {
                            scrollPosition = Vector2.zero;
                            startPosCnt = startPosSlide.Length - 1;
                            status = 0;
                        }
                    }
                    

                           
             }else{
                        // Same layout as the placings view above, headed by label 39 once spt is 7
                        // or more.
                        GUI.Label (new Rect (0.0f, startPos+1*startPosAbs, w*1f, startPosAbs), Data.btnLabel [39, language], styleTab1);	
                        GUI.Label (new Rect (w*0.1f, startPos+3*startPosAbs, w*0.3f, startPosAbs), "1.", styleText1);	
                        GUI.Label (new Rect (w*0.4f, startPos+3*startPosAbs, w*0.5f, startPosAbs), GetTeamName(team.listTeam [Data.olymp[0]].id), styleText1);
                        myStyle.normal.background = SetFlag(team.listTeam [Data.olymp[0]].id);
                        GUI.Label (new Rect (w*0.2f, startPos+3*startPosAbs+startPosAbs*0.2f, w*0.1f, startPosAbs*0.6f), string.Empty, myStyle);
                        GUI.Label (new Rect (w*0.1f, startPos+4*startPosAbs, w*0.3f, startPosAbs), "2.", styleText1);	
                        GUI.Label (new Rect (w*0.4f, startPos+4*startPosAbs, w*0.5f, startPosAbs), GetTeamName(team.listTeam [Data.olymp[1]].id), styleText1);
                        myStyle.normal.background = SetFlag(team.listTeam [Data.olymp[1]].id);
                        GUI.Label (new Rect (w*0.2f, startPos+4*startPosAbs+startPosAbs*0.2f, w*0.1f, startPosAbs*0.6f), string.Empty, myStyle);
                        GUI.Label (new Rect (w*0.1f, startPos+5*startPosAbs, w*0.3f, startPosAbs), "3.", styleText1);	
                        GUI.Label (new Rect (w*0.4f, startPos+5*startPosAbs, w*0.5f, startPosAbs), GetTeamName(team.listTeam [Data.olymp[2]].id), styleText1);
                        myStyle.normal.background = SetFlag(team.listTeam [Data.olymp[2]].id);
                        GUI.Label (new Rect (w*0.2f, startPos+5*startPosAbs+startPosAbs*0.2f, w*0.1f, startPosAbs*0.6f), string.Empty, myStyle);
                       
                        GUI.Label (new Rect (0.0f, startPos+7*startPosAbs, w*0.7f, startPosAbs), "Punkte:", styleText1);
                        GUI.Label (new Rect (w*0.7f, startPos+7*startPosAbs, w*0.3f, startPosAbs), Data.punkte +"", styleText3);
                        
                        if (GUI.Button (new Rect (w*0.03f, startPos+9*startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [44, language], myStyleBtn)) {
                            SetNewGame();
                        }
                        if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [21, language], myStyleBtn)) {
                            scrollPosition = Vector2.zero;
                            startPosCnt = startPosSlide.Length - 1;
                            status = 0;
                        }
             }



            }

            
         } else if (status == 81) {
            // Warning label 14; back returns to the lineup so the starting eleven can be changed.
            GUI.Label (new Rect (0.0f, startPos+5*startPosAbs, w*1f, startPosAbs), Data.btnLabel [14, language], styleTab1);


              if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 8;
                            }
         } else if (status == 11) {


            // resultStart steps down one row per block, and the stadium picture fills the first 7
            // rows behind them.
            float resultStart = startPos;
            
            myStyle.normal.background = stadion;
            GUI.Label (new Rect (0.0f, resultStart, w, 7*startPosAbs), string.Empty, myStyle);
            
            resultStart = startPos;
            GUI.Label (new Rect (0.0f, resultStart, w*0.1f, startPosAbs), string.Empty, styleTab1);
            GUI.Label (new Rect (w*0.9f, resultStart, w*0.1f, startPosAbs), string.Empty, styleTab1);
            GUI.Label (new Rect (w*0.1f, resultStart, w*0.35f, startPosAbs),  GetTeamName(curMatch[0]), styleTab1);
            GUI.Label (new Rect (w*0.45f, resultStart, w*0.1f, startPosAbs), "-", styleTab2);
            GUI.Label (new Rect (w*0.55f, resultStart, w*0.35f, startPosAbs), GetTeamName(curMatch[1]), styleTab1);
            myStyle.normal.background = SetFlag(team.listTeam[curMatch[0]].id);
            GUI.Label (new Rect (0.0f+w*0.01f, resultStart+startPosAbs*0.25f, w*0.08f, startPosAbs*0.5f), string.Empty, myStyle);
            myStyle.normal.background = SetFlag(team.listTeam[curMatch[1]].id);
            GUI.Label (new Rect (w*0.9f+w*0.01f, resultStart+startPosAbs*0.25f, w*0.08f, startPosAbs*0.5f), string.Empty, myStyle);
            resultStart += startPosAbs;
            GUI.Label (new Rect (0.0f, resultStart, w, startPosAbs), string.Empty, styleTab1);
            resultStart += startPosAbs;


            GUI.Label (new Rect (0.0f, resultStart, w*0.5f, startPosAbs), Data.btnLabel [84, language], styleTab1);
            GUI.Label (new Rect (w*0.5f, resultStart, w*0.5f, startPosAbs), string.Empty, styleTab2);
            // stern[0..2] choose star images from stars for the rows labelled 84, 85 and 86.
            myStyle.normal.background = stars[stern[0]];
            GUI.Label(new Rect (w*0.5f+w*0.125f, resultStart+startPosAbs*0.15f, w*0.25f, startPosAbs*0.7f), string.Empty,  myStyle);
            resultStart += startPosAbs;
            

            GUI.Label (new Rect (0.0f, resultStart, w*0.5f, startPosAbs), Data.btnLabel [85, language], styleTab1);
            GUI.Label (new Rect (w*0.5f, resultStart, w*0.5f, startPosAbs), string.Empty, styleTab2);
            myStyle.normal.background = stars[stern[1]];
            GUI.Label(new Rect (w*0.5f+w*0.125f, resultStart+startPosAbs*0.15f, w*0.25f, startPosAbs*0.7f), string.Empty,  myStyle);
            resultStart += startPosAbs;
             


            GUI.Label (new Rect (0.0f, resultStart, w*0.5f, startPosAbs), Data.btnLabel [86, language], styleTab1);
            GUI.Label (new Rect (w*0.5f, resultStart, w*0.5f, startPosAbs), string.Empty, styleTab2);
            myStyle.normal.background = stars[stern[2]];
            GUI.Label(new Rect (w*0.5f+w*0.125f, resultStart+startPosAbs*0.15f, w*0.25f, startPosAbs*0.7f), string.Empty,  myStyle);
            resultStart += startPosAbs;

              // Shows the name of the active emModus, with the battle id appended in emModus 3.
              if(emModus==0){
                  GUI.Label (new Rect (0.0f, resultStart, w*1f, startPosAbs), Data.btnLabel[55, language] , styleTab1);
              }else if(emModus==1){
                  GUI.Label (new Rect (0.0f, resultStart, w*1f, startPosAbs), Data.btnLabel[56, language] , styleTab1);
              }else if(emModus==2){
                  GUI.Label (new Rect (0.0f, resultStart, w*1f, startPosAbs), Data.btnLabel[112, language] , styleTab1);
              }else if(emModus==3){
                  GUI.Label (new Rect (0.0f, resultStart, w*1f, startPosAbs), Data.btnLabel[57, language]+" "+Data.battleIDPara , styleTab1);
              }
            resultStart += startPosAbs;



            GUI.Label (new Rect (0.0f, resultStart, w*0.5f, startPosAbs), Data.btnLabel [66, language], styleTab1);
            GUI.Label (new Rect (w*0.5f, resultStart, w*0.5f, startPosAbs), string.Empty, styleTab2);
        
            // starsPowerMin is drawn first and starsPower[stern[3]] over it in the same rectangle,
            // so the two images overlap.
            myStyle.normal.background = starsPowerMin;
            GUI.Label(new Rect (w*0.53f, resultStart+startPosAbs*0.15f, w*0.45f, startPosAbs*0.7f), string.Empty,  myStyle);
            myStyle.normal.background = starsPower [stern[3]];
            GUI.Label(new Rect (w*0.53f, resultStart+startPosAbs*0.15f, w*0.45f, startPosAbs*0.7f), string.Empty,  myStyle);
            resultStart += startPosAbs*1.5f;




            // tricot is the height left between resultStart and the bottom row. The tex2 strip
            // takes 26% of it and the jersey buttons 60%. Example: 450 pixels left gives a
            // 117-pixel strip and 270-pixel buttons.
            float tricot = h-startPosAbs-resultStart;
            myStyle.normal.background = tex2;
            GUI.Label (new Rect (w*0.43f, resultStart, w*0.15f, tricot*0.26f), string.Empty, myStyle);
            resultStart += startPosAbs;
             
            myStyle.normal.background = tex1;
            // curTrikot records the chosen jersey as 0 or 1, and the marker is drawn over the
            // matching button.
            if (GUI.Button (new Rect (w*0.1f, resultStart, w*0.35f, tricot*0.6f), string.Empty, myStyle)) {
                            curTrikot = 0;
                        }
            myStyle.normal.background = tex3;
            if (GUI.Button (new Rect (w*0.55f, resultStart, w*0.35f, tricot*0.6f), string.Empty, myStyle)) {
                curTrikot = 1;
             }

            myStyle.normal.background = marker;
            if(curTrikot==0){
                GUI.Label (new Rect (w*0.1f, resultStart, w*0.35f, tricot*0.6f), string.Empty, myStyle);
            }else if(curTrikot==1){
                GUI.Label (new Rect (w*0.55f, resultStart, w*0.35f, tricot*0.6f), string.Empty, myStyle);
            }


            // Kick-off runs in this order: advActive and smileyShow are set, SetButton(1) is
            // called, calc.TestBerechnung runs, sptPara takes spt's value after that call, then
            // StartTicker and SetPlayerData run before status 9 opens.
            if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [23, language], myStyleBtn)) {
                advActive=true;
                smileyShow=true;
            SetButton (1);
            calc.TestBerechnung ();
            sptPara=spt;
            StartTicker ();
            SetPlayerData ();
                scrollPosition = Vector2.zero;
                startPosCnt = startPosSlide.Length - 1;
                status = 9;
                // With atmo on, asAtmo switches to clip 1 and plays; otherwise it stops.
                if(atmo){
                    asAtmo.clip=aClipAtmo[1];
                    asAtmo.Play();
                }else{
                    asAtmo.Stop();
                }
            }
            
         } else if (status == 9) {

              // tickerImg −1 draws no picture and no reaction buttons. Otherwise four layers stack
              // in one rectangle: the scene, jersey layer 1 tinted trikot1, jersey layer 2 tinted
              // trikot2, and the untinted shadow.
              if(tickerImg==-1){
                        myStyle.normal.background = null;
                     }else{
                        myStyle.normal.background = spiel[tickerImg];
                        GUI.Label (new Rect (0.0f, startPos, w, w*0.65f), string.Empty, myStyle);

                         oldColor = GUI.color;
                         myStyle.normal.background = spielTrikot1[tickerImg];
                         // GUI.color multiplies the texture, so each jersey layer takes its side's
                         // stored colour. Restoring oldColor before the shadow layer keeps the
                         // shadow untinted.
                         GUI.color = stat.listStatInfo[sptPara-1][curMatch[2]].trikot1;
                         GUI.Label (new Rect (0.0f, startPos, w, w*0.65f), string.Empty, myStyle);

                         myStyle.normal.background = spielTrikot2[tickerImg];
                         GUI.color = stat.listStatInfo[sptPara-1][curMatch[2]].trikot2;
                         GUI.Label (new Rect (0.0f, startPos, w, w*0.65f), string.Empty, myStyle);
                         GUI.color = oldColor;
                         myStyle.normal.background = spielShadow[tickerImg];
                         GUI.Label (new Rect (0.0f, startPos, w, w*0.65f), string.Empty, myStyle);

                          // Three reaction buttons run down the right edge, 0.21 widths apart.
                          // smileyBtn0..2 choose each image, and the pressed one's index goes to
                          // SetButton.
                          if(smileyShow){

                         myStyle.normal.background = smiley[smileyBtn0];
                         if (GUI.Button (new Rect (w * 0.86f, startPos+w*0.015f, w*0.2f*0.64f, w*0.2f), string.Empty, myStyle)) {
                            SetButton(0);
                        }
                         myStyle.normal.background = smiley[smileyBtn1];
                             if (GUI.Button (new Rect (w * 0.86f, startPos+w*0.225f, w*0.2f*0.64f, w*0.2f), string.Empty, myStyle)) {
                            SetButton(1);
                        }
                         myStyle.normal.background = smiley[smileyBtn2];
                             if (GUI.Button (new Rect (w * 0.86f, startPos+w*0.435f, w*0.2f*0.64f, w*0.2f), string.Empty, myStyle)) {
                            SetButton(2);
                        }

                          }

                     }



                    GUI.Label (new Rect (0.0f, startPos+w*0.65f, w*0.1f, startPosAbs), string.Empty, styleTab1);	
                     myStyle.normal.background = SetFlag(team.listTeam[curMatch[0]].id);
                            GUI.Label (new Rect (0.0f+w*0.01f, startPos+w*0.65f+startPosAbs*0.25f, w*0.08f, startPosAbs*0.5f), string.Empty, myStyle);
                    GUI.Label (new Rect (w*0.1f, startPos+w*0.65f, w*0.35f, startPosAbs),  GetTeamName(team.listTeam[curMatch[0]].id), styleTab1);
                    // goal1 and goal2 hold the running score, which the stored result tor1:tor2
                    // need not match until the ticker ends.
                    GUI.Label (new Rect (w*0.45f, startPos+w*0.65f, w*0.1f, startPosAbs), goal1 + ":" + goal2, styleTab2);
                    GUI.Label (new Rect (w*0.55f, startPos+w*0.65f, w*0.35f, startPosAbs), GetTeamName(team.listTeam[curMatch[1]].id), styleTab1);
                    GUI.Label (new Rect (w*0.9f, startPos+w*0.65f, w*0.1f, startPosAbs),  string.Empty, styleTab1);
                    myStyle.normal.background = SetFlag(team.listTeam[curMatch[1]].id);
                    GUI.Label (new Rect (w*0.9f+w*0.01f, startPos+w*0.65f+startPosAbs*0.25f, w*0.08f, startPosAbs*0.5f), string.Empty, myStyle);

                    styleTab1.fontSize = (int)(startPosAbs * 0.35f);
                    // The minute label sits half a row above the score bar, between two small
                    // squares tinted with the two jersey colours. Its smaller styleTab1 size lasts
                    // until the next pass resets it.
                    GUI.Label (new Rect (w*0.4f, startPos+w*0.65f-startPosAbs*0.5f, w*0.2f, startPosAbs*0.5f),  minute  + ". Min.", styleTab1);
                    myStyle.normal.background = tex4;
                    oldColor = GUI.color;
                    GUI.color = stat.listStatInfo[sptPara-1][curMatch[2]].trikot1;
                    GUI.Label(new Rect (w*0.38f, startPos+w*0.65f-startPosAbs*0.5f, w*0.02f, startPosAbs*0.5f), string.Empty,  myStyle);
                    GUI.color = stat.listStatInfo[sptPara-1][curMatch[2]].trikot2;
                    GUI.Label(new Rect (w*0.6f, startPos+w*0.65f-startPosAbs*0.5f, w*0.02f, startPosAbs*0.5f), string.Empty,  myStyle);
                    GUI.color = oldColor;





                    // The ticker list starts below the picture (0.65 widths) and the score row,
                    // and ends one row above the bottom.
                    scrollStart= startPos + w*0.65f+startPosAbs;
                    scrollHight = h-(startPos + w*0.65f+startPosAbs+startPosAbs); 
                    
                    // The content height is 1.1 rows per ticker line, matching the step of hoehe.
                    scrollPosition = GUI.BeginScrollView (new Rect (0, startPos +w*0.65f+startPosAbs, w, h-(startPos +w*0.65f+startPosAbs+startPosAbs)),scrollPosition, new Rect (0, 0, w, startPosAbs * 1.1f*tickerShow.Count), GUIStyle.none, GUIStyle.none);
                    
                    

                    

                    // hoehe is the y position of the current line inside the scroll view.
                    float hoehe=0;
                    for (int i = 0; i < tickerShow.Count; i++) {
                        // Lines with elfer equal to 1 go left, icon first, for curMatch[0]'s side,
                        // and right-aligned with the icon at the right edge for the other side.
                        // Type 0 uses tm[action], and types 1 to 3 use ta[0] to ta[2].
                        if (tickerShow [i].elfer == 1) {
                            if (curMatch[0] == tickerShow [i].team) {
                                if (tickerShow [i].type == 0) {
                                    myStyle.normal.background = tm [tickerShow [i].action];
                                } else if (tickerShow [i].type == 1) {
                                    myStyle.normal.background = ta [0];
                                } else if (tickerShow [i].type == 2) {
                                    myStyle.normal.background = ta [1];
                                } else if (tickerShow [i].type == 3) {
                                    myStyle.normal.background = ta [2];
                                }
                                GUI.Label (new Rect (0, hoehe, startPosAbs, startPosAbs), string.Empty,  myStyle);
                                myStyleTicker.alignment = TextAnchor.MiddleLeft;
                                GUI.Label(new Rect (startPosAbs, hoehe, w-startPosAbs, startPosAbs), string.Empty + tickerShow [i].info, myStyleTicker);
                            }else{
                                myStyleTicker.alignment = TextAnchor.MiddleRight;
                               GUI.Label(new Rect (0, hoehe, w-startPosAbs, startPosAbs), tickerShow [i].info+string.Empty, myStyleTicker); 
                                    if (tickerShow [i].type == 0) {
                                      myStyle.normal.background = tm [tickerShow [i].action];
                                    } else if (tickerShow [i].type == 1) {
                                        myStyle.normal.background = ta [0];
                                    } else if (tickerShow [i].type == 2) {
                                        myStyle.normal.background = ta [1];
                                    } else if (tickerShow [i].type == 3) {
                                        myStyle.normal.background = ta [2];
                                    }
                                        GUI.Label(new Rect (w-startPosAbs, hoehe, startPosAbs, startPosAbs), string.Empty, myStyle);
                            }
                        } else if (tickerShow [i].type == 4 ) { 
                                 
                                // Type 4 lines belong to neither side: an icon from tp chosen by
                                // action, followed by centred text.
                                myStyle.normal.background = tp [tickerShow [i].action];
                             GUI.Label (new Rect (0, hoehe, startPosAbs, startPosAbs), string.Empty, myStyle);
                             myStyleTicker.alignment = TextAnchor.MiddleCenter;
                             GUI.Label(new Rect (startPosAbs, hoehe, w-startPosAbs, startPosAbs), string.Empty + tickerShow [i].info, myStyleTicker);
                        } else if (curMatch[0] == tickerShow [i].team) {
                            // Regular lines: curMatch[0]'s side on the left and the other on the
                            // right. Besides types 0 to 3, types 7 and 8 map to ta[3] and ta[4].
                            if (tickerShow [i].type == 0) {
                                myStyle.normal.background = tm [tickerShow [i].action];
                            } else if (tickerShow [i].type == 1) {
                                myStyle.normal.background = ta [0];
                            } else if (tickerShow [i].type == 2) {
                                myStyle.normal.background = ta [1];
                            } else if (tickerShow [i].type == 3) {
                                myStyle.normal.background = ta [2];
                            }else if (tickerShow [i].type == 7) {
                                myStyle.normal.background = ta [3];
                            }else if (tickerShow [i].type == 8) {
                                myStyle.normal.background = ta [4];
                            }
                            GUI.Label (new Rect (0, hoehe, startPosAbs, startPosAbs), string.Empty,  myStyle);
                            myStyleTicker.alignment = TextAnchor.MiddleLeft;
                            GUI.Label(new Rect (startPosAbs, hoehe, w-startPosAbs, startPosAbs), string.Empty + tickerShow [i].info, myStyleTicker);
                        }else{
                            myStyleTicker.alignment = TextAnchor.MiddleRight;
                            GUI.Label(new Rect (0, hoehe, w-startPosAbs, startPosAbs), tickerShow [i].info+string.Empty, myStyleTicker); 
                            if (tickerShow [i].type == 0) {
                                myStyle.normal.background = tm [tickerShow [i].action];
                            } else if (tickerShow [i].type == 1) {
                                myStyle.normal.background = ta [0];
                            } else if (tickerShow [i].type == 2) {
                                myStyle.normal.background = ta [1];
                            } else if (tickerShow [i].type == 3) {
                                myStyle.normal.background = ta [2];
                            }else if (tickerShow [i].type == 7) {
                                myStyle.normal.background = ta [3];
                            }else if (tickerShow [i].type == 8) {
                                myStyle.normal.background = ta [4];
                            }
                                GUI.Label(new Rect (w-startPosAbs, hoehe, startPosAbs, startPosAbs), string.Empty, myStyle);
                        }
                             // Every line advances hoehe by 1.1 rows, whichever branch drew it.
                             hoehe+=startPosAbs*1.1f;
                       
                    }

                    
                    
                    GUI.EndScrollView ();
                    
                    myStyle.normal.background = imgVerlauf;
                    GUI.Label(new Rect (0.0f,h-startPosAbs*1.5f,w,startPosAbs*0.5f), string.Empty, myStyle);
                    
                    // The button reads label 99 until hz is 6, and label 24 after that.
                    string showBattle=Data.btnLabel [99, language];
                    if(hz==6){
                        showBattle=Data.btnLabel [24, language];
                    }

                     if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), showBattle, myStyleBtn)) {
                        // Leaving the ticker stops coroutine, hides field, resets tickerImg to 0
                        // and calls CreateMatchData before the report text is built.
                        StopCoroutine (coroutine);
                        field.SetActive (false);

                        tickerImg = 0;

                        CreateMatchData();

                        // For group rounds the report looks up the schedule through the match's
                        // own row; a single match has none and goes by its drawn stadium.
                        if (emModus == 2) {
                            terminIndex = stat.listStatInfo[sptPara-1][curMatch[2]].stadion;
                        } else {
                            // Searches all 48 group matches for the one with this stage and result
                            // index. Without a break, the last match found wins. If none matches,
                            // terminIndex keeps its previous value, and in knockout stages status
                            // 6 computes it itself.
                            for (int n = 0; n < 48; n++) {
                                if (Data.sptMatch[n,0] == sptPara-1 && Data.sptMatch[n,1] == curMatch[2]) {
                                    terminIndex = n;
                                }
                            }
                        }

                    // manCheck is 0 when curMatch[0]'s side won, 2 when the other side won and 1
                    // for a draw. ranV and ranA are each 0, 1 or 2, because Random.Range with ints
                    // excludes the upper bound, and they pick among three phrasings.
                    int manCheck=1;
                    int tor1 = stat.listStatInfo[sptPara-1][curMatch[2]].tor1;
                    int tor2 = stat.listStatInfo[sptPara-1][curMatch[2]].tor2;
                    int ranV = UnityEngine.Random.Range(0, 3);
                    int ranA = UnityEngine.Random.Range(0, 3);
                    int abstand = Mathf.Abs((tor1-tor2));
                    
                    Debug.Log("dif adjektiv = "+abstand);

                    // For a win the margin picks adjektiv: 1 goal gives paperA[0, ranA], exactly 2
                    // gives label 76, and 3 or more gives paperA[2, ranA]. Example: 4:1 has margin
                    // 3, so paperA[2]. A draw uses paperV[1] and paperA[1].
                    if (tor1 > tor2) {
                        manCheck = 0;
                        verb = Data.paperV[0,ranV,language];
                        if(abstand<2){
                            adjektiv = Data.paperA[0,ranA,language];
                        }else if(abstand==2){
                            adjektiv = Data.btnLabel[76,language];
                        }else if(abstand>2){
                            adjektiv = Data.paperA[2,ranA,language];
                        }
                    } else if (tor1 < tor2) {
                        manCheck = 2;
                        verb = Data.paperV[2,ranV,language];
                        if(abstand<2){
                            adjektiv = Data.paperA[0,ranA,language];
                        }else if(abstand==2){
                            adjektiv = Data.btnLabel[76,language];
                        }else if(abstand>2){
                            adjektiv = Data.paperA[2,ranA,language];
                        }
                    } else {
                        verb = Data.paperV[1,ranV,language];
                        adjektiv = Data.paperA[1, ranA,language];
                        
                    }


                    // power1 and power2 of the result index Data.paperCoach for the form sentence.
                    int form1=stat.listStatInfo[sptPara-1][curMatch[2]].power1;
                    int form2=stat.listStatInfo[sptPara-1][curMatch[2]].power2;

                    // When curTeam played, manCheck is swapped for an away curTeam, so that 0
                    // always means curTeam won and 2 that it lost.
                    if(curMatch[0]==curTeam || curMatch[1]==curTeam){
                        if(curMatch[1]==curTeam){
                            if(manCheck==0){
                                manCheck=2;
                            }else if(manCheck==2){
                                manCheck=0;
                            }
                        }
                        // sptPara 1 and 2 choose paperCoach1 by stage and outcome, draws included.
                        // sptPara 3 checks whether curTeam appears in Data.final[16..31]: if found
                        // it uses paperCoach2[0,0], otherwise [0,1]. sptPara 4 to 7 use
                        // paperCoach2[sptPara − 3, 0] for a win and [.., 1] for a loss.
                        if (sptPara == 1) {
                            coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach1[0,manCheck,language]+"\n";
                           
                        } else if (sptPara == 2) {
                            coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach1[1,manCheck,language]+"\n";
                        } else if (sptPara == 3) {
                            int integer=-1;
                            // Slots 16 to 31 of Data.final are searched, and the loop stops at the
                            // first match.
                            for(int p=16;p<32;p++){
                                if(Data.final[p]==curTeam){
                                    integer=1;

                                    break;
                                }
                            }
                            if(integer==1){
                                coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach2[0,0,language]+"\n";
                            }else{
                                coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach2[0,1,language]+"\n";
                            }
                        } else if (sptPara == 4 && manCheck == 0) {
                            coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach2[1,0,language]+"\n";
                        } else if (sptPara == 4 && manCheck == 2) {
                            coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach2[1,1,language]+"\n";
                        } else if (sptPara == 5 && manCheck == 0) {
                            coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach2[2,0,language]+"\n";
                        } else if (sptPara == 5 && manCheck == 2) {
                            coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach2[2,1,language]+"\n";
                        } else if (sptPara == 6 && manCheck == 0) {
                            coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach2[3,0,language]+"\n";
                        } else if (sptPara == 6 && manCheck == 2) {
                            coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach2[3,1,language]+"\n";
                        } else if (sptPara == 7 && manCheck == 0) {
                            coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach2[4,0,language]+"\n";
                        } else if (sptPara == 7 && manCheck == 2) {
                            coachVerb = "\n"+Data.btnLabel[78,language]+" "+Data.curCoach+" "+Data.paperCoach2[4,1,language]+"\n";
                        }
                        
                        // The form sentence uses the power of whichever side curTeam played.
                        if(curMatch[1]==curTeam){
                            coachVerb+=Data.curCoach+" "+Data.paperCoach[form2,language]+"\n";
                        }else{
                            coachVerb+=Data.curCoach+" "+Data.paperCoach[form1,language]+"\n";
                        }
                        
                    }else{

                         // Matches without curTeam put label 79 in place of the coach name and use
                         // the same sentence tables. Their form sentence always uses the home
                         // side's power, introduced by label 96.
                         if (sptPara == 1) {
                            coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach1[0,manCheck,language]+"\n";
                           
                        } else if (sptPara == 2) {
                            coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach1[1,manCheck,language]+"\n";
                        } else if (sptPara == 3) {
                            int integer=-1;
                            for(int p=16;p<32;p++){
                                if(Data.final[p]==curTeam){
                                    integer=1;

                                    break;
                                }
                            }
                            if(integer==1){
                                coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach2[0,0,language]+"\n";
                            }else{
                                coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach2[0,1,language]+"\n";
                            }
                        } else if (sptPara == 4 && manCheck == 0) {
                            coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach2[1,0,language]+"\n";
                        } else if (sptPara == 4 && manCheck == 2) {
                            coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach2[1,1,language]+"\n";
                        } else if (sptPara == 5 && manCheck == 0) {
                            coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach2[2,0,language]+"\n";
                        } else if (sptPara == 5 && manCheck == 2) {
                            coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach2[2,1,language]+"\n";
                        } else if (sptPara == 6 && manCheck == 0) {
                            coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach2[3,0,language]+"\n";
                        } else if (sptPara == 6 && manCheck == 2) {
                            coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach2[3,1,language]+"\n";
                        } else if (sptPara == 7 && manCheck == 0) {
                            coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach2[4,0,language]+"\n";
                        } else if (sptPara == 7 && manCheck == 2) {
                            coachVerb = "\n"+Data.btnLabel[79,language]+" "+Data.paperCoach2[4,1,language]+"\n";
                        }

                        coachVerb+=Data.btnLabel[96,language]+" "+Data.paperCoach[form1,language]+"\n";


                    }

                    Debug.Log("fertig:"+advActive+" spt:"+spt+" emModus:"+emModus);
                    // Outside emModus 2, if GetOpponents finds no pairing for curTeam at stage spt
                    // while spt is below 7, calc.TestBerechnung runs once for each remaining
                    // stage, 7 − spt times. Example: spt 4 gives 3 calls.
                    if(advActive && emModus!=2){
                        int[] showMatch = team.GetOpponents (curTeam,spt);
                        if(showMatch[0] == -1 && spt < 7){
                            for(int i=spt;i<7;i++){
                                calc.TestBerechnung ();
                            }
                        }
                    }

                    // The smileys are hidden and the report opens as status 6.
                    smileyShow=false;
                    scrollPosition = Vector2.zero;
                    startPosCnt = startPosSlide.Length - 1;
                    
                    status = 6;
                    
                    // With music on, asAtmo goes back to clip 0; otherwise it stops.
                    if(music){
                        asAtmo.Stop();
                        asAtmo.clip=aClipAtmo[0];
                        asAtmo.Play();
                    }else{
                        asAtmo.Stop();
                    }
                }
            // The win overlay shows only for stage 7, pairing 0, once hz is 6 and while winShow is
            // set. Tapping its frame clears winShow.
            if(winShow && hz==6 && sptPara==7 && curMatch[2]==0){


                // winSound is cleared on the first play, so clip 4 plays once. startFinalCnt is
                // reset at the same moment, and startFinalPos sets the overlay's top edge.
                if(fx && winSound){
                    startFinalCnt=startPosFinal.Length-1;
                    winSound=false;
                    asFx2.clip=aClipFx[4];
                    asFx2.Play();
                }
                // windowH is 75% of the height above the bottom row and is also used as the width,
                // centred by windowB. Example: h 1920, row 140 and width 1080 give windowH 1335
                // and windowB −127.5.
                float windowH=(h-startPosAbs)*0.75f;
                float windowB=(w-windowH)*0.5f;
                
                // Three images share one rectangle: imgWin[0] as the tappable frame, imgWin[1]
                // tinted, and imgWin[2] untinted on top.
                myStyle.normal.background = imgWin[0];
                if (GUI.Button (new Rect (windowB,  startFinalPos, windowH, h-startPos), string.Empty,  myStyle)) {
                    winShow=false;
                }
                myStyle.normal.background = imgWin[1];
                oldColor=GUI.color;
                Color oldColor2;

                 
                // The middle layer takes the jersey colour of emMaster's side: trikot1 if emMaster
                // is curMatch[0], otherwise trikot2.
                if(emMaster==curMatch[0]){
                    oldColor2=stat.listStatInfo[sptPara-1][curMatch[2]].trikot1;
                }else{
                    oldColor2=stat.listStatInfo[sptPara-1][curMatch[2]].trikot2;
                }

                GUI.color=oldColor2;
                GUI.Label(new Rect (windowB, startFinalPos, windowH, h-startPos), string.Empty,  myStyle);
                GUI.color=oldColor;
               
                myStyle.normal.background = imgWin[2];
                GUI.Label(new Rect (windowB, startFinalPos, windowH, h-startPos), string.Empty,  myStyle);
                    GUI.Label(new Rect (0.0f, startFinalPos+2*startPosAbs, w, startPosAbs), GetTeamName(team.listTeam[emMaster].id) +" " + Data.btnLabel [38, language], styleTab1);	 			
                                
            }



        } else if (status == 10) {

            // A plain result list for stage spt − 1 with no scrolling. It needs spt to be at least
            // 1.
            int coordinatesSpot=0;

            // The header reads "spt. " plus label 7.
            GUI.Label (new Rect (0.0f, startPos+0, w*1f, startPosAbs), spt+". " + Data.btnLabel [7, language], styleTab2);
            coordinatesSpot++;
            

            // Each result row is placed directly below the previous one, starting one row under
            // the header.
            for (int i = 0; i < stat.listStatInfo[spt-1].Count; i++) {




                GUI.Label(new Rect ((w*0), startPos+(coordinatesSpot*startPosAbs), w * 0.4f, startPosAbs), GetTeamName(team.listTeam[stat.listStatInfo[spt-1][i].team1].id), styleTab1);
                GUI.Label(new Rect (w*0.4f, startPos+(coordinatesSpot*startPosAbs), w * 0.2f, startPosAbs), stat.listStatInfo[spt-1][i].tor1+":"+stat.listStatInfo[spt-1][i].tor2, styleTab2);
                GUI.Label(new Rect (w*0.6f, startPos+(coordinatesSpot*startPosAbs), w * 0.4f, startPosAbs), GetTeamName(team.listTeam[stat.listStatInfo[spt-1][i].team2].id), styleTab1);
                coordinatesSpot++;

            }


            // Back to the main menu.
            if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [21, language], myStyleBtn)) {
                scrollPosition = Vector2.zero;
                startPosCnt = startPosSlide.Length - 1;
                status = 0;
            }


        } else if (status == 20) {

           

                              
                                
            myStyle.normal.background = imgLang[0];
            // The two flag buttons set language to 0 or 1, and every text lookup below uses that
            // column.
            if (GUI.Button (new Rect (w * 0.03f, startPos+startPosAbs*0.2f, w * 0.1f, startPosAbs*0.6f), string.Empty, myStyle)) {
                language = 0;
            }
            myStyle.normal.background = imgLang[1];
            if (GUI.Button (new Rect (w * 0.15f, startPos+startPosAbs*0.2f, w * 0.1f, startPosAbs*0.6f), string.Empty, myStyle)) {
                language = 1;
            }




             // Each toggle shows label 94 or 95 after its name and flips between the two, with 95
             // paired with true. Example: btnFx 94, a tap, then btnFx 95 and fx true.
             if (GUI.Button (new Rect (w*0.03f, startPos+startPosAbs*1, w-0.06f*w, startPosAbs), Data.btnLabel [41, language]+ " "+Data.btnLabel [btnFx, language], myStyleBtn)) {
                if(btnFx==94){
                    btnFx=95;
                    fx=true;
                }else{
                    btnFx=94;
                    fx=false;
                }
            }
            // The same flip for atmo. Its effect applies at the next kick-off in status 11.
            if (GUI.Button (new Rect (w*0.03f, startPos+startPosAbs*2, w-0.06f*w, startPosAbs), Data.btnLabel [42, language]+ " "+Data.btnLabel [btnAtmo, language], myStyleBtn)) {
                if(btnAtmo==94){
                    btnAtmo=95;
                    atmo=true;
                }else{
                    btnAtmo=94;
                    atmo=false;
                }
            }
            // Music acts at once: clip 0 plays when it is switched on, and asAtmo stops when it is
            // switched off.
            if (GUI.Button (new Rect (w*0.03f, startPos+startPosAbs*3, w-0.06f*w, startPosAbs), Data.btnLabel [43, language]+ " "+Data.btnLabel [btnMusic, language], myStyleBtn)) {
                if(btnMusic==94){
                    btnMusic=95;
                    music=true;
                    asAtmo.clip=aClipAtmo[0];
                    asAtmo.Play();
                }else{
                    btnMusic=94;
                    music=false;
                    asAtmo.Stop();
                }
            }




             // Switching vibration on vibrates once through Handheld.Vibrate.
             if (GUI.Button (new Rect (w*0.03f, startPos+startPosAbs*4, w-0.06f*w, startPosAbs), Data.btnLabel [28, language]+ " "+Data.btnLabel [btnVibra, language], myStyleBtn)) {
                if(btnVibra==94){
                    btnVibra=95;
                    vibra=true;
                    Handheld.Vibrate();
                }else{
                    btnVibra=94;
                    vibra=false;
                }
            }

            

             // Cycles debugTime through aDebugTime and wraps to 0 after the last entry, and
             // timerSpeed takes the new value. Example with 3 entries: 0, 1, 2, then 0.
             if (GUI.Button (new Rect (w*0.03f, startPos+startPosAbs*5, w-0.06f*w, startPosAbs), Data.btnLabel [89, language]+" "+aDebugTime[debugTime]+"s", myStyleBtn)) {
                if(debugTime<aDebugTime.Length-1){
                    debugTime++;
                }else{
                    debugTime=0;
                }
                timerSpeed=aDebugTime[debugTime];
            }

            







            // A new game goes through the confirmation screen, status 100.
            if (GUI.Button (new Rect (w*0.03f, startPos+startPosAbs*7, w-0.06f*w, startPosAbs), Data.btnLabel [44, language], myStyleBtn)) {
                scrollPosition = Vector2.zero;
                startPosCnt = startPosSlide.Length - 1;
                status = 100;
            }

            if (GUI.Button (new Rect (w*0.03f, startPos+startPosAbs*8, w-0.06f*w, startPosAbs), Data.btnLabel [50, language], myStyleBtn)) {

              // If every Data.privateList entry is empty, slot 0 is filled with Data.userID before
              // the editor opens.
              bool plEmpty=true;
                for (int i = 0; i < Data.privateList.Length; i++) {
                    if (Data.privateList[i]!=string.Empty) {
                        plEmpty=false;
                    }
                }

                if(plEmpty){
                    Data.privateList[0]=Data.userID;
                }

                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 201;
                            }

            //Schweden-Challenge
             if (GUI.Button (new Rect (w*0.03f, startPos+startPosAbs*9, w-0.06f*w, startPosAbs),Data.btnLabel [127+schweden, language], myStyleBtn)) {
                 // schweden cycles 0, 1, 2 and back to 0, and the button label is
                 // Data.btnLabel[127 + schweden].
                 if(schweden<2){
                     schweden++;
                 }else{
                     schweden=0;
                 }
             }


            // Because && short-circuits, the button is neither drawn nor checked unless proVersion
            // is set. It opens the name editor, status 310.
            if (proVersion && GUI.Button (new Rect (w*0.03f, startPos+startPosAbs*10, w-0.06f*w, startPosAbs), Data.btnLabel [59, language], myStyleBtn)) {
                scrollPosition = Vector2.zero;
                startPosCnt = startPosSlide.Length - 1;
                status = 310;
            }

            // Back to the main menu.
            if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                scrollPosition = Vector2.zero;
                startPosCnt = startPosSlide.Length - 1;
                status = 0;
            }








        } else if (status == 21) {
            
            // The info screen shows rows of label and value: user id, coach, mode and points.
            GUI.Label (new Rect (0.0f, startPos, w*0.5f, startPosAbs), Data.btnLabel [97, language]+":", styleTab1);			
            GUI.Label (new Rect (w*0.5f, startPos, w*0.5f, startPosAbs), Data.userID + "", styleTab2);
            
            GUI.Label (new Rect (0.0f, startPos+startPosAbs, w*0.5f, startPosAbs), Data.btnLabel [69, language]+":", styleTab1);			
            GUI.Label (new Rect (w*0.5f, startPos+startPosAbs, w*0.5f, startPosAbs), Data.curCoach + "", styleTab2);
            
            GUI.Label (new Rect (0.0f, startPos+2*startPosAbs, w*0.5f, startPosAbs), Data.btnLabel [65, language]+":", styleTab1);			
            // The mode line matches the one in status 11, including the battle id for emModus 3.
            if (emModus == 0) {
                GUI.Label (new Rect (w*0.5f, startPos+2*startPosAbs, w*0.5f, startPosAbs), Data.btnLabel [55, language], styleTab2);
            } else if (emModus == 1) {
                GUI.Label (new Rect (w*0.5f, startPos+2*startPosAbs, w*0.5f, startPosAbs), Data.btnLabel [56, language], styleTab2);
            }  else if (emModus == 2) {
                GUI.Label (new Rect (w*0.5f, startPos+2*startPosAbs, w*0.5f, startPosAbs), Data.btnLabel [112, language], styleTab2);
            } else if (emModus == 3) {
                GUI.Label (new Rect (w*0.5f, startPos+2*startPosAbs, w*0.5f, startPosAbs), Data.btnLabel [57, language]+" "+Data.battleIDPara, styleTab2);
            }
              GUI.Label (new Rect (0.0f, startPos+3*startPosAbs, w*0.5f, startPosAbs), Data.btnLabel [83, language]+":", styleTab1);			
            GUI.Label (new Rect (w*0.5f, startPos+3*startPosAbs, w*0.5f, startPosAbs), Data.punkte +"", styleTab2);


            if (GUI.Button (new Rect (w*0.03f, startPos+5*startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [90, language], myStyleBtn)) {
                // The help path gets "de" for language 0 and "en" for any other value.
                // Application.OpenURL hands the address to the system.
                string helpLang="en";
                if(language==0){
                    helpLang="de";
                }
                Application.OpenURL("http://www.help-site.example/games/wm18/help/"+helpLang+"/");
            }
            if (GUI.Button (new Rect (w*0.03f, startPos+6*startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [91, language], myStyleBtn)) {
                Application.OpenURL("http://www.game-studio.example");
            }
            // GetRate and GetHighScore are called from their buttons on this screen.
            if (GUI.Button (new Rect (w*0.03f, startPos+7*startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [92, language], myStyleBtn)) {
                GetRate();
            }
            if (GUI.Button (new Rect (w*0.03f, startPos+8*startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [93, language], myStyleBtn)) {
                // Share text: label 116 with a web address, then the user id and the coach. A
                // battle id line is added when Data.battleIDPara is set, and it prints
                // Data.battleID.
                string shareInfo="";
                shareInfo+=Data.btnLabel [116, language]+" http://www.game-studio.example\n";
                shareInfo+=Data.btnLabel [97, language]+": "+Data.userID+"\n";
                shareInfo+=Data.btnLabel [51, language]+": "+Data.curCoach+"\n";
                if(Data.battleIDPara!=string.Empty){
                    shareInfo+="Battle ID: "+Data.battleID+"\n";
                }
                ShareText(shareInfo);
            }
            if (GUI.Button (new Rect (w*0.03f, startPos+9*startPosAbs, w-0.06f*w, startPosAbs), "Highscore", myStyleBtn)) {
                GetHighScore();
            }


            if (GUI.Button (new Rect (w*0.03f, h-startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                scrollPosition = Vector2.zero;
                startPosCnt = startPosSlide.Length - 1;
                status = 0;
            }




        }        else if (status == 100) {

            // Confirmation screen: label 47 returns to the settings unchanged, and label 46 calls
            // SetNewGame.
            myStyle.normal.background = stadion;
            GUI.Label (new Rect ((0.0f), startPos, w, w*0.65f), string.Empty,  myStyle);

            GUI.Label (new Rect (0.0f, startPos+6*startPosAbs, w*1f, startPosAbs), Data.btnLabel [45, language], styleTab1);			

            if (GUI.Button (new Rect (w*0.03f, startPos+8*startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [47, language], myStyleBtnSmall)) {
                        scrollPosition = Vector2.zero;
                        startPosCnt = startPosSlide.Length - 1;
                        status = 20;
                    }
            
            if (GUI.Button (new Rect (w*0.51f, startPos+8*startPosAbs, w*0.47f, startPosAbs), Data.btnLabel [46, language], myStyleBtnSmall)) {
                        SetNewGame ();
                        
                    }
          
         } else if (status == 200) {
            
    
            // inetPos is the top of the high-score content.
            float inetPos = startPos+0.2f*startPosAbs;

            // This screen re-sizes the local row unit to (h − startPos) / 13.5, truncated, for its
            // own rectangles. Example: h 1920 and startPos 100 give 134.
            startPosAbs = (int)((h-startPos) / 13.5f);

    
    
            // hs.inetState chooses what is shown: 0 shows label 9, −1 label 10, 2 hs.errorTxt, and
            // 1 the tables. Every state has back to status 21.
            if(hs.inetState==0){
                GUI.Label (new Rect (0, inetPos, Screen.width, startPosAbs), Data.btnLabel [9, language], myStyleBtn);
                 if (GUI.Button (new Rect (w * 0.03f, h - startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                    scrollPosition = Vector2.zero;
                    startPosCnt = startPosSlide.Length - 1;
                    status = 21;
                }
            }else if(hs.inetState==-1){
                GUI.Label (new Rect (0, inetPos, Screen.width, startPosAbs), Data.btnLabel [10, language], myStyleBtn);
                 if (GUI.Button (new Rect (w * 0.03f, h - startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                    scrollPosition = Vector2.zero;
                    startPosCnt = startPosSlide.Length - 1;
                    status = 21;
                }
            }else if(hs.inetState==2){
                GUI.Label (new Rect (0, inetPos, Screen.width, startPosAbs), hs.errorTxt, styleTab1);
                 if (GUI.Button (new Rect (w * 0.03f, h - startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                    scrollPosition = Vector2.zero;
                    startPosCnt = startPosSlide.Length - 1;
                    status = 21;
                }
            }else if(hs.inetState==1){
                

                 if (GUI.Button (new Rect (w * 0.03f, h - startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                    scrollPosition = Vector2.zero;
                    startPosCnt = startPosSlide.Length - 1;
                    status = 21;
                }
                

                // Three tabs set hs.mode to 0, 1 or 2. Each mode reads ten rows of Data.aScore:
                // 0–9, 10–19 or 20–29.
                if (GUI.Button (new Rect (w *0, inetPos+0.2f*startPosAbs, w*0.333333f, startPosAbs), Data.btnLabel [11, language], myStyleBtnSmall)) {
                    hs.mode=0;
                }
                if (GUI.Button (new Rect (w*0.33333f, inetPos+0.2f*startPosAbs, w*0.33333f, startPosAbs), Data.btnLabel [12, language], myStyleBtnSmall)) {
                    hs.mode=1;
                }
                if (GUI.Button (new Rect (w*0.66666f, inetPos+0.2f*startPosAbs, w*0.33333f, startPosAbs), Data.btnLabel [61, language], myStyleBtnSmall)) {
                    hs.mode=2;
                }



                // The table starts below the tabs, 1.2 rows further down.
                inetPos += startPosAbs+0.2f*startPosAbs;
                        int q=0;

                    if (hs.mode == 0) {

                        for (int i = 0; i < 10; i++) {
                            // A row is skipped when column 0 is null or empty or column 1 is
                            // empty. q counts only the rows shown, so the numbering and the rows
                            // close up.
                            if(Data.aScore[i,0]!=null && Data.aScore[i,0]!=string.Empty && Data.aScore[i,1]!=string.Empty){

                        string nr=(q+1)+".";

                        // The own entry is green: `GUI.color` tints the row's labels until the
                        // next row or the next pass sets it again.
                        if(Data.aScore[i,1]==Data.userID){
                             GUI.color = Color.green;
                        }else{
                             GUI.color = Color.white;
                        }

                        GUI.Label (new Rect (0, inetPos+q*startPosAbs, Screen.width*0.1f, startPosAbs), nr, styleTab2);
                        // When column 2 is present it is put in front of column 1 in the name
                        // cell, and column 0 goes in the right cell.
                        if(Data.aScore[i,2]!=string.Empty){
                            GUI.Label (new Rect (Screen.width*0.1f, inetPos+q*startPosAbs, Screen.width*0.6f, startPosAbs), Data.aScore[i,2]+" "+Data.aScore[i,1] , styleTab1);
                        }else{
                            GUI.Label (new Rect (Screen.width*0.1f, inetPos+q*startPosAbs, Screen.width*0.6f, startPosAbs), Data.aScore[i,1] , styleTab1);
                        }
                        GUI.Label (new Rect (Screen.width*0.7f, inetPos+q*startPosAbs, Screen.width*0.3f, startPosAbs), Data.aScore[i,0], styleTab2);
                            
                        q++;
                        }
                    }
                         // Mode 0 resets GUI.color to white before its footer.
                         GUI.color = Color.white;
                         GUI.Label (new Rect (w * 0.03f, Screen.height-startPosAbs*2-startPosAbs*0.1f, w * 0.47f, startPosAbs), Data.btnLabel [13, language], styleTab2);
                         // The footer shows label 13 and the rank string from the HighScore
                         // component on this GameObject.
                         GUI.Label (new Rect (w * 0.5f, Screen.height-startPosAbs*2-startPosAbs*0.1f, w * 0.47f, startPosAbs), GetComponent<HighScore>().rank, styleTab1);
                    }
                    else if (hs.mode == 1) {

                        // Mode 1 draws rows 10–19 the same way as mode 0, without a footer.
                        for (int i = 10; i < 20; i++) {
                            if(Data.aScore[i,0]!=null && Data.aScore[i,0]!=string.Empty && Data.aScore[i,1]!=string.Empty){

                        string nr=(q+1)+".";

                        if(Data.aScore[i,1]==Data.userID){
                             GUI.color = Color.green;
                        }else{
                             GUI.color = Color.white;
                        }

                        GUI.Label (new Rect (0, inetPos+q*startPosAbs, Screen.width*0.1f, startPosAbs), nr, styleTab2);
                        if(Data.aScore[i,2]!=string.Empty){
                            GUI.Label (new Rect (Screen.width*0.1f, inetPos+q*startPosAbs, Screen.width*0.6f, startPosAbs), Data.aScore[i,2]+" "+Data.aScore[i,1] , styleTab1);
                        }else{
                            GUI.Label (new Rect (Screen.width*0.1f, inetPos+q*startPosAbs, Screen.width*0.6f, startPosAbs), Data.aScore[i,1] , styleTab1);
                        }
                        GUI.Label (new Rect (Screen.width*0.7f, inetPos+q*startPosAbs, Screen.width*0.3f, startPosAbs), Data.aScore[i,0], styleTab2);


                        q++;
                        }
                    }     
                    }
                    else if (hs.mode == 2) {
                        for (int i = 20; i < 30; i++) {
                            if(Data.aScore[i,0]!=null && Data.aScore[i,0]!=string.Empty && Data.aScore[i,1]!=string.Empty){

                        string nr=(q+1)+".";

                        if(Data.aScore[i,1]==Data.userID){
                             GUI.color = Color.green;
                        }else{
                             GUI.color = Color.white;
                        }
                        GUI.Label (new Rect (0, inetPos+q*startPosAbs, Screen.width*0.1f, startPosAbs), nr, styleTab2);
                        if(Data.aScore[i,2]!=string.Empty){
                            GUI.Label (new Rect (Screen.width*0.1f, inetPos+q*startPosAbs, Screen.width*0.5f, startPosAbs), Data.aScore[i,2]+" "+Data.aScore[i,1] , styleTab1);
                        }else{
                            GUI.Label (new Rect (Screen.width*0.1f, inetPos+q*startPosAbs, Screen.width*0.5f, startPosAbs), Data.aScore[i,1] , styleTab1);
                        }
                        // Mode 2 adds column 3 between the name and column 0, so the name cell
                        // narrows to 50%.
                        GUI.Label (new Rect (Screen.width*0.6f, inetPos+q*startPosAbs, Screen.width*0.1f, startPosAbs),Data.aScore[i,3], styleTab2);
                        GUI.Label (new Rect (Screen.width*0.7f, inetPos+q*startPosAbs, Screen.width*0.3f, startPosAbs), Data.aScore[i,0], styleTab1);

                        q++;
                        }
                    }   

            }
                
            }
        } else if (status == 201) {

            
            // Eleven equal rows share the height between startPos and the bottom row: 10 text
            // fields for privateList and one for the battle id. Example: 1920, 100 and 140 give
            // about 152 pixels each.
            float addH = (Screen.height-startPos-startPosAbs)/11;

             for (int i = 0; i < 11; i++) {
                if(i<10){
                    Data.privateList[i] = GUI.TextField(new Rect(0, startPos+i*addH, Screen.width, addH), Data.privateList[i], styleText1);
                }else{
                    // The last row splits into a caption and a text field that edits
                    // Data.battleID.
                    GUI.Label(new Rect(0, startPos+i*addH, w*0.5f, addH), "Battle ID:", styleTab2);
                     Data.battleID = GUI.TextField(new Rect(w*0.5f, startPos+i*addH, w*0.5f, addH), Data.battleID, styleText1);
                }
                                
             }
              if (GUI.Button (new Rect (w * 0.03f, h - startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {
                
                // The list is saved as one comma-joined string in entry order, and empty entries
                // leave empty fields. Example: "a", "", "b" gives "a,,b".
                string plText="";
                for (int i = 0; i < Data.privateList.Length; i++) {
                    if (i == 0) {
                        plText +=string.Empty + Data.privateList[i] ;
                    } else {
                        plText +="," + Data.privateList[i] ;
                    }
                }
                // The list is stored under "PriList" and the battle id separately under
                // "BattleID".
                PlayerPrefs.SetString ("PriList", plText);
                PlayerPrefs.SetString ("BattleID", Data.battleID);


                                scrollPosition = Vector2.zero;
                                startPosCnt = startPosSlide.Length - 1;
                                status = 20;
              }


        } else if (status == 310) {
            // Header of the editor: name, number column (label 98) and position (label 37).
            GUI.Label (new Rect (w * 0f, startPos, w*0.6f, startPosAbs), "Name", styleTab3);
            GUI.Label (new Rect (w*0.6f, startPos, w*0.3f, startPosAbs), Data.btnLabel [98, language], styleTab4);
            GUI.Label (new Rect (w*0.9f , startPos, w*0.1f, startPosAbs), Data.btnLabel [37, language], styleTab3);
            scrollStart = startPos+startPosAbs;
            scrollHight = h-(startPos+startPosAbs+startPosAbs); 
            
            
            scrollPosition = GUI.BeginScrollView(new Rect(0, startPos+startPosAbs, w, h - (startPos+startPosAbs+startPosAbs)),scrollPosition, new Rect (0, 0, w, startPosAbs * 18), GUIStyle.none, GUIStyle.none);
            
     
            int lala=0;
            // cm is curTeam's block in Data.playerNameList, replaced by block 32 or 33 when
            // Data.schweden is 1 or 2. Each block holds 18 rows; for example, cm 5 gives rows 90
            // to 107.
            int cm=curTeam;
            if(Data.schweden==1){
                cm=32;    
            }else if(Data.schweden==2){
                cm=33;
            }
           for (int i = cm*18; i < cm*18+18; i++) {
                // Name and number are edited as text directly in playerNameList. The position
                // label comes from Data.playerData[i,0].
                Data.playerNameList[i,0]= GUI.TextField(new Rect (0.0f, lala * startPosAbs, Screen.width*0.6f, startPosAbs), Data.playerNameList[i,0], styleText1);
                Data.playerNameList[i,1] = GUI.TextField(new Rect (Screen.width*0.6f, lala * startPosAbs, Screen.width*0.3f, startPosAbs), Data.playerNameList[i,1], styleTab2);
                GUI.Label(new Rect (Screen.width*0.9f, lala*startPosAbs, Screen.width*0.1f, startPosAbs), Data.posName[Data.playerData[i,0],language], styleTab1);               
                lala++;
            }

            GUI.EndScrollView ();
            
            myStyle.normal.background = imgVerlauf;
            GUI.Label(new Rect (0.0f,h-startPosAbs*1.5f,w,startPosAbs*0.5f), string.Empty, myStyle);


            if (GUI.Button (new Rect (w * 0.03f, h - startPosAbs, w-0.06f*w, startPosAbs), Data.btnLabel [0, language], myStyleBtn)) {   
                string playerList="";
                // Saving walks all 18 × 34 = 612 rows. A number rejected by int.TryParse leaves
                // playerData[i,1] unchanged. Each row is written as "name|number#", and the whole
                // string is stored under "PlayerName".
                for (int i = 0; i < 18*34; i++) {
                    Data.playerName[i]=Data.playerNameList[i,0];
                    int playerNr;
                    if(int.TryParse(Data.playerNameList[i,1], out playerNr)){
                        Data.playerData[i,1]=playerNr;
                    }
                    playerList+=Data.playerNameList[i,0]+"|"+Data.playerData[i,1]+"#";
                }
                PlayerPrefs.SetString ("PlayerName", playerList);

                scrollPosition = Vector2.zero;
                startPosCnt = startPosSlide.Length - 1;
                // After saving, the editor returns to the settings, status 20.
                status = 20;
              }
        }
    }
}
