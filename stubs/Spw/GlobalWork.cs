// Stand-in for the SPW platform plug-in's GlobalWork (jp.co.talvato.spw.plugin.GlobalWork), its store state: this copy is not bought, so it answers trial.
namespace Spw
{
	public sealed class GlobalWork
	{
		private static readonly GlobalWork instance = new GlobalWork();

		public static GlobalWork getInstance()
		{
			return instance;
		}

		/// <summary>No purchase can be made here, so the store state is always the trial.</summary>
		public bool getIsTrial()
		{
			return true;
		}
	}
}
