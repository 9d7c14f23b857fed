/*
 * Describes a disposable, comparable device texture with its size and id, an Update method taking
 * a rectangle and a raw byte pointer, the UV bounds of a single solid pixel, and sampling flags.
 */
using System;
using Base;

namespace QuameRio {
    public interface DeviceTexture : IDisposable, IComparable<DeviceTexture> {
        int Width { get; }
        int Height { get; }
        uint Id { get; }
        unsafe void Update (int x, int y, int w, int h, byte *buf);

        ImageDefinition SinglePixel { get; set; }
        float SingleSolidPixelU1 { get; }
        float SingleSolidPixelU2 { get; }
        float SingleSolidPixelV1 { get; }
        float SingleSolidPixelV2 { get; }
        bool Smooth { get; }
        bool Wrap { get; }
        bool Premultiplied { get; }
    }
  }
