// Stand-in for Unity's Application, Debug, Resources, audio, animator, textures and device
// settings: what the game calls, printing a line where Unity would reach the device.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	public static class Application
	{
		static string dataPath = Path.Combine(Directory.GetCurrentDirectory(), "save");
		internal static bool quitRequested;

		/// <summary>The save folder; the host or a test chooses it, and the save is read from it again.</summary>
		public static string persistentDataPath
		{
			get { return dataPath; }
			set { dataPath = value; PlayerPrefs.Load(); }
		}

		public static bool isQuitting { get { return quitRequested; } }
		public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }
		public static void Quit() { Debug.Log("Application.Quit"); quitRequested = true; }
	}

	public class Debug
	{
		/// <summary>Where the game's log lines go; the host prints them.</summary>
		public static Action<string> output = Console.WriteLine;
		public static void Log(object message) { output(Convert.ToString(message)); }
		public static void LogWarning(object message) { output("warning: " + message); }
		public static void LogError(object message) { output("error: " + message); }
	}

	public static class SystemInfo
	{
		public static int systemMemorySize = 2048;
	}

	public static class QualitySettings
	{
		public static int level;
		public static void SetQualityLevel(int index) { level = index; }
	}

	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
		{
			Debug.Log("sound: " + (ReferenceEquals(clip, null) ? "none" : clip.name));
		}
	}

	public class Animator : Behaviour { }

	public static class Resources
	{
		static readonly Dictionary<(Type, string), Object> loaded = new Dictionary<(Type, string), Object>();

		/// <summary>Missing art is a blank placeholder named by its path.</summary>
		public static T Load<T>(string path) where T : Object, new()
		{
			if (!loaded.TryGetValue((typeof(T), path), out Object asset))
				loaded[(typeof(T), path)] = asset = new T { name = path };
			return (T)asset;
		}

		public static void UnloadUnusedAssets() { }
	}

	public enum TextureFormat { RGB24, RGBA32 }

	public class Texture2D : Object
	{
		public int width, height;

		public Texture2D(int width, int height, TextureFormat format, bool mipChain)
		{
			this.width = width;
			this.height = height;
		}

		public void ReadPixels(Rect source, int destX, int destY) { }
		public void Apply() { }

		/// <summary>A blank PNG of the texture's size: there is no renderer to read pixels from.</summary>
		public byte[] EncodeToPNG()
		{
			var png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
			var header = new MemoryStream();
			WriteInt(header, width);
			WriteInt(header, height);
			header.Write(new byte[] { 8, 2, 0, 0, 0 }, 0, 5);
			Chunk(png, "IHDR", header.ToArray());
			var pixels = new MemoryStream();
			using (var z = new ZLibStream(pixels, CompressionLevel.Optimal, true))
			{
				byte[] row = new byte[1 + width * 3];
				for (int y = 0; y < height; y++) z.Write(row, 0, row.Length);
			}
			Chunk(png, "IDAT", pixels.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static void WriteInt(Stream s, int v)
		{
			s.WriteByte((byte)(v >> 24)); s.WriteByte((byte)(v >> 16)); s.WriteByte((byte)(v >> 8)); s.WriteByte((byte)v);
		}

		static void Chunk(Stream s, string type, byte[] data)
		{
			byte[] typed = new byte[4 + data.Length];
			for (int i = 0; i < 4; i++) typed[i] = (byte)type[i];
			data.CopyTo(typed, 4);
			WriteInt(s, data.Length);
			s.Write(typed, 0, typed.Length);
			uint crc = 0xFFFFFFFF;
			foreach (byte b in typed)
			{
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			WriteInt(s, (int)~crc);
		}
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class WaitForEndOfFrame : YieldInstruction { }
}

// Namespaces the game names only in using lines: a namespace holds in an assembly only with a
// type in it, so each gets an empty marker.
namespace UnityEngine.SceneManagement { internal static class Marker { } }
namespace UnityEngine.Networking { internal static class Marker { } }
namespace DG.Tweening { internal static class Marker { } }
namespace P31.RestKit { internal static class Marker { } }
namespace P31.RestKit.Rest { internal static class Marker { } }
namespace P31.RestKit.Json { internal static class Marker { } }
namespace UI_ScrollBar { internal static class Marker { } }
