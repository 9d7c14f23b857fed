/*
 * Reads a gzip-compressed binary debugdump file into nested in-memory tables: assembly, then
 * "Type.Method", then a list of sequence points. TryResolveLocation later maps an assembly name,
 * method key and IL offset to a file, line and column. The file holds a string header, an int32
 * version that must be 1, and nested lists. Each list ends with an empty string, except
 * sequence-point lists, which end with offset -1. Assembly names are lowercased and stripped of
 * ".exe" and ".dll" both when loading and when looking up, so the two forms match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Eldelin
{
    /// <summary>
    /// locates methods using debugdump files
    /// </summary>
    public class MethodLocationResolver
    {
        /// <summary>
        /// Keyed by the normalized assembly name, for example "game" for "Game.EXE".
        /// </summary>
        readonly Dictionary<string, _Assembly> _assemblies = new Dictionary<string, _Assembly>();

        /// <summary>
        /// construct from a debugdump file.
        /// </summary>
        public MethodLocationResolver(string filename)
        {
            // load the debugdump file, which is gzip'd binary
            using (var infile = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Delete))
            using (var zin = new GZipStream(infile, CompressionMode.Decompress))
            using (var rdr = new BinaryReader(zin))
            {
                // check header...
                if (rdr.ReadString() != "debugdump")
                    throw new FormatException("invalid debugdump file format");
                // Any version other than 1 is rejected before any entries are read.
                var version = rdr.ReadInt32();
                if (version != 1)
                    throw new FormatException("invalid debugdump file version " + version + " (expected 1)");

                // If the stream ends before a terminating sentinel, BinaryReader throws
                // EndOfStreamException and construction fails.
                while (true)
                {
                    // read assembly
                    var assemblyname = rdr.ReadString();
                    if (assemblyname == "")
                        break;
                    // "Game.EXE" becomes "game.exe" and then "game". Replace removes these
                    // substrings wherever they occur in the name.
                    assemblyname = assemblyname.ToLowerInvariant().Replace(".exe", "").Replace(".dll", "");
                    var asm = new _Assembly
                        {
                            Name = assemblyname
                        };
                    // A later entry with the same normalized name replaces the earlier one.
                    _assemblies[assemblyname] = asm;
                    while (true)
                    {
                        // read type
                        var typename = rdr.ReadString();
                        if (typename == "")
                            break;
                        while (true)
                        {
                            // read method
                            var methodname = rdr.ReadString();
                            if (methodname == "")
                                break;
                            var m = new _Method
                                {
                                    Name = methodname,
                                };
                            // The key joins type and method with a dot, so callers must pass that
                            // combined form. A repeated key keeps only the last method read.
                            asm.Methods[typename + "." + methodname] = m;
                            // read sequence points
                            while (true)
                            {
                                // The fields are read in fixed order: offset, then line, column
                                // and file name. An offset of -1 ends the method's list.
                                var offset = rdr.ReadInt32();
                                if (offset == -1)
                                    break;
                                var startLine = rdr.ReadInt32();
                                var startColumn = rdr.ReadInt32();
                                var fname = rdr.ReadString();
                                m.SequencePoints.Add(new _SequencePoint
                                    {
                                        Offset = offset,
                                        StartLine = startLine,
                                        StartColumn = startColumn,
                                        FileName = fname
                                    });
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false with a null location when the assembly, the method key, or a fitting
        /// sequence point is missing.
        /// </summary>
        public bool TryResolveLocation(string asmname, string methodname, int iloffset, out MethodLocation loc)
        {
            // remove exe/dll extensions.
            asmname = asmname.ToLowerInvariant().Replace(".exe", "").Replace(".dll", "");
            _Assembly asm;
            if (_assemblies.TryGetValue(asmname, out asm))
            {
                _Method m;
                if (asm.Methods.TryGetValue(methodname, out m))
                {
                    // Returns the first point in stored order whose Offset is at most iloffset.
                    // With points stored as 20, 10, 0, an offset of 15 skips 20 and yields the
                    // point at 10.
                    foreach (var seq in m.SequencePoints)
                    {
                        if (iloffset >= seq.Offset)
                        {
                            loc = new MethodLocation
                                      {
                                          FileName = seq.FileName,
                                          Line = seq.StartLine,
                                          Column = seq.StartColumn
                                      };
                            return true;
                        }
                    }
                }
            }
            // This is also reached when iloffset is below every stored offset, for example -5
            // against points starting at 0.
            loc = null;
            return false;
        }


        class _SequencePoint
        {
            public int Offset;
            public int StartLine;
            public int StartColumn;
            public string FileName;
        }

        class _Method
        {
            public string Name;
            public List<_SequencePoint> SequencePoints = new List<_SequencePoint>();
        }

        class _Assembly
        {
            public string Name;
            public Dictionary<string, _Method> Methods = new Dictionary<string, _Method>();
        }
    }

    /// <summary>
    /// Holds the result of TryResolveLocation.
    /// </summary>
    public class MethodLocation
    {
        public string FileName { get; set; }
        public int Line { get; set; }
        public int Column { get; set; }
    }
}
