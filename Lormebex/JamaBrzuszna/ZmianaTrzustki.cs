namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Entry panel for one pancreatic lesion: the same fields as the bladder lesion panel.
	/// </summary>
	public class ZmianaTrzustki : ZmianaPecherza
	{
	}
}
