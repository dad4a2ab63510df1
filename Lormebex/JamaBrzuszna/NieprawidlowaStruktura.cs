namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Entry panel for one focal lesion of the gallbladder: the same fields as the pancreatic
	/// lesion panel.
	/// </summary>
	public class NieprawidlowaStruktura : ZmianaTrzustki
	{
	}
}
