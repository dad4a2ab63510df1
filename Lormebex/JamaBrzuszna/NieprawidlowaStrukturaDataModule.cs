namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// One focal lesion of the gallbladder: the keys, editor and report fragment of a pancreatic
	/// lesion.
	/// </summary>
	public class NieprawidlowaStrukturaDataModule : ZmianaTrzustkiDataModule
	{
		public NieprawidlowaStrukturaDataModule()
		{
			name = "NieprawidlowaStruktura";
		}
	}
}
