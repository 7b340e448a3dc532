// Stands in for the CAD-side library "Comm": the named shared block between the client and the CAD program.
// Mono does not share named memory maps between processes, so the block is a file in the temporary folder mapped by each side.
using System.IO;
using System.IO.MemoryMappedFiles;

namespace Comm
{
    public class ShareMemory
    {
        /// <summary>True when the block existed before Init (another process, or an earlier Init, made it).</summary>
        public bool m_bAlreadyExist;
        MemoryMappedFile mmf;
        MemoryMappedViewAccessor view;
        int size;

        /// <summary>Opens or creates the block; 0 = OK.</summary>
        public int Init(string name, int size)
        {
            WinAPI.Listen();
            if (view != null)
            {
                m_bAlreadyExist = true;
                return 0;
            }
            string file = Path.Combine(Path.GetTempPath(), name + ".shm");
            m_bAlreadyExist = File.Exists(file);
            this.size = size;
            mmf = MemoryMappedFile.CreateFromFile(file, FileMode.OpenOrCreate, null, size);
            view = mmf.CreateViewAccessor(0, size);
            return 0;
        }

        public int Read(ref byte[] buf)
        {
            return view.ReadArray(0, buf, 0, System.Math.Min(buf.Length, size));
        }

        public void Write(byte[] data)
        {
            view.WriteArray(0, data, 0, data.Length);
            view.Flush();
        }
    }
}
