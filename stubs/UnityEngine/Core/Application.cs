// Stand-in for Unity's UnityEngine.Application (with RuntimePlatform): a standalone Windows player that
// is playing. persistentDataPath is the folder "persistent" under the working directory and dataPath the
// folder "data" there (both made on first use); Quit asks the EngineLoop to stop; OpenURL only logs
// the address; CaptureScreenshot writes a PNG file of the screen's size, blank since nothing is drawn
// (as Unity, into a folder that exists: otherwise it logs an error).
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

    public static class Application
    {
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static RuntimePlatform platform { get { return RuntimePlatform.WindowsPlayer; } }
        public static string version { get { return "1.0"; } }
        public static string persistentDataPath { get { return Folder("persistent"); } }
        public static string dataPath { get { return Folder("data"); } }

        static string Folder(string name)
        {
            var path = Path.Combine(Directory.GetCurrentDirectory(), name);
            Directory.CreateDirectory(path);
            return path;
        }

        public static void Quit() { EngineLoop.QuitRequested = true; }
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
        public static void CaptureScreenshot(string filename)
        {
            try { File.WriteAllBytes(filename, BlankPng(Screen.width, Screen.height)); }
            catch (Exception e) { Debug.LogError("CaptureScreenshot " + filename + ": " + e.Message); }
        }

        // A PNG of black 8-bit RGB pixels: each row is a filter byte 0 and 3 zero bytes a pixel.
        static byte[] BlankPng(int width, int height)
        {
            var pixels = new MemoryStream();
            using (var z = new ZLibStream(pixels, CompressionLevel.Optimal, true))
            {
                var row = new byte[1 + width * 3];
                for (int y = 0; y < height; y++) z.Write(row, 0, row.Length);
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var header = new byte[13];
            BigEndian(header, 0, (uint)width);
            BigEndian(header, 4, (uint)height);
            header[8] = 8; header[9] = 2;
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", pixels.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(Stream png, string type, byte[] data)
        {
            var typed = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++) typed[i] = (byte)type[i];
            Array.Copy(data, 0, typed, 4, data.Length);
            var number = new byte[4];
            BigEndian(number, 0, (uint)data.Length);
            png.Write(number, 0, 4);
            png.Write(typed, 0, typed.Length);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in typed)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            BigEndian(number, 0, ~crc);
            png.Write(number, 0, 4);
        }

        static void BigEndian(byte[] bytes, int at, uint value)
        {
            for (int i = 0; i < 4; i++) bytes[at + i] = (byte)(value >> (24 - 8 * i));
        }
    }
}
