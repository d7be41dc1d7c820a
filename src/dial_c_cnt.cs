using UnityEngine;

public class dial_c_cnt : MonoBehaviour {

	public bool left;//左側ランプなら btl_cnt、右側なら btr_cnt

	void Update () {
		// Counts down one per frame; the lamp hides once its count reaches zero.
		if (left) {
			if (g_root.btl_cnt>=1) {g_root.btl_cnt--;}else{this.gameObject.SetActive(false);}
		}else{
			if (g_root.btr_cnt>=1) {g_root.btr_cnt--;}else{this.gameObject.SetActive(false);}
		}
	}
}
