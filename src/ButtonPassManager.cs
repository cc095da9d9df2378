/*
 * Runs a set of on-screen combination puzzles built on Unity UI: each public handler is wired to
 * one button, changes one piece (swapping an Image sprite or toggling a GameObject), plays a
 * sound, and moves the shared progress counter buttonNo. A piece keeps its state in the sprite it
 * currently shows or in a parallel int array, and each puzzle's check compares that state with a
 * fixed target pattern. Many groups respond only while a flag on the MoveManager component found
 * at Start is 0, and several use Invoke with a method name to undo a visual after 0.2 seconds. The
 * glass puzzle instead reads ItemManager to choose each glass's new face and, once all six glasses
 * are set, either resets them or calls MoveManager.AButton_Pass_Open9. Handlers that reach other
 * managers depend on Start having filled the references first.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonPassManager : MonoBehaviour {

	/// <summary>
	/// Progress counter shared by every puzzle group in this class. Pattern checks set it to 1 on a
	/// match, sequence buttons step it up by one per correct press and drop it to 0 or 1 on a wrong
	/// press. No handler in this class acts on its final value; being public, it can be read from
	/// outside.
	/// </summary>
	public int buttonNo;

	/// <summary>
	/// Overwritten in Start by GameObject.Find, so any references assigned in the Inspector are
	/// replaced at runtime.
	/// </summary>
	public GameObject conect;
	public GameObject conect2;
	public GameObject conect3;

	public GameObject Button1_Go;
	public GameObject Button2_Go;
	public GameObject Button3_Go;

	/// <summary>
	/// Each slot mirrors whether the matching Tentou object is shown (1) or hidden (0). Toggling
	/// reads this array, not the GameObject, so the starting values must agree with the objects'
	/// starting active state or every press shows the opposite of what is stored.
	/// </summary>
	public int[] Tentou1_In = new int[6];
	public int[] Tentou2_In = new int[6];
	public int[] Tentou3_In = new int[6];
	public int[] Tentou4_In = new int[6];

	/// <summary>
	/// The six glasses; each pairs with one of the Wine1_Sp to Wine6_Sp arrays, where [0] is the
	/// untouched face and [1] and [2] are the two filled faces.
	/// </summary>
	public GameObject[] Wine_Go = new GameObject[6];

	public Sprite[] Wine1_Sp = new Sprite[3];
	public Sprite[] Wine2_Sp = new Sprite[3];
	public Sprite[] Wine3_Sp = new Sprite[3];
	public Sprite[] Wine4_Sp = new Sprite[3];
	public Sprite[] Wine5_Sp = new Sprite[3];
	public Sprite[] Wine6_Sp = new Sprite[3];

	/// <summary>
	/// Change1 uses all six slots; the Change2 to Change5 handlers only ever pass indexes 0 to 2,
	/// so the fourth slot of those arrays is not read here.
	/// </summary>
	public GameObject[] Change1_Go = new GameObject[6];
	public GameObject[] Change2_Go = new GameObject[4];
	public GameObject[] Change3_Go = new GameObject[4];
	public GameObject[] Change4_Go = new GameObject[4];
	public GameObject[] Change5_Go = new GameObject[4];

	public GameObject[] Iroiro1_Go = new GameObject[4];
	public GameObject[] Iroiro2_Go = new GameObject[4];
	public GameObject[] Iroiro3_Go = new GameObject[4];

	public GameObject[] Tentou1_Go = new GameObject[6];
	public GameObject[] Tentou2_Go = new GameObject[6];
	public GameObject[] Tentou3_Go = new GameObject[6];
	public GameObject[] Tentou4_Go = new GameObject[6];

	public GameObject[] Tika1_Go = new GameObject[6];
	public GameObject[] Tika2_Go = new GameObject[6];
	public GameObject[] Tika3_Go = new GameObject[6];
	public GameObject[] Tika4_Go = new GameObject[6];

	/// <summary>
	/// Same 0/1 mirror as the Tentou arrays, for the Omoteura objects.
	/// </summary>
	public int[] Omoteura_In = new int[6];

	public GameObject[] Omoteura_Go = new GameObject[6];

	public Sprite[] Button1_Sp = new Sprite[5];
	public Sprite[] Button2_Sp = new Sprite[5];
	public Sprite[] Button3_Sp = new Sprite[5];
	public Sprite[] Change1_Sp = new Sprite[8];
	public Sprite[] Change2_Sp = new Sprite[8];
	public Sprite[] Change3_Sp = new Sprite[6];
	public Sprite[] Change4_Sp = new Sprite[8];
	public Sprite[] Change5_Sp = new Sprite[6];

	public Sprite[] Iroiro1_1_Sp = new Sprite[6];
	public Sprite[] Iroiro1_2_Sp = new Sprite[6];
	public Sprite[] Iroiro1_3_Sp = new Sprite[6];
	public Sprite[] Iroiro1_4_Sp = new Sprite[6];
	public Sprite[] Iroiro2_1_Sp = new Sprite[6];
	public Sprite[] Iroiro2_2_Sp = new Sprite[6];
	public Sprite[] Iroiro2_3_Sp = new Sprite[6];
	public Sprite[] Iroiro2_4_Sp = new Sprite[6];
	public Sprite[] Iroiro3_1_Sp = new Sprite[6];
	public Sprite[] Iroiro3_2_Sp = new Sprite[6];
	public Sprite[] Iroiro3_3_Sp = new Sprite[6];
	public Sprite[] Iroiro3_4_Sp = new Sprite[6];

	/// <summary>
	/// Shown by AAPush_OK for 0.2 seconds as press feedback.
	/// </summary>
	public GameObject Ok_Go;

	AudioSource audioSource;
	public AudioClip push1;
	public AudioClip unlock;
	public AudioClip open;
	public AudioClip get;
	public AudioClip push2;

	public AudioClip win_oto;

	//START
	void Start () {
		// Every handler plays its sound through this source, so the GameObject needs an
		// AudioSource component.
		audioSource = gameObject.GetComponent<AudioSource>();

		// GameObject.Find matches by name and only finds active objects; if one is missing, the
		// handlers that call GetComponent on it fail.
		conect = GameObject.Find ("MoveManager");
		conect2 = GameObject.Find ("ItemManager");
		conect3 = GameObject.Find ("SiakeManager");

	}

	public void APush_Wine_1() {

		// The glass only reacts while it still shows its untouched face, so each glass can be set
		// once per round; after that, pressing it does nothing until a reset.
		if (Wine_Go [0].GetComponent<Image> ().sprite == Wine1_Sp [0]) {

			// The new face depends on the value ItemManager holds in item_Flame_Set: 3 picks face
			// [1], 9 picks face [2]. Any other value leaves the glass at [0], yet Wine_Miss still
			// runs and the sound still plays.
			if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 3) {

				Wine_Go [0].GetComponent<Image> ().sprite = Wine1_Sp [1];
			}
			else if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 9)
			{
				Wine_Go [0].GetComponent<Image> ().sprite = Wine1_Sp [2];
			}

			// Called after every change so the round is judged as soon as the last glass leaves
			// its untouched face.
			Wine_Miss ();

			audioSource.PlayOneShot(win_oto);

		}

	}

	public void APush_Wine_2() {

		// Same steps as APush_Wine_1, for the second glass and its sprite array.
		if (Wine_Go [1].GetComponent<Image> ().sprite == Wine2_Sp [0]) {
			
			if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 3) {
				
				Wine_Go [1].GetComponent<Image> ().sprite = Wine2_Sp [1];
			} 
			else if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 9)
			{
				Wine_Go [1].GetComponent<Image> ().sprite = Wine2_Sp [2];
			}

			Wine_Miss ();

			audioSource.PlayOneShot(win_oto);

		}

	}

	public void APush_Wine_3() {

		if (Wine_Go [2].GetComponent<Image> ().sprite == Wine3_Sp [0]) {
			
			if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 3) {
				
				Wine_Go [2].GetComponent<Image> ().sprite = Wine3_Sp [1];
			} 
			else if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 9)
			{
				Wine_Go [2].GetComponent<Image> ().sprite = Wine3_Sp [2];
			}

			Wine_Miss ();

			audioSource.PlayOneShot(win_oto);

		}

	}

	public void APush_Wine_4() {

		if (Wine_Go [3].GetComponent<Image> ().sprite == Wine4_Sp [0]) {
			
			if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 3) {
				
				Wine_Go [3].GetComponent<Image> ().sprite = Wine4_Sp [1];
			} 
			else if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 9)
			{
				Wine_Go [3].GetComponent<Image> ().sprite = Wine4_Sp [2];
			}

			Wine_Miss ();

			audioSource.PlayOneShot(win_oto);

		}

	}

	public void APush_Wine_5() {

		if (Wine_Go [4].GetComponent<Image> ().sprite == Wine5_Sp [0]) {
			
			if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 3) {
				
				Wine_Go [4].GetComponent<Image> ().sprite = Wine5_Sp [1];
			} 
			else if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 9)
			{
				Wine_Go [4].GetComponent<Image> ().sprite = Wine5_Sp [2];
			}

			Wine_Miss ();

			audioSource.PlayOneShot(win_oto);

		}

	}

	public void APush_Wine_6() {

		if (Wine_Go [5].GetComponent<Image> ().sprite == Wine6_Sp [0]) {
			
			if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 3) {
				
				Wine_Go [5].GetComponent<Image> ().sprite = Wine6_Sp [1];
			} 
			else if (conect2.GetComponent<ItemManager> ().item_Flame_Set == 9)
			{
				Wine_Go [5].GetComponent<Image> ().sprite = Wine6_Sp [2];
			}

			Wine_Miss ();

			audioSource.PlayOneShot(win_oto);

		}

	}


//Wine_Done
void Wine_Miss() {	
	
		// Waits until all six glasses are off face [0]; until then this does nothing. Because
		// glasses stop reacting once set, this condition becomes true on exactly one press per
		// round, so Wine_Miss2 is scheduled once.
		if (Wine_Go [0].GetComponent<Image> ().sprite != Wine1_Sp [0] && Wine_Go [1].GetComponent<Image> ().sprite != Wine2_Sp [0] &&
		    Wine_Go [2].GetComponent<Image> ().sprite != Wine3_Sp [0] && Wine_Go [3].GetComponent<Image> ().sprite != Wine4_Sp [0] &&
		    Wine_Go [4].GetComponent<Image> ().sprite != Wine5_Sp [0] && Wine_Go [5].GetComponent<Image> ().sprite != Wine6_Sp [0]) {

			// The 0.2 second delay lets the last glass's new face be seen before a possible reset;
			// the call is by method name, so renaming Wine_Miss2 breaks it without a compile
			// error.
			Invoke ("Wine_Miss2", 0.2f);

		} 
	

	}


	void Wine_Miss2() {

		// The target is faces [1],[2],[2],[1],[2],[1] for glasses 1 to 6. Any glass off target
		// sends all six back to face [0] for a new round. Example: glasses 1 to 6 set with item
		// values 3,9,9,3,9,3 reach the target; setting glass 1 with 9 instead fails and resets.
		if (Wine_Go [0].GetComponent<Image> ().sprite != Wine1_Sp [1] || Wine_Go [1].GetComponent<Image> ().sprite != Wine2_Sp [2] ||
			Wine_Go [2].GetComponent<Image> ().sprite != Wine3_Sp [2] || Wine_Go [3].GetComponent<Image> ().sprite != Wine4_Sp [1] ||
			Wine_Go [4].GetComponent<Image> ().sprite != Wine5_Sp [2] || Wine_Go [5].GetComponent<Image> ().sprite != Wine6_Sp [1]) {

			Wine_Go [0].GetComponent<Image> ().sprite = Wine1_Sp [0];
			Wine_Go [1].GetComponent<Image> ().sprite = Wine2_Sp [0];
			Wine_Go [2].GetComponent<Image> ().sprite = Wine3_Sp [0];
			Wine_Go [3].GetComponent<Image> ().sprite = Wine4_Sp [0];
			Wine_Go [4].GetComponent<Image> ().sprite = Wine5_Sp [0];
			Wine_Go [5].GetComponent<Image> ().sprite = Wine6_Sp [0];
		
		} else {
		
			// Only reached when all six glasses match; hands control to MoveManager instead of
			// touching buttonNo.
			conect.GetComponent<MoveManager> ().AButton_Pass_Open9 ();

		}

	}


	public void AAWine_Miss3() {

		// Resets all six glasses to their untouched face with no check and no sound; buttonNo is
		// not changed.
		Wine_Go [0].GetComponent<Image> ().sprite = Wine1_Sp [0];
		Wine_Go [1].GetComponent<Image> ().sprite = Wine2_Sp [0];
		Wine_Go [2].GetComponent<Image> ().sprite = Wine3_Sp [0];
		Wine_Go [3].GetComponent<Image> ().sprite = Wine4_Sp [0];
		Wine_Go [4].GetComponent<Image> ().sprite = Wine5_Sp [0];
		Wine_Go [5].GetComponent<Image> ().sprite = Wine6_Sp [0];
	
	
	}


//Change1

	public void APush_Change1_1() {

		// The six Change1 handlers differ only in the tile index they pass.
		Change1_Change (0);

	}

	public void APush_Change1_2() {

		Change1_Change (1);


	}

	public void APush_Change1_3() {

		Change1_Change (2);

	}

	public void APush_Change1_4() {

		Change1_Change (3);

	}

	public void APush_Change1_5() {

		Change1_Change (4);

	}

	public void APush_Change1_6() {

		Change1_Change (5);

	}

	/// <summary>
	/// Tile faces cycle [0]→[1]→…→[7]→[0], so both this pattern and the OK button's can be set.
	/// The tiles only respond while t1open is 0.
	/// </summary>
	void Change1_Change(int chenge1No) {

		// The press is ignored completely while t1open is not 0: no face change, no check, no
		// sound.
		if (conect.GetComponent<MoveManager> ().t1open == 0) {
			
			// The state lives in the sprite shown: a face is compared by reference with each array
			// entry, and if it matches none of [0] to [7] the tile stays unchanged while the check
			// and sound still run.
			if (Change1_Go [chenge1No].GetComponent<Image> ().sprite == Change1_Sp [0]) {
				
				Change1_Go [chenge1No].GetComponent<Image> ().sprite = Change1_Sp [1];

			} else if (Change1_Go [chenge1No].GetComponent<Image> ().sprite == Change1_Sp [1]) {
					
				Change1_Go [chenge1No].GetComponent<Image> ().sprite = Change1_Sp [2];

				} else  if (Change1_Go [chenge1No].GetComponent<Image> ().sprite == Change1_Sp [2]) {
					
				Change1_Go [chenge1No].GetComponent<Image> ().sprite = Change1_Sp [3];

				} else  if (Change1_Go [chenge1No].GetComponent<Image> ().sprite == Change1_Sp [3]) {

				Change1_Go [chenge1No].GetComponent<Image> ().sprite = Change1_Sp [4];

				} else  if (Change1_Go [chenge1No].GetComponent<Image> ().sprite == Change1_Sp [4]) {

				Change1_Go [chenge1No].GetComponent<Image> ().sprite = Change1_Sp [5];

				} else  if (Change1_Go [chenge1No].GetComponent<Image> ().sprite == Change1_Sp [5]) {

				Change1_Go [chenge1No].GetComponent<Image> ().sprite = Change1_Sp [6];

				} else  if (Change1_Go [chenge1No].GetComponent<Image> ().sprite == Change1_Sp [6]) {

				Change1_Go [chenge1No].GetComponent<Image> ().sprite = Change1_Sp [7];

				} else  if (Change1_Go [chenge1No].GetComponent<Image> ().sprite == Change1_Sp [7]) {

				Change1_Go [chenge1No].GetComponent<Image> ().sprite = Change1_Sp [0];
			}
			
		// Target faces for tiles 0 to 5 are [0],[1],[0],[2],[2],[1]. From all tiles at [0],
		// pressing tile 1 once, tiles 3 and 4 twice each and tile 5 once gives a match. A later
		// press that breaks the pattern does not set buttonNo back.
		if (Change1_Go [0].GetComponent<Image> ().sprite == Change1_Sp [0] && Change1_Go [1].GetComponent<Image> ().sprite == Change1_Sp [1] &&
				Change1_Go [2].GetComponent<Image> ().sprite == Change1_Sp [0] && Change1_Go [3].GetComponent<Image> ().sprite == Change1_Sp [2] &&
				Change1_Go [4].GetComponent<Image> ().sprite == Change1_Sp [2] && Change1_Go [5].GetComponent<Image> ().sprite == Change1_Sp [1]) {
			
					buttonNo = 1;

			}
			
			
			// Played on every accepted press, whether or not the pattern matched.
			audioSource.PlayOneShot (push2);

	}


}

//Change2--------------------------------------------------------------------------------------------

	public void APush_Change2_1() {

		Change2_Change (0);


	}

	public void APush_Change2_2() {

		Change2_Change (1);

	}

	public void APush_Change2_3() {

		Change2_Change (2);

	}


	void Change2_Change(int chenge2No) {

		// Same cycle of eight faces as Change1, gated on t5open instead of t1open.
		if (conect.GetComponent<MoveManager> ().t5open == 0) {

			if (Change2_Go [chenge2No].GetComponent<Image> ().sprite == Change2_Sp [0]) {
	
				Change2_Go [chenge2No].GetComponent<Image> ().sprite = Change2_Sp [1];
	
			} else if (Change2_Go [chenge2No].GetComponent<Image> ().sprite == Change2_Sp [1]) {
	
				Change2_Go [chenge2No].GetComponent<Image> ().sprite = Change2_Sp [2];
	
			} else  if (Change2_Go [chenge2No].GetComponent<Image> ().sprite == Change2_Sp [2]) {
	
				Change2_Go [chenge2No].GetComponent<Image> ().sprite = Change2_Sp [3];
	
			} else  if (Change2_Go [chenge2No].GetComponent<Image> ().sprite == Change2_Sp [3]) {

				Change2_Go [chenge2No].GetComponent<Image> ().sprite = Change2_Sp [4];

			} else  if (Change2_Go [chenge2No].GetComponent<Image> ().sprite == Change2_Sp [4]) {

				Change2_Go [chenge2No].GetComponent<Image> ().sprite = Change2_Sp [5];

			} else  if (Change2_Go [chenge2No].GetComponent<Image> ().sprite == Change2_Sp [5]) {

				Change2_Go [chenge2No].GetComponent<Image> ().sprite = Change2_Sp [6];

			} else  if (Change2_Go [chenge2No].GetComponent<Image> ().sprite == Change2_Sp [6]) {

				Change2_Go [chenge2No].GetComponent<Image> ().sprite = Change2_Sp [7];

			} else  if (Change2_Go [chenge2No].GetComponent<Image> ().sprite == Change2_Sp [7]) {

				Change2_Go [chenge2No].GetComponent<Image> ().sprite = Change2_Sp [0];
			}

			// Target faces [2],[5],[4]: from [0], tile 0 needs two presses, tile 1 five, tile 2
			// four. As with every Change group, a match sets buttonNo to 1 and nothing here sets
			// it back when the pattern breaks.
			if (Change2_Go [0].GetComponent<Image> ().sprite == Change2_Sp [2] && Change2_Go [1].GetComponent<Image> ().sprite == Change2_Sp [5] &&
				Change2_Go [2].GetComponent<Image> ().sprite == Change2_Sp [4]) {

				buttonNo = 1;

			}


			audioSource.PlayOneShot (push2);

		} 

	}

//Change3
	public void APush_Change3_1() {

		Change3_Change (0);


	}

	public void APush_Change3_2() {

		Change3_Change (1);

	}

	public void APush_Change3_3() {

		Change3_Change (2);

	}

	void Change3_Change(int chenge3No) {

		if (conect.GetComponent<MoveManager> ().t6open == 0) {

			// Only four faces are cycled here, [0]→[1]→[2]→[3]→[0], although Change3_Sp holds six;
			// a tile showing [4] or [5] matches no branch and stays put.
			if (Change3_Go [chenge3No].GetComponent<Image> ().sprite == Change3_Sp [0]) {
	
				Change3_Go [chenge3No].GetComponent<Image> ().sprite = Change3_Sp [1];
	
				} else if (Change3_Go [chenge3No].GetComponent<Image> ().sprite == Change3_Sp [1]) {
	
				Change3_Go [chenge3No].GetComponent<Image> ().sprite = Change3_Sp [2];
	
				} else if (Change3_Go [chenge3No].GetComponent<Image> ().sprite == Change3_Sp [2]) {
	
				Change3_Go [chenge3No].GetComponent<Image> ().sprite = Change3_Sp [3];

				} else if (Change3_Go [chenge3No].GetComponent<Image> ().sprite == Change3_Sp [3]) {

				Change3_Go [chenge3No].GetComponent<Image> ().sprite = Change3_Sp [0];
			}

			// Target faces [2],[1],[3]: from [0], tile 0 needs two presses, tile 1 one, tile 2
			// three.
			if (Change3_Go [0].GetComponent<Image> ().sprite == Change3_Sp [2] && Change3_Go [1].GetComponent<Image> ().sprite == Change3_Sp [1] &&
			    Change3_Go [2].GetComponent<Image> ().sprite == Change3_Sp [3]) {

				buttonNo = 1;

			}


			audioSource.PlayOneShot (push2);

		}
	}

//Change4

	public void APush_Change4_1() {

		Change4_Change (0);


	}

	public void APush_Change4_2() {

		Change4_Change (1);

	}

	public void APush_Change4_3() {

		Change4_Change (2);


	}

	void Change4_Change(int chenge4No) {

		if (conect.GetComponent<MoveManager> ().t4open == 0) {

			// Full eight-face cycle, gated on t4open.
			if (Change4_Go [chenge4No].GetComponent<Image> ().sprite == Change4_Sp [0]) {
	
				Change4_Go [chenge4No].GetComponent<Image> ().sprite = Change4_Sp [1];
	
				} else if (Change4_Go [chenge4No].GetComponent<Image> ().sprite == Change4_Sp [1]) {
	
					Change4_Go [chenge4No].GetComponent<Image> ().sprite = Change4_Sp [2];

				} else if (Change4_Go [chenge4No].GetComponent<Image> ().sprite == Change4_Sp [2]) {

					Change4_Go [chenge4No].GetComponent<Image> ().sprite = Change4_Sp [3];

				} else if (Change4_Go [chenge4No].GetComponent<Image> ().sprite == Change4_Sp [3]) {

					Change4_Go [chenge4No].GetComponent<Image> ().sprite = Change4_Sp [4];

				} else if (Change4_Go [chenge4No].GetComponent<Image> ().sprite == Change4_Sp [4]) {

					Change4_Go [chenge4No].GetComponent<Image> ().sprite = Change4_Sp [5];

				} else if (Change4_Go [chenge4No].GetComponent<Image> ().sprite == Change4_Sp [5]) {

					Change4_Go [chenge4No].GetComponent<Image> ().sprite = Change4_Sp [6];

				} else if (Change4_Go [chenge4No].GetComponent<Image> ().sprite == Change4_Sp [6]) {

					Change4_Go [chenge4No].GetComponent<Image> ().sprite = Change4_Sp [7];

				} else if (Change4_Go [chenge4No].GetComponent<Image> ().sprite == Change4_Sp [7]) {

					Change4_Go [chenge4No].GetComponent<Image> ().sprite = Change4_Sp [0];
			}

			// Target faces [4],[1],[2]: from [0], four presses on tile 0, one on tile 1, two on
			// tile 2.
			if (Change4_Go [0].GetComponent<Image> ().sprite == Change4_Sp [4] && Change4_Go [1].GetComponent<Image> ().sprite == Change4_Sp [1] &&
				Change4_Go [2].GetComponent<Image> ().sprite == Change4_Sp [2]) {

				buttonNo = 1;

			}


			audioSource.PlayOneShot (push2);

		}

	}

//Change5

	public void AAPush_Change5_1() {

		Change5_Change (0);


	}

	public void AAPush_Change5_2() {

		Change5_Change (1);

	}

	public void AAPush_Change5_3() {

		Change5_Change (2);

	}

	void Change5_Change(int chenge5No) {

		// Four-face cycle like Change3, gated on t15open; Change5_Sp entries [4] and [5] are not
		// reached by it.
		if (conect.GetComponent<MoveManager> ().t15open == 0) {

			if (Change5_Go [chenge5No].GetComponent<Image> ().sprite == Change5_Sp [0]) {
	
				Change5_Go [chenge5No].GetComponent<Image> ().sprite = Change5_Sp [1];
	
				} else if (Change5_Go [chenge5No].GetComponent<Image> ().sprite == Change5_Sp [1]) {
	
				Change5_Go [chenge5No].GetComponent<Image> ().sprite = Change5_Sp [2];
	
				} else if (Change5_Go [chenge5No].GetComponent<Image> ().sprite == Change5_Sp [2]) {
	
				Change5_Go [chenge5No].GetComponent<Image> ().sprite = Change5_Sp [3];

				} else if (Change5_Go [chenge5No].GetComponent<Image> ().sprite == Change5_Sp [3]) {

				Change5_Go [chenge5No].GetComponent<Image> ().sprite = Change5_Sp [0];
			}

			// Same target shape as Change3: faces [2],[1],[3].
			if (Change5_Go [0].GetComponent<Image> ().sprite == Change5_Sp [2] && Change5_Go [1].GetComponent<Image> ().sprite == Change5_Sp [1] &&
			    Change5_Go [2].GetComponent<Image> ().sprite == Change5_Sp [3]) {

				buttonNo = 1;

			}


			audioSource.PlayOneShot (push2);

		}

	}
		





//Tentou1------------------------------------------------------------------------------------


	public void Push_Tentou1_1() {

		Tentou1_Change (0);

	}

	public void Push_Tentou1_2() {

		Tentou1_Change (1);


	}

	public void Push_Tentou1_3() {

		Tentou1_Change (2);

	}

	public void Push_Tentou1_4() {

		Tentou1_Change (3);

	}

	public void Push_Tentou1_5() {

		Tentou1_Change (4);

	}

	public void Push_Tentou1_6() {

		Tentou1_Change (5);

	}


	void Tentou1_Change(int tentou1No) {

		// All four Tentou groups, like Change1, Tika4 and Omoteura, are gated on the same t1open
		// flag.
		if (conect.GetComponent<MoveManager> ().t1open == 0) {

		// Flips both the object and its mirror slot together, keeping them in step.
		if (Tentou1_In [tentou1No] == 0) {

		Tentou1_Go [tentou1No].SetActive (true);


		Tentou1_In [tentou1No] = 1;

		} else {

		Tentou1_Go [tentou1No].SetActive (false);

			Tentou1_In [tentou1No] = 0;

		}



			// Target is slot 0 hidden and slots 1 to 5 shown. Example: starting with all six at 0,
			// pressing buttons 2 to 6 once each gives the match; pressing button 1 as well breaks
			// it, but buttonNo keeps the 1 already set.
			if (Tentou1_In [0] == 0 && Tentou1_In [1] == 1 && Tentou1_In [2] == 1 &&
		    Tentou1_In [3] == 1 && Tentou1_In [4] == 1 && Tentou1_In [5] == 1) {

			buttonNo = 1;

			}



		audioSource.PlayOneShot (push2);

		}

	}


//Tentou2-------------------------------------------------------------------------------------------

	public void Push_Tentou2_1() {

		Tentou2_Change (0);

	}

	public void Push_Tentou2_2() {

		Tentou2_Change (1);


	}

	public void Push_Tentou2_3() {

		Tentou2_Change (2);

	}

	public void Push_Tentou2_4() {

		Tentou2_Change (3);

	}

	public void Push_Tentou2_5() {

		Tentou2_Change (4);

	}

	public void Push_Tentou2_6() {

		Tentou2_Change (5);

	}


	void Tentou2_Change(int tentou2No) {

		// Same toggle and target as Tentou1, on its own arrays; the gate is still t1open.
		if (conect.GetComponent<MoveManager> ().t1open == 0) {

		if (Tentou2_In [tentou2No] == 0) {

			Tentou2_Go [tentou2No].SetActive (true);


			Tentou2_In [tentou2No] = 1;

		} else {

			Tentou2_Go [tentou2No].SetActive (false);

			Tentou2_In [tentou2No] = 0;

		}

		
			if (Tentou2_In [0] == 0 && Tentou2_In [1] == 1 && Tentou2_In [2] == 1 &&
		    Tentou2_In [3] == 1 && Tentou2_In [4] == 1 && Tentou2_In [5] == 1) {

			buttonNo = 1;
	
			}
		



		audioSource.PlayOneShot (push2);

		}

}


//Tentou3

	public void Push_Tentou3_1() {

		Tentou3_Change (0);

	}

	public void Push_Tentou3_2() {

		Tentou3_Change (1);


	}

	public void Push_Tentou3_3() {

		Tentou3_Change (2);

	}

	public void Push_Tentou3_4() {

		Tentou3_Change (3);

	}

	public void Push_Tentou3_5() {

		Tentou3_Change (4);

	}

	public void Push_Tentou3_6() {

		Tentou3_Change (5);

	}


	void Tentou3_Change(int tentou3No) {

		// Same toggle and target as Tentou1, on the Tentou3 arrays.
		if (conect.GetComponent<MoveManager> ().t1open == 0) {

		if (Tentou3_In [tentou3No] == 0) {

			Tentou3_Go [tentou3No].SetActive (true);


			Tentou3_In [tentou3No] = 1;

		} else {

			Tentou3_Go [tentou3No].SetActive (false);

			Tentou3_In [tentou3No] = 0;

		}

		
			if (Tentou3_In [0] == 0 && Tentou3_In [1] == 1 && Tentou3_In [2] == 1 &&
		    Tentou3_In [3] == 1 && Tentou3_In [4] == 1 && Tentou3_In [5] == 1) {

			buttonNo = 1;
		
			}
		


		audioSource.PlayOneShot (push2);

		}

	}


//Tentou4

	public void Push_Tentou4_1() {

		Tentou4_Change (0);

	}

	public void Push_Tentou4_2() {

		Tentou4_Change (1);


	}

	public void Push_Tentou4_3() {

		Tentou4_Change (2);

	}

	public void Push_Tentou4_4() {

		Tentou4_Change (3);

	}

	public void Push_Tentou4_5() {

		Tentou4_Change (4);

	}

	public void Push_Tentou4_6() {

		Tentou4_Change (5);

	}


	void Tentou4_Change(int tentou4No) {

		// Same toggle and target as Tentou1, on the Tentou4 arrays.
		if (conect.GetComponent<MoveManager> ().t1open == 0) {

		if (Tentou4_In [tentou4No] == 0) {

			Tentou4_Go [tentou4No].SetActive (true);


			Tentou4_In [tentou4No] = 1;

		} else {

			Tentou4_Go [tentou4No].SetActive (false);

			Tentou4_In [tentou4No] = 0;

		}

		
			if (Tentou4_In [0] == 0 && Tentou4_In [1] == 1 && Tentou4_In [2] == 1 &&
		    Tentou4_In [3] == 1 && Tentou4_In [4] == 1 && Tentou4_In [5] == 1) {

			buttonNo = 1;
		
			}
		


		audioSource.PlayOneShot (push2);

		}
 
	}





//Tika1---------------------------------------------------------------------------------------

	public void AAPush_Tika1_1() {

		// The sequence step below runs even when Tika1_Change ignores the press because t10open is
		// not 0; only the flash and sound are gated.
		Tika1_Change (0);

		// Tika1 sequence: starting from 0, buttons 2,1,2,1,2,3 take buttonNo 1,2,3,4,5,6. Button 1
		// is the step from 1 and from 3; any other state drops to 0.
		if (buttonNo == 1) {
			buttonNo = 2;

		} else if (buttonNo == 3) {
		
			buttonNo = 4;

		} else {
			buttonNo = 0;

		}

	}

	public void AAPush_Tika1_2() {

		Tika1_Change (1);


		// Button 2 is the first step and the steps from 2 and 4; from any other state it restarts
		// at 1 rather than 0, since it is also a valid opening press.
		if (buttonNo == 0) {
			buttonNo = 1;

		} else if (buttonNo == 2) {
		
			buttonNo = 3;

		} else if (buttonNo == 4) {
		
			buttonNo = 5;

		} else {
			buttonNo = 1;

		}

	}

	public void AAPush_Tika1_3() {

		Tika1_Change (2);

		// Button 3 is only the last step, from 5 to 6; anywhere else it resets to 0.
		if (buttonNo == 5) {
		
			buttonNo = 6;

		} else {
		
			buttonNo = 0;

		}
	

	}


	void Tika1_Change(int tika1No) {

		// Shows the pressed button's highlight object only while t10open is 0.
		if (conect.GetComponent<MoveManager> ().t10open == 0) {

		Tika1_Go [tika1No].SetActive (true);
		
		
		// Each press schedules its own hide; the earliest scheduled call hides all three
		// highlights, so a second press within 0.2 seconds is shown for less than the full time.
		Invoke ("TIKA1_MODORU", 0.2f);

		audioSource.PlayOneShot (push2);

		}
	}

	void TIKA1_MODORU() {
		
		// Hides indexes 0 to 2 regardless of which one was shown; Tika1_Go has six slots but only
		// these three are used.
		Tika1_Go [0].SetActive (false);
		Tika1_Go [1].SetActive (false);
		Tika1_Go [2].SetActive (false);
	}



//Tika2--------------------------------------------------------------------------------------

	public void AAPush_Tika2_1() {

		Tika2_Change (0);

		// Tika2 sequence: buttons 2,1,1,2,1 take buttonNo from 0 to 1,2,3,4,5. Button 1 is the
		// step from 1, 2 and 4; otherwise it resets to 0.
		if (buttonNo == 1) {
			buttonNo = 2;

		} else if (buttonNo == 2) {
		
			buttonNo = 3;

		} else if (buttonNo == 4) {
		
			buttonNo = 5;

		} else {
			buttonNo = 0;

		}


	}

	public void AAPush_Tika2_2() {

		Tika2_Change (1);

		// Button 2 is the step from 0 and from 3; from any other state it restarts at 1. The flash
		// and sound are gated on t12open, the step is not.
		if (buttonNo == 0) {
			buttonNo = 1;

		} else if (buttonNo == 3) {
		
			buttonNo = 4;

		} else {
			buttonNo = 1;

		}


	}




	void Tika2_Change(int tika2No) {

		if (conect.GetComponent<MoveManager> ().t12open == 0) {

		Tika2_Go [tika2No].SetActive (true);
		
		
		Invoke ("TIKA2_MODORU", 0.2f);

		audioSource.PlayOneShot (push2);

		}
	}

	void TIKA2_MODORU() {

		Tika2_Go [0].SetActive (false);
		Tika2_Go [1].SetActive (false);
	}







//Tika3-------------------------------------------------------------------------------

	public void AAPush_Tika3_1() {

		Tika3_Change (0);

		// Tika3 sequence: buttons 1,2,1,2,2,1 take buttonNo 1,2,3,4,5,6. Button 1 is the step from
		// 0, 2 and 5 and otherwise restarts at 1; flash and sound are gated on t14open.
		if (buttonNo == 0) {
			buttonNo = 1;

		} else if (buttonNo == 2) {
		
			buttonNo = 3;

		}else if (buttonNo == 5) {
		
			buttonNo = 6;

		}else {
			buttonNo = 1;

		}

	}

	public void AAPush_Tika3_2() {

		Tika3_Change (1);

		// Button 2 is the step from 1, 3 and 4; any other state resets to 0.
		if (buttonNo == 1) {
			buttonNo = 2;

		} else if (buttonNo == 3) {
		
			buttonNo = 4;

		} else if (buttonNo == 4) {
		
			buttonNo = 5;

		} else {
			buttonNo = 0;

		}


	}


	void Tika3_Change(int tika3No) {

		if (conect.GetComponent<MoveManager> ().t14open == 0) {

		Tika3_Go [tika3No].SetActive (true);
		
		
		Invoke ("TIKA3_MODORU", 0.2f);

		audioSource.PlayOneShot (push2);

		}
	}

	void TIKA3_MODORU() {

		Tika3_Go [0].SetActive (false);
		Tika3_Go [1].SetActive (false);
	}


//Tika4--------------------------------------------------------------------------------------------
	public void Push_Tika4_1() {

		Tika4_Change (0);

		// Both branches give 0, so every Tika4 button leaves buttonNo at 0 whatever it was; the
		// six Tika4 handlers differ only in the index they flash.
		if (buttonNo == 2 ) {
			buttonNo = 0;

		} else {
			buttonNo = 0;

		}


	}

	public void Push_Tika4_2() {

		Tika4_Change (1);

		if (buttonNo == 2 ) {
			buttonNo = 0;

		} else {
			buttonNo = 0;

		}


	}

	public void Push_Tika4_3() {

		Tika4_Change (2);

		if (buttonNo == 2 ) {
			buttonNo = 0;

		} else {
			buttonNo = 0;

		}

	}

	public void Push_Tika4_4() {

		Tika4_Change (3);

		if (buttonNo == 2 ) {
			buttonNo = 0;

		} else {
			buttonNo = 0;

		}


	}

	public void Push_Tika4_5() {

		Tika4_Change (4);

		if (buttonNo == 2 ) {
			buttonNo = 0;

		} else {
			buttonNo = 0;

		}


	}

	public void Push_Tika4_6() {

		Tika4_Change (5);

		if (buttonNo == 2 ) {
			buttonNo = 0;

		} else {
			buttonNo = 0;

		}


	}


	void Tika4_Change(int tika4No) {

		// Unlike the other Tika groups, the flash here is gated on t1open.
		if (conect.GetComponent<MoveManager> ().t1open == 0) {
		
		
		Tika4_Go [tika4No].SetActive (true);
		
		
		Invoke ("TIKA4_MODORU", 0.2f);

		audioSource.PlayOneShot (push2);

		}

	}


	void TIKA4_MODORU() {
		
		Tika4_Go [0].SetActive (false);
		Tika4_Go [1].SetActive (false);
		Tika4_Go [2].SetActive (false);
		Tika4_Go [3].SetActive (false);
		Tika4_Go [4].SetActive (false);
		Tika4_Go [5].SetActive (false);
	}





//Iroiro1------------------------------------------------------------------------------------

	public void APush_Iroiro1_1() {
		
		// Iroiro1 is gated on t2open. Each dial cycles four faces [0]→[1]→[2]→[3]→[0] although its
		// sprite array holds six; a face outside those four matches no branch.
		if (conect.GetComponent<MoveManager> ().t2open == 0) {
			
			// The first dial uses Iroiro1_1_Sp, the second Iroiro1_2_Sp and the third
			// Iroiro1_3_Sp; each handler is hard-wired to one dial.
			if (Iroiro1_Go [0].GetComponent<Image> ().sprite == Iroiro1_1_Sp [0]) {
				
				Iroiro1_Go [0].GetComponent<Image> ().sprite = Iroiro1_1_Sp [1];
				
			} else if (Iroiro1_Go [0].GetComponent<Image> ().sprite == Iroiro1_1_Sp [1]) {
				
				Iroiro1_Go [0].GetComponent<Image> ().sprite = Iroiro1_1_Sp [2];
				
			} else if (Iroiro1_Go [0].GetComponent<Image> ().sprite == Iroiro1_1_Sp [2]) {
				
				Iroiro1_Go [0].GetComponent<Image> ().sprite = Iroiro1_1_Sp [3];
				
			} else if (Iroiro1_Go [0].GetComponent<Image> ().sprite == Iroiro1_1_Sp [3]) {
				
				Iroiro1_Go [0].GetComponent<Image> ().sprite = Iroiro1_1_Sp [0];
			}
			
			Iroiro1_CHECK ();
						
			audioSource.PlayOneShot (push2);
			
		}
		
		
	}
	
	public void APush_Iroiro1_2() {
		
		if (conect.GetComponent<MoveManager> ().t2open == 0) {
			
			if (Iroiro1_Go [1].GetComponent<Image> ().sprite == Iroiro1_2_Sp [0]) {
				
				Iroiro1_Go [1].GetComponent<Image> ().sprite = Iroiro1_2_Sp [1];
				
			} else if (Iroiro1_Go [1].GetComponent<Image> ().sprite == Iroiro1_2_Sp [1]) {
				
				Iroiro1_Go [1].GetComponent<Image> ().sprite = Iroiro1_2_Sp [2];
				
			} else if (Iroiro1_Go [1].GetComponent<Image> ().sprite == Iroiro1_2_Sp [2]) {
				
				Iroiro1_Go [1].GetComponent<Image> ().sprite = Iroiro1_2_Sp [3];
				
			} else if (Iroiro1_Go [1].GetComponent<Image> ().sprite == Iroiro1_2_Sp [3]) {
				
				Iroiro1_Go [1].GetComponent<Image> ().sprite = Iroiro1_2_Sp [0];
			}
			
			Iroiro1_CHECK ();

						
			audioSource.PlayOneShot (push2);
			
		}
		
		
	}

	public void APush_Iroiro1_3() {
		
		if (conect.GetComponent<MoveManager> ().t2open == 0) {
			
			if (Iroiro1_Go [2].GetComponent<Image> ().sprite == Iroiro1_3_Sp [0]) {
				
				Iroiro1_Go [2].GetComponent<Image> ().sprite = Iroiro1_3_Sp [1];
				
			} else if (Iroiro1_Go [2].GetComponent<Image> ().sprite == Iroiro1_3_Sp [1]) {
				
				Iroiro1_Go [2].GetComponent<Image> ().sprite = Iroiro1_3_Sp [2];
				
			} else if (Iroiro1_Go [2].GetComponent<Image> ().sprite == Iroiro1_3_Sp [2]) {
				
				Iroiro1_Go [2].GetComponent<Image> ().sprite = Iroiro1_3_Sp [3];
				
			} else if (Iroiro1_Go [2].GetComponent<Image> ().sprite == Iroiro1_3_Sp [3]) {
				
				Iroiro1_Go [2].GetComponent<Image> ().sprite = Iroiro1_3_Sp [0];
			}
			
			Iroiro1_CHECK ();

						
			audioSource.PlayOneShot (push2);
			
		}
		
		
	}

	void Iroiro1_CHECK () {
		
		// Target faces [1],[0],[3]: from [0], dial 1 needs one press, dial 2 none or four, dial 3
		// three. Only sets buttonNo to 1 on a match and never clears it.
		if (Iroiro1_Go [0].GetComponent<Image> ().sprite == Iroiro1_1_Sp [1] && Iroiro1_Go [1].GetComponent<Image> ().sprite == Iroiro1_2_Sp [0] &&
			Iroiro1_Go [2].GetComponent<Image> ().sprite == Iroiro1_3_Sp [3]) {
			
			buttonNo = 1;
			
		} 
		
		
	}





//Iroiro2-------------------------------------------------------------------------------------------

	public void AAPush_Iroiro2_1() {
		
		// Iroiro2 has four dials, gated on t11open, each with the same four-face cycle.
		if (conect.GetComponent<MoveManager> ().t11open == 0) {
			
			if (Iroiro2_Go [0].GetComponent<Image> ().sprite == Iroiro2_1_Sp [0]) {
				
				Iroiro2_Go [0].GetComponent<Image> ().sprite = Iroiro2_1_Sp [1];
				
			} else if (Iroiro2_Go [0].GetComponent<Image> ().sprite == Iroiro2_1_Sp [1]) {
				
				Iroiro2_Go [0].GetComponent<Image> ().sprite = Iroiro2_1_Sp [2];
				
			} else if (Iroiro2_Go [0].GetComponent<Image> ().sprite == Iroiro2_1_Sp [2]) {
				
				Iroiro2_Go [0].GetComponent<Image> ().sprite = Iroiro2_1_Sp [3];
				
			} else if (Iroiro2_Go [0].GetComponent<Image> ().sprite == Iroiro2_1_Sp [3]) {
				
				Iroiro2_Go [0].GetComponent<Image> ().sprite = Iroiro2_1_Sp [0];
			}
			
			Iroiro2_CHECK ();

						
			audioSource.PlayOneShot (push2);
			
		}
		
		
	}
	
	public void AAPush_Iroiro2_2() {
		
		if (conect.GetComponent<MoveManager> ().t11open == 0) {
			
			if (Iroiro2_Go [1].GetComponent<Image> ().sprite == Iroiro2_2_Sp [0]) {
				
				Iroiro2_Go [1].GetComponent<Image> ().sprite = Iroiro2_2_Sp [1];
				
			} else if (Iroiro2_Go [1].GetComponent<Image> ().sprite == Iroiro2_2_Sp [1]) {
				
				Iroiro2_Go [1].GetComponent<Image> ().sprite = Iroiro2_2_Sp [2];
				
			} else if (Iroiro2_Go [1].GetComponent<Image> ().sprite == Iroiro2_2_Sp [2]) {
				
				Iroiro2_Go [1].GetComponent<Image> ().sprite = Iroiro2_2_Sp [3];
				
			} else if (Iroiro2_Go [1].GetComponent<Image> ().sprite == Iroiro2_2_Sp [3]) {
				
				Iroiro2_Go [1].GetComponent<Image> ().sprite = Iroiro2_2_Sp [0];
			}
			
			Iroiro2_CHECK ();

						
			audioSource.PlayOneShot (push2);
			
		}
		
		
	}

	public void AAPush_Iroiro2_3() {
		
		if (conect.GetComponent<MoveManager> ().t11open == 0) {
			
			if (Iroiro2_Go [2].GetComponent<Image> ().sprite == Iroiro2_3_Sp [0]) {
				
				Iroiro2_Go [2].GetComponent<Image> ().sprite = Iroiro2_3_Sp [1];
				
			} else if (Iroiro2_Go [2].GetComponent<Image> ().sprite == Iroiro2_3_Sp [1]) {
				
				Iroiro2_Go [2].GetComponent<Image> ().sprite = Iroiro2_3_Sp [2];
				
			} else if (Iroiro2_Go [2].GetComponent<Image> ().sprite == Iroiro2_3_Sp [2]) {
				
				Iroiro2_Go [2].GetComponent<Image> ().sprite = Iroiro2_3_Sp [3];
				
			} else if (Iroiro2_Go [2].GetComponent<Image> ().sprite == Iroiro2_3_Sp [3]) {
				
				Iroiro2_Go [2].GetComponent<Image> ().sprite = Iroiro2_3_Sp [0];
			}
			
			Iroiro2_CHECK ();

						
			audioSource.PlayOneShot (push2);
			
		}
		
		
	}

	public void AAPush_Iroiro2_4() {
		
		if (conect.GetComponent<MoveManager> ().t11open == 0) {
			
			if (Iroiro2_Go [3].GetComponent<Image> ().sprite == Iroiro2_4_Sp [0]) {
				
				Iroiro2_Go [3].GetComponent<Image> ().sprite = Iroiro2_4_Sp [1];
				
			} else if (Iroiro2_Go [3].GetComponent<Image> ().sprite == Iroiro2_4_Sp [1]) {
				
				Iroiro2_Go [3].GetComponent<Image> ().sprite = Iroiro2_4_Sp [2];
				
			} else if (Iroiro2_Go [3].GetComponent<Image> ().sprite == Iroiro2_4_Sp [2]) {
				
				Iroiro2_Go [3].GetComponent<Image> ().sprite = Iroiro2_4_Sp [3];
				
			} else if (Iroiro2_Go [3].GetComponent<Image> ().sprite == Iroiro2_4_Sp [3]) {
				
				Iroiro2_Go [3].GetComponent<Image> ().sprite = Iroiro2_4_Sp [0];
			}
			
			Iroiro2_CHECK ();

						
			audioSource.PlayOneShot (push2);
			
		}
		
		
	}

	void Iroiro2_CHECK () {
		
		// Target faces [2],[0],[1],[3]: from [0], presses of 2, 0, 1 and 3 on dials 1 to 4.
		if (Iroiro2_Go [0].GetComponent<Image> ().sprite == Iroiro2_1_Sp [2] && Iroiro2_Go [1].GetComponent<Image> ().sprite == Iroiro2_2_Sp [0] &&
			Iroiro2_Go [2].GetComponent<Image> ().sprite == Iroiro2_3_Sp [1] &&Iroiro2_Go [3].GetComponent<Image> ().sprite == Iroiro2_4_Sp [3]) {
			
			buttonNo = 1;
			
		} 
		
		
	}

	



//Iroiro3-----------------------------------------------------------------------------------

	public void AAPush_Iroiro3_1() {
		
		// Iroiro3 is gated on t8open and cycles five faces, [0] to [4] then back to [0].
		if (conect.GetComponent<MoveManager> ().t8open == 0) {
			
			// Same compare-and-advance chain as the other dials, one branch longer to cover face
			// [4].
			if (Iroiro3_Go [0].GetComponent<Image> ().sprite == Iroiro3_1_Sp [0]) {
				
				Iroiro3_Go [0].GetComponent<Image> ().sprite = Iroiro3_1_Sp [1];
				
			} else if (Iroiro3_Go [0].GetComponent<Image> ().sprite == Iroiro3_1_Sp [1]) {
				
				Iroiro3_Go [0].GetComponent<Image> ().sprite = Iroiro3_1_Sp [2];
				
			} else  if (Iroiro3_Go [0].GetComponent<Image> ().sprite == Iroiro3_1_Sp [2]) {
				
				Iroiro3_Go [0].GetComponent<Image> ().sprite = Iroiro3_1_Sp [3];
				
			} else if (Iroiro3_Go [0].GetComponent<Image> ().sprite == Iroiro3_1_Sp [3]) {
				
				Iroiro3_Go [0].GetComponent<Image> ().sprite = Iroiro3_1_Sp [4];
				
			} else if (Iroiro3_Go [0].GetComponent<Image> ().sprite == Iroiro3_1_Sp [4]) {
				
				Iroiro3_Go [0].GetComponent<Image> ().sprite = Iroiro3_1_Sp [0];
			}
			
			Iroiro3_CHECK ();
						
			audioSource.PlayOneShot (push2);
			
		}
		
		
	}
	
	public void AAPush_Iroiro3_2() {
		
		if (conect.GetComponent<MoveManager> ().t8open == 0) {
			
			if (Iroiro3_Go [1].GetComponent<Image> ().sprite == Iroiro3_2_Sp [0]) {
				
				Iroiro3_Go [1].GetComponent<Image> ().sprite = Iroiro3_2_Sp [1];
				
			} else if (Iroiro3_Go [1].GetComponent<Image> ().sprite == Iroiro3_2_Sp [1]) {
				
				Iroiro3_Go [1].GetComponent<Image> ().sprite = Iroiro3_2_Sp [2];
				
			} else    if (Iroiro3_Go [1].GetComponent<Image> ().sprite == Iroiro3_2_Sp [2]) {
				
				Iroiro3_Go [1].GetComponent<Image> ().sprite = Iroiro3_2_Sp [3];
				
			} else  if (Iroiro3_Go [1].GetComponent<Image> ().sprite == Iroiro3_2_Sp [3]) {
				
				Iroiro3_Go [1].GetComponent<Image> ().sprite = Iroiro3_2_Sp [4];
				
			} else if (Iroiro3_Go [1].GetComponent<Image> ().sprite == Iroiro3_2_Sp [4]) {
				
				Iroiro3_Go [1].GetComponent<Image> ().sprite = Iroiro3_2_Sp [0];
			}
			
			Iroiro3_CHECK ();
			
						
			audioSource.PlayOneShot (push2);
			
		}
		
		
	}
	
	public void AAPush_Iroiro3_3() {
		
		if (conect.GetComponent<MoveManager> ().t8open == 0) {
			
			if (Iroiro3_Go [2].GetComponent<Image> ().sprite == Iroiro3_3_Sp [0]) {
				
				Iroiro3_Go [2].GetComponent<Image> ().sprite = Iroiro3_3_Sp [1];
				
			} else  if (Iroiro3_Go [2].GetComponent<Image> ().sprite == Iroiro3_3_Sp [1]) {
				
				Iroiro3_Go [2].GetComponent<Image> ().sprite = Iroiro3_3_Sp [2];
				
			} else if (Iroiro3_Go [2].GetComponent<Image> ().sprite == Iroiro3_3_Sp [2]) {
				
				Iroiro3_Go [2].GetComponent<Image> ().sprite = Iroiro3_3_Sp [3];
				
			} else if (Iroiro3_Go [2].GetComponent<Image> ().sprite == Iroiro3_3_Sp [3]) {
				
				Iroiro3_Go [2].GetComponent<Image> ().sprite = Iroiro3_3_Sp [4];
				
			} else if (Iroiro3_Go [2].GetComponent<Image> ().sprite == Iroiro3_3_Sp [4]) {
				
				Iroiro3_Go [2].GetComponent<Image> ().sprite = Iroiro3_3_Sp [0];
			}
			
			Iroiro3_CHECK ();
			
						
			audioSource.PlayOneShot (push2);
			
		}
		
		
	}
	
	void Iroiro3_CHECK () {
		
		// Target faces [3],[2],[2]: from [0], three presses on dial 1 and two each on dials 2 and
		// 3.
		if (Iroiro3_Go [0].GetComponent<Image> ().sprite == Iroiro3_1_Sp [3] && Iroiro3_Go [1].GetComponent<Image> ().sprite == Iroiro3_2_Sp [2] &&
			Iroiro3_Go [2].GetComponent<Image> ().sprite == Iroiro3_3_Sp [2]) {
			
			buttonNo = 1;
			
		} 
		
		
	}


	

//トラップボタン------------------------------------------------------------------------------------


	public void AButton1_1() {

		// A press only counts while the button shows its resting face [0]. Since Button1_MODORU
		// restores that face after 0.2 seconds, presses during that window are ignored, step
		// included.
		if (Button1_Go.GetComponent<Image> ().sprite == Button1_Sp [0]) {

			Button1_Go.GetComponent<Image> ().sprite = Button1_Sp [1];

			audioSource.PlayOneShot (open);

		// Restores the resting face after 0.2 seconds; called by method name, so renaming
		// Button1_MODORU breaks it silently.
		Invoke ("Button1_MODORU", 0.2f);

		// Button1 sequence: presses 1_1, 1_1, 1_2, 1_1, 1_2 take buttonNo 1,2,3,4,5. This press is
		// the step from 0, 1 and 3 and otherwise restarts at 1.
		if (buttonNo == 0) {
			buttonNo = 1;

		} else if (buttonNo == 1) {
			buttonNo = 2;

		} else if (buttonNo == 3) {
			
			buttonNo = 4;
			
		}else {
			buttonNo = 1;

		}

		}

	}

	public void AButtonPass1_2() {

		if (Button1_Go.GetComponent<Image> ().sprite == Button1_Sp [0]) {

			Button1_Go.GetComponent<Image> ().sprite = Button1_Sp [2];

			audioSource.PlayOneShot (open);

			Invoke ("Button1_MODORU", 0.2f);

			// The step from 2 and from 4; any other state resets to 0.
			if (buttonNo == 2) {
				buttonNo = 3;

			} else if (buttonNo == 4) {
			
				buttonNo = 5;

			} else {
			
				buttonNo = 0;

			}

		}

	}

	void Button1_MODORU() {

		Button1_Go.GetComponent<Image> ().sprite = Button1_Sp [0];
	}



	public void AAButtonPass2_1() {

		if (Button2_Go.GetComponent<Image> ().sprite == Button2_Sp [0]) {

			Button2_Go.GetComponent<Image> ().sprite = Button2_Sp [1];

			audioSource.PlayOneShot (push1);

			Invoke ("Button2_MODORU", 0.2f);

			// Button2 sequence: 2_3, 2_1, 2_2, 2_2, 2_1 take buttonNo 1,2,3,4,5. This press is the
			// step from 1 and from 4.
			if (buttonNo == 1) {
				buttonNo = 2;

			} else if (buttonNo == 4) {
			
				buttonNo = 5;

			} else {
			
				buttonNo = 0;

			}

		}

	}

	public void AAButtonPass2_2() {

		if (Button2_Go.GetComponent<Image> ().sprite == Button2_Sp [0]) {

			Button2_Go.GetComponent<Image> ().sprite = Button2_Sp [2];

			audioSource.PlayOneShot (push1);

			Invoke ("Button2_MODORU", 0.2f);

			// The step from 2 and from 3, which is why 2_2 appears twice in a row in the sequence.
			if (buttonNo == 2) {
				buttonNo = 3;

			} else if (buttonNo == 3) {
			
				buttonNo = 4;

			} else {
			
				buttonNo = 0;

			}

		}

	}


	public void AAButtonPass2_3() {
		
		if (Button2_Go.GetComponent<Image> ().sprite == Button2_Sp [0]) {
			
			Button2_Go.GetComponent<Image> ().sprite = Button2_Sp [3];
			
			audioSource.PlayOneShot (push1);
			
			Invoke ("Button2_MODORU", 0.2f);
			
			// Both branches give 1, so this press always starts the sequence over at step 1.
			if (buttonNo == 0) {
				buttonNo = 1;
				
			}else {
				buttonNo = 1;
				
			}
			
		}
		
	}

	void Button2_MODORU() {

		Button2_Go.GetComponent<Image> ().sprite = Button2_Sp [0];
	}


	public void ButtonPass3_1() {

		if (Button3_Go.GetComponent<Image> ().sprite == Button3_Sp [0]) {

			Button3_Go.GetComponent<Image> ().sprite = Button3_Sp [1];

			audioSource.PlayOneShot (push1);

			Invoke ("ButtonPass3_MODORU", 0.2f);

			// Button3 sequence: 3_1, 3_2, 3_3, 3_4, then 3_1, 3_3 or 3_4, then 3_2 take buttonNo 1
			// to 6. This press is the step from 0 and one of the three accepted steps from 4.
			if (buttonNo == 0) {
				buttonNo = 1;

			} else if (buttonNo == 4) {
			
				buttonNo = 5;

			} else {
			
				buttonNo = 0;

			}

		}

	}

	public void ButtonPass3_2() {

		if (Button3_Go.GetComponent<Image> ().sprite == Button3_Sp [0]) {

			Button3_Go.GetComponent<Image> ().sprite = Button3_Sp [2];

			audioSource.PlayOneShot (push1);

			Invoke ("ButtonPass3_MODORU", 0.2f);

			// The step from 1 and the final step from 5 to 6.
			if (buttonNo == 1) {
				buttonNo = 2;

			} else if (buttonNo == 5) {
			
				buttonNo = 6;

			} else {
			
				buttonNo = 0;

			}

		}

	}

	public void ButtonPass3_3() {

		if (Button3_Go.GetComponent<Image> ().sprite == Button3_Sp [0]) {

			Button3_Go.GetComponent<Image> ().sprite = Button3_Sp [3];

			audioSource.PlayOneShot (push1);

			Invoke ("ButtonPass3_MODORU", 0.2f);

			// The step from 2, or from 4 to 5.
			if (buttonNo == 2) {
				buttonNo = 3;
				
			} else if (buttonNo == 4) {
			
				buttonNo = 5;

			} else {
			
				buttonNo = 0;

			}

		}

	}

	public void ButtonPass3_4() {

		if (Button3_Go.GetComponent<Image> ().sprite == Button3_Sp [0]) {

			Button3_Go.GetComponent<Image> ().sprite = Button3_Sp [4];

			audioSource.PlayOneShot (push1);

			Invoke ("ButtonPass3_MODORU", 0.2f);

			// The step from 3, or from 4 to 5; from 4 any of 3_1, 3_3 and 3_4 leads to 5.
			if (buttonNo == 3) {
				buttonNo = 4;

			} else if (buttonNo == 4) {
			
				buttonNo = 5;

			} else {
			
				buttonNo = 0;

			}


		}

	}

	void ButtonPass3_MODORU() {

		Button3_Go.GetComponent<Image> ().sprite = Button3_Sp [0];
	}







//Omoteura------------------------------------------------------------------------------------------

	public void Push_Omoteura_1() {

		Omoteura_Change (0);

	}

	public void Push_Omoteura_2() {

		Omoteura_Change (1);


	}

	public void Push_Omoteura_3() {

		Omoteura_Change (2);

	}

	public void Push_Omoteura_4() {

		Omoteura_Change (3);

	}

	public void Push_Omoteura_5() {

		Omoteura_Change (4);

	}

	public void Push_Omoteura_6() {

		Omoteura_Change (5);

	}

	void Omoteura_Change(int OmoteuraNo) {

		// Gated on t1open like Tentou; toggles the object and its mirror slot together.
		if (conect.GetComponent<MoveManager> ().t1open == 0) {

			if (Omoteura_In [OmoteuraNo] == 0) {

				Omoteura_Go [OmoteuraNo].SetActive (true);


				Omoteura_In [OmoteuraNo] = 1;

			} else {

				Omoteura_Go [OmoteuraNo].SetActive (false);

				Omoteura_In [OmoteuraNo] = 0;

			}


			// Traced result: when all six slots are 0, the first branch sets buttonNo to 1. The
			// branches after it require the same all-zero state, so whenever any slot is 1 the
			// final else sets it to 0.
			if (Omoteura_In [0] == 0 && Omoteura_In [1] == 0 && Omoteura_In [2] == 0 &&
				Omoteura_In [3] == 0 && Omoteura_In [4] == 0 && Omoteura_In [5] == 0) {

				buttonNo = 1;

			} else if (buttonNo == 1 && Omoteura_In [0] == 0 && Omoteura_In [1] == 0 && Omoteura_In [2] == 0 &&
			           Omoteura_In [3] == 0 && Omoteura_In [4] == 0 && Omoteura_In [5] == 0) {

				buttonNo = 2;

			} else if (buttonNo == 2 && Omoteura_In [0] == 0 && Omoteura_In [1] == 0 && Omoteura_In [2] == 0 &&
			           Omoteura_In [3] == 0 && Omoteura_In [4] == 0 && Omoteura_In [5] == 0) {

				buttonNo = 3;

			} else if (buttonNo == 3 && Omoteura_In [0] == 0 && Omoteura_In [1] == 0 && Omoteura_In [2] == 0 &&
			           Omoteura_In [3] == 0 && Omoteura_In [4] == 0 && Omoteura_In [5] == 0) {

				buttonNo = 4;

			} else if (buttonNo == 4 && Omoteura_In [0] == 0 && Omoteura_In [1] == 0 && Omoteura_In [2] == 0 &&
			           Omoteura_In [3] == 0 && Omoteura_In [4] == 0 && Omoteura_In [5] == 0) {

				buttonNo = 5;

			} else {

				buttonNo = 0;



			}

			audioSource.PlayOneShot (push2);
		}

	}


	/// <summary>
	/// Hides all six objects and clears their slots with no gate, sound or change to buttonNo; the
	/// next toggle starts from all hidden.
	/// </summary>
	public void Omoteura_Miss() {

		Omoteura_Go [0].SetActive (false);
		Omoteura_In [0] = 0;

		Omoteura_Go [1].SetActive (false);
		Omoteura_In [1] = 0;

		Omoteura_Go [2].SetActive (false);
		Omoteura_In [2] = 0;

		Omoteura_Go [3].SetActive (false);
		Omoteura_In [3] = 0;

		Omoteura_Go [4].SetActive (false);
		Omoteura_In [4] = 0;

		Omoteura_Go [5].SetActive (false);
		Omoteura_In [5] = 0;



	}





//OK

	public void AAPush_OK() {

		// Feedback is shown on every press, and there is no gate flag here.
		Ok_Go.SetActive (true);

		// Checks only Change1 tiles 0 to 3 for faces [3],[2],[5],[7]; tiles 4 and 5 are not part
		// of this target. A mismatch leaves buttonNo unchanged.
		if (Change1_Go [0].GetComponent<Image> ().sprite == Change1_Sp [3] && Change1_Go [1].GetComponent<Image> ().sprite == Change1_Sp [2] &&
			Change1_Go [2].GetComponent<Image> ().sprite == Change1_Sp [5] && Change1_Go [3].GetComponent<Image> ().sprite == Change1_Sp [7]) {

			buttonNo = 1;

		}

		audioSource.PlayOneShot (push1);

		// Hides Ok_Go after 0.2 seconds; called by method name, so the name CHANGE1_MODORU must
		// stay as it is.
		Invoke ("CHANGE1_MODORU", 0.2f);

	}

	void CHANGE1_MODORU() {
		
		Ok_Go.SetActive (false);
	}



}
