using System.IO;

namespace MP3{
	/// <summary>
	/// Считывает и отдает информацию из первого MP3 фрейма
	/// </summary>
	public class MP3Info{
		/// <summary>
		/// These are the four bytes of the frame header in file order, A first.
		/// </summary>
		private byte A,B,C,D;		// первые четыре байта первого MP3 фрейма
		public MP3Info(string FilePath, int offset){
			GetFrameHeader(FilePath, offset);
		}
		/// <summary>
		/// Получения первого MP3 фрейма
		/// </summary>
		/// <param name="FilePath">Путь к загружаемому файлу</param>
		private void GetFrameHeader(string FilePath, int offset){
			using(FileStream FS = File.Open(FilePath,FileMode.Open,FileAccess.Read,FileShare.Read)){
				FS.Seek(offset, SeekOrigin.Begin);
				// This looks for a sync: a 0xFF byte followed by a byte whose top three bits are
				// set.
				while(true){
					A = (byte)FS.ReadByte();
					if (A == 0xff){
						B = (byte)FS.ReadByte();
						if ((0xe0 & B) == 0xe0){break;}
					}
				}
				C = (byte)FS.ReadByte();
				D = (byte)FS.ReadByte();
			}
		}
		/// <summary>
		/// Версия файла
		/// </summary>
		public MPEGver MPEGversion{
			get{
				// The mask 24 keeps bits 4–3 of B, giving a value from 0 to 3.
				byte ver = (byte)((24 & B) >> 3);
				switch(ver){
					case 3: return MPEGver.Version1; break;
					case 2: return MPEGver.Version2; break;
					case 1: return MPEGver.Reserved; break;
					case 0: return MPEGver.Version25; break;
					default: return MPEGver.Reserved;	break;
				}
			}
		}
		/// <summary>
		/// Слой фрейма
		/// </summary>
		public Layer Layer{
			get{
				// The mask 6 keeps bits 2–1 of B. A value of 1 maps to Layer3, and 3 maps to
				// Layer1.
				byte layer = (byte)((6 & B) >> 1);
				switch(layer){
					case 3: return Layer.Layer1; break;
					case 2: return Layer.Layer2; break;
					case 1: return Layer.Layer3; break;
					case 0: return Layer.Reserved; break;
					default: return Layer.Reserved; break;
				}
			}
		}
		/// <summary>
		/// CRC защита файла
		/// </summary>
		public bool CRCProtection{
			get{
				// Бит защиты 0 означает, что за заголовком идет CRC
				byte protection = (byte)(1 & B);
				if(protection == 0){
					return true;
				}
				else{
					return false;
				}
			}
		}
		/// <summary>
		/// Битрейт в битах (32000, 40000, 48000, ..., 320000)
		/// При ошибочном фрейме возвращает 0
		/// </summary>
		public int BitRate{
			get{
				// The top four bits of C index one fixed table, whatever MPEGversion and Layer
				// report. Index 0 and index 15 give 0.
				byte bitratebin = (byte)((240 & C) >> 4);
				switch(bitratebin){
					case 1:		return 32000;		break;
					case 2:		return 40000;		break;
					case 3:		return 48000;		break;
					case 4:		return 56000;		break;
					case 5:		return 64000;		break;
					case 6:		return 80000;		break;
					case 7:		return 96000;		break;
					case 8:		return 112000;		break;
					case 9:		return 128000;		break;
					case 10:	return 160000;		break;
					case 11:	return 192000;		break;
					case 12:	return 224000;		break;
					case 13:	return 256000;		break;
					case 14:	return 320000;		break;
					default:	return 0;			break;
				}
			}
		}
		/// <summary>
		/// Частота дискретизации в герцах (44100, 48000, 32000)
		/// При ошибочном фрейме возвращает 0
		/// </summary>
		public int SampleRate{
			get{
				// Bits 3–2 of C select the rate. Index 3 gives 0.
				byte rate = (byte)((12 & C) >> 2);
				switch(rate){
					case 0: return 44100;break;
					case 1: return 48000;break;
					case 2: return 32000;break;
					default: return 0; break;
				}
			}
		}
		/// <summary>
		/// Дополнение до кратности
		/// </summary>
		public int Padding{
			get{
				// Bit 1 of C is returned as 0 or 1, and it adds that many bytes to FrameLength.
				return (2 & C) >> 1;
			}
		}
		/// <summary>
		/// Приватный бит. Никому не ведомая хня.
		/// </summary>
		public int Privatebit{
			get{
				return (0x01 & C);
			}
		}
		/// <summary>
		/// Формат каналов MP3 файла
		/// Хотя проверочная программа для файла при монопомировании отдает 
		/// значение Dual
		/// </summary>
		public Channel Channel{
			get{
				// Only two bits are used, so the four cases cover every value.
				byte channel = (byte)((192 & D) >> 6);
				switch(channel){
					case 0: return Channel.Stereo;break;
					case 1: return Channel.JointStereo;break;
					case 2: return Channel.Dual;break;
					case 3: return Channel.Mono; break;
					default: return Channel.Dual; break;
				}
			}
		}
		/// <summary>
		/// Дополнительные параметры для JointStereo каналов
		/// </summary>
		public ModeExtension ModeExtension{
			get{
				byte ext = (byte)((48 & D) >> 4);
				switch(ext){
					case 0: return ModeExtension.offoff; break;
					case 1: return ModeExtension.onoff; break;
					case 2: return ModeExtension.offon; break;
					case 3: return ModeExtension.onon; break;
					default: return ModeExtension.offoff; break;
				}
			}
		}
		/// <summary>
		/// Авторские права
		/// </summary>
		public bool Copyright{
			get{
				byte copyr = (byte)((8 & D) >> 3);
				if(copyr == 1){
					return true;
				}
				else{
					return false;
				}
			}
		}
		/// <summary>
		/// Оригинал файла?
		/// </summary>
		public bool Original{
			get{
				byte orig = (byte)((4 & D) >> 2);
				if(orig == 1){
					return true;
				}
				else{
					return false;
				}
			}
		}
		/// <summary>
		/// Длина фрейма (вычисляемое свойство)
		/// </summary>
		public int FrameLength{
			get{
				// Example: 128000 bps at 44100 Hz gives 144*128000/44100 = 417 in integer
				// division, or 418 with padding. A SampleRate of 0 throws DivideByZeroException.
				return (144 * BitRate / SampleRate + Padding);
			}
		}
	}
}
