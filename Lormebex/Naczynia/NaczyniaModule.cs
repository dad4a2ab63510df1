namespace Lormebex.Naczynia
{
	/// <summary>
	/// Module for the vessels exam; "Naczynia" is its display name, and it pairs a
	/// NaczyniaControl form with a NaczyniaDataModule model.
	/// </summary>
	public class NaczyniaModule : AbstractModule
	{
		public NaczyniaModule()
		{
			Control = new NaczyniaControl();
			Data = new NaczyniaDataModule();

			Data.Initialize();
		}

		public override void GetData()
		{
			NaczyniaControl c = (NaczyniaControl)control;
			data.GetData(c.Page1, c.Page2, c.PageSuma);
		}

		public override void SetData()
		{
			NaczyniaControl c = (NaczyniaControl)control;
			data.SetData(c.Page1, c.Page2, c.PageSuma);
		}

		public override string ToString()
		{
			return "Naczynia";
		}
	}
}
