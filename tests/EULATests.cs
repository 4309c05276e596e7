/*
 * Checks that the licence stream exists and reads as RTF mentioning the agreement.
 */
using System.IO;
using Xunit;

namespace Mivilio.UI.Resources.Tests
{
    public class EULATests
    {
        [Fact]
        public void RichTextStream_ReturnsTheEmbeddedRtfLicence()
        {
            using (Stream stream = EULA.RichTextStream)
            {
                Assert.NotNull(stream);
                string text = new StreamReader(stream).ReadToEnd();
                // An RTF document begins with the {\rtf control word.
                Assert.StartsWith(@"{\rtf", text);
                Assert.Contains("License Agreement", text);
            }
        }
    }
}
