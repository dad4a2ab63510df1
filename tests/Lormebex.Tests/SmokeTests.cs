using Xunit;
public class SmokeTests { [Fact] public void Works() { Assert.NotNull(new System.Windows.Forms.Form()); } }
