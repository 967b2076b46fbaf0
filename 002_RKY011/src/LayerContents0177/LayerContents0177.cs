/*
 * Accepts only the MINI command: AcceptCommand prepares the layer, and ProcessCommand plays it and
 * starts a Play coroutine that just waits one frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LayerContents0177
{
	public class LayerContents0177 : MonoBehaviour
	{
		LayerContents layerContents;


		public ZugaraBase zugaraPrefab;
		ZugaraBase[,] zugaraList;

		/// <summary>
		/// Used as the set of accepted command names; the MINI action is empty and is never invoked
		/// here.
		/// </summary>
		Dictionary<string, System.Action> commands = new Dictionary<string, System.Action>();

		/// <summary>
		/// Awake
		/// </summary>
		void Awake()
		{
			layerContents = GetComponent<LayerContents>();

			// EventHookの登録はAwake内で行うのが通例
			SingletonMonoBehaviour<EventHook>.instance.onAcceptCommand += AcceptCommand;
			SingletonMonoBehaviour<EventHook>.instance.onProcessCommand += ProcessCommand;

			commands.Add ("MINI", () => {			
			});
		}
		/// <summary>
		/// コマンド受信時処理
		/// </summary>
		/// <param name="cmd"></param>
		void AcceptCommand(CommandManager.Command cmd)
		{
			if (commands.ContainsKey (cmd.command)) {
				// 演出準備
				layerContents.Prepare ();
			}

		}
		void ProcessCommand(CommandManager.Command cmd)
		{
			if (commands.ContainsKey (cmd.command)) {
				// 演出スタート
				layerContents.Play ();

				StartCoroutine (Play ());
			}
		}

		/// <summary>
		/// 演出本体
		/// </summary>
		/// <returns></returns>
		IEnumerator Play()
		{
			// Waits one frame and ends; the layer is not stopped here.
			yield return StartCoroutine (Util.WaitForFrames (1));
		}
	}
}
