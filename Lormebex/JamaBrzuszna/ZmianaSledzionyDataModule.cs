namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// One splenic lesion: the keys, editor and report fragment of a pancreatic lesion.
	/// </summary>
	public class ZmianaSledzionyDataModule : ZmianaTrzustkiDataModule
	{
		public ZmianaSledzionyDataModule()
		{
			name = "ZmianaSledziony";
		}
	}
}
