namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Editor of one cervical lesion of the list on Page3: location and two dimensions, as the
	/// fibroid editor (ZmianaSzyjkiDataModule).
	/// </summary>
	public class ZmianaSzyjki : Miesniak
	{
		public ZmianaSzyjki()
		{
			this.Name = "ZmianaSzyjki";
		}
	}
}
