using System.Collections;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace BriteTix.Tests
{
    public class ZipSvcTests
    {
        [Fact]
        public void ZipThenUnZipGivesBackEveryFile()
        {
            string dir = TestFiles.NewFolder();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "first");
            File.WriteAllBytes(Path.Combine(dir, "b.bin"), new byte[] { 0, 1, 2, 250 });
            string zip = Path.Combine(dir, "pack.zip");
            ZipSvc.Zip(new ArrayList { Path.Combine(dir, "a.txt"), Path.Combine(dir, "b.bin") }, zip);

            string outDir = Path.Combine(dir, "out");
            ZipSvc.UnZip(zip, outDir);

            Assert.Equal("first", File.ReadAllText(Path.Combine(outDir, "a.txt")));
            Assert.Equal(new byte[] { 0, 1, 2, 250 }, File.ReadAllBytes(Path.Combine(outDir, "b.bin")));
        }

        [Fact]
        public void EntryLeavingTheDestinationIsSkipped()
        {
            string dir = TestFiles.NewFolder();
            string zip = Path.Combine(dir, "evil.zip");
            using (ZipOutputStream stream = new ZipOutputStream(File.Create(zip)))
            {
                foreach (string name in new[] { "../x.jpg", "ok.jpg" })
                {
                    stream.PutNextEntry(new ZipEntry(name));
                    stream.Write(new byte[] { 7 }, 0, 1);
                }
            }
            string outDir = Path.Combine(dir, "out");

            ZipSvc.UnZip(zip, outDir);

            Assert.False(File.Exists(Path.Combine(dir, "x.jpg")));
            Assert.True(File.Exists(Path.Combine(outDir, "ok.jpg")));
        }
    }

    internal static class TestFiles
    {
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "britetix-tests", Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
