/*
 * Console check that reads the ID3v2 tag of a fixed test file, then decodes the first MPEG frame
 * header after it and prints each field.
 */
using System;
using MP3;
using MP3.Tagging;

namespace Tests
{
	/// <summary>
	/// Description of Mp3InfoTest.
	/// </summary>
	internal class Mp3InfoTest{
		public static void Run(bool Show){
			if(Show){Console.WriteLine("====| Тест класса MP3Info |====");}
			MP3TagsReader temp = new MP3TagsReader(@"D:\Test\test.mp3",1251);
			// The tag's HeaderSize is the start offset, so the search for the frame's sync bytes
			// begins after the ID3v2 block rather than inside it.
			MP3Info Test = new MP3Info(@"D:\Test\test.mp3",temp.ID3v2Tag.HeaderSize);
			Console.WriteLine("MPEG version: {0}"		,Test.MPEGversion);
			Console.WriteLine("Layer: {0}"				,Test.Layer);
			Console.WriteLine("CRC Protection: {0}"		,Test.CRCProtection);
			Console.WriteLine("Bitrate: {0}"			,Test.BitRate);
			Console.WriteLine("Samplerate: {0}"			,Test.SampleRate);
			Console.WriteLine("Padding: {0}"			,Test.Padding);
			Console.WriteLine("Private bit: {0}"		,Test.Privatebit);
			Console.WriteLine("Channel: {0}"			,Test.Channel);
			Console.WriteLine("Mode Extension: {0}"		,Test.ModeExtension);
			Console.WriteLine("Copyright: {0}"			,Test.Copyright);
			Console.WriteLine("Original: {0}"			,Test.Original);
			// FrameLength is 144 * BitRate / SampleRate + Padding in integer math, e.g. 128000 at
			// 44100 Hz without padding gives 417.
			Console.WriteLine("FrameLength: {0}"		,Test.FrameLength);
			if(Show){Console.WriteLine("=============================");}
		}
	}
}
