namespace ObdaVik.Tests
{
	using Xunit;

	public class SmokeTest
	{
		[Fact]
		public void ComputeMD5GivesTheHexDigest()
		{
			Assert.Equal("900150983cd24fb0d6963f7d28e17f72", ObdaVik.Base.Utils.ComputeMD5("abc"));
		}
	}
}
