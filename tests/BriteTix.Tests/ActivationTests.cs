/*
 * Each activation test writes a reply XML file to a new folder, hands its path to
 * ActivateDataToXML as the address and checks isCorrect and the parsed fields. The last class
 * checks that landscape orientation swaps a paper size's width and height.
 */
using System.IO;
using BriteTix.Common;
using Xunit;

namespace BriteTix.Tests
{
    public class RemoteActivateDataTests
    {
        private static string Reply(string xml)
        {
            string path = Path.Combine(TestFiles.NewFolder(), "reply.xml");
            File.WriteAllText(path, xml);
            return path;
        }

        [Fact]
        public void GoodReplyGivesCodeAndMessage()
        {
            RemoteActivateData data = new RemoteActivateData();
            data.ActivateDataToXML(Reply("<ActivateData><ActivateCode>ABC123</ActivateCode><ResultMessage>ok</ResultMessage></ActivateData>"));

            Assert.True(data.isCorrect);
            Assert.Equal("ABC123", data.ActivateCode);
            Assert.Equal("ok", data.ResultMessage);
        }

        [Fact]
        public void OtherRootIsNotCorrect()
        {
            RemoteActivateData data = new RemoteActivateData();
            data.ActivateDataToXML(Reply("<Other><ActivateCode>ABC</ActivateCode></Other>"));

            Assert.False(data.isCorrect);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<!DOCTYPE ActivateData [<!ENTITY x \"y\">]><ActivateData><ActivateCode>&x;</ActivateCode></ActivateData>")]
        public void UnreadableAddressOrDtdFails(string xml)
        {
            // The null row points at a file that is never written, so the read fails; the other
            // row declares a DTD entity. Either way the data must come out not correct, with no
            // code.
            string url = xml == null ? Path.Combine(TestFiles.NewFolder(), "missing.xml") : Reply(xml);
            RemoteActivateData data = new RemoteActivateData();
            data.ActivateDataToXML(url);

            Assert.False(data.isCorrect);
            Assert.Null(data.ActivateCode);
        }
    }

    public class ToolBoxStateTests
    {
        [Fact]
        public void LandscapeSwapsWidthAndHeight()
        {
            ToolBoxStateClass state = new ToolBoxStateClass { InchSizeIndex = 2 };
            // Index 2 is 4" x 6": 6 / 4 = 1.5 in portrait, and after the swap 4 / 6, so
            // SizeRelations is height over width.
            Assert.Equal(1.5, state.SizeRelations, 3);

            state.OrientationLandscape = true;

            Assert.Equal(6f, state.InchSize.Width);
            Assert.Equal(4f, state.InchSize.Height);
            Assert.Equal(4.0 / 6.0, state.SizeRelations, 3);
        }
    }
}
