// Stand-in for WPF's System.Windows.Media.GlyphTypeface (PresentationCore), which Mono does not ship: the part
// FontCreator uses to embed a TrueType font. The character map is read from the font's cmap table (format 4 or
// 12); ComputeSubset gives the whole font program, which holds every glyph asked for.
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Windows.Media
{
    public class GlyphTypeface
    {
        private readonly byte[] _font;

        public GlyphTypeface(Uri typefaceSource)
        {
            _font = File.ReadAllBytes(typefaceSource.LocalPath);
            CharacterToGlyphMap = ReadCharacterMap();
        }

        public IDictionary<int, ushort> CharacterToGlyphMap { get; }

        /// <summary>
        /// WPF's ComputeSubset returns a font program cut down to the requested glyphs. This stub
        /// ignores the glyphs argument and returns a copy of the whole font file, so an embedded
        /// font comes out larger but still holds every requested glyph.
        /// </summary>
        public byte[] ComputeSubset(ICollection<ushort> glyphs) => (byte[])_font.Clone();

        private IDictionary<int, ushort> ReadCharacterMap()
        {
            var map = new Dictionary<int, ushort>();
            var cmap = FindTable("cmap");
            int best = -1, bestFormat = 0;
            for (var i = 0; i < U16(cmap + 2); i++)
            {
                var record = cmap + 4 + i * 8;
                var table = cmap + (int)U32(record + 4);
                var format = U16(table);
                var unicode = U16(record) == 0 || (U16(record) == 3 && (U16(record + 2) == 1 || U16(record + 2) == 10));
                if (unicode && (format == 4 || format == 12) && format > bestFormat)
                {
                    best = table;
                    bestFormat = format;
                }
            }

            if (best < 0)
                throw new InvalidDataException("The font has no Unicode character map.");
            if (bestFormat == 12)
            {
                for (long group = 0, groups = U32(best + 12); group < groups; group++)
                {
                    var at = best + 16 + (int)group * 12;
                    for (long c = U32(at), glyph = U32(at + 8); c <= U32(at + 4); c++, glyph++)
                        map[(int)c] = (ushort)glyph;
                }

                return map;
            }

            var segments = U16(best + 6) / 2;
            for (var s = 0; s < segments; s++)
            {
                int end = U16(best + 14 + s * 2), start = U16(best + 16 + segments * 2 + s * 2);
                var delta = (short)U16(best + 16 + segments * 4 + s * 2);
                var rangeOffsetAt = best + 16 + segments * 6 + s * 2;
                for (var c = start; c <= end && c != 0xFFFF; c++)
                {
                    var glyph = U16(rangeOffsetAt) == 0 ? (c + delta) & 0xFFFF : U16(rangeOffsetAt + U16(rangeOffsetAt) + (c - start) * 2);
                    if (glyph != 0)
                        map[c] = (ushort)(U16(rangeOffsetAt) == 0 ? glyph : (glyph + delta) & 0xFFFF);
                }
            }

            return map;
        }

        private int FindTable(string tag)
        {
            for (var i = 0; i < U16(4); i++)
            {
                var entry = 12 + i * 16;
                if (System.Text.Encoding.ASCII.GetString(_font, entry, 4) == tag)
                    return (int)U32(entry + 8);
            }

            throw new InvalidDataException("The font has no " + tag + " table.");
        }

        private int U16(int at) => (_font[at] << 8) | _font[at + 1];

        private long U32(int at) => ((long)U16(at) << 16) | (uint)U16(at + 2);
    }
}
