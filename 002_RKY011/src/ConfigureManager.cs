/*
 * Holds the three configuration objects that other managers read through its singleton.
 */
using UnityEngine;


public class ConfigureManager : SingletonMonoBehaviour<ConfigureManager>
{
		public EnvironmentConfigure environmentConfigure;
		public ChassisConfigure chassisConfigure;
		public PlayConfigure playConfigure;
}
