/*
 * Reads a PE image, from bytes or from a file, to decide whether it is a managed x86, x64 or
 * AnyCPU assembly and which runtime version string its metadata carries. Both GetDetails overloads
 * wrap their input in a stream and pass it to GetAssemblyDetails, which closes it and reports
 * results through the ref parameters. A failed check or an exception returns false, and exceptions
 * are logged. CPU may already be set when a later check fails.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;

namespace PRIVALIN.TransVault.Models
{
    class AssemblyDetails
    {
        internal bool GetDetails(byte[] assembly, ref string CPU, ref string framework)
        {
            try
            {
                var stream = new MemoryStream(assembly);
                return GetAssemblyDetails(stream, ref CPU, ref framework);
            }
            catch (Exception e) { Utils.Log(TraceLevel.Error, e.ToString()); }
            return false;
        }
        internal bool GetDetails(string path, ref string CPU, ref string framework)
        {
            try
            {
                Stream fstream = new FileStream(path, FileMode.Open, FileAccess.Read);
                return GetAssemblyDetails(fstream, ref CPU, ref framework);
            }
            catch (Exception e) { Utils.Log(TraceLevel.Error, e.ToString()); }
            return false;
        }
        private bool GetAssemblyDetails(Stream s, ref string CPU, ref string framework)
        {
            try
            {
                //Read file into BinaryReader
                BinaryReader reader = new BinaryReader(s);

                //First 2 byte should be 'MZ'
                byte[] data = reader.ReadBytes(2);
                if (data[0] != 0x4d || data[1] != 0x5a) return false;

                //Skip IMAGE_DOS_HEADER structure
                s.Seek(0x3c, SeekOrigin.Begin);
                // Offset 0x3c of the DOS header holds e_lfanew, the file offset of the NT headers.
                uint PE = reader.ReadUInt32();

                // Seek to IMAGE_NT_HEADERS structure
                s.Seek(PE, SeekOrigin.Begin);

                //Check for the first part of the IMAGE_NT_HEADERS
                //signature reads "PE\0\0" - note only the first part
                data = reader.ReadBytes(4);
                if (data[0] != 0x50 || data[1] != 0x45 || data[2] != 0 || data[3] != 0) return false;

                // Machine is the first COFF header field; only i386 (0x14c) and AMD64 (0x8664)
                // images are accepted.
                ushort Machine = reader.ReadUInt16();
                if (Machine != 0x14c && Machine != 0x8664) return false;

                ushort NoOfSections = reader.ReadUInt16();

                uint SecondsSince1970Utc = reader.ReadUInt32();
                DateTime BuildDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                BuildDateTime = BuildDateTime.AddSeconds(SecondsSince1970Utc);
                BuildDateTime = BuildDateTime.ToLocalTime();

                // Skips the remaining 12 COFF header bytes to land on the optional header's Magic:
                // symbol table pointer, symbol count, optional header size and characteristics.
                s.Seek(0x0c, SeekOrigin.Current);

                ushort Magic = reader.ReadUInt16();
                // Magic 0x10b marks PE32 and 0x20b marks PE32+. A PE32 image starts as AnyCPU and
                // may be narrowed to x86 by the CLR header flags below.
                switch (Magic)
                {
                    case 0x10b: CPU = "AnyCPU"; break;
                    case 0x20b: CPU = "x64"; break;
                    default: return false;
                }

                // The two words at optional header offset 0x20 become the base pair used below to
                // turn RVAs into file offsets.
                s.Seek(0x1e, SeekOrigin.Current);
                uint VirtualAddress = reader.ReadUInt32();
                uint PointerToRawData = reader.ReadUInt32();
                // Lands on NumberOfRvaAndSizes. PE32+ needs 0x10 more bytes because several of its
                // fields are 8 bytes wide.
                s.Seek((Magic == 0x10b) ? 0x34 : 0x44, SeekOrigin.Current);

                uint NumberOfRvaAndSizes = reader.ReadUInt32();
                if (NumberOfRvaAndSizes != 16) return false;
                // A 16-entry data directory is required. Skipping 0x70 bytes passes 14 entries of
                // 8 bytes each, reaching entry 14, the CLR runtime header.
                s.Seek(0x70, SeekOrigin.Current);

                uint RVA = reader.ReadUInt32();
                // A zero CLR header RVA means a native image, not a managed assembly.
                if (RVA == 0) return false;

                // Example: an RVA of 0x2008 with bases 0x2000 and 0x200 gives 0x208; the extra 4
                // skips the header's cb field to reach the runtime version.
                s.Seek((RVA - VirtualAddress + PointerToRawData + 4), SeekOrigin.Begin);
                ushort MajorRuntimeVersion = reader.ReadUInt16();
                ushort MinorRuntimeVersion = reader.ReadUInt16();
                if (MajorRuntimeVersion != 0x02 || MinorRuntimeVersion != 0x05) return false;
                uint MetaDataRVA = reader.ReadUInt32();

                s.Seek(4, SeekOrigin.Current);
                uint Flags = reader.ReadUInt32();
                // Flags bit 1 (32BITREQUIRED) turns a PE32 AnyCPU image into x86.
                if (CPU == "AnyCPU") if ((Flags & (1u << 1)) == (1u << 1)) CPU = "x86";

                // The metadata root's signature, versions and reserved word take 12 bytes, and the
                // version string length follows.
                s.Seek((MetaDataRVA - VirtualAddress + PointerToRawData + 12), SeekOrigin.Begin);
                int VersionLength = reader.ReadInt32();
                char[] VersionChars = reader.ReadChars(VersionLength);
                StringBuilder VersionSB = new StringBuilder();
                // Copies from the second character on and stops at the first NUL, so "v4.0.30319"
                // becomes "4.0.30319".
                for (int c = 0; c < VersionLength; c++)
                {
                    if (VersionChars[c + 1] == 0) break;
                    VersionSB.Append(VersionChars[c + 1]);
                }
                framework = VersionSB.ToString();
                s.Seek(44, SeekOrigin.Begin);
                data = reader.ReadBytes(8);

                return true;
            }
            catch (Exception e) { Utils.Log(TraceLevel.Error, e.ToString()); }
            finally { if (s != null) s.Close(); }
            return false;
        }
    }
}
