/*
 * Keeps a three-tier inventory of thirty items in ten slots, plus a set of 0/1 puzzle flags, and
 * mirrors all of it onto UI images and scene objects. Start reads every item and flag from
 * PlayerPrefs, and Save writes them back under the same keys. UI buttons call three groups of
 * methods: the Push_ItemNGet methods mark an item as held, the PushItemNsentaku methods pick a
 * slot into item_Flame_Set, and the A*_ari methods turn a flag on when the right slot is picked.
 * Update rebuilds every icon, marker, ghost sprite and scene toggle from those fields on each
 * frame, so the methods only have to change fields. The object found as "MoveManager" shares its
 * t7open, t9open, t16open, door and NoBack_In fields with this class.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemManager : MonoBehaviour {

	/// <summary>
	/// Update turns each of these objects off while its matching haveItem field equals 1 and on for
	/// any other value. Items 11, 17 and 23 each have extra objects that are toggled together with
	/// the first one.
	/// </summary>
	public GameObject Item1_Ari, Item2_Ari, Item3_Ari, Item4_Ari, Item5_Ari, Item6_Ari, Item7_Ari, Item8_Ari, Item9_Ari, Item10_Ari, Item11_Ari, Item11_Ari2, Item11_Ari3,
	Item12_Ari, Item13_Ari, Item14_Ari, Item15_Ari, Item16_Ari, Item17_Ari, Item17_Ari2, Item18_Ari, Item19_Ari, Item20_Ari, Item21_Ari, Item22_Ari, Item23_Ari, Item23_Ari2,
	Item24_Ari, Item25_Ari, Item26_Ari, Item27_Ari, Item28_Ari, Item29_Ari, Item30_Ari;
	/// <summary>
	/// haveItem1–10 are the first tier of slots 1–10, haveItem11–20 the second tier of slots 1–10,
	/// and haveItem21–30 the third tier. For example, haveItem16 is slot 6 tier two, so Update
	/// shows item6[2] for it, or item6[4] or item6[3] depending on the kama flags. This file only
	/// ever assigns 0 or 1, but Update also tests haveItem1 == 2.
	/// </summary>
	public int haveItem1 = 0;
	public int haveItem2 = 0;
	public int haveItem3 = 0;
	public int haveItem4 = 0;
	public int haveItem5 = 0;
	public int haveItem6 = 0;
	public int haveItem7 = 0;
	public int haveItem8 = 0;
	public int haveItem9 = 0;
	public int haveItem10 = 0;
	public int haveItem11 = 0;
	public int haveItem12 = 0;
	public int haveItem13 = 0;
	public int haveItem14 = 0;
	public int haveItem15 = 0;
	public int haveItem16 = 0;
	public int haveItem17 = 0;
	public int haveItem18 = 0;
	public int haveItem19 = 0;
	public int haveItem20 = 0;
	public int haveItem21 = 0;
	public int haveItem22 = 0;
	public int haveItem23 = 0;
	public int haveItem24 = 0;
	public int haveItem25 = 0;
	public int haveItem26 = 0;
	public int haveItem27 = 0;
	public int haveItem28 = 0;
	public int haveItem29 = 0;
	public int haveItem30 = 0;
	
	// フィックスしたの表
	public int houki_In, tanaopen_In, tanaopen2_In, key_In, key2_In, candle_In, fire_In, fire2_In, water_In, water2_In, yogore_In, totte_In, totte2_In, tama_In, tama2_In, tama3_In,
	tama4_In, panel1_In, panel2_In, panel3_In, panel2_1_In, panel2_2_In, panel2_3_In, rakugaki_In, nezi_In, nezi2_In, wine_In, penti_In, kami_In, driva_In, milk_In,
	kama1_In, kama2_In, kama3_In, NoBack_In;
	// ここまで
	
	public GameObject Kama_Go, Houki_Go, HoukiHiki_Go, Milk_Go, Rakugaki_Go, Totte_Go, TotteHiki_Go, Totte2_Go, Totte2Hiki_Go, Wine_Go, WineHiki_Go, Penti_Go, PentiHiki_Go, Fire_Go,
	FireHiki_Go, Fire2_Go, Fire2Hiki_Go, Yogore_Go, YogoreHiki_Go, Tama_Go, TamaHiki_Go, Tama2_Go, Tama2Hiki_Go, Tama3_Go, Tama3Hiki_Go, Tama4_Go, Panel1_Go, Panel1Hiki_Go,
	Panel2_Go, Panel2Hiki_Go, Panel3_Go, Panel3Hiki_Go, Panel2_1_Go, Panel2_1Hiki_Go, Panel2_2_Go, Panel2_2Hiki_Go, Panel2_3_Go, Panel2_3Hiki_Go, Nezi_Go, Kaede1_Go, Kaede2_Go;
	
	// お化け合わせについて
	public GameObject[] Obake_Go = new GameObject[4];
	/// <summary>
	/// Holds one code per ghost image in Obake_Go. 0 is empty, and 1–4 mean that item 12, 15, 17 or
	/// 19 was applied by Obake_Change. Start, Save and All never touch these codes, so they begin
	/// at 0 on every load. Update uses them to pick the ghost sprites and to drive Item_Kesi slots
	/// 1, 4, 6 and 8.
	/// </summary>
	public int[] Obake_In = new int [4];
	// ここまで
	
	[SerializeField]
	public GameObject[] Item_Kesi = new GameObject[10];
	
	/// <summary>
	/// 0 means no slot is picked and 1–10 name the picked slot. Slots 1–5 form the top row and 6–10
	/// the bottom row (see Flame_Display). Most A*_ari methods require one particular value here
	/// and set it back to 0 once they succeed.
	/// </summary>
	public int item_Flame_Set = 0;
	/// <summary>
	/// Each icon carries an Image. Its sprite is compared against itemN[0] to decide whether the
	/// slot can be picked.
	/// </summary>
	public GameObject Item1_Icon, Item2_Icon, Item3_Icon, Item4_Icon, Item5_Icon, Item6_Icon, Item7_Icon, Item8_Icon, Item9_Icon, Item10_Icon;
	/// <summary>
	/// Item_Panel sits at (0,40) while shown and at (-500,0) while hidden. About_Item shows the
	/// description sprite, and About_Item_Modori is active only while the panel is out.
	/// </summary>
	public GameObject Item_Flame, Item_Panel, About_Item, About_Item_Modori;
	
	/// <summary>
	/// Index layout for item1–item10: [0] is the empty slot, [1], [2] and [3] are tiers one to
	/// three, and [4] is an extra variant used by slots 1, 6 and 8. Kama_Sp has one entry for each
	/// combination of kama1_In and kama2_In.
	/// </summary>
	public Sprite[] item1 = new Sprite[5], item2 =new Sprite[5], item3 = new Sprite[5],
	item4 = new Sprite[5], item5 = new Sprite[5], item6 = new Sprite[5], item7 = new Sprite[5],
	item8 = new Sprite[5], item9 = new Sprite[5], item10 = new Sprite[5], Kama_Sp = new Sprite[4];
	
	// スプライトが変化する
	public Sprite[] Obake1_Sp = new Sprite[5], Obake2_Sp = new Sprite[5], Obake3_Sp = new Sprite[5], Obake4_Sp = new Sprite[5];
	// ここまで
	
	public Sprite[] about_Item = new Sprite[40];
    
    /// <summary>
    /// Start fills these fields by object name. Update and several methods read the MoveManager
    /// component through conect, so Start must have run and found that object first.
    /// </summary>
    public GameObject conect, conect2, conect3;

	/// <summary>
	/// Taken from this same GameObject in Start. Every PlayOneShot call goes through it, so the
	/// object needs an AudioSource component.
	/// </summary>
	private AudioSource audioSource;

	public AudioClip ItemGet, unlock, open, push1, push2, fire_Oto, water_Oto, tuti_Oto, Enpitu_Oto, yogore_Oto, wine_Oto, Kami_Oto, Haku_Oto;
	
	/// <summary>
	/// All resets every saved item and puzzle flag to 0 and writes them out. It leaves NoBack_In
	/// and the ghost codes unchanged.
	/// </summary>
	public void All () {
		// Only the in-memory fields change here before Save writes them out. The icons, markers
		// and scene objects catch up on the next Update, which derives everything from these
		// fields. item_Flame_Set and Obake_In are left as they are.
		haveItem1 = 0;
		haveItem2 = 0;
		haveItem3 = 0;
		haveItem4 = 0;
		haveItem5 = 0;
		haveItem6 = 0;
		haveItem7 = 0;
		haveItem8 = 0;
		haveItem9 = 0;
		haveItem10 = 0;
		haveItem11 = 0;
		haveItem12 = 0;
		haveItem13 = 0;
		haveItem14 = 0;
		haveItem15 = 0;
		haveItem16 = 0;
		haveItem17 = 0;
		haveItem18 = 0;
		haveItem19 = 0;
		haveItem20 = 0;
		haveItem21 = 0;
		haveItem22 = 0;
		haveItem23 = 0;
		haveItem24 = 0;
		haveItem25 = 0;
		haveItem26 = 0;
		haveItem27 = 0;
		haveItem28 = 0;
		haveItem29 = 0;
		haveItem30 = 0;
		tanaopen_In = 0;
		tanaopen2_In = 0;
		key_In = 0;
		key2_In = 0;
		fire_In = 0;
		fire2_In = 0;
		water_In = 0;
		water2_In = 0;
		yogore_In = 0;
		totte_In = 0;
		totte2_In = 0;
		candle_In = 0;
		tama_In = 0;
		tama2_In = 0;
		tama3_In = 0;
		tama4_In = 0;
		panel1_In = 0;
		panel2_In = 0;
		panel3_In = 0;
		panel2_1_In = 0;
		panel2_2_In = 0;
		panel2_3_In = 0;
		rakugaki_In = 0;
		nezi_In = 0;
		nezi2_In = 0;
		wine_In = 0;
		penti_In = 0;
		kami_In = 0;
		driva_In = 0;
		milk_In = 0;
		houki_In = 0;
		kama1_In = 0;
		kama2_In = 0;
		kama3_In = 0;
		// Writes the zeroed values over the stored keys, so a later Start reads them back as 0.
		Save ();
	}

	// Use this for initialization
	void Start ()
	{
	
		// A stored value restores the field only when it is exactly 1. A missing key gives the
		// default 0, and any value other than 1 leaves the field at whatever the inspector or the
		// field initializer set.
		int all1 = PlayerPrefs.GetInt("KEY_HAVEITEM1", 0);
		if (all1 == 1) {
			haveItem1 = 1;
		}
		int all2 = PlayerPrefs.GetInt("KEY_HAVEITEM2", 0);
		if (all2 == 1) {
			haveItem2 = 1;
		}
		int all3 = PlayerPrefs.GetInt("KEY_HAVEITEM3", 0);
		if (all3 == 1) {
			haveItem3 = 1;
		}
		int all4 = PlayerPrefs.GetInt("KEY_HAVEITEM4", 0);
		if (all4 == 1) {
			haveItem4 = 1;
		}
		int all5 = PlayerPrefs.GetInt("KEY_HAVEITEM5", 0);
		if (all5 == 1) {
			haveItem5 = 1;
		}
		int all6 = PlayerPrefs.GetInt("KEY_HAVEITEM6", 0);
		if (all6 == 1) {
			haveItem6 = 1;
		}
		int all7 = PlayerPrefs.GetInt("KEY_HAVEITEM7", 0);
		if (all7 == 1) {
			haveItem7 = 1;
		}
		int all8 = PlayerPrefs.GetInt("KEY_HAVEITEM8", 0);
		if (all8 == 1) {
			haveItem8 = 1;
		}
		int all9 = PlayerPrefs.GetInt("KEY_HAVEITEM9", 0);
		if (all9 == 1) {
			haveItem9 = 1;
		}
		int all10 = PlayerPrefs.GetInt("KEY_HAVEITEM10", 0);
		if (all10 == 1) {
			haveItem10 = 1;
		}
		int all11 = PlayerPrefs.GetInt("KEY_HAVEITEM11", 0);
		if (all11 == 1) {
			haveItem11 = 1;
		}
		int all12 = PlayerPrefs.GetInt("KEY_HAVEITEM12", 0);
		if (all12 == 1) {
			haveItem12 = 1;
		}
		int all13 = PlayerPrefs.GetInt("KEY_HAVEITEM13", 0);
		if (all13 == 1) {
			haveItem13 = 1;
		}
		int all14 = PlayerPrefs.GetInt("KEY_HAVEITEM14", 0);
		if (all14 == 1) {
			haveItem14 = 1;
		}
		int all15 = PlayerPrefs.GetInt("KEY_HAVEITEM15", 0);
		if (all15 == 1) {
			haveItem15 = 1;
		}
		int all16 = PlayerPrefs.GetInt("KEY_HAVEITEM16", 0);
		if (all16 == 1) {
			haveItem16 = 1;
		}
		int all17 = PlayerPrefs.GetInt("KEY_HAVEITEM17", 0);
		if (all17 == 1) {
			haveItem17 = 1;
		}
		int all18 = PlayerPrefs.GetInt("KEY_HAVEITEM18", 0);
		if (all18 == 1) {
			haveItem18 = 1;
		}
		int all19 = PlayerPrefs.GetInt("KEY_HAVEITEM19", 0);
		if (all19 == 1) {
			haveItem19 = 1;
		}
		int all20 = PlayerPrefs.GetInt("KEY_HAVEITEM20", 0);
		if (all20 == 1) {
			haveItem20 = 1;
		}
		int all21 = PlayerPrefs.GetInt("KEY_HAVEITEM21", 0);
		if (all21 == 1) {
			haveItem21 = 1;
		}
		int all22 = PlayerPrefs.GetInt("KEY_HAVEITEM22", 0);
		if (all22 == 1) {
			haveItem22 = 1;
		}
		int all23 = PlayerPrefs.GetInt("KEY_HAVEITEM23", 0);
		if (all23 == 1) {
			haveItem23 = 1;
		}
		int all24 = PlayerPrefs.GetInt("KEY_HAVEITEM24", 0);
		if (all24 == 1) {
			haveItem24 = 1;
		}
		int all25 = PlayerPrefs.GetInt("KEY_HAVEITEM25", 0);
		if (all25 == 1) {
			haveItem25 = 1;
		}
		int all26 = PlayerPrefs.GetInt("KEY_HAVEITEM26", 0);
		if (all26 == 1) {
			haveItem26 = 1;
		}
		int all27 = PlayerPrefs.GetInt("KEY_HAVEITEM27", 0);
		if (all27 == 1) {
			haveItem27 = 1;
		}
		int all28 = PlayerPrefs.GetInt("KEY_HAVEITEM28", 0);
		if (all28 == 1) {
			haveItem28 = 1;
		}
		int all29 = PlayerPrefs.GetInt("KEY_HAVEITEM29", 0);
		if (all29 == 1) {
			haveItem29 = 1;
		}
		int all30 = PlayerPrefs.GetInt("KEY_HAVEITEM30", 0);
		if (all30 == 1) {
			haveItem30 = 1;
		}
		// The puzzle flags load by the same exact-1 rule. Their keys must match the ones in Save
		// letter for letter, or a flag would silently come back as 0.
		int all31 = PlayerPrefs.GetInt("KEY_TANAOPEN", 0);
		if (all31 == 1) {
			tanaopen_In = 1;
		}
		int all32 = PlayerPrefs.GetInt("KEY_TANAOPEN2", 0);
		if (all32 == 1) {
			tanaopen2_In = 1;
		}
		int all33 = PlayerPrefs.GetInt("KEY_KEY", 0);
		if (all33 == 1) {
			key_In = 1;
		}
		int all34 = PlayerPrefs.GetInt("KEY_KEY2", 0);
		if (all34 == 1) {
			key2_In = 1;
		}
		int all35 = PlayerPrefs.GetInt("KEY_FIRE", 0);
		if (all35 == 1) {
			fire_In = 1;
		}
		int all36 = PlayerPrefs.GetInt("KEY_FIRE2", 0);
		if (all36 == 1) {
			fire2_In = 1;
		}
		int all37 = PlayerPrefs.GetInt("KEY_WATER", 0);
		if (all37 == 1) {
			water_In = 1;
		}
		int all38 = PlayerPrefs.GetInt("KEY_WATER2", 0);
		if (all38 == 1) {
			water2_In = 1;
		}
		int all39 = PlayerPrefs.GetInt("KEY_YOGORE", 0);
		if (all39 == 1) {
			yogore_In = 1;
		}
		int all40 = PlayerPrefs.GetInt("KEY_TOTTE", 0);
		if (all40 == 1) {
			totte_In = 1;
		}
		int all41 = PlayerPrefs.GetInt("KEY_TOTTE2", 0);
		if (all41 == 1) {
			totte2_In = 1;
		}
		int all42 = PlayerPrefs.GetInt("KEY_CANDLE", 0);
		if (all42 == 1) {
			candle_In = 1;
		}
		int all43 = PlayerPrefs.GetInt("KEY_TAMA", 0);
		if (all43 == 1) {
			tama_In = 1;
		}
		int all44 = PlayerPrefs.GetInt("KEY_TAMA2", 0);
		if (all44 == 1) {
			tama2_In = 1;
		}
		int all45 = PlayerPrefs.GetInt("KEY_TAMA3", 0);
		if (all45 == 1) {
			tama3_In = 1;
		}
		int all46 = PlayerPrefs.GetInt("KEY_TAMA4", 0);
		if (all46 == 1) {
			tama4_In = 1;
		}
		int all47 = PlayerPrefs.GetInt("KEY_PANEL1", 0);
		if (all47 == 1) {
			panel1_In = 1;
		}
		int all48 = PlayerPrefs.GetInt("KEY_PANEL2", 0);
		if (all48 == 1) {
			panel2_In = 1;
		}
		int all49 = PlayerPrefs.GetInt("KEY_PANEL3", 0);
		if (all49 == 1) {
			panel3_In = 1;
		}
		int all50 = PlayerPrefs.GetInt("KEY_PANEL2_1", 0);
		if (all50 == 1) {
			panel2_1_In = 1;
		}
		int all51 = PlayerPrefs.GetInt("KEY_PANEL2_2", 0);
		if (all51 == 1) {
			panel2_2_In = 1;
		}
		int all52 = PlayerPrefs.GetInt("KEY_PANEL2_3", 0);
		if (all52 == 1) {
			panel2_3_In = 1;
		}
		int all53 = PlayerPrefs.GetInt("KEY_RAKUGAKI", 0);
		if (all53 == 1) {
			rakugaki_In = 1;
		}
		int all54 = PlayerPrefs.GetInt("KEY_NEZI", 0);
		if (all54 == 1) {
			nezi_In = 1;
		}
		int all55 = PlayerPrefs.GetInt("KEY_NEZI2", 0);
		if (all55 == 1) {
			nezi2_In = 1;
		}
		int all56 = PlayerPrefs.GetInt("KEY_WINE", 0);
		if (all56 == 1) {
			wine_In = 1;
		}
		int all57 = PlayerPrefs.GetInt("KEY_PENTI", 0);
		if (all57 == 1) {
			penti_In = 1;
		}
		int all58 = PlayerPrefs.GetInt("KEY_KAMI", 0);
		if (all58 == 1) {
			kami_In = 1;
		}
		int all59 = PlayerPrefs.GetInt("KEY_DRIVA", 0);
		if (all59 == 1) {
			driva_In = 1;
		}
		int all60 = PlayerPrefs.GetInt("KEY_MILK", 0);
		if (all60 == 1) {
			milk_In = 1;
		}
		int all61 = PlayerPrefs.GetInt("KEY_HOUKI", 0);
		if (all61 == 1) {
			houki_In = 1;
		}
		int all62 = PlayerPrefs.GetInt("KEY_KAMA1", 0);
		if (all62 == 1) {
			kama1_In = 1;
		}
		int all63 = PlayerPrefs.GetInt("KEY_KAMA2", 0);
		if (all63 == 1) {
			kama2_In = 1;
		}
		int all64 = PlayerPrefs.GetInt("KEY_KAMA3", 0);
		if (all64 == 1) {
			kama3_In = 1;
		}
		// Clears the selection. Flame_Display is not called here, so the highlight frame keeps its
		// scene position until the first slot is picked.
		item_Flame_Set = 0; // ついでにitemフレームの値も初期化
		// Cached once and reused by every sound in this class. Any PlayOneShot call made before
		// Start has run would have no source to play on.
		audioSource = gameObject.GetComponent<AudioSource>();

        // GameObject.Find matches by name and returns only active objects. conect must resolve,
        // because Update reads conect.GetComponent<MoveManager>() on every frame.
        conect = GameObject.Find("MoveManager");
        conect2 = GameObject.Find("ButtonPassManager");
        conect3 = GameObject.Find("SikakeManager");
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Item_Kesi[k] follows the stage that slot k+1 has reached. Each branch pairs a tier with
		// the flag that goes with it: tier two not yet held plus that stage's flag, then tier two
		// held but tier three not yet held plus the next flag, then tier three held plus haveItem1
		// == 2. For example, after item 11 is picked up while nezi_In is 1, the first branch
		// fails, and the marker stays off until kama3_In becomes 1.
		if (haveItem11 == 0 && nezi_In == 1) {
			Item_Kesi [0].SetActive(true);
		} else if (haveItem11 == 1 && haveItem21 == 0 && kama3_In == 1) {
			Item_Kesi [0].SetActive(true);
		} else if (haveItem21 == 1 && haveItem1 == 2) {
			Item_Kesi [0].SetActive(true);
		} else {
			Item_Kesi [0].SetActive(false);
		}
		
		// The middle branch here fires when any ghost holds code 1, the code Obake_Change gives
		// for item 12. It also fires when MoveManager.t16open is 1.
		if (haveItem12 == 0 && tama3_In == 1) {
			Item_Kesi [1].SetActive(true);
		} else if (haveItem12 == 1 && haveItem22 == 0 && (Obake_In[0] == 1 || Obake_In[1] == 1 || Obake_In[2] == 1 || Obake_In[3] == 1 || conect.GetComponent<MoveManager>().t16open == 1 )) {
			Item_Kesi [1].SetActive(true);
		} else if (haveItem22 == 1 && panel2_In == 1) {
			Item_Kesi [1].SetActive(true);
		} else {
			Item_Kesi [1].SetActive(false);
		}
		
		// The first stage of slot 3 reads MoveManager.t9open instead of a flag of this class. The
		// first stage of slot 9 reads the same field, so both markers can switch on together.
		if (haveItem13 == 0 && conect.GetComponent<MoveManager>().t9open == 1) {
			Item_Kesi [2].SetActive(true);
		} else if (haveItem13 == 1 && haveItem23 == 0 && milk_In == 1) {
			Item_Kesi [2].SetActive(true);
		} else if (haveItem23 == 1 && panel3_In == 1) {
			Item_Kesi [2].SetActive(true);
		} else {
			Item_Kesi [2].SetActive(false);
		}
		
		// The last stage of slot 4 depends on MoveManager.door rather than on haveItem1.
		if (haveItem14 == 0 && key_In == 1) {
			Item_Kesi [3].SetActive(true);
		} else if (haveItem14 == 1 && haveItem24 == 0 && tama2_In == 1) {
			Item_Kesi [3].SetActive(true);
		} else if (haveItem24 == 1 && conect.GetComponent<MoveManager>().door == 1) {
			Item_Kesi [3].SetActive(true);
		} else {
			Item_Kesi [3].SetActive(false);
		}
		
		// Ghost code 2 matches item 15 (slot 5). Code 3 matches item 17 and drives Item_Kesi[6],
		// and code 4 matches item 19 and drives Item_Kesi[8].
		if (haveItem15 == 0 && houki_In == 1) {
			Item_Kesi [4].SetActive(true);
		} else if (haveItem15 == 1 && haveItem25 == 0 && (Obake_In[0] == 2 || Obake_In[1] == 2 || Obake_In[2] == 2 || Obake_In[3] == 2 || conect.GetComponent<MoveManager>().t16open == 1 )) {
			Item_Kesi [4].SetActive(true);
		} else if (haveItem25 == 1 && haveItem1 == 2) {
			Item_Kesi [4].SetActive(true);
		} else {
			Item_Kesi [4].SetActive(false);
		}
		
		if (haveItem16 == 0 && driva_In == 1) {
			Item_Kesi [5].SetActive(true);
		} else if (haveItem16 == 1 && haveItem26 == 0 && rakugaki_In == 1) {
			Item_Kesi [5].SetActive(true);
		} else if (haveItem26 == 1 && haveItem1 == 2) {
			Item_Kesi [5].SetActive(true);
		} else {
			Item_Kesi [5].SetActive(false);
		}
		
		// Same pattern as slot 5, keyed on ghost code 3 for item 17.
		if (haveItem17 == 0 && tama_In == 1) {
			Item_Kesi [6].SetActive(true);
		} else if (haveItem17 == 1 && haveItem27 == 0 && (Obake_In[0] == 3 || Obake_In[1] == 3 || Obake_In[2] == 3 || Obake_In[3] == 3 || conect.GetComponent<MoveManager>().t16open == 1 )) {
			Item_Kesi [6].SetActive(true);
		} else if (haveItem27 == 1 && haveItem1 == 2) {
			Item_Kesi [6].SetActive(true);
		} else {
			Item_Kesi [6].SetActive(false);
		}
		
		// The first stage of slot 8 reads MoveManager.t7open.
		if (haveItem18 == 0 && conect.GetComponent<MoveManager>().t7open == 1) {
			Item_Kesi [7].SetActive(true);
		} else if (haveItem18 == 1 && haveItem28 == 0 && tama4_In == 1) {
			Item_Kesi [7].SetActive(true);
		} else if (haveItem28 == 1 && haveItem1 == 2) {
			Item_Kesi [7].SetActive(true);
		} else {
			Item_Kesi [7].SetActive(false);
		}
		
		// Same pattern as slot 5, keyed on ghost code 4 for item 19.
		if (haveItem19 == 0 && conect.GetComponent<MoveManager>().t9open == 1) {
			Item_Kesi [8].SetActive(true);
		} else if (haveItem19 == 1 && haveItem29 == 0 && (Obake_In[0] == 4 || Obake_In[1] == 4 || Obake_In[2] == 4 || Obake_In[3] == 4 || conect.GetComponent<MoveManager>().t16open == 1 )) {
			Item_Kesi [8].SetActive(true);
		} else if (haveItem29 == 1 && haveItem1 == 2) {
			Item_Kesi [8].SetActive(true);
		} else {
			Item_Kesi [8].SetActive(false);
		}
		
		// The first stage of slot 10 is tied to key2_In, which AKey2_ari sets. The next stage is
		// tied to panel1_In, which APanel_ari sets.
		if (haveItem20 == 0 && key2_In == 1) {
			Item_Kesi [9].SetActive(true);
		} else if (haveItem20 == 1 && haveItem30 == 0 && panel1_In == 1) {
			Item_Kesi [9].SetActive(true);
		} else if (haveItem30 == 1 && haveItem1 == 2) {
			Item_Kesi [9].SetActive(true);
		} else {
			Item_Kesi [9].SetActive(false);
		}
		
		// アイテムの隠す奴
		if (haveItem1 == 0 && haveItem11 == 0 && haveItem21 == 0) {
			// The empty sprite is chosen only when all three tiers of the slot are 0. If haveItem1
			// held a value such as 2 while the other tiers were 0, none of the blocks below would
			// match, and the icon would keep its previous sprite.
			Item1_Icon.GetComponent<Image>().sprite = item1[0];
		}
		
		if (haveItem2 == 0 && haveItem12 == 0 && haveItem22 == 0) {
			Item2_Icon.GetComponent<Image>().sprite = item2[0];
		}
		
		if (haveItem3 == 0 && haveItem13 == 0 && haveItem23 == 0) {
			Item3_Icon.GetComponent<Image>().sprite = item3[0];
		}
		
		if (haveItem4 == 0 && haveItem14 == 0 && haveItem24 == 0) {
			Item4_Icon.GetComponent<Image>().sprite = item4[0];
		}
		
		if (haveItem5 == 0 && haveItem15 == 0 && haveItem25 == 0) {
			Item5_Icon.GetComponent<Image>().sprite = item5[0];
		}
		
		if (haveItem6 == 0 && haveItem16 == 0 && haveItem26 == 0) {
			Item6_Icon.GetComponent<Image>().sprite = item6[0];
		}
		
		if (haveItem7 == 0 && haveItem17 == 0 && haveItem27 == 0) {
			Item7_Icon.GetComponent<Image>().sprite = item7[0];
		}
		
		if (haveItem8 == 0 && haveItem18 == 0 && haveItem28 == 0) {
			Item8_Icon.GetComponent<Image>().sprite = item8[0];
		}
		
		if (haveItem9 == 0 && haveItem19 == 0 && haveItem29 == 0) {
			Item9_Icon.GetComponent<Image>().sprite = item9[0];
		}
		
		if (haveItem10 == 0 && haveItem20 == 0 && haveItem30 == 0) {
			Item10_Icon.GetComponent<Image>().sprite = item10[0];
		}
		
		// アイテムの表示ここから
		if (haveItem1 == 1 && haveItem11 == 0 && driva_In == 0) {
			// Once driva_In is set by Push_About_Item_Change, the tier-one icon of slot 1 switches
			// to its variant sprite [4].
			Item1_Icon.GetComponent<Image>().sprite = item1[1];
		}
		if (haveItem1 == 1 && haveItem11 == 0 && driva_In == 1) {
			Item1_Icon.GetComponent<Image>().sprite = item1[4];
		}
		
		if (haveItem2 == 1 && haveItem12 == 0) {
			Item2_Icon.GetComponent<Image>().sprite = item2[1];
		}
		
		if (haveItem3 == 1 && haveItem13 == 0) {
			Item3_Icon.GetComponent<Image>().sprite = item3[1];
		}
		
		if (haveItem4 == 1 && haveItem14 == 0) {
			Item4_Icon.GetComponent<Image>().sprite = item4[1];
		}
		
		if (haveItem5 == 1 && haveItem15 == 0) {
			Item5_Icon.GetComponent<Image>().sprite = item5[1];
		}
		
		if (haveItem6 == 1 && haveItem16 == 0) {
			Item6_Icon.GetComponent<Image>().sprite = item6[1];
		}
		
		if (haveItem7 == 1 && haveItem17 == 0) {
			Item7_Icon.GetComponent<Image>().sprite = item7[1];
		}
		
		// kami_In works the same way for slot 8 and selects item8[4].
		if (haveItem8 == 1 && haveItem18 == 0 && kami_In == 0) {
			Item8_Icon.GetComponent<Image>().sprite = item8[1];
		}
		if (haveItem8 == 1 && haveItem18 == 0 && kami_In == 1) {
			Item8_Icon.GetComponent<Image>().sprite = item8[4];
		}
		
		if (haveItem9 == 1 && haveItem19 == 0) {
			Item9_Icon.GetComponent<Image>().sprite = item9[1];
		}
		
		if (haveItem10 == 1 && haveItem20 == 0) {
			Item10_Icon.GetComponent<Image>().sprite = item10[1];
		}
		
		// Once kama1_In is set, slot 1 tier two uses item1[3], the same sprite index as its tier
		// three.
		if (haveItem11 == 1 && haveItem21 == 0 && kama1_In == 0) {
			Item1_Icon.GetComponent<Image>().sprite = item1[2];
		}
		if (haveItem11 == 1 && haveItem21 == 0 && kama1_In == 1) {
			Item1_Icon.GetComponent<Image>().sprite = item1[3];
		}
		
		if (haveItem12 == 1 && haveItem22 == 0) {
			Item2_Icon.GetComponent<Image>().sprite = item2[2];
		}
		
		if (haveItem13 == 1 && haveItem23 == 0) {
			Item3_Icon.GetComponent<Image>().sprite = item3[2];
		}
		
		if (haveItem14 == 1 && haveItem24 == 0) {
			Item4_Icon.GetComponent<Image>().sprite = item4[2];
		}
		
		if (haveItem15 == 1 && haveItem25 == 0) {
			Item5_Icon.GetComponent<Image>().sprite = item5[2];
		}
		
		// Slot 6 tier two has three looks. Without kama2_In it uses [2]. With kama2_In but not
		// kama3_In it uses [4], and once kama3_In is also set it uses [3].
		if (haveItem16 == 1 && haveItem26 == 0 && kama2_In == 0) {
			Item6_Icon.GetComponent<Image>().sprite = item6[2];
		} else if (haveItem16 == 1 && haveItem26 == 0 && kama2_In == 1 && kama3_In == 0) {
			Item6_Icon.GetComponent<Image>().sprite = item6[4];
		} else if(haveItem16 == 1 && haveItem26 == 0 && kama2_In == 1 && kama3_In == 1) {
			Item6_Icon.GetComponent<Image>().sprite = item6[3];
		}
		
		if (haveItem17 == 1 && haveItem27 == 0) {
			Item7_Icon.GetComponent<Image>().sprite = item7[2];
		}
		
		if (haveItem18 == 1 && haveItem28 == 0) {
			Item8_Icon.GetComponent<Image>().sprite = item8[2];
		}
		
		if (haveItem19 == 1 && haveItem29 == 0) {
			Item9_Icon.GetComponent<Image>().sprite = item9[2];
		}
		
		if (haveItem20 == 1 && haveItem30 == 0) {
			Item10_Icon.GetComponent<Image>().sprite = item10[2];
		}
		
		// The tier-three blocks run last, so they win whenever an earlier block also matched.
		// Example: haveItem1=1, haveItem11=0 and haveItem21=1 first set item1[1], and then this
		// block replaces it with item1[3] in the same frame.
		if (haveItem21 == 1) {
			Item1_Icon.GetComponent<Image>().sprite = item1[3];
		}
		if (haveItem22 == 1) {
			Item2_Icon.GetComponent<Image>().sprite = item2[3];
		}
		if (haveItem23 == 1) {
			Item3_Icon.GetComponent<Image>().sprite = item3[3];
		}
		if (haveItem24 == 1) {
			Item4_Icon.GetComponent<Image>().sprite = item4[3];
		}
		if (haveItem25 == 1) {
			Item5_Icon.GetComponent<Image>().sprite = item5[3];
		}
		if (haveItem26 == 1) {
			Item6_Icon.GetComponent<Image>().sprite = item6[3];
		}
		if (haveItem27 == 1) {
			Item7_Icon.GetComponent<Image>().sprite = item7[3];
		}
		if (haveItem28 == 1) {
			Item8_Icon.GetComponent<Image>().sprite = item8[3];
		}
		if (haveItem29 == 1) {
			Item9_Icon.GetComponent<Image>().sprite = item9[3];
		}
		if (haveItem30 == 1) {
			Item10_Icon.GetComponent<Image>().sprite = item10[3];
		}
		// ここまで
		
		// アリを消す処理
		if (haveItem1 == 1) {
			// Each object is hidden only while its item is held at exactly 1.
			Item1_Ari.SetActive(false);
		} else {
			Item1_Ari.SetActive(true);
		}
		if (haveItem2 == 1) {
			Item2_Ari.SetActive(false);
		} else {
			Item2_Ari.SetActive(true);
		}
		if (haveItem3 == 1) {
			Item3_Ari.SetActive(false);
		} else {
			Item3_Ari.SetActive(true);
		}
		if (haveItem4 == 1) {
			Item4_Ari.SetActive(false);
		} else {
			Item4_Ari.SetActive(true);
		}
		if (haveItem5 == 1) {
			Item5_Ari.SetActive(false);
		} else {
			Item5_Ari.SetActive(true);
		}
		if (haveItem6 == 1) {
			Item6_Ari.SetActive(false);
		} else {
			Item6_Ari.SetActive(true);
		}
		if (haveItem7 == 1) {
			Item7_Ari.SetActive(false);
		} else {
			Item7_Ari.SetActive(true);
		}
		if (haveItem8 == 1) {
			Item8_Ari.SetActive(false);
		} else {
			Item8_Ari.SetActive(true);
		}
		if (haveItem9 == 1) {
			Item9_Ari.SetActive(false);
		} else {
			Item9_Ari.SetActive(true);
		}
		if (haveItem10 == 1) {
			Item10_Ari.SetActive(false);
		} else {
			Item10_Ari.SetActive(true);
		}
		// Item 11 owns three objects in the scene, and all of them follow the one field.
		if (haveItem11 == 1) {
			Item11_Ari.SetActive(false);
			Item11_Ari2.SetActive(false);
			Item11_Ari3.SetActive(false);
		} else {
			Item11_Ari.SetActive(true);
			Item11_Ari2.SetActive(true);
			Item11_Ari3.SetActive(true);
		}
		if (haveItem12 == 1) {
			Item12_Ari.SetActive(false);
		} else {
			Item12_Ari.SetActive(true);
		}
		if (haveItem13 == 1) {
			Item13_Ari.SetActive(false);
		} else {
			Item13_Ari.SetActive(true);
		}
		if (haveItem14 == 1) {
			Item14_Ari.SetActive(false);
		} else {
			Item14_Ari.SetActive(true);
		}
		if (haveItem15 == 1) {
			Item15_Ari.SetActive(false);
		} else {
			Item15_Ari.SetActive(true);
		}
		if (haveItem16 == 1) {
			Item16_Ari.SetActive(false);
		} else {
			Item16_Ari.SetActive(true);
		}
		if (haveItem17 == 1) {
			Item17_Ari.SetActive(false);
			Item17_Ari2.SetActive(false);
		} else {
			Item17_Ari.SetActive(true);
			Item17_Ari2.SetActive(true);
		}
		if (haveItem18 == 1) {
			Item18_Ari.SetActive(false);
		} else {
			Item18_Ari.SetActive(true);
		}
		if (haveItem19 == 1) {
			Item19_Ari.SetActive(false);
		} else {
			Item19_Ari.SetActive(true);
		}
		if (haveItem20 == 1) {
			Item20_Ari.SetActive(false);
		} else {
			Item20_Ari.SetActive(true);
		}
		if (haveItem21 == 1) {
			Item21_Ari.SetActive(false);
		} else {
			Item21_Ari.SetActive(true);
		}
		if (haveItem22 == 1) {
			Item22_Ari.SetActive(false);
		} else {
			Item22_Ari.SetActive(true);
		}
		if (haveItem23 == 1) {
			Item23_Ari.SetActive(false);
			Item23_Ari2.SetActive(false);
		} else {
			Item23_Ari.SetActive(true);
			Item23_Ari2.SetActive(true);
		}
		if (haveItem24 == 1) {
			Item24_Ari.SetActive(false);
		} else {
			Item24_Ari.SetActive(true);
		}
		if (haveItem25 == 1) {
			Item25_Ari.SetActive(false);
		} else {
			Item25_Ari.SetActive(true);
		}
		if (haveItem26 == 1) {
			Item26_Ari.SetActive(false);
		} else {
			Item26_Ari.SetActive(true);
		}
		if (haveItem27 == 1) {
			Item27_Ari.SetActive(false);
		} else {
			Item27_Ari.SetActive(true);
		}
		if (haveItem28 == 1) {
			Item28_Ari.SetActive(false);
		} else {
			Item28_Ari.SetActive(true);
		}
		if (haveItem29 == 1) {
			Item29_Ari.SetActive(false);
		} else {
			Item29_Ari.SetActive(true);
		}
		if (haveItem30 == 1) {
			Item30_Ari.SetActive(false);
		} else {
			Item30_Ari.SetActive(true);
		}
		// ここまで
		
		if (rakugaki_In == 1) {
			// From here on, each flag set to 1 shows its scene object, and any other value hides
			// it. Most flags also drive a paired Hiki object.
			Rakugaki_Go.SetActive(true);
		} else {
			Rakugaki_Go.SetActive(false);
		}
		
		if (totte_In == 1) {
			Totte_Go.SetActive(true);
			TotteHiki_Go.SetActive(true);
		} else {
			Totte_Go.SetActive(false);
			TotteHiki_Go.SetActive(false);
		}
		
		if (totte2_In == 1) {
			Totte2_Go.SetActive(true);
			Totte2Hiki_Go.SetActive(true);
		} else {
			Totte2_Go.SetActive(false);
			Totte2Hiki_Go.SetActive(false);
		}
		
		// ワイン処理
		if (wine_In == 1) {
			Wine_Go.SetActive(true);
			WineHiki_Go.SetActive(true);
		} else {
			Wine_Go.SetActive(false);
			WineHiki_Go.SetActive(false);
		}
		
		//ぺンティー処理
		if (penti_In == 1) {
			Penti_Go.SetActive(true);
			PentiHiki_Go.SetActive(true);
		} else {
			Penti_Go.SetActive(false);
			PentiHiki_Go.SetActive(false);
		}
		
		// ファイヤー処理
		if (fire_In == 1) {
			Fire_Go.SetActive(true);
			FireHiki_Go.SetActive(true);
		} else {
			Fire_Go.SetActive(false);
			FireHiki_Go.SetActive(false);
		}
		
		if (fire2_In == 1) {
			Fire2_Go.SetActive(true);
			Fire2Hiki_Go.SetActive(true);
		} else {
			Fire2_Go.SetActive(false);
			Fire2Hiki_Go.SetActive(false);
		}
		
		if (yogore_In == 1) {
			Yogore_Go.SetActive(true);
			YogoreHiki_Go.SetActive(true);
		} else {
			Yogore_Go.SetActive(false);
			YogoreHiki_Go.SetActive(false);
		}
		
		if (tama_In == 1) {
			Tama_Go.SetActive(true);
			TamaHiki_Go.SetActive(true);
		} else {
			Tama_Go.SetActive(false);
			TamaHiki_Go.SetActive(false);
		}
		
		if (tama2_In == 1) {
			Tama2_Go.SetActive(true);
			Tama2Hiki_Go.SetActive(true);
		} else {
			Tama2_Go.SetActive(false);
			Tama2Hiki_Go.SetActive(false);
		}
		
		if (tama3_In == 1) {
			Tama3_Go.SetActive(true);
			Tama3Hiki_Go.SetActive(true);
		} else {
			Tama3_Go.SetActive(false);
			Tama3Hiki_Go.SetActive(false);
		}
		
		// tama4_In has no paired Hiki object, unlike the other tama flags.
		if (tama4_In == 1) {
			Tama4_Go.SetActive(true);
		} else {
			Tama4_Go.SetActive(false);
		}
		
		// パネル１
		if (panel1_In == 1) {
			Panel1_Go.SetActive(true);
			Panel1Hiki_Go.SetActive(true);
		} else {
			Panel1_Go.SetActive(false);
			Panel1Hiki_Go.SetActive(false);
		}
		
		if (panel2_In == 1) {
			Panel2_Go.SetActive(true);
			Panel2Hiki_Go.SetActive(true);
		} else {
			Panel2_Go.SetActive(false);
			Panel2Hiki_Go.SetActive(false);
		}
		
		if (panel3_In == 1) {
			Panel3_Go.SetActive(true);
			Panel3Hiki_Go.SetActive(true);
		} else {
			Panel3_Go.SetActive(false);
			Panel3Hiki_Go.SetActive(false);
		}
		
		if (panel2_1_In == 1) {
			Panel2_1_Go.SetActive(true);
			Panel2_1Hiki_Go.SetActive(true);
		} else {
			Panel2_1_Go.SetActive(false);
			Panel2_1Hiki_Go.SetActive(false);
		}
		
		if (panel2_2_In == 1) {
			Panel2_2_Go.SetActive(true);
			Panel2_2Hiki_Go.SetActive(true);
		} else {
			Panel2_2_Go.SetActive(false);
			Panel2_2Hiki_Go.SetActive(false);
		}
		
		if (panel2_3_In == 1) {
			Panel2_3_Go.SetActive(true);
			Panel2_3Hiki_Go.SetActive(true);
		} else {
			Panel2_3_Go.SetActive(false);
			Panel2_3Hiki_Go.SetActive(false);
		}
		
		// nezi_In and milk_In each toggle a single object.
		if (nezi_In == 1) {
			Nezi_Go.SetActive(true);
		} else {
			Nezi_Go.SetActive(false);
		}
		
		if (milk_In == 1) {
			Milk_Go.SetActive(true);
		} else {
			Milk_Go.SetActive(false);
		}
		
		if (houki_In == 1) {
			Houki_Go.SetActive(true);
			HoukiHiki_Go.SetActive(true);
		} else {
			Houki_Go.SetActive(false);
			HoukiHiki_Go.SetActive(false);
		}
		
		// かまの処理
		if (kama1_In == 0 && kama2_In == 0) {
			Kama_Go.GetComponent<Image>().sprite = Kama_Sp[0];
		} else if (kama1_In == 1 && kama2_In == 0) {
			Kama_Go.GetComponent<Image>().sprite = Kama_Sp[1];
		} else if (kama1_In == 0 && kama2_In == 1) {
			Kama_Go.GetComponent<Image>().sprite = Kama_Sp[2];
		} else if (kama1_In == 1 && kama2_In == 1) {
			Kama_Go.GetComponent<Image>().sprite = Kama_Sp[3];
		}
		
		// スプライトその１
		if (Obake_In[0] == 0) {
			// Each ghost code 0–4 indexes its own sprite array directly, so ghost 1 with code 3
			// shows Obake1_Sp[3]. Obake_Change only ever writes codes 0–4.
			Obake_Go[0].GetComponent<Image>().sprite = Obake1_Sp[0];
		} else if (Obake_In[0] == 1) {
			Obake_Go[0].GetComponent<Image>().sprite = Obake1_Sp[1];
		} else if (Obake_In[0] == 2) {
			Obake_Go[0].GetComponent<Image>().sprite = Obake1_Sp[2];
		} else if (Obake_In[0] == 3) {
			Obake_Go[0].GetComponent<Image>().sprite = Obake1_Sp[3];
		} else if (Obake_In[0] == 4) {
			Obake_Go[0].GetComponent<Image>().sprite = Obake1_Sp[4];
		}
		// ここまで

		// スプライトその２
		if (Obake_In[1] == 0) {
			Obake_Go[1].GetComponent<Image>().sprite = Obake2_Sp[0];
		} else if (Obake_In[1] == 1) {
			Obake_Go[1].GetComponent<Image>().sprite = Obake2_Sp[1];
		} else if (Obake_In[1] == 2) {
			Obake_Go[1].GetComponent<Image>().sprite = Obake2_Sp[2];
		} else if (Obake_In[1] == 3) {
			Obake_Go[1].GetComponent<Image>().sprite = Obake2_Sp[3];
		} else if (Obake_In[1] == 4) {
			Obake_Go[1].GetComponent<Image>().sprite = Obake2_Sp[4];
		}
		// ここまで
		
		// スプライトその３
		if (Obake_In[2] == 0) {
			Obake_Go[2].GetComponent<Image>().sprite = Obake3_Sp[0];
		} else if (Obake_In[2] == 1) {
			Obake_Go[2].GetComponent<Image>().sprite = Obake3_Sp[1];
		} else if (Obake_In[2] == 2) {
			Obake_Go[2].GetComponent<Image>().sprite = Obake3_Sp[2];
		} else if (Obake_In[2] == 3) {
			Obake_Go[2].GetComponent<Image>().sprite = Obake3_Sp[3];
		} else if (Obake_In[2] == 4) {
			Obake_Go[2].GetComponent<Image>().sprite = Obake3_Sp[4];
		}
		// ここまで
		
		// スプライトその４
		if (Obake_In[3] == 0) {
			Obake_Go[3].GetComponent<Image>().sprite = Obake4_Sp[0];
		} else if (Obake_In[3] == 1) {
			Obake_Go[3].GetComponent<Image>().sprite = Obake4_Sp[1];
		} else if (Obake_In[3] == 2) {
			Obake_Go[3].GetComponent<Image>().sprite = Obake4_Sp[2];
		} else if (Obake_In[3] == 3) {
			Obake_Go[3].GetComponent<Image>().sprite = Obake4_Sp[3];
		} else if (Obake_In[3] == 4) {
			Obake_Go[3].GetComponent<Image>().sprite = Obake4_Sp[4];
		}
		// ここまで
		
		if (haveItem15 == 1) {
			// Both Kaede objects show only while item 15 is held at 1.
			Kaede1_Go.SetActive(true);
			Kaede2_Go.SetActive(true);
		} else {
			Kaede1_Go.SetActive(false);
			Kaede2_Go.SetActive(false);
		}
	}
	
	public void Save () {
		// アイテム全部
		PlayerPrefs.SetInt("KEY_HAVEITEM1", haveItem1);
		PlayerPrefs.SetInt("KEY_HAVEITEM2", haveItem2);
		PlayerPrefs.SetInt("KEY_HAVEITEM3", haveItem3);
		PlayerPrefs.SetInt("KEY_HAVEITEM4", haveItem4);
		PlayerPrefs.SetInt("KEY_HAVEITEM5", haveItem5);
		PlayerPrefs.SetInt("KEY_HAVEITEM6", haveItem6);
		PlayerPrefs.SetInt("KEY_HAVEITEM7", haveItem7);
		PlayerPrefs.SetInt("KEY_HAVEITEM8", haveItem8);
		PlayerPrefs.SetInt("KEY_HAVEITEM9", haveItem9);
		PlayerPrefs.SetInt("KEY_HAVEITEM10", haveItem10);
		PlayerPrefs.SetInt("KEY_HAVEITEM11", haveItem11);
		PlayerPrefs.SetInt("KEY_HAVEITEM12", haveItem12);
		PlayerPrefs.SetInt("KEY_HAVEITEM13", haveItem13);
		PlayerPrefs.SetInt("KEY_HAVEITEM14", haveItem14);
		PlayerPrefs.SetInt("KEY_HAVEITEM15", haveItem15);
		PlayerPrefs.SetInt("KEY_HAVEITEM16", haveItem16);
		PlayerPrefs.SetInt("KEY_HAVEITEM17", haveItem17);
		PlayerPrefs.SetInt("KEY_HAVEITEM18", haveItem18);
		PlayerPrefs.SetInt("KEY_HAVEITEM19", haveItem19);
		PlayerPrefs.SetInt("KEY_HAVEITEM20", haveItem20);
		PlayerPrefs.SetInt("KEY_HAVEITEM21", haveItem21);
		PlayerPrefs.SetInt("KEY_HAVEITEM22", haveItem22);
		PlayerPrefs.SetInt("KEY_HAVEITEM23", haveItem23);
		PlayerPrefs.SetInt("KEY_HAVEITEM24", haveItem24);
		PlayerPrefs.SetInt("KEY_HAVEITEM25", haveItem25);
		PlayerPrefs.SetInt("KEY_HAVEITEM26", haveItem26);
		PlayerPrefs.SetInt("KEY_HAVEITEM27", haveItem27);
		PlayerPrefs.SetInt("KEY_HAVEITEM28", haveItem28);
		PlayerPrefs.SetInt("KEY_HAVEITEM29", haveItem29);
		PlayerPrefs.SetInt("KEY_HAVEITEM30", haveItem30);
		// 関係の奴全部
		PlayerPrefs.SetInt("KEY_TANAOPEN", tanaopen_In);
		PlayerPrefs.SetInt("KEY_TANAOPEN2", tanaopen2_In);
		PlayerPrefs.SetInt("KEY_KEY", key_In);
		PlayerPrefs.SetInt("KEY_KEY2", key2_In);
		PlayerPrefs.SetInt("KEY_FIRE", fire_In);
		PlayerPrefs.SetInt("KEY_FIRE2", fire2_In);
		PlayerPrefs.SetInt("KEY_WATER", water_In);
		PlayerPrefs.SetInt("KEY_WATER2", water2_In);
		PlayerPrefs.SetInt("KEY_YOGORE", yogore_In);
		PlayerPrefs.SetInt("KEY_TOTTE", totte_In);
		PlayerPrefs.SetInt("KEY_TOTTE2", totte2_In);
		PlayerPrefs.SetInt("KEY_CANDLE", candle_In);
		PlayerPrefs.SetInt("KEY_TAMA", tama_In);
		PlayerPrefs.SetInt("KEY_TAMA2", tama2_In);
		PlayerPrefs.SetInt("KEY_TAMA3", tama3_In);
		PlayerPrefs.SetInt("KEY_TAMA4", tama4_In);
		PlayerPrefs.SetInt("KEY_PANEL1", panel1_In);
		PlayerPrefs.SetInt("KEY_PANEL2", panel2_In);
		PlayerPrefs.SetInt("KEY_PANEL3", panel3_In);
		PlayerPrefs.SetInt("KEY_PANEL2_1", panel2_1_In);
		PlayerPrefs.SetInt("KEY_PANEL2_2", panel2_2_In);
		PlayerPrefs.SetInt("KEY_PANEL2_3", panel2_3_In);
		PlayerPrefs.SetInt("KEY_RAKUGAKI", rakugaki_In);
		PlayerPrefs.SetInt("KEY_NEZI", nezi_In);
		PlayerPrefs.SetInt("KEY_NEZI2", nezi2_In);
		PlayerPrefs.SetInt("KEY_WINE", wine_In);
		PlayerPrefs.SetInt("KEY_PENTI", penti_In);
		PlayerPrefs.SetInt("KEY_KAMI", kami_In);
		PlayerPrefs.SetInt("KEY_DRIVA", driva_In);
		PlayerPrefs.SetInt("KEY_MILK", milk_In);
		PlayerPrefs.SetInt("KEY_HOUKI", houki_In);
		PlayerPrefs.SetInt("KEY_KAMA1", kama1_In);
		PlayerPrefs.SetInt("KEY_KAMA2", kama2_In);
		PlayerPrefs.SetInt("KEY_KAMA3", kama3_In);
	}
	
	
	// ここから本格的に始まる
	
	public void AAObake_ari ()
	{
		// All three panel flags must be set. APanel_ari sets them one per call, so this condition
		// passes only after three successful calls.
		if (panel1_In == 1 && panel2_In == 1 && panel3_In == 1) {
			// Runs PANEL 2.5 seconds later without checking the panel flags again at that point.
			// Each qualifying call schedules its own run.
			Invoke("PANEL", 2.5f);
		}
	}
	
	private void PANEL ()
	{
		// Sets item 24 directly, without the haveItem24 == 0 check that Push_Item24Get makes. The
		// sound and the panel therefore repeat on every run.
		haveItem24 = 1;
		// Opens the description panel on the item-24 sprite the same way Push_About_Item does.
		Item_Panel.transform.localPosition = new Vector3(0, 40, 0);
		About_Item_Modori.SetActive(true);
		About_Item.GetComponent<Image>().sprite = about_Item[24];
		audioSource.PlayOneShot(ItemGet);

		Save ();
		// Clears the NoBack_In of MoveManager, not the field of this class that
		// Push_About_Item_End checks.
		conect.GetComponent<MoveManager>().NoBack_In = 0;
	}
	
	// 落書き処理
	public void ARakugaki_ari ()
	{
		// Every A*_ari action follows this shape. A 0 check on the flag makes the action one-shot,
		// the picked slot must match, and sometimes a held item is also required. On success the
		// flag is set, saved and sounded, the selection is cleared, and the frame moves back to
		// its idle spot.
		if (rakugaki_In == 0 && item_Flame_Set == 6 && kama3_In == 1) {
			rakugaki_In = 1;
			Save ();
			audioSource.PlayOneShot (wine_Oto);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}
	
	// キー２
	public void AKey2_ari ()
	{
		// Needs slot 10 picked. Any tier in that slot passes, because only the slot number is
		// checked.
		if (key2_In == 0 && item_Flame_Set == 10) {
			key2_In = 1;
			Save ();
			audioSource.PlayOneShot (unlock);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}
	
	public void Aemeraru_ari ()
	{
		// Needs slot 8 picked and item 18 held, the tier-two item of that slot.
		if (tama4_In == 0 && item_Flame_Set == 8 && haveItem18 == 1) {
			tama4_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}
	
	// キー
	public void AKey_ari ()
	{
		// Needs slot 4 picked. As with AKey2_ari, the tier held in that slot is not checked.
		if (key_In == 0 && item_Flame_Set == 4) {
			key_In = 1;
			Save ();
			audioSource.PlayOneShot (unlock);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}



	// ねじまき
	public void ANezi_ari ()
	{
		// Needs slot 1 picked and driva_In already set by Push_About_Item_Change.
		if (nezi_In == 0 && item_Flame_Set == 1 && driva_In == 1) {
			nezi_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}
	
	// ワイン
	public void AWine_ari ()
	{
		// Sets tama_In, not wine_In, when slot 7 is picked.
		if (tama_In == 0 && item_Flame_Set == 7) {
			tama_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}
	
	// 牛乳
	public void AMilk_ari ()
	{
		// Needs slot 3 with item 13 held.
		if (milk_In == 0 && item_Flame_Set == 3 && haveItem13 == 1) {
			milk_In = 1;
			Save ();
			audioSource.PlayOneShot (wine_Oto);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}
	
	// たま
	public void ATama_ari ()
	{
		// Needs slot 4 with item 14 held. If key_In is still 0 at that point, AKey_ari would also
		// accept the same selection.
		if (tama2_In == 0 && item_Flame_Set == 4 && haveItem14 == 1) {
			tama2_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}
	
	public void ABousi_ari ()
	{
		// Needs slot 2 picked and sets tama3_In.
		if (tama3_In == 0 && item_Flame_Set == 2) {
			tama3_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}
	
	// ほうき
	public void AHouki_ari ()
	{
		// Needs slot 5 picked and sets houki_In.
		if (houki_In == 0 && item_Flame_Set == 5) {
			houki_In = 1;
			Save ();
			audioSource.PlayOneShot (Haku_Oto);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}
	
	// かま１・２
	public void AKama_ari ()
	{
		// At most one half is set per call, because of the else-if. Slot 1 with item 11 sets
		// kama1_In, and slot 6 with item 16 sets kama2_In.
		if (kama1_In == 0 && item_Flame_Set == 1 && haveItem11 == 1) {
			kama1_In = 1;
			Save ();
			audioSource.PlayOneShot (wine_Oto);
			item_Flame_Set = 0;
			Flame_Display ();
		} else if (kama2_In == 0 && item_Flame_Set == 6 && haveItem16 == 1) {
			kama2_In = 1;
			Save ();
			audioSource.PlayOneShot (wine_Oto);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}
	
	// かま組み合わせ
	public void AKamaKumi_ari ()
	{
		// Both halves must be set first. Either of the two slots that supplied them is then
		// accepted.
		if (kama1_In == 1 && kama2_In == 1) {
			// Unlike the other actions, this one leaves item_Flame_Set and the frame as they were.
			if (item_Flame_Set == 1 || item_Flame_Set == 6) {
				kama3_In = 1;
				Save ();
                audioSource.PlayOneShot(ItemGet);
				Item_Panel.transform.localPosition = new Vector3(0, 40, 0);
				About_Item_Modori.SetActive(true); 
				About_Item.GetComponent<Image>().sprite = about_Item[35];
			}
		}
	}
	
	
	/// <summary>
	/// Four thin entry points, one per ghost, that map to array indices 0–3.
	/// </summary>
	public void AAPush_Obake_1 ()
	{
		Obake_Change (0);
	}
	
	public void AAPush_Obake_2 ()
	{
		Obake_Change (1);
	}
	
	public void AAPush_Obake_3 ()
	{
		Obake_Change (2);
	}
	
	public void AAPush_Obake_4 ()
	{
		Obake_Change (3);
	}

	// お化けの変更点
	private void Obake_Change (int obakeNo)
	{
		// An empty ghost takes the code of the picked tier-two item: slot 2 with item 12 gives 1,
		// slot 5 with item 15 gives 2, slot 7 with item 17 gives 3, and slot 9 with item 19 gives
		// 4. Any other selection leaves the ghost at 0.
		if (Obake_In[obakeNo] == 0) {
			if (haveItem12 == 1 && item_Flame_Set == 2) {
				Obake_In[obakeNo] = 1;
			} else if (haveItem15 == 1 && item_Flame_Set == 5) {
				Obake_In[obakeNo] = 2;
			} else if (haveItem17 == 1 && item_Flame_Set == 7) {
				Obake_In[obakeNo] = 3;
			} else if (haveItem19 == 1 && item_Flame_Set == 9) {
				Obake_In[obakeNo] = 4;
			}
		} else {
				// A ghost that already holds a code is emptied by any press, whatever slot is
				// picked.
				Obake_In[obakeNo] = 0;
		}
		// The selection is cleared even when nothing changed.
		item_Flame_Set = 0;
		Flame_Display ();
	}
	
	// お化けのすべて引く
	public void AAPush_Obake_Hiki ()
	{
		// Empties all four ghosts at once. The selection, the sound and the stored save are left
		// unchanged.
		Obake_In[0] = 0;
		Obake_In[1] = 0;
		Obake_In[2] = 0;
		Obake_In[3] = 0;
	}
	// ここまで
	
	public void APanel_ari ()
	{
		// Each panel needs its own slot and tier-two or tier-three item: slot 10 with item 20,
		// slot 2 with item 22, and slot 3 with item 23. Only one panel is set per call.
		if (panel1_In == 0 && item_Flame_Set == 10 && haveItem20 == 1) {
			panel1_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
		} else if (panel2_In == 0 && item_Flame_Set == 2 && haveItem22 == 1) {
			panel2_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
		} else if(panel3_In == 0 && item_Flame_Set == 3 && haveItem23 == 1) {
			panel3_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
		}
	}
	
	public void Push_Item1Get ()
	{
		// Each Get method sets its item once, plays the pickup sound and saves. Calling it again
		// after that does nothing.
		if (haveItem1 == 0) {
			haveItem1 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();		
		}
	}
	
	public void Push_Item2Get ()
	{
		if (haveItem2 == 0) {
			haveItem2 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item3Get ()
	{
		if (haveItem3 == 0) {
			haveItem3 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item4Get ()
	{
		if (haveItem4 == 0) {
			haveItem4 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item5Get ()
	{
		if (haveItem5 == 0) {
			haveItem5 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item6Get ()
	{
		// Item 6 is only taken while slot 5 is picked. Its description panel then opens on the
		// item-6 sprite, and Push_About_Item_Change can act on that sprite later.
		if (haveItem6 == 0 && item_Flame_Set == 5) {
			haveItem6 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
			Item_Panel.transform.localPosition = new Vector3(0, 40, 0);
			About_Item_Modori.SetActive(true); 
			About_Item.GetComponent<Image>().sprite = about_Item[6];
		}
	}
	
	public void Push_Item7Get ()
	{
		if (haveItem7 == 0) {
			haveItem7 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item8Get ()
	{
		if (haveItem8 == 0) {
			haveItem8 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item9Get ()
	{
		if (haveItem9 == 0) {
			haveItem9 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item10Get ()
	{
		if (haveItem10 == 0) {
			haveItem10 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item11Get ()
	{
		if (haveItem11 == 0) {
			haveItem11 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item12Get ()
	{
		if (haveItem12 == 0) {
			haveItem12 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item13Get ()
	{
		if (haveItem13 == 0) {
			haveItem13 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item14Get ()
	{
		if (haveItem14 == 0) {
			haveItem14 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item15Get ()
	{
		if (haveItem15 == 0) {
			haveItem15 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item16Get ()
	{
		if (haveItem16 == 0) {
			haveItem16 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item17Get ()
	{
		if (haveItem17 == 0) {
			haveItem17 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item18Get ()
	{
		if (haveItem18 == 0) {
			haveItem18 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item19Get ()
	{
		if (haveItem19 == 0) {
			haveItem19 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item20Get ()
	{
		// Items 20, 22 and 23 can only be taken once MoveManager.t16open is 1.
		if (haveItem20 == 0 && conect.GetComponent<MoveManager>().t16open == 1) {
			haveItem20 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item21Get ()
	{
		if (haveItem21 == 0) {
			haveItem21 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item22Get ()
	{
		if (haveItem22 == 0 && conect.GetComponent<MoveManager>().t16open == 1) {
			haveItem22 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item23Get ()
	{
		if (haveItem23 == 0 && conect.GetComponent<MoveManager>().t16open == 1) {
			haveItem23 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item24Get ()
	{
		if (haveItem24 == 0) {
			haveItem24 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item25Get ()
	{
		if (haveItem25 == 0) {
			haveItem25 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item26Get ()
	{
		if (haveItem26 == 0) {
			haveItem26 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item27Get ()
	{
		if (haveItem27 == 0) {
			haveItem27 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item28Get ()
	{
		if (haveItem28 == 0) {
			haveItem28 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item29Get ()
	{
		if (haveItem29 == 0) {
			haveItem29 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void Push_Item30Get ()
	{
		if (haveItem30 == 0) {
			haveItem30 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	
	public void PushItem1sentaku ()
	{
		// A slot whose icon still shows the empty sprite cannot be picked, so the previous
		// selection stays.
		if (Item1_Icon.GetComponent<Image>().sprite != (item1[0])) {
			item_Flame_Set = 1;
		}
		// Called in both cases, so the frame is redrawn at the current selection even when nothing
		// changed.
		Flame_Display ();
	}
	
	public void PushItem2sentaku ()
	{
		if (Item2_Icon.GetComponent<Image>().sprite != (item2[0])) {
			item_Flame_Set = 2;
		}
		Flame_Display ();
	}
	
	public void PushItem3sentaku ()
	{
		if (Item3_Icon.GetComponent<Image>().sprite != (item3[0])) {
			item_Flame_Set = 3;
		}
		Flame_Display ();
	}
	
	public void PushItem4sentaku ()
	{
		if (Item4_Icon.GetComponent<Image>().sprite != (item4[0])) {
			item_Flame_Set = 4;
		}
		Flame_Display ();
	}
	
	public void PushItem5sentaku ()
	{
		if (Item5_Icon.GetComponent<Image>().sprite != (item5[0])) {
			item_Flame_Set = 5;
		}
		Flame_Display ();
	}
	
	public void PushItem6sentaku ()
	{
		if (Item6_Icon.GetComponent<Image>().sprite != (item6[0])) {
			item_Flame_Set = 6;
		}
		Flame_Display ();
	}
	
	public void PushItem7sentaku ()
	{
		if (Item7_Icon.GetComponent<Image>().sprite != (item7[0])) {
			item_Flame_Set = 7;
		}
		Flame_Display ();
	}
	
	public void PushItem8sentaku ()
	{
		if (Item8_Icon.GetComponent<Image>().sprite != (item8[0])) {
			item_Flame_Set = 8;
		}
		Flame_Display ();
	}
	
	public void PushItem9sentaku ()
	{
		if (Item9_Icon.GetComponent<Image>().sprite != (item9[0])) {
			item_Flame_Set = 9;
		}
		Flame_Display ();
	}
	
	public void PushItem10sentaku ()
	{
		if (Item10_Icon.GetComponent<Image>().sprite != (item10[0])) {
			item_Flame_Set = 10;
		}
		Flame_Display ();
	}
	private void Flame_Display ()
	{
		// Columns sit 77 or 78 units apart at x = −155, −77, 0, 77 and 155, with rows at y = −260
		// and y = −341. Example: selection 7 is the bottom row, second column, at (−77, −341).
		// Selection 0 parks the frame at (300, −252), and values above 10 leave it where it is.
		if (item_Flame_Set == 0) {
			Item_Flame.transform.localPosition = new Vector3(300, -252, 0);
		} else if (item_Flame_Set == 1) {
			Item_Flame.transform.localPosition = new Vector3(-155, -260, 0);
		} else if (item_Flame_Set == 2) {
			Item_Flame.transform.localPosition = new Vector3(-77, -260, 0);
		} else if (item_Flame_Set == 3) {
			Item_Flame.transform.localPosition = new Vector3(0, -260, 0);
		} else if (item_Flame_Set == 4) {
			Item_Flame.transform.localPosition = new Vector3(77, -260, 0);
		} else if (item_Flame_Set == 5) {
			Item_Flame.transform.localPosition = new Vector3(155, -260, 0);
		} else if (item_Flame_Set == 6) {
			Item_Flame.transform.localPosition = new Vector3(-155, -341, 0);
		} else if (item_Flame_Set == 7) {
			Item_Flame.transform.localPosition = new Vector3(-77, -341, 0);
		} else if (item_Flame_Set == 8) {
			Item_Flame.transform.localPosition = new Vector3(0, -341, 0);
		} else if (item_Flame_Set == 9) {
			Item_Flame.transform.localPosition = new Vector3(77, -341, 0);
		} else if (item_Flame_Set == 10) {
			Item_Flame.transform.localPosition = new Vector3(155, -341, 0);
		}
	}
		
	public void Push_About_Item_End ()
	{
		// Reads this class's own NoBack_In. While it is nonzero, the panel cannot be closed
		// through this method.
		if (NoBack_In == 0) {
			Item_Panel.transform.localPosition = new Vector3(-500, 0, 0);
			About_Item_Modori.SetActive(false); 
		}
	}
	
	public void Push_About_Item ()
	{
		// The panel opens before any check, so with no slot picked it shows whatever description
		// sprite it last had.
		Item_Panel.transform.localPosition = new Vector3(0, 40, 0);
		About_Item_Modori.SetActive(true); 
		//アイテム１の処理
		if (item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0 && driva_In == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[1];
		}
		// The tier-one text for slot 1 switches to about_Item[39] once driva_In is set.
		if (item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0 && driva_In == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[39];
		}
		if (item_Flame_Set == 2 && haveItem2 == 1 && haveItem12 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[2];
		}
		if (item_Flame_Set == 3 && haveItem3 == 1 && haveItem13 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[3];
		}
		if (item_Flame_Set == 4 && haveItem4 == 1 && haveItem14 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[4];
		}
		if (item_Flame_Set == 5 && haveItem5 == 1 && haveItem15 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[5];
		}
		if (item_Flame_Set == 6 && haveItem6 == 1 && haveItem16 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[6];
		}
		if (item_Flame_Set == 7 && haveItem7 == 1 && haveItem17 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[7];
		}
		// The tier-one text for slot 8 switches to about_Item[38] once kami_In is set.
		if (item_Flame_Set == 8 && haveItem8 == 1 && haveItem18 == 0 && kami_In == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[8];
		}
		if (item_Flame_Set == 8 && haveItem8 == 1 && haveItem18 == 0 && kami_In == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[38];
		}
		if (item_Flame_Set == 9 && haveItem9 == 1 && haveItem19 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[9];
		}
		if (item_Flame_Set == 10 && haveItem10 == 1 && haveItem20 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[10];
		}
		// Slot 1 tier two has two texts, chosen by kama1_In.
		if (item_Flame_Set == 1 && haveItem11 == 1 && haveItem21 == 0 && kama1_In == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[11];
		}
		if (item_Flame_Set == 1 && haveItem11 == 1 && haveItem21 == 0 && kama1_In == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[37];
		}
		if (item_Flame_Set == 2 && haveItem12 == 1 && haveItem22 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[12];
		}
		if (item_Flame_Set == 3 && haveItem13 == 1 && haveItem23 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[13];
		}
		if (item_Flame_Set == 4 && haveItem14 == 1 && haveItem24 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[14];
		}
		if (item_Flame_Set == 5 && haveItem15 == 1 && haveItem25 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[15];
		}
		// Slot 6 tier two has three texts that follow the kama flags the same way as its icon
		// does.
		if (item_Flame_Set == 6 && haveItem16 == 1 && haveItem26 == 0 && kama2_In == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[16];
		}
		if (item_Flame_Set == 6 && haveItem16 == 1 && haveItem26 == 0 && kama2_In == 1 && kama3_In == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[36];
		}
		if (item_Flame_Set == 6 && haveItem16 == 1 && haveItem26 == 0 && kama2_In == 1 && kama3_In == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[35];
		}
		if (item_Flame_Set == 7 && haveItem17 == 1 && haveItem27 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[17];
		}
		if (item_Flame_Set == 8 && haveItem18 == 1 && haveItem28 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[18];
		}
		if (item_Flame_Set == 9 && haveItem19 == 1 && haveItem29 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[19];
		}
		if (item_Flame_Set == 10 && haveItem20 == 1 && haveItem30 == 0) {
			About_Item.GetComponent<Image>().sprite = about_Item[20];
		}
		// The tier-three texts come last, so they override any tier-one or tier-two match made
		// above.
		if (item_Flame_Set == 1 && haveItem21 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[21];
		}
		if (item_Flame_Set == 2 && haveItem22 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[22];
		}
		if (item_Flame_Set == 3 && haveItem23 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[23];
		}
		if (item_Flame_Set == 4 && haveItem24 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[24];
		}
		if (item_Flame_Set == 5 && haveItem25 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[25];
		}
		if (item_Flame_Set == 6 && haveItem26 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[26];
		}
		if (item_Flame_Set == 7 && haveItem27 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[27];
		}
		if (item_Flame_Set == 8 && haveItem28 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[28];
		}
		if (item_Flame_Set == 9 && haveItem29 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[29];
		}
		if (item_Flame_Set == 10 && haveItem30 == 1) {
			About_Item.GetComponent<Image>().sprite = about_Item[30];
		}
	}
	
	public void Push_About_Item_Change ()
	{
		// Combines two items while a description is open. The panel must be showing the text for
		// slot 1 (about_Item[1]) while slot 6 is picked, or the text for slot 6 (about_Item[6])
		// while slot 1 is picked. The comparison checks which sprite object is shown, so the
		// result depends on what Push_About_Item or Push_Item6Get last set.
		if (About_Item.GetComponent<Image>().sprite == about_Item[1] && item_Flame_Set == 6) {
			audioSource.PlayOneShot (push1);
			About_Item.GetComponent<Image>().sprite = about_Item[39];
			driva_In = 1;
			Save ();
		}
		if (About_Item.GetComponent<Image>().sprite == about_Item[6] && item_Flame_Set == 1) {
			audioSource.PlayOneShot (push1);
			About_Item.GetComponent<Image>().sprite = about_Item[39];
			driva_In = 1;
			Save ();
		}
		// This case needs no picked slot. Showing the tier-one text for slot 8 is enough to set
		// kami_In and switch to about_Item[38].
		if (About_Item.GetComponent<Image>().sprite == about_Item[8]) {
			audioSource.PlayOneShot (Kami_Oto);
			About_Item.GetComponent<Image>().sprite = about_Item[38];
			kami_In = 1;
			Save ();
		}
	}
}
