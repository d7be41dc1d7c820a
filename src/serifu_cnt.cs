/*
 * Counts g_root.s_cnt down once per frame and hides this object when it reaches zero.
 */
using UnityEngine;

public class serifu_cnt : MonoBehaviour {

	void Start () {
	}

	void Update () {
		// When g_root.s_cnt is set to 50, the object stays visible for about 50 frames; when it is
		// set to 0, the object hides on the next frame.
		if (g_root.s_cnt>=1) {g_root.s_cnt--;}else{
			//タイムアウトした場合セリフボタンを非表示
			this.gameObject.SetActive(false);
		}
	}
}
