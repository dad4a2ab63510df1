namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Entry panel for one splenic lesion: the same fields as the pancreatic lesion panel.
	/// </summary>
	public class ZmianaSledziony : ZmianaTrzustki
	{
	}
}
