/*
 * Runs view navigation and puzzle state for one screen: the string wallNo names the current view,
 * and Display slides the move object so that view's panel sits at the origin. Button handlers set
 * wallNo, often only when a solved flag allows it, then call Display; PushButtonBack,
 * PushButtonLeft and PushButtonRight walk a fixed parent chain and four-view rotations. Pass
 * handlers test values on the ItemManager and ButtonPassManager objects found in Start, set t1open
 * to t17open and play sounds, with fades, door frames and the clear sequence chained through
 * Invoke. Start restores the flags from PlayerPrefs; Update saves them each frame and places
 * markers, sprites and toggles.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class MoveManager : MonoBehaviour
{
    /// <summary>
    /// Door animation frames. MOVE_1 to MOVE_5 show indices 1 to 5 in turn, so the array needs at
    /// least six entries; index 0 is not assigned by the door chain.
    /// </summary>
    public Sprite[] DoorMove_Sp = new Sprite[6];
    /// <summary>
    /// Frames of the AAAFADE_0 fade. AAAFADE_0 to FADE_13 show indices 0 to 13, then FADE_14 to
    /// FADE_26 step back from 12 to 0, so all 14 entries are used and 13 is the fully covered
    /// frame.
    /// </summary>
    public Sprite[] Fade_Sp = new Sprite[14];
    /// <summary>
    /// Frames of the AAAFADE2_0 fade, stepped through in the same 0 to 13 to 0 order as Fade_Sp.
    /// </summary>
    public Sprite[] Fade2_Sp = new Sprite[14];
    /// <summary>
    /// Ten pages for Book1_Go. AAPush_Book1_1 and AAPush_Book1_2 find the current page by comparing
    /// the Image's sprite with these entries, so Book1_Go must start on one of them for paging to
    /// move.
    /// </summary>
    public Sprite[] Book1_Sp = new Sprite[10];
    /// <summary>
    /// Hat 1 sprites, indexed by bousi1_In (0 to 2) in Update; Bousi1Hiki_Sp is indexed by the same
    /// value in the same step, so both images change together.
    /// </summary>
    public Sprite[] Bousi1_Sp = new Sprite[3];
    public Sprite[] Bousi1Hiki_Sp = new Sprite[3];
    public Sprite[] Bousi2_Sp = new Sprite[3];
    public Sprite[] Bousi2Hiki_Sp = new Sprite[3];
    /// <summary>
    /// Hat 3 has four states (bousi3_In 0 to 3), hence four entries here and in Bousi3Hiki_Sp,
    /// against three for hats 1 and 2.
    /// </summary>
    public Sprite[] Bousi3_Sp = new Sprite[4];
    public Sprite[] Bousi3Hiki_Sp = new Sprite[4];

    /// <summary>
    /// Solved flags holding 0 or 1. Each is read from KEY_TnOPEN in Start, written back in every
    /// Update, zeroed by All, and set to 1 by the matching AButton_Pass_Open handler (t1 to t17);
    /// view handlers read them to choose between locked and open panels.
    /// </summary>
    public int t1open;
    public int t2open;
    public int t3open;
    public int t4open;
    public int t5open;
    public int t6open;
    public int t7open;
    public int t8open;
    public int t9open;
    public int t10open;
    public int t11open;
    public int t12open;
    public int t13open;
    public int t14open;
    public int t15open;
    public int t16open;
    public int t17open;
    public int t18open;
    public int t19open;
    public int t20open;
    public int t21open;
    public int t22open;
    public int t23open;
    public int t24open;
    public int t25open;
    /// <summary>
    /// Saved under KEY_KAKURE in the same way as the t flags: loaded in Start, written in Update
    /// and zeroed by All.
    /// </summary>
    public int kakure_In;


    
    /// <summary>
    /// Current hat states for the hat puzzle: hats 1 and 2 take 0 to 2, hat 3 takes 0 to 3.
    /// AButton_Pass_Open3 needs 2, 2 and 1. They are not saved; Start rebuilds them from t3open.
    /// </summary>
    public int bousi1_In;
    public int bousi2_In;
    public int bousi3_In;
    /// <summary>
    /// Which shelf view was last entered: 0 for BOUTANA1, 1 for BOUTANA2, 2 for BOUTANA3. FADE_13
    /// uses it to send the view from BOUPASS back to that same shelf.
    /// </summary>
    public int bousip_In;
    /// <summary>
    /// 0 keeps BGM active and BGM2 inactive, 1 the reverse; Update applies it each frame and
    /// AABgmOnOff flips it.
    /// </summary>
    public int BGM_In;
    /// <summary>
    /// While this or NoBack2_In is 1, Update activates No_Back. NoBack_In is taken and released by
    /// the fades, by AAADroom/DROOM and set by AButton_Pass_Open17; NoBack2_In belongs to the T3
    /// sequence alone, so the fades it starts cannot end its hold when FADE_26 clears NoBack_In.
    /// </summary>
    public int NoBack_In;
    public int NoBack2_In;
    /// <summary>
    /// Set to 1 by AAABack2 so PushButtonBack picks the alternative parent for KUMONOSU, DESK, ORI,
    /// DESK2, KAMA and KAEDE. Only those branches reset it to 0, so it stays 1 until one of those
    /// six views is left with Back.
    /// </summary>
    public int Back2_In;

    /// <summary>
    /// Fetched from this GameObject in Start; every sound goes through PlayOneShot, so clips can
    /// overlap.
    /// </summary>
    AudioSource audioSource;
    /// <summary>
    /// Becomes 1 on the first successful check in AApushButton_Door; after that each press starts
    /// the clear sequence instead.
    /// </summary>
    public int door;//最後の白いドアチェック用のint
    /// <summary>
    /// Key of the view in front of the player. Handlers change it, Display turns it into a position
    /// of move, and Update, PushButtonBack and FADE_13 branch on it. A key Display does not list
    /// leaves move where it is.
    /// </summary>
    string wallNo;
    /// <summary>
    /// Container of all view panels; Display sets its localPosition so the wanted panel lands at
    /// the origin of its parent.
    /// </summary>
    public GameObject move;
    /// <summary>
    /// Placed by Update at x 0 on the twelve rotation views and at x -500 on every other view.
    /// </summary>
    public GameObject LeftRightBack;
    /// <summary>
    /// The three conect fields are replaced in Start by GameObject.Find results, so Inspector
    /// assignments are overwritten; conect2 must carry an ItemManager and conect3 a
    /// ButtonPassManager, or reading their fields throws.
    /// </summary>
    public GameObject conect;
    public GameObject conect2;
    public GameObject conect3;
    public GameObject Clear_fadeout;
    public GameObject Clear_fadein;
    public GameObject BGM;
    public GameObject BGM2;
    public GameObject Title_Clear;
    public GameObject OPENURL_Gamen;
    public GameObject Congratulation;
    public GameObject DoorMove_Go;
    public GameObject No_Back;
    public GameObject Fade_Go;
    public GameObject Fade2_Go;
    public GameObject Book1_Go;
    /// <summary>
    /// Marker placed at x 0 only on KUMONOSU and kept active only while ItemManager.haveItem6 is 0;
    /// both conditions are applied in Update.
    /// </summary>
    public GameObject Pkira_Go;
    public GameObject Bousi1_Go;
    public GameObject Bousi1Hiki_Go;
    public GameObject Bousi1_1_Go;
    public GameObject Bousi1_2_Go;
    public GameObject Bousi1_3_Go;
    public GameObject Bousi2_Go;
    public GameObject Bousi2Hiki_Go;
    public GameObject Bousi2_1_Go;
    public GameObject Bousi2_2_Go;
    public GameObject Bousi2_3_Go;
    public GameObject Bousi3_Go;
    public GameObject Bousi3Hiki_Go;
    public GameObject Bousi3_1_Go;
    public GameObject Bousi3_2_Go;
    public GameObject Bousi3_3_Go;
    public GameObject Bousi3_4_Go;
    public GameObject DenkiPush_Go;
    public GameObject Obakepanel_Go;
    public GameObject Katen1_Go;
    public GameObject Katen2_Go;
    public GameObject Katen3_Go;
    /// <summary>
    /// Each PKiri marker belongs to one NWALL view (1 FRONT, 2 BACK, 3 LEFT, 4 RIGHT) and is parked
    /// at x 2000 on any other view.
    /// </summary>
    public GameObject PKiri1_Go;
    public GameObject PKiri2_Go;
    public GameObject PKiri3_Go;
    public GameObject PKiri4_Go;
    /// <summary>
    /// Placed at x 0 only on OBAKETANAOPEN and active only while ItemManager.haveItem24 is 0.
    /// </summary>
    public GameObject PObake_Go;
    /// <summary>
    /// PRantan markers follow LAMP, and PRantan1 to PRantan3 follow LAMP1 to LAMP3, each parked at
    /// x 2000 elsewhere.
    /// </summary>
    public GameObject PRantan_Go;
    public GameObject PRantan1_Go;
    public GameObject PRantan2_Go;
    public GameObject PRantan3_Go;

    public AudioClip unlock;
    public AudioClip open;
    public AudioClip get;
    public AudioClip push1;
    public AudioClip push2;
    public AudioClip lastunlock;
    public AudioClip tetugousi_Oto;
    public AudioClip clearsong;
    public AudioClip book_Oto;
    public AudioClip Gi_Oto;
    public AudioClip Kusa_Oto;
    public AudioClip Kira_Oto;
    public AudioClip katen_Oto;


    /// <summary>
    /// While t9open is 1 the key is left unchanged, so Display only re-applies the current
    /// position; the same t9open gate guards the other front-room close-ups below.
    /// </summary>
    public void APushButtonNidan()
    {
        if (t9open == 0)
        {
            wallNo = "NIDAN";
        }

        Display();

    }

    /// <summary>
    /// Ungated; PushButtonBack sends KABOTYA back to NIDAN.
    /// </summary>
    public void APushButtonKabotya()
    {
        wallNo = "KABOTYA";
        Display();
    }

    public void APushButtonDesk()
    {
        wallNo = "DESK";
        Display();
    }

    /// <summary>
    /// Display sits inside the t9open check, so with t9open 1 the call does nothing at all; t1open,
    /// set by AButton_Pass_Open1, picks the open panel over the locked one.
    /// </summary>
    public void APushButtonKabotyapass()
    {
        if (t9open == 0)
        {
            if (t1open == 1)
            {
                wallNo = "KABOTYAPASSOPEN";
            }
            else
            {
                wallNo = "KABOTYAPASS";

            }
            Display();
        }
    }

    /// <summary>
    /// Back from this view leads to KABOTYAPASS and from there to DESK.
    /// </summary>
    public void APushButtonKabotyapassup()
    {

        wallNo = "KABOTYAPASSUP";
        Display();

    }


    /// <summary>
    /// OKASI1 to OKASI3 return to OKASI with Back, and OKASI returns to DESK.
    /// </summary>
    public void APushButtonOkasi()
    {
            wallNo = "OKASI";
            Display();
    }

    public void APushButtonOkasi1()
    {
        wallNo = "OKASI1";
        Display();

    }

    public void APushButtonOkasi2()
    {
        wallNo = "OKASI2";
        Display();

    }

    public void APushButtonOkasi3()
    {
        wallNo = "OKASI3";
        Display();
    }

    /// <summary>
    /// Once ItemManager.key2_In is nonzero the DONA views cannot be entered; the call then just
    /// redisplays the current view. DONA1 to DONA3 all return to OKASI1.
    /// </summary>
    public void APushButtonDona1()
    {
        if (conect2.GetComponent<ItemManager>().key2_In == 0)
        {
            wallNo = "DONA1";
        }
        Display();

    }

    public void APushButtonDona2()
    {
        if (conect2.GetComponent<ItemManager>().key2_In == 0)
        {
            wallNo = "DONA2";
        }
        Display();

    }

    public void APushButtonDona3()
    {
        if (conect2.GetComponent<ItemManager>().key2_In == 0)
        {
            wallNo = "DONA3";
        }
        Display();

    }

    public void APushButtonYukatana()
    {
        if (t9open == 0)
        {
            wallNo = "YUKATANA";
        }
        Display();

    }

    /// <summary>
    /// With t2open set the open panel shows and the open sound plays on every visit, not only the
    /// first one.
    /// </summary>
    public void APushButtonYukatanapass()
    {
        if (t2open == 1)
        {
            wallNo = "YUKATANAOPEN";
            audioSource.PlayOneShot(open);
        }
        else
        {
            wallNo = "YUKATANAPASS";

        }
        Display();
    }

    /// <summary>
    /// bousip_In records the shelf so a fade from BOUPASS returns here; unlike BOUTANA2 and
    /// BOUTANA3, Display runs even when t9open blocks the change. Back from BOUTANA1 goes to
    /// WALL_FRONT.
    /// </summary>
    public void APushButtonBoutana1()
    {
        if (t9open == 0)
        {
            wallNo = "BOUTANA1";//ふすま1がくるよ
            bousip_In = 0;
        }
        Display();

    }

    /// <summary>
    /// Display is inside the gate here, so with t9open 1 neither bousip_In nor the view changes.
    /// Example: after this handler bousip_In is 1, and a later FADE_13 on BOUPASS shows BOUTANA2.
    /// </summary>
    public void APushButtonBoutana2()
    {
        if (t9open == 0)
        {
            wallNo = "BOUTANA2";
            bousip_In = 1;
            Display();
        }

    }

    public void APushButtonBoutana3()
    {
        if (t9open == 0)
        {
            wallNo = "BOUTANA3";
            bousip_In = 2;
            Display();
        }

    }

    /// <summary>
    /// t3open is set only by the hat sequence started in AButton_Pass_Open3, not by
    /// ButtonPassManager input, so BOUPASSOPEN appears only after the hats reached 2, 2, 1.
    /// </summary>
    public void APushButtonboupass()
    {
        if (t3open == 1)
        {
            wallNo = "BOUPASSOPEN";
        }
        else
        {
            wallNo = "BOUPASS";

        }


        Display();

    }

    /// <summary>
    /// t4open comes from AButton_Pass_Open4; both DONAPASS panels return to YUKATANAOPEN with Back.
    /// </summary>
    public void APushButtonDonapass()
    {
        if (t4open == 1)
        {
            wallNo = "DONAPASSOPEN";
        }
        else
        {
            wallNo = "DONAPASS";

        }

        Display();

    }

    /// <summary>
    /// Back from DONAPASSUP leads to DONAPASS.
    /// </summary>
    public void APushButtonDonapassup()
    {

        wallNo = "DONAPASSUP";
        Display();

    }

    public void APushButtonHoukihako()
    {

        wallNo = "HOUKIHAKO";
        Display();

    }

    /// <summary>
    /// Without the key the call just redisplays the current view; both HOUKIHAKO panels return to
    /// NIDAN with Back.
    /// </summary>
    public void APushButtonHoukihakoopen()
    {

        if (conect2.GetComponent<ItemManager>().key_In == 1)//鍵を持ってたら開く
        {
            wallNo = "HOUKIHAKOOPEN";
        }
        Display();
    }


    /// <summary>
    /// Update shows Pkira_Go only on this view. Back uses Back2_In here to choose WALL_LEFT over
    /// the default WALL_FRONT.
    /// </summary>
    public void APushButtonKumonosu()
    {
        if (t9open == 0)
        {
            wallNo = "KUMONOSU";
        }
        Display();
    }

    public void APushButtonNezi()
    {
        if (t9open == 0)
        {
            wallNo = "NEZI";
        }

        Display();

    }

    /// <summary>
    /// Ungated, unlike NEZI; Back from either NEZI view goes straight to WALL_FRONT.
    /// </summary>
    public void APushButtonNeziopen()
    {
        wallNo = "NEZIOPEN";
        Display();
    }

    public void APushButtonYukatana2()
    {
        if (t9open == 0)
        {
            wallNo = "YUKATANA2";
        }
        Display();
    }

    /// <summary>
    /// t5open is set by AButton_Pass_Open5 only when ItemManager.nezi_In is 1 as well; once set,
    /// this handler shows the open panel and plays the open sound on each visit.
    /// </summary>
    public void APushButtonYukatana2up()
    {
        if (t5open == 1)//根っこを使ったら
        {

            wallNo = "YUKATANA2OPEN";
            audioSource.PlayOneShot(open);
        }
        else
        {

            wallNo = "YUKATANA2UP";
        }

        Display();
    }

    /// <summary>
    /// t6open from AButton_Pass_Open6 picks the panel; KYANPASSUP returns to KYANPASS, and both
    /// KYANPASS panels return to YUKATANA2OPEN.
    /// </summary>
    public void APushButtonKyanpass()
    {
        if (t6open == 1)
        {
            wallNo = "KYANPASSOPEN";
        }
        else
        {
            wallNo = "KYANPASS";
        }

        Display();
    }

    public void APushButtonKyanpassup()
    {

        wallNo = "KYANPASSUP";
        Display();

    }


    //----A

    //E号室のパスワード
    public void AAPushButtonEpass()
    {
        if (t9open == 0)//展示品室の中じゃなきゃ動かされない
        {
            // t7open is set by AButton_Pass_Open7, which needs buttonNo 5 and ItemManager.kami_In
            // 1; the open panel plays the open sound on each visit.
            if (t7open == 1)
            {

                wallNo = "EPASSOPEN";
                audioSource.PlayOneShot(open);

            }
            else
            {

                wallNo = "EPASS";
            }

            Display();
        }

    }


    /// <summary>
    /// t8open from AButton_Pass_Open8 picks the panel; both NEKOPASS panels return to EPASSOPEN
    /// with Back.
    /// </summary>
    public void AAPushButtonNekopass()
    {
        if (t8open == 1)
        {
            wallNo = "NEKOPASSOPEN";
        }
        else
        {
            wallNo = "NEKOPASS";
        }

        Display();

    }

    public void AAPushButtonNekopassup()
    {
        wallNo = "NEKOPASSUP";
        Display();

    }

    /// <summary>
    /// Ungated; PHOTO returns to YUKATANA2OPEN with Back.
    /// </summary>
    public void AAPushButtonPhoto()
    {
        wallNo = "PHOTO";
        Display();
    }

    public void AAPushButtonWinehiki()
    {

        wallNo = "WINEHIKI";
        Display();
    }

    /// <summary>
    /// WINE and WINEHIKI both return to WALL_BACK; only WINE is closed off by t9open.
    /// </summary>
    public void AAPushButtonWine()
    {
        if (t9open == 0)//展示品室の中じゃなきゃ動かされない
        {

            wallNo = "WINE";
        }
        Display();
    }

    /// <summary>
    /// t16open gates the NWALL-side close-ups the way t9open gates the front-room ones: once it is
    /// 1, ORI, HAKA, CAP, KUKI1 to KUKI5, KAEDE, KAMA, NEKO1, LAMP, HEKOMI and the TETU, HAKA, KUKI
    /// and SAYU pass panels can no longer be entered.
    /// </summary>
    public void AAPushButtonOri()
    {
        if (t16open == 0)
        {
            wallNo = "ORI";
        }
        Display();

    }

    public void AAPushButtonHaka()
    {
        if (t16open == 0)
        {
            wallNo = "HAKA";
        }
        Display();
    }

    /// <summary>
    /// HAKA1 to HAKA4 are ungated and all return to HAKA, which returns to NWALL_RIGHT.
    /// </summary>
    public void AAPushButtonHaka1()
    {
        wallNo = "HAKA1";
        Display();
    }

    public void AAPushButtonHaka2()
    {
        wallNo = "HAKA2";
        Display();
    }
    public void AAPushButtonHaka3()
    {
        wallNo = "HAKA3";
        Display();
    }

    public void AAPushButtonHaka4()
    {
        wallNo = "HAKA4";
        Display();
    }

    /// <summary>
    /// Display is inside the t16open check, so with t16open 1 nothing happens; t10open, set by
    /// AButton_Pass_Open10 on buttonNo 6, picks the panel.
    /// </summary>
    public void AAPushButtonTetupass()
    {
        if (t16open == 0)
        {
            if (t10open == 1)//分銅１で開く
            {
                wallNo = "TETUPASSOPEN";
            }
            else
            {

                wallNo = "TETUPASS";
            }
            Display();
        }
    }

    public void AAPushButtonTetupassup()
    {
        wallNo = "TETUPASSUP";
        Display();
    }

    /// <summary>
    /// Same shape as AAPushButtonTetupass, with t11open from AButton_Pass_Open11 choosing the
    /// panel; both HAKAPASS panels return to NWALL_FRONT.
    /// </summary>
    public void AAPushButtonHakapass()
    {
        if (t16open == 0)
        {
            if (t11open == 1)
            {
                wallNo = "HAKAPASSOPEN";
            }
            else
            {
                wallNo = "HAKAPASS";
            }
            Display();
        }
    }

    /// <summary>
    /// Here Display is outside the gate, so with t16open 1 the current view is redisplayed rather
    /// than ignored.
    /// </summary>
    public void AAPushButtonHakapassup()
    {
        if (t16open == 0)
        {
            wallNo = "HAKAPASSUP";
        }
        Display();

    }

    public void AAPushButtonHekomi()
    {
        if (t16open == 0)
        {
            wallNo = "HEKOMI";
        }
        Display();

    }

    /// <summary>
    /// t12open needs buttonNo 5 and ItemManager.milk_In 1 in AButton_Pass_Open12; both COFEPASS
    /// panels return to HEKOMI.
    /// </summary>
    public void AAPushButtoncofepass()
    {
        if (t12open == 1)//分銅２で開いたら
        {
            wallNo = "COFEPASSOPEN";
        }
        else
        {
            wallNo = "COFEPASS";
        }
        Display();
    }

    public void AAPushButtoncofepassup()
    {

        wallNo = "COFEPASSUP";
        Display();

    }

    public void AAPushButtonDesk2()
    {
        wallNo = "DESK2";
        Display();
    }

    public void AAPushButtonCap()
    {
        if (t16open == 0)
        {
            wallNo = "CAP";
        }
        Display();
    }
    /// <summary>
    /// KUKI itself is ungated while KUKI1 to KUKI5 are gated by t16open; all five return to KUKI,
    /// and KUKI returns to DESK2.
    /// </summary>
    public void AAPushButtonKuki()
    {
        wallNo = "KUKI";
        Display();
    }

    public void AAPushButtonKuki1()
    {
        if (t16open == 0)
        {
            wallNo = "KUKI1";
        }
        Display();
    }

    public void AAPushButtonKuki2()
    {
        if (t16open == 0)
        {
            wallNo = "KUKI2";
        }
        Display();
    }
    public void AAPushButtonKuki3()
    {
        if (t16open == 0)
        {
            wallNo = "KUKI3";
        }
        Display();
    }
    public void AAPushButtonKuki4()
    {
        if (t16open == 0)
        {
            wallNo = "KUKI4";
        }
        Display();
    }
    public void AAPushButtonKuki5()
    {
        if (t16open == 0)
        {
            wallNo = "KUKI5";
        }
        Display();
    }

    /// <summary>
    /// With t16open 1 the call does nothing, because Display is inside the gate; KUKIPASSUP returns
    /// to KUKIPASS, and both KUKIPASS panels return to NWALL_RIGHT.
    /// </summary>
    public void AAPushButtonKukipass()
    {

        if (t16open == 0)
        {
            if (t13open == 1)//じゃのめパスのチェック
            {
                wallNo = "KUKIPASSOPEN";
            }
            else
            {
                wallNo = "KUKIPASS";
            }
            Display();
        }
    }

    public void AAPushButtonKukipassup()
    {

        wallNo = "KUKIPASSUP";
        Display();

    }

    /// <summary>
    /// t14open can only be set after t13open, so SAYUPASSOPEN follows KUKIPASSOPEN; both SAYUPASS
    /// panels return to DESK2.
    /// </summary>
    public void AAPushButtonSayupass()
    {
        if (t16open == 0)
        {
            if (t14open == 1)
            {
                wallNo = "SAYUPASSOPEN";
            }
            else
            {
                wallNo = "SAYUPASS";
            }
            Display();
        }
    }

    public void AAPushButtonSayupassup()
    {

        wallNo = "SAYUPASSUP";
        Display();

    }

    /// <summary>
    /// KABO2 returns to KUKIPASSOPEN with Back, like the RANTANPASS panels.
    /// </summary>
    public void AAPushButtonKabo2()
    {

        wallNo = "KABO2";
        Display();

    }
    /// <summary>
    /// t15open from AButton_Pass_Open15 picks the panel; RANTANPASSUP returns to RANTANPASS.
    /// </summary>
    public void AAPushButtonRantanpass()
    {
        if (t15open == 1)
        {
            wallNo = "RANTANPASSOPEN";
        }

        else
        {
            wallNo = "RANTANPASS";
        }
        Display();
    }

    public void AAPushButtonRantanpassup()
    {

        wallNo = "RANTANPASSUP";
        Display();

    }

    /// <summary>
    /// Back from this view returns to BOUPASS.
    /// </summary>
    public void AAPushButtonBousipassup()
    {

        wallNo = "BOUSIPASSUP";
        Display();

    }

    //-----AAA

    public void AAAPushButtonKaede()
    {
        // KAEDE and KAMA each have two parents in PushButtonBack, chosen by Back2_In.
        if (t16open == 0)
        {
            wallNo = "KAEDE";
        }
        Display();
    }

    /// <summary>
    /// Display is inside the gate; LAMP1 to LAMP3 are ungated and return to LAMP, which returns to
    /// NWALL_BACK.
    /// </summary>
    public void AAAPushButtonLamp()
    {
        if (t16open == 0)
        {

            wallNo = "LAMP";
            Display();
        }
    }

    public void AAAPushButtonLamp1()
    {
        wallNo = "LAMP1";
        Display();
    }
    public void AAAPushButtonLamp2()
    {
        wallNo = "LAMP2";
        Display();
    }
    public void AAAPushButtonLamp3()
    {
        wallNo = "LAMP3";
        Display();
    }

    public void AAAPushButtonKama()
    {
        if (t16open == 0)
        {
            wallNo = "KAMA";
        }
        Display();
    }

    public void AAPushButtonObaketana()
    {

        wallNo = "OBAKETANA";
        Display();
    }

    /// <summary>
    /// t16open, set once the four ItemManager.Obake_In slots match, swaps the up view for
    /// OBAKETANAOPEN and plays the open sound; OBAKETANAUP returns to OBAKETANA.
    /// </summary>
    public void AAPushButtonObaketanaup()
    {
        if (t16open == 1)
        {

            wallNo = "OBAKETANAOPEN";
            audioSource.PlayOneShot(open);
        }
        else
        {
            wallNo = "OBAKETANAUP";
        }
        Display();

    }



    /// <summary>
    /// NEKO returns to WALL_RIGHT; NEKO1 to NEKO3 return to NEKO, and only NEKO1 is gated by
    /// t16open.
    /// </summary>
    public void AAAPushButtonNeko()
    {

        wallNo = "NEKO";
        Display();

    }


    public void AAAPushButtonNeko1()
    {
        if (t16open == 0)
        {

            wallNo = "NEKO1";
        }
        Display();
    }

    public void AAAPushButtonNeko2()
    {

        wallNo = "NEKO2";
        Display();

    }

    public void AAAPushButtonNeko3()
    {

        wallNo = "NEKO3";
        Display();

    }

    /// <summary>
    /// Enterable only when ItemManager.rakugaki_In is 1; both NEKOHEKOMI panels return to NEKO3.
    /// </summary>
    public void AAAPushButtonNekohekomi()
    {
        if (conect2.GetComponent<ItemManager>().rakugaki_In == 1)
        {
            wallNo = "NEKOHEKOMI";
        }
        Display();
    }

    public void AAAPushButtonNekohekomiopen()
    {


        wallNo = "NEKOHEKOMIOPEN";
        Display();




    }

    /// <summary>
    /// Back from HATA leads to DROOM3.
    /// </summary>
    public void AAAPushButtonHata()
    {
        wallNo = "HATA";
        Display();
    }

    /// <summary>
    /// Ungated reset to the origin panel from any view.
    /// </summary>
    public void AAAPushButtonWall_front()
    {

        wallNo = "WALL_FRONT";
        Display();

    }

    /// <summary>
    /// Opposite gating to the front close-ups: HIDARI and MIGI are reachable only once t9open is 1,
    /// and both return to WALL_BACK.
    /// </summary>
    public void AAAPushButtonHidari()
    {
        if (t9open == 1)
        {

            wallNo = "HIDARI";
        }
        Display();
    }


    public void AAAPushButtonMigi()
    {
        if (t9open == 1)
        {
            wallNo = "MIGI";
        }

        Display();
    }

    /// <summary>
    /// Calls no Display itself: the fade's midpoint step FADE_13 turns WALL_FRONT into NWALL_FRONT
    /// and shows it, so the move happens only if wallNo is WALL_FRONT when that step runs. Without
    /// ItemManager.key2_In at 1 nothing happens.
    /// </summary>
    public void AAAPushButtonNwall_front()
    {
        if (conect2.GetComponent<ItemManager>().key2_In == 1)
        {
            AAAFADE_0();
            AGi_Oto();
        }
    }


    



    public void AAAPushButtonBook()
    {

        wallNo = "BOOK";
        Display();

    }

    /// <summary>
    /// The sound starts before Display; BOOK, BOOKOPEN and BOOKKAI all return to HEKOMI with Back.
    /// </summary>
    public void AAAPushButtonBookopen()
    {

        wallNo = "BOOKOPEN";
        audioSource.PlayOneShot(book_Oto);
        Display();
    }

    public void AAAPushButtonBookkai()
    {

        wallNo = "BOOKKAI";
        audioSource.PlayOneShot(Kira_Oto);
        Display();

    }

    /// <summary>
    /// SARA is enterable only until t17open is set; Back from it leads to OBAKETANAOPEN.
    /// </summary>
    public void AAAPushButtonSara()
    {
        if (t17open == 0)
        {

            wallNo = "SARA";
        }
        Display();
    }


    /// <summary>
    /// Turns wallNo into a localPosition of move with independent if checks; since the keys differ,
    /// at most one matches, and an unknown key leaves move where it was. Panels form a grid: each
    /// row has its own y, each column step moves x by -700, and column 0 of each row holds a base
    /// wall view.
    /// </summary>
    private void Display()
    {

        //--1段目--
        if (wallNo == "NIDAN")
        {
            // Row at y 0. Column n sits at x -700 × n; for example DONA3 is the 13th close-up of
            // this row, so -700 × 13 = -9100.
            move.transform.localPosition = new Vector3(-700, 0, 0);
        }

        if (wallNo == "KABOTYA")
        {
            move.transform.localPosition = new Vector3(-1400, 0, 0);
        }

        if (wallNo == "DESK")
        {
            move.transform.localPosition = new Vector3(-2100, 0, 0);
        }

        if (wallNo == "KABOTYAPASS")
        {
            move.transform.localPosition = new Vector3(-2800, 0, 0);
        }

        if (wallNo == "KABOTYAPASSUP")
        {
            move.transform.localPosition = new Vector3(-3500, 0, 0);
        }

        if (wallNo == "KABOTYAPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-4200, 0, 0);
        }

        if (wallNo == "OKASI")
        {
            move.transform.localPosition = new Vector3(-4900, 0, 0);
        }


        if (wallNo == "OKASI1")
        {
            move.transform.localPosition = new Vector3(-5600, 0, 0);
        }

        if (wallNo == "OKASI2")
        {
            move.transform.localPosition = new Vector3(-6300, 0, 0);
        }

        if (wallNo == "OKASI3")
        {
            move.transform.localPosition = new Vector3(-7000, 0, 0);
        }

        if (wallNo == "DONA1")
        {
            move.transform.localPosition = new Vector3(-7700, 0, 0);
        }

        if (wallNo == "DONA2")
        {
            move.transform.localPosition = new Vector3(-8400, 0, 0);
        }

        if (wallNo == "DONA3")
        {
            move.transform.localPosition = new Vector3(-9100, 0, 0);
        }

        if (wallNo == "HOUKIHAKO")
        {
            move.transform.localPosition = new Vector3(-9800, 0, 0);
        }

        if (wallNo == "HOUKIHAKOOPEN")
        {
            move.transform.localPosition = new Vector3(-10500, 0, 0);
        }

        //--2段目--

        if (wallNo == "RANTANPASS")
        {
            // Row at y 2516, the same y as NWALL_FRONT. Where a close-up sits says nothing about
            // which wall owns it; the owner is given by PushButtonBack.
            move.transform.localPosition = new Vector3(-700, 2516, 0);
        }

        if (wallNo == "RANTANPASSUP")
        {
            move.transform.localPosition = new Vector3(-1400, 2516, 0);
        }

        if (wallNo == "RANTANPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-2100, 2516, 0);
        }

        if (wallNo == "KAMA")
        {
            move.transform.localPosition = new Vector3(-2800, 2516, 0);
        }

        if (wallNo == "OBAKETANA")
        {
            move.transform.localPosition = new Vector3(-3500, 2516, 0);
        }

        if (wallNo == "OBAKETANAUP")
        {
            move.transform.localPosition = new Vector3(-4200, 2516, 0);
        }

        if (wallNo == "OBAKETANAOPEN")
        {
            move.transform.localPosition = new Vector3(-4900, 2516, 0);
        }

        if (wallNo == "NEKO")
        {
            move.transform.localPosition = new Vector3(-5600, 2516, 0);
        }

        if (wallNo == "NEKO1")
        {
            move.transform.localPosition = new Vector3(-6300, 2516, 0);
        }

        if (wallNo == "NEKO2")
        {
            move.transform.localPosition = new Vector3(-7000, 2516, 0);
        }

        if (wallNo == "NEKO3")
        {
            move.transform.localPosition = new Vector3(-7700, 2516, 0);
        }

        if (wallNo == "NEKOHEKOMI")
        {
            move.transform.localPosition = new Vector3(-8400, 2516, 0);
        }

        if (wallNo == "NEKOHEKOMIOPEN")
        {
            move.transform.localPosition = new Vector3(-9100, 2516, 0);
        }

        if (wallNo == "12_15")
        {
            move.transform.localPosition = new Vector3(-9800, 2516, 0);
        }

        if (wallNo == "12_16")
        {
            move.transform.localPosition = new Vector3(-10500, 2516, 0);
        }


        //--3段目--

        if (wallNo == "YUKATANA")
        {
            // Row at y 716. Rows after the first are 600 apart (716, 1316, 1916 up to 4316), while
            // the first gap is 716.
            move.transform.localPosition = new Vector3(-700, 716, 0);
        }

        if (wallNo == "YUKATANAPASS")
        {
            move.transform.localPosition = new Vector3(-1400, 716, 0);
        }

        if (wallNo == "YUKATANAOPEN")
        {
            move.transform.localPosition = new Vector3(-2100, 716, 0);
        }

        if (wallNo == "BOUTANA1")
        {
            move.transform.localPosition = new Vector3(-2800, 716, 0);
        }

        if (wallNo == "BOUTANA2")
        {
            move.transform.localPosition = new Vector3(-3500, 716, 0);
        }

        if (wallNo == "BOUTANA3")
        {
            move.transform.localPosition = new Vector3(-4200, 716, 0);
        }

        if (wallNo == "BOUPASS")
        {
            move.transform.localPosition = new Vector3(-4900, 716, 0);
        }

        if (wallNo == "BOUPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-5600, 716, 0);
        }

        if (wallNo == "DONAPASS")
        {
            move.transform.localPosition = new Vector3(-6300, 716, 0);
        }
        if (wallNo == "DONAPASSUP")
        {
            move.transform.localPosition = new Vector3(-7000, 716, 0);
        }

        if (wallNo == "DONAPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-7700, 716, 0);
        }
        if (wallNo == "KUMONOSU")
        {
            move.transform.localPosition = new Vector3(-8400, 716, 0);
        }

        if (wallNo == "NEZI")
        {
            move.transform.localPosition = new Vector3(-9100, 716, 0);
        }

        if (wallNo == "NEZIOPEN")
        {
            move.transform.localPosition = new Vector3(-9800, 716, 0);
        }

        if (wallNo == "YUKATANA2")
        {
            move.transform.localPosition = new Vector3(-10500, 716, 0);
        }

        if (wallNo == "YUKATANA2UP")
        {
            move.transform.localPosition = new Vector3(-11200, 716, 0);
        }

        if (wallNo == "YUKATANA2OPEN")
        {
            move.transform.localPosition = new Vector3(-11900, 716, 0);
        }

        if (wallNo == "KYANPASS")
        {
            move.transform.localPosition = new Vector3(-12600, 716, 0);
        }

        if (wallNo == "KYANPASSUP")
        {
            move.transform.localPosition = new Vector3(-13300, 716, 0);
        }

        if (wallNo == "KYANPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-14000, 716, 0);
        }


        //----４段目

        if (wallNo == "DROOM1")
        {
            // Row at y 3116. DROOM1 to DROOM4 take the first four columns and are rotated by
            // PushButtonLeft and PushButtonRight rather than entered one by one.
            move.transform.localPosition = new Vector3(-700, 3116, 0);
        }

        if (wallNo == "DROOM2")
        {
            move.transform.localPosition = new Vector3(-1400, 3116, 0);
        }

        if (wallNo == "DROOM3")
        {
            move.transform.localPosition = new Vector3(-2100, 3116, 0);
        }

        if (wallNo == "DROOM4")
        {
            move.transform.localPosition = new Vector3(-2800, 3116, 0);
        }

        if (wallNo == "HATA")
        {
            move.transform.localPosition = new Vector3(-3500, 3116, 0);
        }

        if (wallNo == "HIDARI")
        {
            move.transform.localPosition = new Vector3(-4200, 3116, 0);
        }

        if (wallNo == "MIGI")
        {
            move.transform.localPosition = new Vector3(-4900, 3116, 0);
        }

        if (wallNo == "BOOK")
        {
            move.transform.localPosition = new Vector3(-5600, 3116, 0);
        }

        if (wallNo == "BOOKOPEN")
        {
            move.transform.localPosition = new Vector3(-6300, 3116, 0);
        }

        if (wallNo == "BOOKKAI")
        {
            move.transform.localPosition = new Vector3(-7000, 3116, 0);
        }

        if (wallNo == "SARA")
        {
            move.transform.localPosition = new Vector3(-7700, 3116, 0);

        }

        if (wallNo == "22_13")
        {
            move.transform.localPosition = new Vector3(-8400, 3116, 0);
        }

        if (wallNo == "22_14")
        {
            move.transform.localPosition = new Vector3(-9100, 3116, 0);
        }

        if (wallNo == "22_15")
        {
            move.transform.localPosition = new Vector3(-9800, 3116, 0);
        }

        if (wallNo == "22_16")
        {
            move.transform.localPosition = new Vector3(-10500, 3116, 0);
        }



        //----５段目

        if (wallNo == "EPASS")
        {
            // Row at y 1316; it runs to column 20 at x -14000, like the y 716 and y 1916 rows.
            move.transform.localPosition = new Vector3(-700, 1316, 0);
        }

        if (wallNo == "EPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-1400, 1316, 0);
        }
        if (wallNo == "NEKOPASS")
        {
            move.transform.localPosition = new Vector3(-2100, 1316, 0);
        }
        if (wallNo == "NEKOPASSUP")
        {
            move.transform.localPosition = new Vector3(-2800, 1316, 0);
        }

        if (wallNo == "NEKOPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-3500, 1316, 0);
        }
        if (wallNo == "WINEHIKI")
        {
            move.transform.localPosition = new Vector3(-4200, 1316, 0);
        }

        if (wallNo == "WINE")
        {
            move.transform.localPosition = new Vector3(-4900, 1316, 0);
        }

        if (wallNo == "PHOTO")
        {
            move.transform.localPosition = new Vector3(-5600, 1316, 0);
        }

        if (wallNo == "ORI")
        {
            move.transform.localPosition = new Vector3(-6300, 1316, 0);
        }

        if (wallNo == "HAKA")
        {
            move.transform.localPosition = new Vector3(-7000, 1316, 0);
        }

        if (wallNo == "HAKA1")
        {
            move.transform.localPosition = new Vector3(-7700, 1316, 0);
        }

        if (wallNo == "HAKA2")
        {
            move.transform.localPosition = new Vector3(-8400, 1316, 0);
        }

        if (wallNo == "HAKA3")
        {
            move.transform.localPosition = new Vector3(-9100, 1316, 0);
        }

        if (wallNo == "HAKA4")
        {
            move.transform.localPosition = new Vector3(-9800, 1316, 0);
        }

        if (wallNo == "TETUPASS")
        {
            move.transform.localPosition = new Vector3(-10500, 1316, 0);
        }

        if (wallNo == "TETUPASSUP")
        {
            move.transform.localPosition = new Vector3(-11200, 1316, 0);
        }

        if (wallNo == "TETUPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-11900, 1316, 0);
        }

        if (wallNo == "HAKAPASS")
        {
            move.transform.localPosition = new Vector3(-12600, 1316, 0);
        }

        if (wallNo == "HAKAPASSUP")
        {
            move.transform.localPosition = new Vector3(-13300, 1316, 0);
        }

        if (wallNo == "HAKAPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-14000, 1316, 0);
        }





        //----６段目

        if (wallNo == "KAEDE")
        {
            // Row at y 3716, the same y as NWALL_BACK.
            move.transform.localPosition = new Vector3(-700, 3716, 0);
        }

        if (wallNo == "LAMP")
        {
            move.transform.localPosition = new Vector3(-1400, 3716, 0);
        }

        if (wallNo == "LAMP1")
        {
            move.transform.localPosition = new Vector3(-2100, 3716, 0);
        }

        if (wallNo == "LAMP2")
        {
            move.transform.localPosition = new Vector3(-2800, 3716, 0);
        }

        if (wallNo == "LAMP3")
        {
            move.transform.localPosition = new Vector3(-3500, 3716, 0);
        }

        if (wallNo == "23_7")
        {
            move.transform.localPosition = new Vector3(-4200, 3716, 0);
        }

        if (wallNo == "23_8")
        {
            move.transform.localPosition = new Vector3(-4900, 3716, 0);
        }

        if (wallNo == "23_9")
        {
            move.transform.localPosition = new Vector3(-5600, 3716, 0);
        }

        if (wallNo == "23_10")
        {
            move.transform.localPosition = new Vector3(-6300, 3716, 0);
        }

        if (wallNo == "23_11")
        {
            move.transform.localPosition = new Vector3(-7000, 3716, 0);
        }

        if (wallNo == "23_12")
        {
            move.transform.localPosition = new Vector3(-7700, 3716, 0);
        }

        if (wallNo == "23_13")
        {
            move.transform.localPosition = new Vector3(-8400, 3716, 0);
        }

        if (wallNo == "23_14")
        {
            move.transform.localPosition = new Vector3(-9100, 3716, 0);
        }

        if (wallNo == "23_15")
        {
            move.transform.localPosition = new Vector3(-9800, 3716, 0);
        }

        if (wallNo == "23_16")
        {
            move.transform.localPosition = new Vector3(-10500, 3716, 0);
        }
        if (wallNo == "HEKOMI")
        {
            // Row at y 1916, the same y as WALL_LEFT, starting again at column 1. HEKOMI sits here
            // yet returns to NWALL_BACK with Back.
            move.transform.localPosition = new Vector3(-700, 1916, 0);
        }

        if (wallNo == "COFEPASS")
        {
            move.transform.localPosition = new Vector3(-1400, 1916, 0);
        }

        if (wallNo == "COFEPASSUP")
        {
            move.transform.localPosition = new Vector3(-2100, 1916, 0);
        }

        if (wallNo == "COFEPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-2800, 1916, 0);
        }

        if (wallNo == "DESK2")
        {
            move.transform.localPosition = new Vector3(-3500, 1916, 0);
        }

        if (wallNo == "CAP")
        {
            move.transform.localPosition = new Vector3(-4200, 1916, 0);
        }

        if (wallNo == "KUKI")
        {
            move.transform.localPosition = new Vector3(-4900, 1916, 0);
        }

        if (wallNo == "KUKI1")
        {
            move.transform.localPosition = new Vector3(-5600, 1916, 0);
        }

        if (wallNo == "KUKI2")
        {
            move.transform.localPosition = new Vector3(-6300, 1916, 0);
        }

        if (wallNo == "KUKI3")
        {
            move.transform.localPosition = new Vector3(-7000, 1916, 0);
        }

        if (wallNo == "KUKI4")
        {
            move.transform.localPosition = new Vector3(-7700, 1916, 0);
        }

        if (wallNo == "KUKI5")
        {
            move.transform.localPosition = new Vector3(-8400, 1916, 0);
        }

        if (wallNo == "KUKIPASS")
        {
            move.transform.localPosition = new Vector3(-9100, 1916, 0);
        }

        if (wallNo == "KUKIPASSUP")
        {
            move.transform.localPosition = new Vector3(-9800, 1916, 0);
        }
        if (wallNo == "KUKIPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-10500, 1916, 0);
        }
        if (wallNo == "SAYUPASS")
        {
            move.transform.localPosition = new Vector3(-11200, 1916, 0);
        }

        if (wallNo == "SAYUPASSUP")
        {
            move.transform.localPosition = new Vector3(-11900, 1916, 0);
        }

        if (wallNo == "SAYUPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-12600, 1916, 0);
        }

        if (wallNo == "KABO2")
        {
            move.transform.localPosition = new Vector3(-13300, 1916, 0);
        }

        if (wallNo == "BOUSIPASSUP")
        {
            move.transform.localPosition = new Vector3(-14000, 1916, 0);
        }

        //-----７段目

        if (wallNo == "24_2")
        {
            // Row at y 4316, the same y as NWALL_LEFT.
            move.transform.localPosition = new Vector3(-700, 4316, 0);
        }

        if (wallNo == "24_3")
        {
            move.transform.localPosition = new Vector3(-1400, 4316, 0);
        }

        if (wallNo == "24_4")
        {
            move.transform.localPosition = new Vector3(-2100, 4316, 0);
        }

        if (wallNo == "24_5")
        {
            move.transform.localPosition = new Vector3(-2800, 4316, 0);
        }

        if (wallNo == "24_6")
        {
            move.transform.localPosition = new Vector3(-3500, 4316, 0);
        }

        if (wallNo == "24_7")
        {
            move.transform.localPosition = new Vector3(-4200, 4316, 0);
        }

        if (wallNo == "24_8")
        {
            move.transform.localPosition = new Vector3(-4900, 4316, 0);
        }

        if (wallNo == "24_9")
        {
            move.transform.localPosition = new Vector3(-5600, 4316, 0);
        }

        if (wallNo == "24_10")
        {
            move.transform.localPosition = new Vector3(-6300, 4316, 0);
        }

        if (wallNo == "24_11")
        {
            move.transform.localPosition = new Vector3(-7000, 4316, 0);
        }

        if (wallNo == "24_12")
        {
            move.transform.localPosition = new Vector3(-7700, 4316, 0);
        }

        if (wallNo == "24_13")
        {
            move.transform.localPosition = new Vector3(-8400, 4316, 0);
        }

        if (wallNo == "24_14")
        {
            move.transform.localPosition = new Vector3(-9100, 4316, 0);
        }

        if (wallNo == "24_15")
        {
            move.transform.localPosition = new Vector3(-9800, 4316, 0);
        }

        if (wallNo == "24_16")
        {
            move.transform.localPosition = new Vector3(-10500, 4316, 0);
        }


        //------------------------

        if (wallNo == "WALL_FRONT")
        {
            // Base views at x 0: the four WALL_ and four NWALL_ views take the eight row heights
            // in order, so rotating between them changes only y; for example WALL_BACK to
            // WALL_LEFT moves y from 1316 to 1916.
            move.transform.localPosition = new Vector3(0, 0, 0);
        }
        if (wallNo == "WALL_RIGHT")
        {
            move.transform.localPosition = new Vector3(0, 716, 0);
        }

        if (wallNo == "WALL_BACK")
        {
            move.transform.localPosition = new Vector3(0, 1316, 0);
        }

        if (wallNo == "WALL_LEFT")
        {
            move.transform.localPosition = new Vector3(0, 1916, 0);
        }


        if (wallNo == "NWALL_FRONT")
        {
            move.transform.localPosition = new Vector3(0, 2516, 0);
        }
        if (wallNo == "NWALL_RIGHT")
        {
            move.transform.localPosition = new Vector3(0, 3116, 0);
        }

        if (wallNo == "NWALL_BACK")
        {
            move.transform.localPosition = new Vector3(0, 3716, 0);
        }

        if (wallNo == "NWALL_LEFT")
        {
            move.transform.localPosition = new Vector3(0, 4316, 0);
        }



    }

    /// <summary>
    /// Maps the current close-up to its parent view with one else-if chain, first match wins, then
    /// redisplays. The rotation views (WALL_, NWALL_, DROOM) have no entry, so Back leaves them in
    /// place. Resetting buttonNo first drops any partial input, since the pass handlers compare
    /// buttonNo with a fixed value.
    /// </summary>
    public void PushButtonBack()
    {



        //ボタン番号を0に戻す
        conect3.GetComponent<ButtonPassManager>().buttonNo = 0;


        // Six views have two parents chosen by Back2_In. Example on DESK: with Back2_In 1 the
        // second DESK branch runs, wallNo becomes WALL_FRONT and Back2_In drops to 0; with
        // Back2_In 0 it becomes WALL_RIGHT.
        if (wallNo == string.Empty) { wallNo = "WALL_FRONT"; }
        else if (wallNo == "BOUTANA1") { wallNo = "WALL_FRONT"; }
        else if (wallNo == "NEZI") { wallNo = "WALL_FRONT"; }
        else if (wallNo == "NEZIOPEN") { wallNo = "WALL_FRONT"; }
        else if (wallNo == "KUMONOSU" && Back2_In == 0) { wallNo = "WALL_FRONT"; }
        else if (wallNo == "KUMONOSU" && Back2_In == 1) { wallNo = "WALL_LEFT"; Back2_In = 0; }



        else if (wallNo == "NEKO") { wallNo = "WALL_RIGHT"; }
        else if (wallNo == "BOUTANA2") { wallNo = "WALL_RIGHT"; }
        else if (wallNo == "YUKATANA2") { wallNo = "WALL_RIGHT"; }
        else if (wallNo == "YUKATANA2OPEN") { wallNo = "WALL_RIGHT"; }
        else if (wallNo == "DESK" && Back2_In == 0) { wallNo = "WALL_RIGHT"; }
        else if (wallNo == "DESK" && Back2_In == 1) { wallNo = "WALL_FRONT"; Back2_In = 0; }


        else if (wallNo == "WINE") { wallNo = "WALL_BACK"; }
        else if (wallNo == "WINEHIKI") { wallNo = "WALL_BACK"; }
        else if (wallNo == "HIDARI") { wallNo = "WALL_BACK"; }
        else if (wallNo == "MIGI") { wallNo = "WALL_BACK"; }

        else if (wallNo == "NIDAN") { wallNo = "WALL_LEFT"; }
        else if (wallNo == "YUKATANA") { wallNo = "WALL_LEFT"; }
        else if (wallNo == "YUKATANAOPEN") { wallNo = "WALL_LEFT"; }
        else if (wallNo == "BOUTANA3") { wallNo = "WALL_LEFT"; }
        else if (wallNo == "EPASS") { wallNo = "WALL_LEFT"; }
        else if (wallNo == "EPASSOPEN") { wallNo = "WALL_LEFT"; }

        else if (wallNo == "KABOTYA") { wallNo = "NIDAN"; }
        else if (wallNo == "BOUPASS") { wallNo = "NIDAN"; }
        else if (wallNo == "BOUPASSOPEN") { wallNo = "NIDAN"; }
        else if (wallNo == "HOUKIHAKO") { wallNo = "NIDAN"; }
        else if (wallNo == "HOUKIHAKOOPEN") { wallNo = "NIDAN"; }


        else if (wallNo == "KABOTYAPASS") { wallNo = "DESK"; }
        else if (wallNo == "KABOTYAPASSOPEN") { wallNo = "DESK"; }
        else if (wallNo == "OKASI") { wallNo = "DESK"; }


        else if (wallNo == "KABOTYAPASSUP") { wallNo = "KABOTYAPASS"; }
        else if (wallNo == string.Empty) { wallNo = "KABOTYAPASS"; }


        else if (wallNo == "OKASI1") { wallNo = "OKASI"; }
        else if (wallNo == "OKASI2") { wallNo = "OKASI"; }
        else if (wallNo == "OKASI3") { wallNo = "OKASI"; }


        else if (wallNo == "DONA1") { wallNo = "OKASI1"; }
        else if (wallNo == "DONA2") { wallNo = "OKASI1"; }
        else if (wallNo == "DONA3") { wallNo = "OKASI1"; }

        else if (wallNo == "YUKATANAPASS") { wallNo = "YUKATANA"; }
        else if (wallNo == string.Empty) { wallNo = "YUKATANA"; }
        else if (wallNo == string.Empty) { wallNo = "YUKATANA"; }

        else if (wallNo == "DONAPASS") { wallNo = "YUKATANAOPEN"; }
        else if (wallNo == "DONAPASSOPEN") { wallNo = "YUKATANAOPEN"; }
        else if (wallNo == string.Empty) { wallNo = "YUKATANAOPEN"; }


        else if (wallNo == string.Empty) { wallNo = "DONAPASS"; }
        else if (wallNo == "DONAPASSUP") { wallNo = "DONAPASS"; }
        else if (wallNo == string.Empty) { wallNo = "DONAPASS"; }

        else if (wallNo == string.Empty) { wallNo = "YUKATANA2"; }
        else if (wallNo == "YUKATANA2UP") { wallNo = "YUKATANA2"; }
        else if (wallNo == string.Empty) { wallNo = "YUKATANA2"; }

        else if (wallNo == "PHOTO") { wallNo = "YUKATANA2OPEN"; }
        else if (wallNo == "KYANPASS") { wallNo = "YUKATANA2OPEN"; }
        else if (wallNo == "KYANPASSOPEN") { wallNo = "YUKATANA2OPEN"; }

        else if (wallNo == string.Empty) { wallNo = "KYANPASS"; }
        else if (wallNo == "KYANPASSUP") { wallNo = "KYANPASS"; }
        else if (wallNo == string.Empty) { wallNo = "KYANPASS"; }

        else if (wallNo == string.Empty) { wallNo = "EPASSOPEN"; }
        else if (wallNo == "NEKOPASS") { wallNo = "EPASSOPEN"; }
        else if (wallNo == "NEKOPASSOPEN") { wallNo = "EPASSOPEN"; }

        else if (wallNo == string.Empty) { wallNo = "NEKOPASS"; }
        else if (wallNo == "NEKOPASSUP") { wallNo = "NEKOPASS"; }
        else if (wallNo == string.Empty) { wallNo = "NEKOPASS"; }



        else if (wallNo == "HAKAPASS") { wallNo = "NWALL_FRONT"; }
        else if (wallNo == "HAKAPASSOPEN") { wallNo = "NWALL_FRONT"; }
        else if (wallNo == string.Empty) { wallNo = "NWALL_FRONT"; }
        else if (wallNo == "OBAKETANA") { wallNo = "NWALL_FRONT"; }
        else if (wallNo == "OBAKETANAOPEN") { wallNo = "NWALL_FRONT"; }
        else if (wallNo == "ORI" && Back2_In == 0) { wallNo = "NWALL_FRONT"; }
        else if (wallNo == "ORI" && Back2_In == 1) { wallNo = "NWALL_RIGHT"; Back2_In = 0; }
        else if (wallNo == "DESK2" && Back2_In == 0) { wallNo = "NWALL_FRONT"; }
        else if (wallNo == "DESK2" && Back2_In == 1) { wallNo = "NWALL_LEFT"; Back2_In = 0; }


        else if (wallNo == "TETUPASSOPEN") { wallNo = "NWALL_RIGHT"; }
        else if (wallNo == "TETUPASS") { wallNo = "NWALL_RIGHT"; }
        else if (wallNo == "HAKA") { wallNo = "NWALL_RIGHT"; }
        else if (wallNo == "KUKIPASS") { wallNo = "NWALL_RIGHT"; }
        else if (wallNo == "KUKIPASSOPEN") { wallNo = "NWALL_RIGHT"; }


        else if (wallNo == string.Empty) { wallNo = "NWALL_BACK"; }
        else if (wallNo == "LAMP") { wallNo = "NWALL_BACK"; }
        else if (wallNo == "HEKOMI") { wallNo = "NWALL_BACK"; }
        else if (wallNo == string.Empty) { wallNo = "NWALL_BACK"; }
        else if (wallNo == "KAMA" && Back2_In == 0) { wallNo = "NWALL_BACK"; Back2_In = 0; }
        else if (wallNo == "KAMA" && Back2_In == 1) { wallNo = "NWALL_RIGHT"; Back2_In = 0; }
        else if (wallNo == "KAEDE" && Back2_In == 0) { wallNo = "NWALL_BACK"; }
        else if (wallNo == "KAEDE" && Back2_In == 1) { wallNo = "NWALL_LEFT"; Back2_In = 0; }


        else if (wallNo == string.Empty) { wallNo = "NWALL_LEFT"; }
        else if (wallNo == string.Empty) { wallNo = "NWALL_LEFT"; }


        else if (wallNo == "HAKA1") { wallNo = "HAKA"; }
        else if (wallNo == "HAKA2") { wallNo = "HAKA"; }
        else if (wallNo == "HAKA3") { wallNo = "HAKA"; }
        else if (wallNo == "HAKA4") { wallNo = "HAKA"; }



        else if (wallNo == "TETUPASSUP") { wallNo = "TETUPASS"; }
        else if (wallNo == "HAKAPASSUP") { wallNo = "HAKAPASS"; }

        else if (wallNo == "COFEPASS") { wallNo = "HEKOMI"; }
        else if (wallNo == "COFEPASSOPEN") { wallNo = "HEKOMI"; }

        else if (wallNo == "BOOK") { wallNo = "HEKOMI"; }
        else if (wallNo == "BOOKOPEN") { wallNo = "HEKOMI"; }
        else if (wallNo == "BOOKKAI") { wallNo = "HEKOMI"; }


        else if (wallNo == "COFEPASSUP") { wallNo = "COFEPASS"; }



        else if (wallNo == "CAP") { wallNo = "DESK2"; }
        else if (wallNo == "KUKI") { wallNo = "DESK2"; }
        else if (wallNo == "SAYUPASSOPEN") { wallNo = "DESK2"; }
        else if (wallNo == "SAYUPASS") { wallNo = "DESK2"; }


        else if (wallNo == "KUKI1") { wallNo = "KUKI"; }
        else if (wallNo == "KUKI2") { wallNo = "KUKI"; }
        else if (wallNo == "KUKI3") { wallNo = "KUKI"; }
        else if (wallNo == "KUKI4") { wallNo = "KUKI"; }
        else if (wallNo == "KUKI5") { wallNo = "KUKI"; }



        else if (wallNo == "KUKIPASSUP") { wallNo = "KUKIPASS"; }

        else if (wallNo == "SAYUPASSUP") { wallNo = "SAYUPASS"; }


        else if (wallNo == "KABO2") { wallNo = "KUKIPASSOPEN"; }
        else if (wallNo == "RANTANPASS") { wallNo = "KUKIPASSOPEN"; }
        else if (wallNo == "RANTANPASSOPEN") { wallNo = "KUKIPASSOPEN"; }


        else if (wallNo == "RANTANPASSUP") { wallNo = "RANTANPASS"; }


        else if (wallNo == "BOUSIPASSUP") { wallNo = "BOUPASS"; }



        else if (wallNo == "LAMP1") { wallNo = "LAMP"; }
        else if (wallNo == "LAMP2") { wallNo = "LAMP"; }
        else if (wallNo == "LAMP3") { wallNo = "LAMP"; }


        else if (wallNo == "OBAKETANAUP") { wallNo = "OBAKETANA"; }



        else if (wallNo == "NEKO1") { wallNo = "NEKO"; }
        else if (wallNo == "NEKO2") { wallNo = "NEKO"; }
        else if (wallNo == "NEKO3") { wallNo = "NEKO"; }

        else if (wallNo == "NEKOHEKOMI") { wallNo = "NEKO3"; }
        else if (wallNo == "NEKOHEKOMIOPEN") { wallNo = "NEKO3"; }
        else if (wallNo == string.Empty) { wallNo = "NEKO3"; }



        else if (wallNo == "HATA") { wallNo = "DROOM3"; }

        else if (wallNo == "SARA") { wallNo = "OBAKETANAOPEN"; }



        // Runs even when no branch matched, re-applying the unchanged position.
        Display();


    }


    // T1:
    public void AButton_Pass_Open1()
    {
        // Pattern shared by the pass handlers: buttonNo must equal a fixed value (1 here, 5 or 6
        // in some below) and the flag must still be 0; then the open view is set and shown 0.18 s
        // later, the unlock sound plays at once, the flag becomes 1 and buttonNo resets so the
        // same input cannot count twice.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1)
        {
            if (t1open == 0)
            {
                wallNo = "KABOTYAPASSOPEN";
                Invoke("Display", 0.18f);//立ち絵画像を遅らせて変更する機能
                audioSource.PlayOneShot(unlock);
                // Setting the flag makes later calls no-ops, and Update's next frame saves it to
                // PlayerPrefs.
                t1open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

            }
        }
    }

    //T2:
    public void AButton_Pass_Open2()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1)
        {
            if (t2open == 0)
            {
                wallNo = "YUKATANAOPEN";
                Invoke("Display", 0.18f);
                audioSource.PlayOneShot(unlock);
                t2open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

            }
        }
    }

    //T3:
    public void AButton_Pass_Open3()
    {
        // Needs the hats at 2, 2 and 1; buttonNo is not consulted. The sequence holds NoBack2_In
        // for about 1 + 2 + 1 = 4 s: T3OPEN_1 fades at 1 s, T3OPEN_2 plays unlock and sets t3open
        // at 3 s, and T3OPEN_3 fades again at 4 s.
        if (bousi1_In == 2 && bousi2_In == 2 && bousi3_In == 1)
        {
            if (t3open == 0)
            {
                NoBack2_In = 1;
                Invoke("T3OPEN_1", 1f);
            }
        }
    }

    /// <summary>
    /// T3OPEN_1 to T3OPEN_3 are reached only through Invoke by name, so renaming one means changing
    /// the string in the step before it.
    /// </summary>
    private void T3OPEN_1()
    {
        // AAAFADE_0's midpoint swaps shelf and room views: on BOUPASS with bousip_In 1 this fade
        // shows BOUTANA2, and the fade in T3OPEN_3 returns to BOUPASS. On a key FADE_13 does not
        // handle, both fades only redisplay.
        AAAFADE_0();
        Invoke("T3OPEN_2", 2f);
    }

    private void T3OPEN_2()
    {
        // Unlock plays while the view sits between the two fades; setting t3open here also stops
        // the AAABousi openers from working.
        audioSource.PlayOneShot(unlock);
        t3open = 1;
        Invoke("T3OPEN_3", 1);
        
    }

    private void T3OPEN_3()
    {
        AAAFADE_0();
        // Ends the sequence's own hold; the fade started just above releases NoBack_In about 0.52
        // s later in FADE_26.
        NoBack2_In = 0;
    }


    //T4:
    public void AButton_Pass_Open4()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1)
        {
            if (t4open == 0)
            {
                wallNo = "DONAPASSOPEN";
                Invoke("Display", 0.18f);
                audioSource.PlayOneShot(unlock);
                t4open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

            }
        }
    }

    //T5:
    public void AButton_Pass_Open5()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1)
        {
            if (t5open == 0)
            {
                // The extra ItemManager.nezi_In check means correct input without it is kept,
                // since buttonNo is only reset on success.
                if (conect2.GetComponent<ItemManager>().nezi_In == 1)
                {
                    wallNo = "YUKATANA2OPEN";
                    Invoke("Display", 0.18f);
                    audioSource.PlayOneShot(unlock);
                    t5open = 1;
                    conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

                }
            }
        }
    }

    //T6:
    public void AButton_Pass_Open6()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1)
        {
            if (t6open == 0)
            {
                wallNo = "KYANPASSOPEN";
                Invoke("Display", 0.18f);
                audioSource.PlayOneShot(unlock);
                t6open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

            }
        }
    }

    //T7:
    public void AButton_Pass_Open7()
    {
        // Needs buttonNo 5 and ItemManager.kami_In 1; EPASS returns to WALL_LEFT with Back.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 5)
        {
            if (t7open == 0)
            {
                if (conect2.GetComponent<ItemManager>().kami_In == 1)
                {
                    wallNo = "EPASSOPEN";
                    Invoke("Display", 0.18f);
                    audioSource.PlayOneShot(unlock);
                    t7open = 1;
                    conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

                }
            }
        }
    }

    //T8:
    public void AButton_Pass_Open8()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1)
        {
            if (t8open == 0)
            {
                wallNo = "NEKOPASSOPEN";
                Invoke("Display", 0.18f);
                audioSource.PlayOneShot(unlock);
                t8open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

            }
        }
    }

    //t9のopen
    public void AButton_Pass_Open9()
    {
            // Checks no input: the first call moves to WALL_BACK with the katen sound and sets
            // t9open, which from then on closes the front-room close-ups, opens HIDARI and MIGI
            // and makes Update activate Katen1 to Katen3.
            if (t9open == 0)
            {
                wallNo = "WALL_BACK";
                Invoke("Display", 0.18f);
                audioSource.PlayOneShot(katen_Oto);
                t9open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

            }
    }

    //T10:
    public void AButton_Pass_Open10()
    {
        // Needs buttonNo 6, where most handlers need 1.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6)
        {
            if (t10open == 0)
            {
                wallNo = "TETUPASSOPEN";
                Invoke("Display", 0.18f);
                audioSource.PlayOneShot(unlock);
                t10open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

            }
        }
    }

    //T11
    public void AButton_Pass_Open11()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1)
        {
            if (t11open == 0)
            {
                wallNo = "HAKAPASSOPEN";
                Invoke("Display", 0.18f);
                audioSource.PlayOneShot(unlock);
                t11open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

            }
        }
    }

    //T12:
    public void AButton_Pass_Open12()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 5)
        {
            if (t12open == 0)
            {
                // Needs buttonNo 5 and ItemManager.milk_In 1 together.
                if (conect2.GetComponent<ItemManager>().milk_In == 1)
                {
                    wallNo = "COFEPASSOPEN";
                    Invoke("Display", 0.18f);
                    audioSource.PlayOneShot(unlock);
                    t12open = 1;
                    conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

                }
            }
        }
    }

    //T13:
    public void AButton_Pass_Open13()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 5)
        {
            if (t13open == 0)
            {
                wallNo = "KUKIPASSOPEN";
                Invoke("Display", 0.18f);
                audioSource.PlayOneShot(unlock);
                t13open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

            }
        }
    }

    //T14:
    public void AButton_Pass_Open14()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6)
        {
            if (t14open == 0)
            {
                // t13open must already be 1, so this lock opens only after AButton_Pass_Open13.
                if (t13open == 1)
                {
                    wallNo = "SAYUPASSOPEN";
                    Invoke("Display", 0.18f);
                    audioSource.PlayOneShot(unlock);
                    t14open = 1;
                    conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

                }
            }
        }
    }

    //T15:
    public void AButton_Pass_Open15()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1)
        {
            if (t15open == 0)
            {
                wallNo = "RANTANPASSOPEN";
                Invoke("Display", 0.18f);
                audioSource.PlayOneShot(unlock);
                t15open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

            }
        }
    }

    //T16:
    public void AButton_Pass_Open16()
    {
        // Checks four ItemManager.Obake_In slots against 1, 4, 2 and 3 in that order; the same
        // numbers in another order do not match. Success shows OBAKETANA and, through t16open,
        // activates Obakepanel_Go and closes the t16open-gated close-ups.
        if (conect2.GetComponent<ItemManager>().Obake_In[0] == 1
            && conect2.GetComponent<ItemManager>().Obake_In[1] == 4
            && conect2.GetComponent<ItemManager>().Obake_In[2] == 2
            && conect2.GetComponent<ItemManager>().Obake_In[3] == 3)
        {
            if (t16open == 0)
            {
                wallNo = "OBAKETANA";
                Invoke("Display", 0.18f);
                audioSource.PlayOneShot(unlock);
                t16open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

            }
        }
    }

    //T17:
    public void AButton_Pass_Open17()
    {
        // Needs all three panel flags at 1; unlike the other handlers no sound plays, and wallNo
        // changes only when ObakeDisplay runs 0.18 s later.
        if (conect2.GetComponent<ItemManager>().panel1_In == 1 &&
            conect2.GetComponent<ItemManager>().panel2_In == 1 &&
            conect2.GetComponent<ItemManager>().panel3_In == 1)
        {
            if (t17open == 0)
            {
                // NoBack_In holds the back button off until ItemManager.PANEL clears it, once
                // AAObake_ari has granted item 24.
                Invoke("ObakeDisplay", 0.18f);
                NoBack_In = 1;
                t17open = 1;
                conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
            }
        }
    }

    /// <summary>
    /// Reached through Invoke by name from AButton_Pass_Open17; sets the key when it runs, not when
    /// the handler ran.
    /// </summary>
    private void ObakeDisplay()
    {
        wallNo = "OBAKETANAOPEN";
        Display();

    }


    //全部一回０！
    public void All()
    {
        // Zeroes the saved flags in memory only; Update writes these zeros to PlayerPrefs on its
        // next frame, so the save is reset too. Hat states, door, Back2_In and wallNo are left as
        // they are.
        t1open = 0;
        t2open = 0;
        t3open = 0;
        t4open = 0;
        t5open = 0;
        t6open = 0;
        t7open = 0;
        t8open = 0;
        t9open = 0;
        t10open = 0;
        t11open = 0;
        t12open = 0;
        t13open = 0;
        t14open = 0;
        t15open = 0;
        t16open = 0;
        t17open = 0;
        t18open = 0;
        t19open = 0;
        t20open = 0;
        t21open = 0;
        t22open = 0;
        t23open = 0;
        t24open = 0;
        t25open = 0;
        kakure_In = 0;
    }

    /// <summary>
    /// Order matters: flags are restored before the hats are derived from t3open, and the managers
    /// are found before Display and before the first Update reads conect2. A stored value other
    /// than 1 leaves a field at its Inspector value rather than forcing 0.
    /// </summary>
    private void Start()
    {
        //----セーブデータを読み込んで、数値化するよ---
        int t1savetypeint = PlayerPrefs.GetInt("KEY_T1OPEN", 0);
        // GetInt returns the default 0 for a missing key, so a first run leaves the flag as it is.
        if (t1savetypeint == 1)
        {
            t1open = 1;
        }

        int t2savetypeint = PlayerPrefs.GetInt("KEY_T2OPEN", 0);
        if (t2savetypeint == 1)
        {
            t2open = 1;
        }

        int t3savetypeint = PlayerPrefs.GetInt("KEY_T3OPEN", 0);
        if (t3savetypeint == 1)
        {
            t3open = 1;
        }

        int t4savetypeint = PlayerPrefs.GetInt("KEY_T4OPEN", 0);
        if (t4savetypeint == 1)
        {
            t4open = 1;
        }

        int t5savetypeint = PlayerPrefs.GetInt("KEY_T5OPEN", 0);
        if (t5savetypeint == 1)
        {
            t5open = 1;
        }

        int t6savetypeint = PlayerPrefs.GetInt("KEY_T6OPEN", 0);
        if (t6savetypeint == 1)
        {
            t6open = 1;
        }

        int t7savetypeint = PlayerPrefs.GetInt("KEY_T7OPEN", 0);
        if (t7savetypeint == 1)
        {
            t7open = 1;
        }

        int t8savetypeint = PlayerPrefs.GetInt("KEY_T8OPEN", 0);
        if (t8savetypeint == 1)
        {
            t8open = 1;
        }

        int t9savetypeint = PlayerPrefs.GetInt("KEY_T9OPEN", 0);
        if (t9savetypeint == 1)
        {
            t9open = 1;
        }

        int t10savetypeint = PlayerPrefs.GetInt("KEY_T10OPEN", 0);
        if (t10savetypeint == 1)
        {
            t10open = 1;
        }

        int t11savetypeint = PlayerPrefs.GetInt("KEY_T11OPEN", 0);
        if (t11savetypeint == 1)
        {
            t11open = 1;
        }

        int t12savetypeint = PlayerPrefs.GetInt("KEY_T12OPEN", 0);
        if (t12savetypeint == 1)
        {
            t12open = 1;
        }

        int t13savetypeint = PlayerPrefs.GetInt("KEY_T13OPEN", 0);
        if (t13savetypeint == 1)
        {
            t13open = 1;
        }

        int t14savetypeint = PlayerPrefs.GetInt("KEY_T14OPEN", 0);
        if (t14savetypeint == 1)
        {
            t14open = 1;
        }
        int t15savetypeint = PlayerPrefs.GetInt("KEY_T15OPEN", 0);
        if (t15savetypeint == 1)
        {
            t15open = 1;
        }
        int t16savetypeint = PlayerPrefs.GetInt("KEY_T16OPEN", 0);
        if (t16savetypeint == 1)
        {
            t16open = 1;
        }
        int t17savetypeint = PlayerPrefs.GetInt("KEY_T17OPEN", 0);
        if (t17savetypeint == 1)
        {
            t17open = 1;
        }
        int t18savetypeint = PlayerPrefs.GetInt("KEY_T18OPEN", 0);
        if (t18savetypeint == 1)
        {
            t18open = 1;
        }
        int t19savetypeint = PlayerPrefs.GetInt("KEY_T19OPEN", 0);
        if (t19savetypeint == 1)
        {
            t19open = 1;
        }
        int t20savetypeint = PlayerPrefs.GetInt("KEY_T20OPEN", 0);
        if (t20savetypeint == 1)
        {
            t20open = 1;
        }
        int t21savetypeint = PlayerPrefs.GetInt("KEY_T21OPEN", 0);
        if (t21savetypeint == 1)
        {
            t21open = 1;
        }
        int t22savetypeint = PlayerPrefs.GetInt("KEY_T22OPEN", 0);
        if (t22savetypeint == 1)
        {
            t22open = 1;
        }
        int t23savetypeint = PlayerPrefs.GetInt("KEY_T23OPEN", 0);
        if (t23savetypeint == 1)
        {
            t23open = 1;
        }
        int t24savetypeint = PlayerPrefs.GetInt("KEY_T24OPEN", 0);
        if (t24savetypeint == 1)
        {
            t24open = 1;
        }
        int t25savetypeint = PlayerPrefs.GetInt("KEY_T25OPEN", 0);
        if (t25savetypeint == 1)
        {
            t25open = 1;
        }

        int kakuresavetypeint = PlayerPrefs.GetInt("KEY_KAKURE", 0);
        if (kakuresavetypeint == 1)
        {
            kakure_In = 1;
        }



        //-----
        audioSource = this.gameObject.GetComponent<AudioSource>();

        // Find looks up active objects by name; the handlers then call GetComponent on these
        // objects on each use.
        conect = GameObject.Find("SikakeManager");
        conect2 = GameObject.Find("ItemManager");
        conect3 = GameObject.Find("ButtonPassManager");

        wallNo = "WALL_FRONT";//canvas:moveが0（中央）になる場所
        Display();

        //---引き戸が開いていたら、帽子の数値を合わせるよ---
        if (t3open == 1)
        {
            // Hat states are not saved: an open door puts them at the solving combination 2, 2, 1,
            // otherwise all start at 0.
            bousi1_In = 2;
            bousi2_In = 2;
            bousi3_In = 1;
        }
        else
        {
            bousi1_In = 0;
            bousi2_In = 0;
            bousi3_In = 0;
        }
    }

    // Update is called once per frame
    void Update()
    {


        // Each marker is moved every frame to x 0 on its one view and to x 2000 elsewhere, so it
        // follows wallNo without any handler touching it.
        if (wallNo == "KUMONOSU")
        {
            Pkira_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            Pkira_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }


        if (wallNo == "NWALL_FRONT")
        {
            PKiri1_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PKiri1_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }

        if (wallNo == "NWALL_BACK")
        {
            PKiri2_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PKiri2_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }

        if (wallNo == "NWALL_LEFT")
        {
            PKiri3_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PKiri3_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }

        if (wallNo == "NWALL_RIGHT")
        {
            PKiri4_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PKiri4_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }

        if (wallNo == "OBAKETANAOPEN")
        {
            PObake_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PObake_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }

        if (wallNo == "LAMP")
        {
            PRantan_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PRantan_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "LAMP1")
        {
            PRantan1_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PRantan1_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "LAMP2")
        {
            PRantan2_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PRantan2_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "LAMP3")
        {
            PRantan3_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PRantan3_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }



        //---セーブ内容を記録する---

        PlayerPrefs.SetInt("KEY_T1OPEN", t1open);
        // Writes all 25 flags and kakure_In every frame; in this class it is the only place these
        // fields reach PlayerPrefs.
        PlayerPrefs.SetInt("KEY_T2OPEN", t2open);
        PlayerPrefs.SetInt("KEY_T3OPEN", t3open);
        PlayerPrefs.SetInt("KEY_T4OPEN", t4open);
        PlayerPrefs.SetInt("KEY_T5OPEN", t5open);
        PlayerPrefs.SetInt("KEY_T6OPEN", t6open);
        PlayerPrefs.SetInt("KEY_T7OPEN", t7open);
        PlayerPrefs.SetInt("KEY_T8OPEN", t8open);
        PlayerPrefs.SetInt("KEY_T9OPEN", t9open);
        PlayerPrefs.SetInt("KEY_T10OPEN", t10open);
        PlayerPrefs.SetInt("KEY_T11OPEN", t11open);
        PlayerPrefs.SetInt("KEY_T12OPEN", t12open);
        PlayerPrefs.SetInt("KEY_T13OPEN", t13open);
        PlayerPrefs.SetInt("KEY_T14OPEN", t14open);
        PlayerPrefs.SetInt("KEY_T15OPEN", t15open);
        PlayerPrefs.SetInt("KEY_T16OPEN", t16open);
        PlayerPrefs.SetInt("KEY_T17OPEN", t17open);
        PlayerPrefs.SetInt("KEY_T18OPEN", t18open);
        PlayerPrefs.SetInt("KEY_T19OPEN", t19open);
        PlayerPrefs.SetInt("KEY_T20OPEN", t20open);
        PlayerPrefs.SetInt("KEY_T21OPEN", t21open);
        PlayerPrefs.SetInt("KEY_T22OPEN", t22open);
        PlayerPrefs.SetInt("KEY_T23OPEN", t23open);
        PlayerPrefs.SetInt("KEY_T24OPEN", t24open);
        PlayerPrefs.SetInt("KEY_T25OPEN", t25open);

        PlayerPrefs.SetInt("KEY_KAKURE", kakure_In);



        // The twelve rotation views leave LeftRightBack at x 0; every close-up shifts it to x
        // -500.
        if (wallNo == "WALL_FRONT" || wallNo == "WALL_RIGHT" || wallNo == "WALL_BACK" || wallNo == "WALL_LEFT" ||
            wallNo == "NWALL_FRONT" || wallNo == "NWALL_RIGHT" || wallNo == "NWALL_BACK" || wallNo == "NWALL_LEFT" ||
            wallNo == "DROOM1" || wallNo == "DROOM2" || wallNo == "DROOM3" || wallNo == "DROOM4")
        {
            LeftRightBack.transform.localPosition = new Vector3(0, -170, 0);
        }
        else
        {
            LeftRightBack.transform.localPosition = new Vector3(-500, -170, 0);
        }

        // Exactly one of BGM and BGM2 is active at a time, chosen by BGM_In.
        if (BGM_In == 0)
        {
            BGM.SetActive(true);
        }
        else
        {
            BGM.SetActive(false);
        }

        if (BGM_In == 0)
        {
            BGM2.SetActive(false);
        }
        else
        {
            BGM2.SetActive(true);
        }



        // The two holds are OR-ed, so during the T3 sequence No_Back stays active while either its
        // own hold or a fade's hold is on.
        if (NoBack_In == 1 || NoBack2_In == 1)
        {
            No_Back.SetActive(true);
        }
        else
        {
            No_Back.SetActive(false);
        }

        // Works with the position set earlier this frame: Pkira_Go is at x 0 only on KUMONOSU and
        // active only while haveItem6 is 0.
        if (conect2.GetComponent<ItemManager>().haveItem6 == 0)
        {
            Pkira_Go.SetActive(true);
        }
        else
        {
            Pkira_Go.SetActive(false);
        }

        // Hat sprites follow the states every frame; a value outside the handled range leaves the
        // previous sprite.
        if (bousi1_In == 0)
        {
            Bousi1_Go.GetComponent<Image>().sprite = Bousi1_Sp[0];
            Bousi1Hiki_Go.GetComponent<Image>().sprite = Bousi1Hiki_Sp[0];
        }
        else if (bousi1_In == 1)
        {
            Bousi1_Go.GetComponent<Image>().sprite = Bousi1_Sp[1];
            Bousi1Hiki_Go.GetComponent<Image>().sprite = Bousi1Hiki_Sp[1];
        }
        else if (bousi1_In == 2)
        {
            Bousi1_Go.GetComponent<Image>().sprite = Bousi1_Sp[2];
            Bousi1Hiki_Go.GetComponent<Image>().sprite = Bousi1Hiki_Sp[2];
        }

        if (bousi2_In == 0)
        {
            Bousi2_Go.GetComponent<Image>().sprite = Bousi2_Sp[0];
            Bousi2Hiki_Go.GetComponent<Image>().sprite = Bousi2Hiki_Sp[0];
        }
        else if (bousi2_In == 1)
        {
            Bousi2_Go.GetComponent<Image>().sprite = Bousi2_Sp[1];
            Bousi2Hiki_Go.GetComponent<Image>().sprite = Bousi2Hiki_Sp[1];
        }
        else if (bousi2_In == 2)
        {
            Bousi2_Go.GetComponent<Image>().sprite = Bousi2_Sp[2];
            Bousi2Hiki_Go.GetComponent<Image>().sprite = Bousi2Hiki_Sp[2];
        }

        if (bousi3_In == 0)
        {
            Bousi3_Go.GetComponent<Image>().sprite = Bousi3_Sp[0];
            Bousi3Hiki_Go.GetComponent<Image>().sprite = Bousi3Hiki_Sp[0];
        }
        else if (bousi3_In == 1)
        {
            Bousi3_Go.GetComponent<Image>().sprite = Bousi3_Sp[1];
            Bousi3Hiki_Go.GetComponent<Image>().sprite = Bousi3Hiki_Sp[1];
        }
        else if (bousi3_In == 2)
        {
            Bousi3_Go.GetComponent<Image>().sprite = Bousi3_Sp[2];
            Bousi3Hiki_Go.GetComponent<Image>().sprite = Bousi3Hiki_Sp[2];
        }
        else if (bousi3_In == 3)
        {
            Bousi3_Go.GetComponent<Image>().sprite = Bousi3_Sp[3];
            Bousi3Hiki_Go.GetComponent<Image>().sprite = Bousi3Hiki_Sp[3];

        }


        // Obakepanel_Go mirrors t16open, so it reappears after a restart once the flag is loaded.
        if (t16open == 1)
        {
            Obakepanel_Go.SetActive(true);
        }
        else
        {
            Obakepanel_Go.SetActive(false);
        }

        // The three Katen objects mirror t9open together.
        if (t9open == 1)
        {
            Katen1_Go.SetActive(true);
            Katen2_Go.SetActive(true);
            Katen3_Go.SetActive(true);


        }
        else
        {
            Katen1_Go.SetActive(false);
            Katen2_Go.SetActive(false);
            Katen3_Go.SetActive(false);
        }


        // Hidden once ItemManager.haveItem24 is 1, which AApushButton_Door also needs.
        if (conect2.GetComponent<ItemManager>().haveItem24 == 0)
        {
            PObake_Go.SetActive(true);


        }
        else
        {
            PObake_Go.SetActive(false);
        }

    }
    //-------


    public void AGi_Oto()
    {
        audioSource.PlayOneShot(Gi_Oto);

    }

    public void AAADroom()
    {
        // Shows the press image and takes NoBack_In; DROOM runs 0.18 s later to show DROOM1, hide
        // the image and release the hold.
        audioSource.PlayOneShot(push1);
        Invoke("DROOM", 0.18f);
        DenkiPush_Go.SetActive(true);
        NoBack_In = 1;
    }


    private void DROOM()
    {
        wallNo = "DROOM1";
        Display();
        DenkiPush_Go.SetActive(false);
        NoBack_In = 0;
    }




    public void AAABousi1_a()
    {
        // Each hat has one opener per state; of AAABousi1_a, _b and _c only the one matching
        // bousi1_In shows its object. Once t3open is 1 none of them act, which fixes the hats at
        // their solved states.
        if (bousi1_In == 0)
        {
            if (t3open == 0)
            {
                Bousi1_1_Go.SetActive(true);
            }
        }
    }

    public void AAABousi1_b()
    {
        if (bousi1_In == 1)
        {
            if (t3open == 0)
            {
                Bousi1_2_Go.SetActive(true);
            }
        }
    }

    public void AAABousi1_c()
    {
        if (bousi1_In == 2)
        {
            if (t3open == 0)
            {
                Bousi1_3_Go.SetActive(true);
            }
        }
    }

    public void AAABousi2_a()
    {
        if (bousi2_In == 0)
        {
            if (t3open == 0)
            {
                Bousi2_1_Go.SetActive(true);
            }
        }
    }

    public void AAABousi2_b()
    {
        if (bousi2_In == 1)
        {
            if (t3open == 0)
            {
                Bousi2_2_Go.SetActive(true);
            }
        }
    }

    public void AAABousi2_c()
    {
        if (bousi2_In == 2)
        {
            if (t3open == 0)
            {
                Bousi2_3_Go.SetActive(true);
            }
        }
    }

    public void AAABousi3_a()
    {
        if (bousi3_In == 0)
        {
            if (t3open == 0)
            {
                Bousi3_1_Go.SetActive(true);
            }
        }
    }

    public void AAABousi3_b()
    {
        if (bousi3_In == 1)
        {
            if (t3open == 0)
            {
                Bousi3_2_Go.SetActive(true);
            }
        }
    }

    public void AAABousi3_c()
    {
        if (bousi3_In == 2)
        {
            if (t3open == 0)
            {
                Bousi3_3_Go.SetActive(true);
            }
        }
    }

    public void AAABousi3_d()
    {
        if (bousi3_In == 3)
        {
            if (t3open == 0)
            {
                Bousi3_4_Go.SetActive(true);
            }
        }
    }

    public void AAABousi1_1()
    {

        // Choosing a state hides all of hat 1's selector objects, whichever one was opened.
        bousi1_In = 0;
        Bousi1_1_Go.SetActive(false);
        Bousi1_2_Go.SetActive(false);
        Bousi1_3_Go.SetActive(false);
    }

    public void AAABousi1_2()
    {

        bousi1_In = 1;
        Bousi1_1_Go.SetActive(false);
        Bousi1_2_Go.SetActive(false);
        Bousi1_3_Go.SetActive(false);
    }

    public void AAABousi1_3()
    {

        bousi1_In = 2;
        Bousi1_1_Go.SetActive(false);
        Bousi1_2_Go.SetActive(false);
        Bousi1_3_Go.SetActive(false);
    }

    public void AAABousi2_1()
    {

        bousi2_In = 0;
        Bousi2_1_Go.SetActive(false);
        Bousi2_2_Go.SetActive(false);
        Bousi2_3_Go.SetActive(false);
    }

    public void AAABousi2_2()
    {

        bousi2_In = 1;
        Bousi2_1_Go.SetActive(false);
        Bousi2_2_Go.SetActive(false);
        Bousi2_3_Go.SetActive(false);
    }

    public void AAABousi2_3()
    {

        bousi2_In = 2;
        Bousi2_1_Go.SetActive(false);
        Bousi2_2_Go.SetActive(false);
        Bousi2_3_Go.SetActive(false);
    }

    public void AAABousi3_1()
    {

        // Hat 3 has four selector objects and four states, so each of its choosers hides all four.
        bousi3_In = 0;
        Bousi3_1_Go.SetActive(false);
        Bousi3_2_Go.SetActive(false);
        Bousi3_3_Go.SetActive(false);
        Bousi3_4_Go.SetActive(false);
    }

    public void AAABousi3_2()
    {

        bousi3_In = 1;
        Bousi3_1_Go.SetActive(false);
        Bousi3_2_Go.SetActive(false);
        Bousi3_3_Go.SetActive(false);
        Bousi3_4_Go.SetActive(false);
    }

    public void AAABousi3_3()
    {

        bousi3_In = 2;
        Bousi3_1_Go.SetActive(false);
        Bousi3_2_Go.SetActive(false);
        Bousi3_3_Go.SetActive(false);
        Bousi3_4_Go.SetActive(false);
    }

    public void AAABousi3_4()
    {

        bousi3_In = 3;
        Bousi3_1_Go.SetActive(false);
        Bousi3_2_Go.SetActive(false);
        Bousi3_3_Go.SetActive(false);
        Bousi3_4_Go.SetActive(false);
    }

    public void AAABack2()
    {
        // Only sets the flag; it takes effect on the next PushButtonBack from one of the six
        // two-parent views.
        Back2_In = 1;
    }

    //---人の扉〆引き戸

    public void AButton_Move()
    {
        // Plays the open sound now and runs MOVE_1 0.18 s later; MOVE_1 to MOVE_5 then step
        // DoorMove_Go through sprites 1 to 5 at 0.2 s intervals, ending on sprite 5 about 0.18 + 4
        // × 0.2 = 0.98 s after the call.
        audioSource.PlayOneShot(open);
        Invoke("MOVE_1", 0.18f);
    }


    private void MOVE_1()
    {
        // Uses wallNo as it is when MOVE_1 runs, so the key is set by the caller beforehand.
        Display();
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[1];
        Invoke("MOVE_2", 0.2f);
        audioSource.PlayOneShot(Gi_Oto);
    }

    private void MOVE_2()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[2];
        Invoke("MOVE_3", 0.2f);
    }

    private void MOVE_3()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[3];
        Invoke("MOVE_4", 0.2f);
    }

    private void MOVE_4()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[4];
        Invoke("MOVE_5", 0.2f);
    }

    private void MOVE_5()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[5];
    }


    public void AAPush_Book1_1()
    {
        // Compares sprite references in order and moves one page forward; page 9 wraps to 0. If
        // the sprite matches no entry nothing changes, but the sound still plays.
        if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[0])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[1];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[1])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[2];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[2])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[3];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[3])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[4];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[4])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[5];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[5])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[6];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[6])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[7];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[7])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[8];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[8])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[9];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[9])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[0];
        }
        audioSource.PlayOneShot(book_Oto);

    }

    public void AAPush_Book1_2()
    {
        // Moves one page back; page 0 wraps to 9. As in the forward handler, an unknown sprite is
        // left alone while the sound plays.
        if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[0])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[9];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[1])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[0];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[2])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[1];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[3])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[2];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[4])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[3];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[5])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[4];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[6])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[5];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[7])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[6];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[8])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[7];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[9])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[8];
        }
        audioSource.PlayOneShot(book_Oto);
    }

    public void AApushButton_Door()//最後の白いドアチェック用
    {
        // Two presses are needed: the first, with haveItem24 1, item_Flame_Set 4 and door 0, only
        // sets door and plays lastunlock; a later press with door 1 starts the clear sequence.
        // With door 0 and the conditions unmet nothing happens.
        if (conect2.GetComponent<ItemManager>().haveItem24 == 1 && conect2.GetComponent<ItemManager>().item_Flame_Set == 4 && door == 0)//ドクロフレームSetしてたら開くよ
        {
            door = 1;
            audioSource.PlayOneShot(lastunlock);
        }
        else if (door == 1)
        {
            // Clear sequence timing: fade-out now, CLEAR_Display at 4.5 s, congratulation at 8.5 s
            // and OPENURL_Gamen at 12.5 s after the press.
            Clear_fadeout.SetActive(true);
            Invoke("CLEAR_Display", 4.5f);
            audioSource.PlayOneShot(tetugousi_Oto);
        }
    }

    public void CLEAR_Display()
    {
        // Moves Title_Clear to x 500 and starts the fade-in, then schedules congratulation 4 s
        // later.
        Title_Clear.transform.localPosition = new Vector3(500, 0, 0);
        Clear_fadein.SetActive(true);
        Invoke("congratulation", 4f);
    }

    public void congratulation()
    {
        Congratulation.SetActive(true);
        Invoke("OPENURL", 4f);
    }

    public void OPENURL()
    {
        OPENURL_Gamen.SetActive(true);
    }

    public void AAPush_Another()
    {
        // Loads the scene by name, so the name must match a scene in the build.
        SceneManager.LoadScene("TitleScene");
    }

    public void AAPush_Review()
    {
        // Opens a fixed store page address through the platform's URL handler.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.pelbero.Halloween");
    }


    public void AABgmOnOff()
    {
        // Toggles between 0 and 1; any nonzero value becomes 0.
        if (BGM_In == 0)
        {
            BGM_In = 1;
        }
        else
        {
            BGM_In = 0;
        }
    }



    public void PushButtonRight()
    {




        // Right turns FRONT to RIGHT to BACK to LEFT to FRONT within each group of four; a
        // close-up matches nothing, and Display only re-applies the current view.
        if (wallNo == "WALL_FRONT") { wallNo = "WALL_RIGHT"; }
        else if (wallNo == "WALL_RIGHT") { wallNo = "WALL_BACK"; }
        else if (wallNo == "WALL_BACK") { wallNo = "WALL_LEFT"; }
        else if (wallNo == "WALL_LEFT") { wallNo = "WALL_FRONT"; }

        else if (wallNo == "NWALL_FRONT") { wallNo = "NWALL_RIGHT"; }
        else if (wallNo == "NWALL_RIGHT") { wallNo = "NWALL_BACK"; }
        else if (wallNo == "NWALL_BACK") { wallNo = "NWALL_LEFT"; }
        else if (wallNo == "NWALL_LEFT") { wallNo = "NWALL_FRONT"; }


        else if (wallNo == "DROOM1") { wallNo = "DROOM2"; }
        else if (wallNo == "DROOM2") { wallNo = "DROOM3"; }
        else if (wallNo == "DROOM3") { wallNo = "DROOM4"; }
        else if (wallNo == "DROOM4") { wallNo = "DROOM1"; }




        Display();


    }

    public void PushButtonLeft()
    {


        // The reverse of PushButtonRight within each group of four, with the same no-op for
        // close-ups.
        if (wallNo == "WALL_FRONT") { wallNo = "WALL_LEFT"; }
        else if (wallNo == "WALL_RIGHT") { wallNo = "WALL_FRONT"; }
        else if (wallNo == "WALL_BACK") { wallNo = "WALL_RIGHT"; }
        else if (wallNo == "WALL_LEFT") { wallNo = "WALL_BACK"; }

        else if (wallNo == "NWALL_FRONT") { wallNo = "NWALL_LEFT"; }
        else if (wallNo == "NWALL_RIGHT") { wallNo = "NWALL_FRONT"; }
        else if (wallNo == "NWALL_BACK") { wallNo = "NWALL_RIGHT"; }
        else if (wallNo == "NWALL_LEFT") { wallNo = "NWALL_BACK"; }

        else if (wallNo == "DROOM1") { wallNo = "DROOM4"; }
        else if (wallNo == "DROOM2") { wallNo = "DROOM1"; }
        else if (wallNo == "DROOM3") { wallNo = "DROOM2"; }
        else if (wallNo == "DROOM4") { wallNo = "DROOM3"; }

        Display();

    }







    /// <summary>
    /// Starts a ping-pong fade: sprites 0 to 13 and back to 0, one step every 0.02 s, 26 delays in
    /// all, about 0.52 s. NoBack_In is held from here until FADE_26, and the view change happens at
    /// the peak in FADE_13.
    /// </summary>
    public void AAAFADE_0()
    {
        NoBack_In = 1;
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[0];
        // Each step reaches the next through Invoke by name, so renaming a FADE_ method means
        // changing the string in the step before it.
        Invoke("FADE_1", 0.02f);
    }

    private void FADE_1()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[1];
        Invoke("FADE_2", 0.02f);
    }

    private void FADE_2()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[2];
        Invoke("FADE_3", 0.02f);
    }

    private void FADE_3()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[3];
        Invoke("FADE_4", 0.02f);
    }

    private void FADE_4()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[4];
        Invoke("FADE_5", 0.02f);
    }

    private void FADE_5()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[5];
        Invoke("FADE_6", 0.02f);
    }

    private void FADE_6()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[6];
        Invoke("FADE_7", 0.02f);
    }

    private void FADE_7()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[7];
        Invoke("FADE_8", 0.02f);
    }

    private void FADE_8()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[8];
        Invoke("FADE_9", 0.02f);
    }

    private void FADE_9()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[9];
        Invoke("FADE_10", 0.02f);
    }

    private void FADE_10()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[10];
        Invoke("FADE_11", 0.02f);
    }

    private void FADE_11()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[11];
        Invoke("FADE_12", 0.02f);
    }

    private void FADE_12()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[12];
        Invoke("FADE_13", 0.02f);
    }

    private void FADE_13()
    {
        // At full cover the key is remapped: BOUTANA1 to BOUTANA3 go to BOUPASS, BOUPASS goes to
        // the shelf chosen by bousip_In, NWALL_BACK goes to WALL_BACK and WALL_FRONT to
        // NWALL_FRONT; any other key just redisplays. Example: after AAPushButtonBoutana3 sets
        // bousip_In 2, fading from BOUPASS lands on BOUTANA3.
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[13];
        Invoke("FADE_14", 0.02f);
        //---部屋の中に移動したら---
        if (wallNo == "BOUTANA1" || wallNo == "BOUTANA2" || wallNo == "BOUTANA3")
        {
            wallNo = "BOUPASS";//wallno変更
        }
        else if (wallNo == "BOUPASS" && bousip_In == 0)
        {
            // A bousip_In outside 0 to 2 matches none of the BOUPASS branches, so BOUPASS stays.
            wallNo = "BOUTANA1";
        }
        else if (wallNo == "BOUPASS" && bousip_In == 1)
        {
            wallNo = "BOUTANA2";
        }
        else if (wallNo == "BOUPASS" && bousip_In == 2)
        {
            wallNo = "BOUTANA3";
        }

        //---部屋の引き戸の穴に移動したら---

        else if (wallNo == "NWALL_BACK")
        {
            wallNo = "WALL_BACK";
        }
        else if (wallNo == "WALL_FRONT")
        {
            wallNo = "NWALL_FRONT";
        }
        Display();


    }

    private void FADE_14()
    {
        // The return half reuses frames 12 down to 0, so frame 13 is shown only once.
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[12];
        Invoke("FADE_15", 0.02f);
    }

    private void FADE_15()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[11];
        Invoke("FADE_16", 0.02f);
    }

    private void FADE_16()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[10];
        Invoke("FADE_17", 0.02f);
    }

    private void FADE_17()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[9];
        Invoke("FADE_18", 0.02f);
    }

    private void FADE_18()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[8];
        Invoke("FADE_19", 0.02f);
    }

    private void FADE_19()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[7];
        Invoke("FADE_20", 0.02f);
    }

    private void FADE_20()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[6];
        Invoke("FADE_21", 0.02f);
    }

    private void FADE_21()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[5];
        Invoke("FADE_22", 0.02f);
    }

    private void FADE_22()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[4];
        Invoke("FADE_23", 0.02f);
    }

    private void FADE_23()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[3];
        Invoke("FADE_24", 0.02f);
    }

    private void FADE_24()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[2];
        Invoke("FADE_25", 0.02f);
    }

    private void FADE_25()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[1];
        Invoke("FADE_26", 0.02f);
    }

    private void FADE_26()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[0];
        // Releases the hold taken in AAAFADE_0.
        NoBack_In = 0;
    }
    //----部屋の中から出る時のフェード
    public void AAAFADE2_0()
    {
        // Same timing as AAAFADE_0 but on Fade2_Go, and FADE2_13 does not remap wallNo: the view
        // shown is whatever key wallNo holds when FADE2_13 runs, about 0.26 s after this call.
        NoBack_In = 1;
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[0];
        Invoke("FADE2_1", 0.02f);
    }

    private void FADE2_1()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[1];
        Invoke("FADE2_2", 0.02f);
    }

    private void FADE2_2()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[2];
        Invoke("FADE2_3", 0.02f);
    }

    private void FADE2_3()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[3];
        Invoke("FADE2_4", 0.02f);
    }

    private void FADE2_4()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[4];
        Invoke("FADE2_5", 0.02f);
    }

    private void FADE2_5()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[5];
        Invoke("FADE2_6", 0.02f);
    }

    private void FADE2_6()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[6];
        Invoke("FADE2_7", 0.02f);
    }

    private void FADE2_7()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[7];
        Invoke("FADE2_8", 0.02f);
    }

    private void FADE2_8()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[8];
        Invoke("FADE2_9", 0.02f);
    }

    private void FADE2_9()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[9];
        Invoke("FADE2_10", 0.02f);
    }

    private void FADE2_10()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[10];
        Invoke("FADE2_11", 0.02f);
    }

    private void FADE2_11()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[11];
        Invoke("FADE2_12", 0.02f);
    }

    private void FADE2_12()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[12];
        Invoke("FADE2_13", 0.02f);
    }

    private void FADE2_13()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[13];
        Invoke("FADE2_14", 0.02f);
        // Display at full cover, so the jump to the new view is hidden behind the fade.
        Display();
    }

    private void FADE2_14()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[12];
        Invoke("FADE2_15", 0.02f);
    }

    private void FADE2_15()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[11];
        Invoke("FADE2_16", 0.02f);
    }

    private void FADE2_16()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[10];
        Invoke("FADE2_17", 0.02f);
    }

    private void FADE2_17()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[9];
        Invoke("FADE2_18", 0.02f);
    }

    private void FADE2_18()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[8];
        Invoke("FADE2_19", 0.02f);
    }

    private void FADE2_19()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[7];
        Invoke("FADE2_20", 0.02f);
    }

    private void FADE2_20()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[6];
        Invoke("FADE2_21", 0.02f);
    }

    private void FADE2_21()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[5];
        Invoke("FADE2_22", 0.02f);
    }

    private void FADE2_22()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[4];
        Invoke("FADE2_23", 0.02f);
    }

    private void FADE2_23()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[3];
        Invoke("FADE2_24", 0.02f);
    }

    private void FADE2_24()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[2];
        Invoke("FADE2_25", 0.02f);
    }

    private void FADE2_25()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[1];
        Invoke("FADE2_26", 0.02f);
    }

    private void FADE2_26()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[0];
        // Releases the hold taken in AAAFADE2_0.
        NoBack_In = 0;
    }


}
