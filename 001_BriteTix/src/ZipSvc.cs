using System;
using System.IO;
using System.Collections;
using ICSharpCode.SharpZipLib.Zip;

public class ZipSvc
{

    /// packs a number of selected Files into a zip file
	public static void Zip(ArrayList Files, string ZipFileName)
	{
	    // The archive is created or overwritten before any file is read; if one file fails, the
	    // finally still finishes it with the entries written so far.
	    ZipOutputStream ZipStream = new ZipOutputStream(File.Create(ZipFileName));
        FileInfo Fl;
        ZipEntry Entry;
        BinaryReader Reader;
        try
        {
            foreach (string Item in Files)
            {
                Fl = new FileInfo(Item); //properties of the file, which we will just store in the zip file

                // we take the path but remove the folder underneath, otherwise when unpacking it 
                // would unpack the whole tree in there.
                // if you have all your files in the same path (e.g. all in the same, not in a subfolder) then the
                // GetFileName is enough
                Entry = new ZipEntry(Path.GetFileName(Item));
                // Entries carry the file's creation time, not its last write time.
                Entry.DateTime = Fl.CreationTime;
                Entry.Size = Fl.Length;
                ZipStream.PutNextEntry(Entry);
                //we use a binary reader to read the content of the file to be packed,
                //it can be plain text, but doesn´t nessecarily
                Reader = new BinaryReader(File.OpenRead(Item));
                try
                {
                    byte[] RawDataBlock = new byte[8192]; //reserves a 8K block of memory for data
                    int SizeOfBlockRead;
                    while ((SizeOfBlockRead = Reader.Read(RawDataBlock, 0, RawDataBlock.Length)) > 0)
                    {
                        ZipStream.Write(RawDataBlock, 0, SizeOfBlockRead);
                    }
                }
                finally
                {
                    Reader.Close();
                }
            }
        }
        finally
        {
            //we want to make sure the stream is really closed, even when an exception occurred (e.g.)
            ZipStream.Finish();
            ZipStream.Close();
	    }
	}

    public static void UnZip(string ZipFile, string DestFolder)
    {
        //here we hand over the file pointer and the destination folder
        //to an internal function which does the extraction
        ICSharpCode.SharpZipLib.Zip.ZipFile zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(ZipFile);
        try
        {
            ExtractZipFile(zip, DestFolder); 
        }
        finally
        {
            // The archive is closed even when extraction fails, so the file is not left locked.
            zip.Close();
        }
    }
/// this function goes with help of the SharpZipLib through the file tree of a zipp file
//// it creates each folder which is defined in the zipp file in the passed folder
	private static void ExtractZipFile(ZipFile file, string path)
	{
        // An empty path means the current folder, and resolving it to a full path lets the check
        // compare absolute paths.
        string BaseFolder = Path.GetFullPath(path.Length == 0 ? "." : path);
		foreach (ZipEntry entry in file)
		{
			// Folders come only from the paths of file entries, so empty folders in the archive
			// are not recreated.
			if (!entry.IsDirectory)
			{
				using (Stream inputStream = file.GetInputStream(entry))
                {
                    // we do not take the whole path (which would normally also lead to extraction of directory names
                    // beginnig at c:\\...\\...
                    // instead, we just take the FileName and Path separately,
                    // so we can assure that all extracted files are going to the right folder
                    string FileName = Path.GetFileName(entry.Name);
                    string FinalDestination = Path.Combine(path, Path.GetDirectoryName(entry.Name));
                    string TargetFile = Path.Combine(FinalDestination, FileName);
                    // Entries whose resolved path lands outside the destination folder, such as
                    // "..\x.jpg", are skipped without notice, and nothing is written for them.
                    if (!IsWithinFolder(BaseFolder, TargetFile))
                    {
                        continue;
                    }
                    Directory.CreateDirectory(FinalDestination); //function does not throw exception when folder ist there 

                    //here we extract the file entry to its final position by using a fileStream which
                    //is handed over by the input Stream and the target location
                    BinaryWriter Writer = new BinaryWriter(File.Create(TargetFile));
                    try
                    {
                        byte[] RawData = new byte[8192];
                        int SizeOfBlockRead;
                        while ((SizeOfBlockRead = inputStream.Read(RawData, 0, RawData.Length)) > 0)
                        {
                            Writer.Write(RawData, 0, SizeOfBlockRead);
                        }
                    }
                    finally
                    {
                        Writer.Close();
                    }
                }
			}
		}
	}

    private static bool IsWithinFolder(string folder, string target)
    {
        // The trailing separator keeps a sibling folder from matching: with root "C:\out\", the
        // path "C:\outside\a.jpg" does not pass.
        string root = folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
        // Windows paths ignore case, so "C:\OUT\a.jpg" still counts as inside "C:\out".
        return Path.GetFullPath(target).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
}
