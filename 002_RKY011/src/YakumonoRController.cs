/*
 * Moves five lamp objects with an animated child marker and drives the animator around rounds.
 * While the animator runs, Update copies the marker's position and rotation to the lamps. It
 * enables the animator during a round and disables it in the ending once the dummy state is
 * reached. Public callbacks start the ending transition, stop the animator, and clear isRound when
 * the ending arrives.
 */
using UnityEngine;

public class YakumonoRController : MonoBehaviour {
	private Animator animator;
	private Transform[] lampTransforms;
	private Transform lampParent;
	private Transform childTransform;

	// Use this for initialization
	void Start () {
		animator = GetComponent<Animator> ();

		// GameObject.Find returns null for a missing name, so each lamp object must exist in the
		// scene by Start or .transform throws.
		lampTransforms = new Transform[5];
		lampTransforms [0] = GameObject.Find ("W233").transform;
		lampTransforms [1] = GameObject.Find ("W233_add").transform;
		lampTransforms [2] = GameObject.Find ("W236").transform;
		lampTransforms [3] = GameObject.Find ("W236_add").transform;
		lampTransforms [4] = GameObject.Find ("W239").transform;

		childTransform = transform.FindChild ("ChildPosition");
	}
	
		// Update is called once per frame
		void Update(){
			if(animator.enabled){
				for(int i = 0; i < lampTransforms.Length; i++){
					lampTransforms [i].position = childTransform.position;
					lampTransforms [i].rotation = childTransform.rotation;
				}


			}


			if(SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.ラウンド中){
				animator.enabled = true;
			}

			if (animator.GetCurrentAnimatorStateInfo (0).IsName ("YakumonoHeader-RDummy") && SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.エンディング) {
				animator.enabled = false;
				SingletonMonoBehaviour<ChassisManager>.instance.SetTopLampDisActive ();
			}
		}

		// エンディング時のアニメーション遷移
		public void YakumonoRReceiver(){
			animator.enabled = true;
			animator.SetBool ("dummyFlag", true);
		}


		

		// アニメーション終了
		public void OnAnimFinished(){
			animator.enabled = false;

			// isRound is set again only with a real UI and a jackpotSkip setting other than 1.
			if (UIManager.HasRealUI && SingletonMonoBehaviour<UIManager>.instance.playerSettingManager.GetValue (playDataType.jackpotSkip) != 1) {
				animator.SetBool ("isRound", true);
				animator.SetBool ("dummyFlag", false);
			}

			SingletonMonoBehaviour<ChassisManager>.instance.SetTopLampDisActive ();


		}

		// ***正規化された時間：Normalized Timeで発生させた疑似イベントを受け取り、ラウンド終了確認を実施
		public void CheckRoundFinished(){
			// エンディング中の場合のみ以下の判定を行う
			if (SingletonMonoBehaviour<RoundManager>.instance.roundState == RoundState.エンディング) {
				// AnimatorUnityのパラメータを切り替え、ラウンド終了時の演出へ遷移（/Controllers/Yakumono-R.controller)
				animator.SetBool ("isRound", false);
			}
		}
}
