// Stand-in for the Windows Shell object (Shell32): creating the COM object aborts the Mono
// runtime. NameSpace(10) answers from the user's freedesktop trash, NameSpace(32) and
// NameSpace(33) from the Internet Explorer cache and cookies folders under the local application
// data folder, and NameSpace(path) from that folder. GetLink reads a .lnk file's target path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Shell32
{
    public interface FolderItem2
    {
        string Path { get; }
        int Size { get; }
    }

    public class FolderItem : FolderItem2
    {
        public FolderItem(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public int Size
        {
            get { return File.Exists(Path) ? (int)new FileInfo(Path).Length : 0; }
        }

        public object GetLink
        {
            get { return new ShellLinkObject(Path); }
        }
    }

    public class FolderItems
    {
        private readonly List<FolderItem> mItems;

        public FolderItems(List<FolderItem> items)
        {
            mItems = items;
        }

        public int Count
        {
            get { return mItems.Count; }
        }

        // An int picks by position, a string by file name; an unknown name gives null.
        public FolderItem Item(object index)
        {
            if (index is int)
            {
                return mItems[(int)index];
            }
            return mItems.Find(i => System.IO.Path.GetFileName(i.Path) == (string)index);
        }
    }

    public class Folder
    {
        private readonly string mPath;
        private readonly bool mFlat;

        public Folder(string path, bool flat)
        {
            mPath = path;
            mFlat = flat;
        }

        // A plain folder lists its own files and folders; the cache views list every file below.
        public FolderItems Items()
        {
            List<FolderItem> items = new List<FolderItem>();
            if (Directory.Exists(mPath))
            {
                IEnumerable<string> entries = mFlat ? Directory.EnumerateFiles(mPath, "*", SearchOption.AllDirectories) : Directory.EnumerateFileSystemEntries(mPath);
                foreach (string entry in entries)
                {
                    items.Add(new FolderItem(entry));
                }
            }
            return new FolderItems(items);
        }
    }

    public class Shell
    {
        public Folder NameSpace(object dir)
        {
            string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (dir is int)
            {
                switch ((int)dir)
                {
                    case 10:
                        return new Folder(Path.Combine(local, "Trash", "files"), false);
                    case 32:
                        return new Folder(Path.Combine(local, "Microsoft", "Windows", "INetCache"), true);
                    case 33:
                        return new Folder(Path.Combine(local, "Microsoft", "Windows", "INetCookies"), true);
                }
                return null;
            }
            return new Folder((string)dir, false);
        }
    }

    public class ShellLinkObject
    {
        public ShellLinkObject(string lnkFile)
        {
            Target = new FolderItem(readTarget(lnkFile));
        }

        public FolderItem Target { get; private set; }

        // Shell link binary format: a 76-byte header whose flags say which parts follow, an
        // optional item ID list, then LinkInfo with the local base path and common path suffix.
        // Without LinkInfo, the relative path string is resolved against the link's folder.
        private static string readTarget(string lnkFile)
        {
            byte[] data = File.ReadAllBytes(lnkFile);
            int flags = BitConverter.ToInt32(data, 0x14);
            int pos = 0x4C;
            if ((flags & 0x1) != 0)
            {
                pos += 2 + BitConverter.ToUInt16(data, pos);
            }
            if ((flags & 0x2) != 0)
            {
                int infoSize = BitConverter.ToInt32(data, pos);
                int infoFlags = BitConverter.ToInt32(data, pos + 8);
                if ((infoFlags & 0x1) != 0)
                {
                    string basePath = ansiString(data, pos + BitConverter.ToInt32(data, pos + 16));
                    string suffix = ansiString(data, pos + BitConverter.ToInt32(data, pos + 24));
                    return basePath + suffix;
                }
                pos += infoSize;
            }
            bool unicode = (flags & 0x80) != 0;
            if ((flags & 0x4) != 0)
            {
                pos = skipString(data, pos, unicode);
            }
            if ((flags & 0x8) != 0)
            {
                int count = BitConverter.ToUInt16(data, pos);
                string relative = unicode ? Encoding.Unicode.GetString(data, pos + 2, count * 2) : Encoding.Default.GetString(data, pos + 2, count);
                return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(lnkFile), relative));
            }
            return "";
        }

        private static int skipString(byte[] data, int pos, bool unicode)
        {
            return pos + 2 + BitConverter.ToUInt16(data, pos) * (unicode ? 2 : 1);
        }

        private static string ansiString(byte[] data, int pos)
        {
            int end = Array.IndexOf(data, (byte)0, pos);
            return Encoding.Default.GetString(data, pos, end - pos);
        }
    }
}
