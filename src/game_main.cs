using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class game_main : MonoBehaviour {

	public GameObject AllMap;//マップ全体
	public GameObject ItemUpWindow;//アイテム拡大用ウィンドウ
	public GameObject BtLeft;//画面移動(左)ボタン
	public GameObject BtRight;//画面移動(右)ボタン
	public GameObject BtDown;//画面移動(下)ボタン

	public GameObject Serifu_Book;//セリフウィンドウ(本)
	public GameObject Serifu_Thank;//セリフウィンドウ(！)
	public GameObject Map40Neji;//ネジボタン

	public GameObject DialCLeft;//ダイヤルＣの左側ボタン
	public GameObject DialCRight;//ダイヤルＣの右側ボタン
	public GameObject DialCBTLeft;//ダイヤルＣの左担当ボタン
	public GameObject DialCBTRight;//ダイヤルＣの右担当ボタン
	public GameObject[] ButtonDial_A = new GameObject[3];//左ダイヤルボタン
	public Sprite[] Dial_A_Pic = new Sprite[10];//左ダイヤルデザイン
	public GameObject[] ButtonDial_B = new GameObject[3];//右ダイヤルボタン
	public Sprite[] Dial_B_Pic = new Sprite[7];//右ダイヤルデザイン

	public GameObject ItemICon_A;//バールアイコン
	public GameObject ItemICon_B;//レバーアイコン
	public GameObject ItemICon_C;//金貨アイコン
	public GameObject ItemICon_D;//取っ手アイコン
	public GameObject ItemICon_E;//採掘力アイコン
	public GameObject ItemICon_F;//歯車アイコン
	public GameObject ItemICon_G;//本アイコン
	public GameObject ItemICon_H;//灯りアイコン

	public GameObject ItemICon_Waku;//アイテムを選択した際の額縁
	public GameObject UpText;//アイテムウィンドウ金貨枚数
	public GameObject IconText;//アイコン金貨枚数
	public GameObject SeText;//ＳＥＯＮ&OFF

	int chk;//ダイヤルロック解除チェック変数用

	AudioSource sound01;//サウンド01
	AudioSource sound02;//サウンド02
	AudioSource sound03;//サウンド03
	AudioSource sound04;//サウンド04
	AudioSource sound05;//サウンド05
	AudioSource sound06;//サウンド06
	AudioSource sound07;//サウンド07

	void Start () {
		Input.multiTouchEnabled = false;//マルチタッチ無効化

		//各地点へのルート情報取得
		if(g_root.move_l==0){BtLeft.SetActive(false);}
		if(g_root.move_r==0){BtRight.SetActive(false);}
		if(g_root.move_d==0){BtDown.SetActive(false);}

		//現在地の画面を表示
		DisplayMap();

		//すでに取得しているアイテムはアイコン事前表示
		if (g_root.item_a==1){ItemICon_A.SetActive(true);}
		if (g_root.item_b==1){ItemICon_B.SetActive(true);}
		if (1<=g_root.item_c && g_root.item_c<=3){ItemICon_C.SetActive(true);}
		if (g_root.item_d==1){ItemICon_D.SetActive(true);}
		if (g_root.item_e==1){ItemICon_E.SetActive(true);}
		if (g_root.item_f==1){ItemICon_F.SetActive(true);}
		if (g_root.item_g==1){ItemICon_G.SetActive(true);}
		if (g_root.item_h==1){ItemICon_H.SetActive(true);}

		//所持アイテム数を表示
		UpText.GetComponent<Text>().text = "×"+g_root.item_c;
		IconText.GetComponent<Text>().text = "×"+g_root.item_c;

		//金貨ダイヤルロック解除を表示
		if(g_root.item_c==4 && g_root.dial_b[0]!=10){
			ButtonDial_B[0].SetActive(true);
			ButtonDial_B[1].SetActive(true);
			ButtonDial_B[2].SetActive(true);
			g_root.dial_b[0]=0;
			g_root.dial_b[1]=0;
			g_root.dial_b[2]=0;
		}

		//左ダイヤルロックの解除状態を反映
		if (g_root.dial_a[0]==10){
			ButtonDial_A[0].SetActive(false);
			ButtonDial_A[1].SetActive(false);
			ButtonDial_A[2].SetActive(false);
		}else{
			g_root.dial_a[0]=0;
			g_root.dial_a[1]=0;
			g_root.dial_a[2]=0;
		}

		//レバー使用済みの場合はネジを表示
		if (g_root.item_b==2){	//レバー使用済み
			Map40Neji.SetActive(true);//ネジ出現
		}

		//ＳＥ ＯＮ＆ＯＦＦ表示
		if (g_root.se_off==1){
			AudioListener.volume = 0;//音量０
			SeText.GetComponent<Text>().text = "♪-OFF";
		}else{
			AudioListener.volume = 1;//音量１
			SeText.GetComponent<Text>().text = "♪-ON";
		}

		//セーブ禁止フラグを落とす
		g_root.save_ban = 0;

		//サウンド事前保存
		AudioSource[] ad = GetComponents<AudioSource> ();
		sound01 = ad[0];sound02 = ad[1];sound03 = ad[2]; 
		sound04 = ad[3];sound05 = ad[4];sound06 = ad[5];sound07 = ad[6];
	}

	void Update () {
	}

	//アイテムウィンドウ機能
	public void itemUPback(){//アイテムウィンドウを棚に戻す
		g_root.save_ban = 0;
		ItemUpWindow.transform.localPosition = new Vector3(0,0,0);
	}
	public void M002003(){
		sound01.PlayOneShot(sound01.clip);//サウンド
		g_root.ichi=3;//シーケンス移行
		ItemICon_C.SetActive(true);//アイコンアクティブ
		g_root.item_c++;//メダル取得処理
		//アイテムウィンドウ数字を変更
		UpText.GetComponent<Text>().text = "×"+g_root.item_c;
		IconText.GetComponent<Text>().text = "×"+g_root.item_c;
		//金貨特殊フラグを立てる
		g_root.medal_a=1;
		ItemUpWindow.transform.localPosition = new Vector3(3000,0,0);//ウィンドウ起動
		DisplayMap();//画面を元に戻す
	}
	public void M006007(){
		sound01.PlayOneShot(sound01.clip);//サウンド
		g_root.ichi=7;//シーケンス移行
		g_root.item_b=1;//取得処理
		ItemICon_B.SetActive(true);//アイコンアクティブ
		ItemUpWindow.transform.localPosition = new Vector3(2000,0,0);//ウィンドウ起動
		DisplayMap();//画面を元に戻す		
	}
	public void M009010(){
		sound01.PlayOneShot(sound01.clip);//サウンド
		g_root.ichi=10;//シーケンス移行
		g_root.item_d=1;//取得処理
		ItemICon_D.SetActive(true);//アイコンアクティブ
		ItemUpWindow.transform.localPosition = new Vector3(4000,0,0);//ウィンドウ起動
		DisplayMap();//画面を元に戻す
	}
	public void M023022(){
		sound01.PlayOneShot(sound01.clip);//サウンド
		g_root.ichi=22;//シーケンス移行
		g_root.item_f=1;//取得処理
		ItemICon_F.SetActive(true);//アイコンアクティブ
		ItemUpWindow.transform.localPosition = new Vector3(6000,0,0);//ウィンドウ起動
		DisplayMap();//画面を元に戻す	
	}
	public void M044045(){
		sound01.PlayOneShot(sound01.clip);//サウンド
		g_root.ichi=45;//シーケンス移行
		g_root.item_g=1;//取得処理
		ItemICon_G.SetActive(true);//アイコンアクティブ
		ItemUpWindow.transform.localPosition = new Vector3(7000,0,0);//ウィンドウ起動
		DisplayMap();//画面を元に戻す
	}
	public void M047048(){
		sound01.PlayOneShot(sound01.clip);//サウンド
		g_root.ichi=48;//シーケンス移行
		g_root.item_e=1;//取得処理
		ItemICon_E.SetActive(true);//アイコンアクティブ
		ItemUpWindow.transform.localPosition = new Vector3(5000,0,0);//ウィンドウ起動
		DisplayMap();//画面を元に戻す	
	}
	public void M050051(){
		sound01.PlayOneShot(sound01.clip);//サウンド
		g_root.ichi=51;//シーケンス移行
		g_root.item_a=1;//取得処理
		ItemICon_A.SetActive(true);//アイコンアクティブ
		ItemUpWindow.transform.localPosition = new Vector3(1000,0,0);//ウィンドウ起動
		DisplayMap();//画面を元に戻す	
	}
	public void M052053(){
		sound01.PlayOneShot(sound01.clip);//サウンド
		g_root.ichi=53;//シーケンス移行
		g_root.item_c++;//メダル取得処理
		g_root.medal_c=1;//メダル特殊フラグを立てる
		UpText.GetComponent<Text>().text = "×"+g_root.item_c;//アイテムウィンドウ数字変更
		IconText.GetComponent<Text>().text = "×"+g_root.item_c;
		ItemICon_C.SetActive(true);//アイコンアクティブ
		ItemUpWindow.transform.localPosition = new Vector3(3000,0,0);//ウィンドウ起動
		DisplayMap();//画面を元に戻す	
	}

	//取得アイテムのアイコンが押された際でチェンジ機能
	public void item_d_Open(){//取っ手で、中身の出現
		if (g_root.hand==5){//採掘力が選択されているか？
			sound01.PlayOneShot(sound01.clip);//サウンド
			g_root.item_e=2;//採掘力を使用済みに変更
			g_root.item_d=2;//取っ手チェック
			g_root.hand=0;//アイコン選択リセット
			ItemICon_E.SetActive(false);//採掘力アイコン消失
			ItemICon_D.SetActive(false);//取っ手アイコン消失
			ItemICon_Waku.SetActive(false);//額縁消去
			g_root.item_c++;//取っ手を取り出すと金貨ゲット
			UpText.GetComponent<Text>().text = "×"+g_root.item_c;//アイテムウィンドウ数字変更
			IconText.GetComponent<Text>().text = "×"+g_root.item_c;
			ItemICon_C.SetActive(true);//アイコンアクティブ
			ItemUpWindow.transform.localPosition = new Vector3(3000,0,0);//ウィンドウ起動
		}
	}
	public void M021054(){//灯り機能
		if (g_root.hand==8){//選択アイコンが灯りでＯＫか？
			sound03.PlayOneShot(sound03.clip);//サウンド
			g_root.item_h=2;//灯りチェック
			g_root.hand=0;//アイコン選択リセット
			ItemICon_Waku.SetActive(false);//アイコン額縁消去
			ItemICon_H.SetActive(false);//灯りアイコン消去
			g_root.ichi=54;//シーケンス54に移行
			g_root.save_ban=1;//これ以降のセーブ禁止
			DisplayMap();//マップ表示
		}
	}
	public void M022Coin(){//金貨で右ダイヤル解除
		if (g_root.item_c == 3 && g_root.hand==3){//所持金貨数と選択アイテム金貨でＯＫか？
			sound03.PlayOneShot(sound03.clip);//サウンド
			g_root.hand=0;//アイテム選択機能リセット
			g_root.item_c=4;//所持金貨数を４枚に変更
			ItemICon_C.SetActive(false);
			ItemICon_Waku.SetActive(false);//金貨アイテム選択額縁を消去　
			ButtonDial_B[0].SetActive(true);//ロック解除ボタン表示
			ButtonDial_B[1].SetActive(true);
			ButtonDial_B[2].SetActive(true);
		}
	}
	public void M033034(){//バールでボタン解除
		if (g_root.hand==1){//選択アイコンがバールでＯＫか？
			sound03.PlayOneShot(sound03.clip);//サウンド
			g_root.item_a=2;//使用済みに変更
			g_root.hand=0;//アイコン選択リセット
			ItemICon_A.SetActive(false);//バールアイコン消去
			ItemICon_Waku.SetActive(false);//額縁消去
			g_root.ichi=34;//シーケンス移行
			DisplayMap();
		}
	}
	public void M043044(){//歯車で歯車設置
		if (g_root.hand==6){//選択アイコンが歯車でＯＫか？
			sound03.PlayOneShot(sound03.clip);//サウンド
			g_root.item_f=2;//歯車済みに変更
			g_root.hand=0;//アイコン選択リセット
			ItemICon_F.SetActive(false);//歯車アイコン消去
			ItemICon_Waku.SetActive(false);//額縁消去
			g_root.ichi=44;//シーケンス移行
			DisplayMap();
		}
	}
	public void M049050(){
		if (g_root.hand==2){//選択アイコンがレバーでＯＫか？
			sound03.PlayOneShot(sound03.clip);//サウンド
			g_root.item_b=2;//レバーチェック
			g_root.hand=0;//アイコン選択リセット
			ItemICon_B.SetActive(false);//レバーアイコン消去
			ItemICon_Waku.SetActive(false);//額縁消去
			g_root.ichi=50;//シーケンス移行
			Map40Neji.SetActive(true);//ネジ出現
			DisplayMap();
		}
	}

	//各地点へのシーケンス移行機能
	public void M001002(){//レジカウンターから
		g_root.s_cnt=0;//セリフウィンドウ機能リセット
		if(g_root.medal_a==0){
			g_root.ichi=2;//金貨未取得時
		}else{
			g_root.ichi=3;//金貨取得済み時
		}
		DisplayMap();
	}
	public void M001004(){
		g_root.s_cnt=0;//セリフウィンドウ機能リセット
		g_root.ichi=4;
		DisplayMap();
	}
	public void M001008(){//左ダイヤルを出現させる
		g_root.s_cnt=0;//セリフウィンドウ機能リセット
		if (g_root.dial_a[0]!=10){
			g_root.ichi=8;//解除前
		}else{
			sound06.PlayOneShot(sound06.clip);//サウンド
			if(g_root.item_d==0){
				g_root.ichi=9;
			}else{
				g_root.ichi=10;
			}
		}
		DisplayMap();
	}
	public void M001serifu(){
		if (g_root.hand==7){//選択アイコンが本でＯＫか？
			sound01.PlayOneShot(sound01.clip);//サウンド
			g_root.item_h=1;//灯り取得
			g_root.hand=0;//アイコン選択リセット
			g_root.item_g=2;//本済みに変更
			ItemICon_G.SetActive(false);//本アイコン消去
			ItemICon_Waku.SetActive(false);//額縁消去
			ItemICon_H.SetActive(true);//灯りアイコン表示
			ItemUpWindow.transform.localPosition = new Vector3(8000,0,0);//ウィンドウ起動
		}else{
			sound04.PlayOneShot(sound04.clip);//サウンド
			g_root.s_cnt=50;//セリフボタンを押したときだけ、セリフボタン機能を有効にする
			if (g_root.item_g==2){
				Serifu_Book.SetActive(true);
			}else{
				Serifu_Thank.SetActive(true);
			}
		}
	}
	public void M004005(){
		g_root.ichi=5;
		DisplayMap();
	}
	public void M004006(){
		if(g_root.item_b==0){
			g_root.ichi=6;
		}else{
			g_root.ichi=7;
		}
		DisplayMap();
	}
	public void M020021(){
		g_root.ichi=21;
		DisplayMap();
	}
	public void M020022(){
		g_root.ichi=22;
		DisplayMap();
	}
	public void M030031(){
		g_root.ichi=31;
		DisplayMap();
	}
	public void M030032(){
		g_root.ichi=32;
		DisplayMap();
	}
	public void M030033(){
		if (g_root.item_a==2){
			g_root.ichi=34;//バール済み
		}else{
			g_root.ichi=33;//バール前
		}
		DisplayMap();
	}
	public void M040041(){
		g_root.ichi=41;
		DisplayMap();
	}
	public void M040042(){
		g_root.ichi=42;
		DisplayMap();
	}
	public void M040043(){
		if (g_root.item_f!=2){//歯車設置前
			g_root.ichi=43;
		}else{
			sound06.PlayOneShot(sound06.clip);//サウンド
			if(g_root.item_g==0){
				g_root.ichi=44;
			}else{
				g_root.ichi=45;
			}
		}
		DisplayMap();
	}
	public void M040046(){
		if (g_root.dial_c!=10){//解除出来てない場合は左右ダイヤル出現
			g_root.bt_moji="AAAAA";//チェック文字列の初期値
			g_root.ichi=46;
		}else{
			sound06.PlayOneShot(sound06.clip);//サウンド
			if(g_root.item_e==0){
				g_root.ichi=47;
			}else{
				g_root.ichi=48;
			}
		}
		DisplayMap();
	}
	public void M040049(){
		if (g_root.item_b!=2){//レバー使用前
			g_root.ichi=49;
		}else{
			sound06.PlayOneShot(sound06.clip);//サウンド
			if(g_root.item_a==0){
				g_root.ichi=50;
			}else{
				g_root.ichi=51;
			}
		}
		DisplayMap();
	}
	public void M040052(){
		sound06.PlayOneShot(sound06.clip);//サウンド
		if(g_root.medal_c==0){
			g_root.ichi=52;
		}else{
			g_root.ichi=53;
		}
		DisplayMap();
	}
	public void M054(){//ゴール
		g_root.move_r=0;//ルートリセット
		g_root.move_l=0;
		g_root.move_d=0;
		g_root.save_ban=1;//セーブ禁止
		g_root.hand=0;//アイコン選択リセット
		SceneManager.LoadScene("Ending");//エンディングへ移行
	}

	//左右下のボタン機能
	public void MoveLeft(){
		g_root.ichi=g_root.move_l;
		DisplayMap();
	}
	public void MoveRight(){
		g_root.s_cnt=0;
		g_root.ichi=g_root.move_r;
		DisplayMap();
	}
	public void MoveDown(){
		g_root.ichi=g_root.move_d;
		DisplayMap();
	}

	/* ダイヤル解除機能 */
	public void PushDialA1() {
		ChangeDialA(0);
	}
	public void PushDialA2() {
		ChangeDialA(1);
	}
	public void PushDialA3() {
		ChangeDialA(2);
	}

	private void ChangeDialA(int dialNo) {
		if (g_root.dial_a[dialNo] == 9) {
			g_root.dial_a[dialNo] = 0;
		}else {
			g_root.dial_a[dialNo]++;
		}
		ButtonDial_A[dialNo].GetComponent<Image>().sprite = Dial_A_Pic[g_root.dial_a[dialNo]];

		chk = g_root.dial_a[0] * 100 + g_root.dial_a[1] * 10 + g_root.dial_a[2];
		if (chk == 746) {
			sound07.PlayOneShot(sound07.clip);//サウンド
			g_root.ichi = 9;//シーケンス移行
			g_root.dial_a[0] = 10;//解除したと認識
			g_root.dial_a[1] = 10;
			g_root.dial_a[2] = 10;
			ButtonDial_A[0].SetActive(false);//ダイヤルボタンを消去
			ButtonDial_A[1].SetActive(false);
			ButtonDial_A[2].SetActive(false);
			DisplayMap();//マップ位置移動
		}else{//不正解は音が鳴るだけ
			sound02.PlayOneShot(sound02.clip);//サウンド
		}
	}

	//右ダイヤル
	public void PushDialB1() {
		ChangeDialB(0);
	}
	public void PushDialB2() {
		ChangeDialB(1);
	}
	public void PushDialB3() {
		ChangeDialB(2);
	}

	private void ChangeDialB(int dialNoB) {
		if (g_root.dial_b[dialNoB] == 6) {
			g_root.dial_b[dialNoB] = 0;
		}else {
			g_root.dial_b[dialNoB]++;
		}
		ButtonDial_B[dialNoB].GetComponent<Image>().sprite = Dial_B_Pic[g_root.dial_b[dialNoB]];

		chk = g_root.dial_b[0] * 100 + g_root.dial_b[1] * 10 + g_root.dial_b[2];
		if (chk == 130) {
			sound07.PlayOneShot(sound07.clip);//サウンド
			g_root.ichi = 23;//シーケンス移行
			g_root.dial_b[0] = 10;//解除したと認識
			g_root.dial_b[1] = 10;
			g_root.dial_b[2] = 10;
			ButtonDial_B[0].SetActive(false);//ダイヤルボタンを消去
			ButtonDial_B[1].SetActive(false);
			ButtonDial_B[2].SetActive(false);
			DisplayMap();//マップ位置移動
		}else{//不正解は音が鳴るだけ
			sound02.PlayOneShot(sound02.clip);//サウンド
		}
	}

	//ダイヤルCの左右の上下のボタンがオンになる
	public void PushDialCLeft() {
		sound02.PlayOneShot(sound02.clip);//サウンド
		g_root.btl_cnt=2;
		DialCLeft.SetActive(true);//左側を出現させる
		g_root.bt_moji= g_root.bt_moji.Substring(1,4)+"L";//チェック文字列を変更
	}
	public void PushDialCRight() {
		g_root.btr_cnt=2;
		DialCRight.SetActive(true);//右側アクティブ
		g_root.bt_moji= g_root.bt_moji.Substring(1,4)+"R";
		if (g_root.bt_moji=="LRLLR"){//正解なら次へ
			sound07.PlayOneShot(sound07.clip);//サウンド
			g_root.dial_c=10;//解除済フラグ
			DialCBTLeft.SetActive(false);//左右を消す
			DialCBTRight.SetActive(false);
			g_root.ichi = 47;//シーケンス移行
			DisplayMap();
		}else{//不正解は音が鳴るだけ
			sound02.PlayOneShot(sound02.clip);//サウンド
		}
	}

	//アイテムの選択ボタン
	public void Icon_A(){//バールを選択
		g_root.hand=1;
		ItemICon_Waku.transform.localPosition = new Vector3(-340,-312,0);
		ItemICon_Waku.SetActive(true);
	}
	public void Icon_B(){//レバーを選択
		g_root.hand=2;
		ItemICon_Waku.transform.localPosition = new Vector3(-232,-312,0);
		ItemICon_Waku.SetActive(true);
	}
	public void Icon_C(){//金貨を選択
		g_root.hand=3;
		ItemICon_Waku.transform.localPosition = new Vector3(-124,-312,0);
		ItemICon_Waku.SetActive(true);
	}
	public void Icon_D(){//取っ手を選択
		g_root.hand=4;
		ItemICon_Waku.transform.localPosition = new Vector3(-15,-312,0);
		ItemICon_Waku.SetActive(true);
	}
	public void Icon_E(){//採掘力（小）を選択
		g_root.hand=5;
		ItemICon_Waku.transform.localPosition = new Vector3(93,-312,0);
		ItemICon_Waku.SetActive(true);
	}
	public void Icon_F(){//歯車を選択
		g_root.hand=6;
		ItemICon_Waku.transform.localPosition = new Vector3(-340,-420,0);
		ItemICon_Waku.SetActive(true);
	}
	public void Icon_G(){//本を選択
		g_root.hand=7;
		ItemICon_Waku.transform.localPosition = new Vector3(-232,-420,0);
		ItemICon_Waku.SetActive(true);
	}
	public void Icon_H(){//灯りを選択
		g_root.hand=8;
		ItemICon_Waku.transform.localPosition = new Vector3(-124,-420,0);
		ItemICon_Waku.SetActive(true);
	}

	//アイテムウィンドウを戻す機能
	public void ContinueGame(){//アイテムウィンドウを戻す
		ItemUpWindow.transform.localPosition = new Vector3(0,0,0);
	}

	//ゲームを終了
	public void CloseGame(){//ゲーム終了
		#if UNITY_EDITOR
            UnityEditor.EditorApplication.isPlaying = false;//ユニティエディタの場合、再生を停止する
        #else
			Application.Quit ();//ゲームプレイ終了
		#endif
	}

	//選択ウィンドウ機能
	public void CloseChoise(){//アイテムウィンドウを横移動
		ItemUpWindow.transform.localPosition = new Vector3(9000,0,0);
	}

	//ＳＥＯＮＯＦＦ
	public void seButton(){
		if (g_root.se_off == 0){
			g_root.se_off = 1;
			AudioListener.volume = 0;//音量０
			SeText.GetComponent<Text>().text = "♪-OFF";
		}else{
			g_root.se_off = 0;
			AudioListener.volume = 1;//音量１
			SeText.GetComponent<Text>().text = "♪-ON";
		}
	}

	//ゲームをセーブ
	public void SaveGame(){
		if(g_root.save_ban==0){
			//セーブ音
			sound05.PlayOneShot(sound05.clip);

			//各種変数をセーブ
			PlayerPrefs.SetInt("CHO_1_item_a", g_root.item_a);
			PlayerPrefs.SetInt("CHO_1_item_b", g_root.item_b);
			PlayerPrefs.SetInt("CHO_1_item_c", g_root.item_c);
			PlayerPrefs.SetInt("CHO_1_item_d", g_root.item_d);
			PlayerPrefs.SetInt("CHO_1_item_e", g_root.item_e);
			PlayerPrefs.SetInt("CHO_1_item_f", g_root.item_f);
			PlayerPrefs.SetInt("CHO_1_item_g", g_root.item_g);
			PlayerPrefs.SetInt("CHO_1_item_h", g_root.item_h);
			PlayerPrefs.SetInt("CHO_1_medal_a", g_root.medal_a);
			PlayerPrefs.SetInt("CHO_1_medal_c", g_root.medal_c);
			PlayerPrefs.SetInt("CHO_1_move_r", g_root.move_r);
			PlayerPrefs.SetInt("CHO_1_move_l", g_root.move_l);
			PlayerPrefs.SetInt("CHO_1_move_d", g_root.move_d);
			PlayerPrefs.SetInt("CHO_1_ichi", g_root.ichi);
			PlayerPrefs.SetInt("CHO_1_dial_a0", g_root.dial_a[0]);
			PlayerPrefs.SetInt("CHO_1_dial_a1", g_root.dial_a[1]);
			PlayerPrefs.SetInt("CHO_1_dial_a2", g_root.dial_a[2]);
			PlayerPrefs.SetInt("CHO_1_dial_b0", g_root.dial_b[0]);
			PlayerPrefs.SetInt("CHO_1_dial_b1", g_root.dial_b[1]);
			PlayerPrefs.SetInt("CHO_1_dial_b2", g_root.dial_b[2]);
			PlayerPrefs.SetInt("CHO_1_dial_c", g_root.dial_c);
			//オンオフ
			PlayerPrefs.SetInt("CHO_1_se_on", g_root.se_off);
			//セーブ済みチェック
			PlayerPrefs.SetInt ("CHO_1_d_check", 1);
			PlayerPrefs.Save ();

			//セーブ完了ウィンドウ
			ItemUpWindow.transform.localPosition = new Vector3(10000,0,0);
		}
	}

	//ダイアログ表示
	public void DisplayItem(){//ダイアログ表示
		switch (g_root.hand){
		case 0:
			break;
		case 1://バールが選択
			ItemUpWindow.transform.localPosition = new Vector3(1000,0,0);
			break;
		case 2://レバーが選択
			ItemUpWindow.transform.localPosition = new Vector3(2000,0,0);
			break;
		case 3://金貨が選択
			ItemUpWindow.transform.localPosition = new Vector3(3000,0,0);
			break;
		case 4://取っ手が選択
			ItemUpWindow.transform.localPosition = new Vector3(4000,0,0);
			break;
		case 5://採掘力が選択
			ItemUpWindow.transform.localPosition = new Vector3(5000,0,0);
			break;
		case 6://歯車が選択
			ItemUpWindow.transform.localPosition = new Vector3(6000,0,0);
			break;
		case 7://本が選択
			ItemUpWindow.transform.localPosition = new Vector3(7000,0,0);
			break;
		case 8://灯りが選択
			ItemUpWindow.transform.localPosition = new Vector3(8000,0,0);
			break;
		}
	}

	//地点ごとの位置と移動先を更新するルーチン
	void DisplayMap(){
		switch (g_root.ichi){
		case 1://入り口
			g_root.move_r=20;
			g_root.move_l=0;
			g_root.move_d=0;
			AllMap.transform.localPosition = new Vector3(0,0,0);
			break;

		case 2://レジカウンター
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=1;
			AllMap.transform.localPosition = new Vector3(-1000,0,0);
			break;

		case 3://レジカウンター
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=1;
			AllMap.transform.localPosition = new Vector3(-2000,0,0);
			break;

		case 4://金庫
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=1;
			AllMap.transform.localPosition = new Vector3(-3000,0,0);
			break;

		case 5://金庫の中
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=1;
			AllMap.transform.localPosition = new Vector3(-4000,0,0);
			break;

		case 6://金庫の中
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=1;
			AllMap.transform.localPosition = new Vector3(-5000,0,0);
			break;

		case 7://金庫の中
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=1;
			AllMap.transform.localPosition = new Vector3(-6000,0,0);
			break;

		case 8://金庫の中
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=1;
			AllMap.transform.localPosition = new Vector3(-7000,0,0);
			break;

		case 9://ダイヤル解除後
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=1;
			AllMap.transform.localPosition = new Vector3(-8000,0,0);
			break;

		case 10://ダイヤル解除後
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=1;
			AllMap.transform.localPosition = new Vector3(-9000,0,0);
			break;

		case 20://中間地点
			g_root.move_r=30;
			g_root.move_l=1;
			g_root.move_d=0;
			AllMap.transform.localPosition = new Vector3(0,1500,0);
			break;

		case 21://中間地点
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=20;
			AllMap.transform.localPosition = new Vector3(-1000,1500,0);
			break;

		case 22://中間地点
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=20;
			AllMap.transform.localPosition = new Vector3(-2000,1500,0);
			break;

		case 23://中間地点
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=0;
			AllMap.transform.localPosition = new Vector3(-3000,1500,0);
			break;

		case 30://右分岐地点
			g_root.move_r=40;
			g_root.move_l=20;
			g_root.move_d=0;
			AllMap.transform.localPosition = new Vector3(0,3000,0);
			break;

		case 31://行き止まり（右）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=30;
			AllMap.transform.localPosition = new Vector3(-1000,3000,0);
			break;

		case 32://行き止まり（右）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=30;
			AllMap.transform.localPosition = new Vector3(-2000,3000,0);
			break;

		case 33://行き止まり（右）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=30;
			AllMap.transform.localPosition = new Vector3(-3000,3000,0);
			break;

		case 34://中央（右）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=30;
			AllMap.transform.localPosition = new Vector3(-4000,3000,0);
			break;

		case 40://左分岐地点
			g_root.move_r=0;
			g_root.move_l=30;
			g_root.move_d=0;
			AllMap.transform.localPosition = new Vector3(0,4500,0);
			break;

		case 41://行き止まり（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-1000,4500,0);
			break;

		case 42://行き止まり（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-2000,4500,0);
			break;

		case 43://行き止まり（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-3000,4500,0);
			break;

		case 44://行き止まり（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-4000,4500,0);
			break;

		case 45://行き止まり（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-5000,4500,0);
			break;

		case 46://行き止まり（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-6000,4500,0);
			break;

		case 47://行き止まり（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-7000,4500,0);
			break;

		case 48://行き止まり（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-8000,4500,0);
			break;

		case 49://行き止まり（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-9000,4500,0);
			break;

		case 50://中央（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-5000,1500,0);
			break;

		case 51://中央（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-6000,1500,0);
			break;

		case 52://中央（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-7000,1500,0);
			break;

		case 53://中央（左）
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=40;
			AllMap.transform.localPosition = new Vector3(-8000,1500,0);
			break;

		case 54://ゴール
			g_root.move_r=0;
			g_root.move_l=0;
			g_root.move_d=0;
			AllMap.transform.localPosition = new Vector3(-9000,1500,0);
			break;
		}
		//左右下のボタンが有効化される
		BtLeft.SetActive(true);
		BtRight.SetActive(true);
		BtDown.SetActive(true);
		if(g_root.move_l==0){BtLeft.SetActive(false);}
		if(g_root.move_r==0){BtRight.SetActive(false);}
		if(g_root.move_d==0){BtDown.SetActive(false);}
	}

}
