// Stand-in for the SPW platform plug-in's SPWUnityProcManager (jp.co.talvato.spw.plugin.SPWUnityProcManager), its process check before the data download, a licence check: it always refuses.
using UnityEngine;

namespace Spw
{
	public sealed class SPWUnityProcManager
	{
		public SPWUnityProcManager(object activity) { }

		/// <summary>The check never passes here.</summary>
		public bool getProcess()
		{
			return false;
		}

		/// <summary>Only records, in the log, that a restart was asked for: nothing is restarted here.</summary>
		public void reStart()
		{
			Debug.Log("SPWUnityProcManager.reStart asked (nothing restarts here)");
		}
	}
}
