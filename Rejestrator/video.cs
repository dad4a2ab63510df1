namespace Rejestrator
{
	/// <summary>
	/// Powiadomienie o klipie (domyślnie "Nagrywanie klipu"); zamyka się jak foto, samo po sekundzie, albo kliknięciem lub klawiszem.
	/// </summary>
	public class video : foto
	{
		public video()
		{
			this.label1.Text = "Nagrywanie klipu";
			this.Name = "video";
		}
	}
}
