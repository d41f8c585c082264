using System.IO;
using MP3;
using MP3.Tagging;

#pragma warning disable

namespace SonyDB{
	/// <summary>
	/// Порядок байт big-endian (Самый значемый байт первый)
	/// </summary>
	internal class OMAFile{
		private string _FileName;
		private FileStream _FS;
		private OMAHeader _Header;
		private OMAFooter _Footer;
		/// <summary>
		/// Загружает файл, указанный в качестве аргумента. 
		/// При этом считывает заголовок с файла. 
		/// </summary>
		/// <param name="FileName">Имя файла для загрузки</param>
		public OMAFile(string FileName){
			_FileName	= FileName;
			_Header		= new OMAHeader();
			_Footer		= new OMAFooter();
			// The header is read before _FS is opened, because _FS holds the file with
			// FileShare.None and any other open of it fails until Close.
			if(File.Exists(FileName)){_Header.LoadFrom(FileName);}
			// OpenOrCreate creates a missing file empty, and the header then keeps the values of a
			// new OMAHeader.
			_FS			= File.Open(_FileName,FileMode.OpenOrCreate,FileAccess.ReadWrite,FileShare.None);
		}
		/// <summary>
		/// Информация, хранящаяся в заголовке файла. 
		/// </summary>
		public OMAHeader Tags{
			get{return _Header;}
			set{_Header = value;}
		}
		/// <summary>
		/// Удаляет содержимое файла
		/// Удаление идет через инструмент работы с файлами: FileStream
		/// </summary>
		public void Clear(){
			// SetLength(0) also moves the position back to 0, so the next Write starts at the
			// beginning of the file.
			_FS.SetLength(0);
		}
		/// <summary>
		/// Сбрасывает данные, хранимые в памяти на диск. 
		/// Попутно закрывает файл. 
		/// Работает только при экспорте одиночной композиции из плеера
		/// Перезаписывает заголовок с тегами. 
		/// </summary>
		public void Flush(){
			// The header is written at the current position, which is the start of the file only
			// while nothing has moved the stream. After Close the object cannot be used again.
			byte[] b = _Header.GetRAWData();
			Write(b, 0, b.Length);
			Close();
		}
		/// <summary>
		/// Закрывает файл
		/// </summary>
		public void Close(){
			_FS.Close();
		}
		/// <summary>
		/// Определяет текущее положение потока.
		/// Т.е. на данной отметке потока идет чтение и запись. 
		/// </summary>
		private long Position {
			get{ return _FS.Position;}
		}
		/// <summary>
		/// Считывает байты из текущего потока и записывает их в указанный массив. 
		/// </summary>
		/// <param name="array">Массив, куда будут вноситься данные</param>
		/// <param name="offset">Смещение от начала загрузженного файла</param>
		/// <param name="count">Количество байт для считывания</param>
		/// <returns>Количество считанных байт (int).</returns>
		private int Read(byte[] array, int offset, int count){
			return _FS.Read(array, offset, count);
		}
		/// <summary>
		/// Записывает указанное количество байт в файл, начиная с указанного смещения
		/// </summary>
		/// <param name="array">Массив с данными, которые будут передаваться в файл.</param>
		/// <param name="offset">Смещение от начала файла.</param>
		/// <param name="count">Количество байт для записи в файл.</param>
		private void Write(byte[] array, int offset, int count){
			_FS.Write(array, offset, count);
		}
		/// <summary>
		/// Загружает данные из mp3 файла
		/// </summary>
		/// <param name="MP3">Файл mp3 для загрузки</param>
		public void ConvertFrom(Mp3File MP3){
			// The resulting layout is the header, then the footer bytes, then the whole MP3 file
			// from its first byte.
			byte[] b = _Header.GetRAWData();
			byte[] f = _Footer.Footer;
			Write(b,0,b.Length);
			Write(f,0,f.Length);
			byte[] buf = new byte[1024];
			MP3.Seek(0,SeekOrigin.Begin);
			long remaind = 0;
			do{
				remaind = MP3.Length - MP3.Position;
				// The last pass writes only the remaining bytes. When the length is a multiple of
				// 1024, this pass writes 0 bytes and ends the loop.
				if(remaind < 1024){
					MP3.Read(buf, 0, 1024);
					Write(buf,0,(int)remaind);
					break;
				}
				else{
					MP3.Read(buf, 0, 1024);
					Write(buf, 0, 1024);
				}
			}while(true);
			// This closes both the source MP3 and this file.
			MP3.Close();
			Close();
		}
		/// <summary>
		/// Экспортирует информацию из плеера в mp3 файл.
		/// Обрезает, в соответствии с размером заголовка, ненужную информацию. 
		/// Добавляет Id3v1 информацию. 
		/// </summary>
		/// <param name="PathToExport">Путь, куда экспортировать</param>
		public void ExportTo(string PathToExport){
			FileStream target = File.Open(PathToExport, FileMode.Create, FileAccess.Write, FileShare.None);
			byte[] buf = new byte[1024];
			// Audio starts Tags.Size + 96 bytes into the file. For Tags.Size = 1000, the copy
			// starts at offset 1096.
			_FS.Seek(Tags.Size + 96, SeekOrigin.Begin);
			long remaind = 0;
			do{
				remaind = _FS.Length - _FS.Position;
				if(remaind < 1024){
					Read(buf,0,1024);
					target.Write(buf,0,(int)remaind);
					break;
				}
				else{
					Read(buf,0,1024);
					target.Write(buf, 0, 1024);
				}
			}while(true);
			// The ID3v1 tag goes after the audio as the last 128 bytes. Only the title, album and
			// artist come from the header; the other fields are fixed.
			ID3v1 v1 = new ID3v1();
			v1.Title			= Tags.Title;
			v1.Album			= Tags.Album;
			v1.Artist			= Tags.Artist;
			v1.GenreIndex		= 112;
			v1.Year				= "0000";
			v1.Comment			= "Export from Player";
			v1.TrackNumber		= 0;
			target.Write(v1.GetRAW(), 0, 128);
			target.Close();
			Close();
		}
	}
}
