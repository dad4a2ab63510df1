namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The abdominal ultrasound exam: its pages and their data.
	/// </summary>
	public class JamaBrzusznaModule : AbstractModule
	{
		public JamaBrzusznaModule()
		{
			Control = new JamaBrzusznaControl();
			Data = new JamaBrzusznaDataModule();
			Data.Initialize();
		}

		/// <summary>
		/// All pages, in tab order.
		/// </summary>
		public override void GetData()
		{
			JamaBrzusznaControl jc = (JamaBrzusznaControl)control;
			data.GetData(jc.GetPages());
		}

		/// <summary>
		/// In tab order, so Page1's boxes are set before the sex rule reaches the later pages.
		/// </summary>
		public override void SetData()
		{
			JamaBrzusznaControl jc = (JamaBrzusznaControl)control;
			data.SetData(jc.GetPages());
		}

		public override string ToString()
		{
			return "Jama brzuszna";
		}

		public override void Dispose(bool disposing)
		{
			try
			{
				if (control != null && control.Controls.Count > 0)
					control.Controls[0].Dispose();
				data = null;
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
