using System.IO;

namespace MP3{
	/// <summary>
	/// MP3 файл, открытый только для чтения
	/// </summary>
	public class Mp3File : FileStream{
		/// <param name="FilePath">Путь к mp3 файлу</param>
		public Mp3File(string FilePath) : base(FilePath, FileMode.Open, FileAccess.Read, FileShare.Read){
		}
	}
}
