/*
 * Holds game progress in static fields shared across scenes, and handles the title-screen actions.
 * Start resets every field to its initial value, Continue restores most of them from PlayerPrefs,
 * and Quit exits the application. Both Start and Continue play sound01 once and then load
 * "Game_01", so sound01 must be set before either runs.
 */
using UnityEngine ;
using UnityEngine.UI ;
using UnityEngine.SceneManagement ;
public class g_root : MonoBehaviour
{
	
	//アイテム
	public static int item_a = 0;
	public static int item_b = 0;
	public static int item_c = 0;
	public static int item_d = 0;
	public static int item_e = 0;
	public static int item_f = 0;
	public static int item_g = 0;
	public static int item_h = 0;
	
	public static int medal_a = 0;
	public static int medal_c = 0;
	
	//プレイヤー移動フラグ
	public static int move_r = 20;
	public static int move_l = 0;
	public static int move_d = 0;
	
	//ちぇん
	public static int ichi = 1;
	
	//てぶくろ
	public static int hand = 0;
	
	//セーブ禁止
	public static int save_ban = 1;

	//ダイアル
	public static int[] dial_a = new int[3];
	public static int[] dial_b = new int[3];
	public static int dial_c = 0;
	
	//ボタン文字列
	public static string bt_moji = "AAAAA";
	
	//何番目
	public static int s_cnt = 0;

	//左右押し順
	public static int btl_cnt = 0;
	public static int btr_cnt = 0;

	//サウンドオフ
	public static int se_off = 0;

	// Use this for initialization
	void Start () 
	{
		// Replaces any Inspector assignment with the AudioSource on this object, which both start
		// paths call PlayOneShot on.
		sound01	= GetComponent<AudioSource>();
		
		Input.multiTouchEnabled = false;
	}						
	
	// Update is called once per frame
	void Update () 
	{	
	}

	public void PushStartBt()
	{
		//アイテム
		item_a = 0;
		item_b = 0;
		item_c = 0;
		item_d = 0;
		item_e = 0;
		item_f = 0;
		item_g = 0;
		item_h = 0;
		
		medal_a = 0;
		medal_c = 0;
		
		move_r = 20;
		move_l = 0;
		move_d = 0;
		
		ichi = 1;
		
		hand = 0;
		
		save_ban = 1;

		//ダイヤル
		dial_a[0] = 0;
		dial_a[1] = 0;
		dial_a[2] = 0;
		dial_b[0] = 0;
		dial_b[1] = 0;
		dial_b[2] = 0;
		dial_c = 0;
		
		//ボタン文字列
		bt_moji = "AAAAA";
		
		//何番目
		s_cnt = 0;
		
		//左右押し順
		btl_cnt = 0;
		btr_cnt = 0;

		se_off = 0;

		sound01.PlayOneShot(sound01.clip);
		// The static fields survive the scene load, which is how these reset values reach Game_01.
		SceneManager.LoadScene("Game_01");		
	}
	
	/// <summary>
	/// With no save (no saved mark) Continue starts a new game, since fields missing from PlayerPrefs
	/// read as 0 and ichi 0 has no map view.
	/// </summary>
	public void LoadGame()
	{
		if (PlayerPrefs.GetInt("CHO_1_d_check" )!=1){PushStartBt();return;}
		item_a = PlayerPrefs.GetInt("CHO_1_item_a" );
		item_b = PlayerPrefs.GetInt("CHO_1_item_b" );
		item_c = PlayerPrefs.GetInt("CHO_1_item_c" );
		item_d = PlayerPrefs.GetInt("CHO_1_item_d" );
		item_e = PlayerPrefs.GetInt("CHO_1_item_e" );
		item_f = PlayerPrefs.GetInt("CHO_1_item_f" );
		item_g = PlayerPrefs.GetInt("CHO_1_item_g" );
		item_h = PlayerPrefs.GetInt("CHO_1_item_h" );
		
		medal_a = PlayerPrefs.GetInt("CHO_1_medal_a" );
		medal_c = PlayerPrefs.GetInt("CHO_1_medal_c" );
		
		move_r = PlayerPrefs.GetInt("CHO_1_move_r" );
		move_l = PlayerPrefs.GetInt("CHO_1_move_l" );
		move_d = PlayerPrefs.GetInt("CHO_1_move_d" );
		
		ichi = PlayerPrefs.GetInt("CHO_1_ichi" );

		dial_a[0] = PlayerPrefs.GetInt("CHO_1_dial_a0" );
		dial_a[1] = PlayerPrefs.GetInt("CHO_1_dial_a1" );
		dial_a[2] = PlayerPrefs.GetInt("CHO_1_dial_a2" );
		dial_b[0] = PlayerPrefs.GetInt("CHO_1_dial_b0" );
		dial_b[1] = PlayerPrefs.GetInt("CHO_1_dial_b1" );
		dial_b[2] = PlayerPrefs.GetInt("CHO_1_dial_b2" );
		dial_c = PlayerPrefs.GetInt("CHO_1_dial_c" );

		se_off = PlayerPrefs.GetInt("CHO_1_se_on" );

		// These fields are not read from PlayerPrefs, so every Continue resets them to the same
		// values PushStartBt uses.
		hand = 0;
		//ボタン文字列
		bt_moji = "AAAAA";
		
		//何番目
		s_cnt = 0;

		//左右押し順
		btl_cnt = 0;
		btr_cnt = 0;

		save_ban = 1;

		sound01.PlayOneShot(sound01.clip);
		SceneManager.LoadScene("Game_01");
	}
	
	public void CloseGame()
	{
		// Has no effect when running inside the Unity Editor.
		Application.Quit();
	}

	public AudioSource sound01;
}
